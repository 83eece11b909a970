/*
 * Dropped equipment pickup that pops up, falls back to the ground line, then lets the player
 * collect it. Drop stores the item index and shows its image; the collider is enabled only after
 * landing, and touching the player tries to add the item before removing the pickup.
 */
using UnityEngine;

public class DropItem : MonoBehaviour
{

    #region Viarabmle Region.
    public SpriteRenderer ItemImage;
    [SerializeField]
    private GameObject Effect;
    
    /// <summary>
    /// Stays -1 until Drop is called with an item index.
    /// </summary>
    private int DropIndex = -1;

    private bool IsJump = true;
    private float timer = 0.0f;
    private float PosY;
    public BoxCollider2D collider;
    #endregion

    #region Member Function Region.
    public void Drop(int Itemindex)
    {
        DropIndex = Itemindex;
        ItemImage.sprite = ItemDataManager.current.GetItemImage(Itemindex);
    }

    private void OnTriggerEnter2D(Collider2D col)
    {
        if (col.tag == "Player")
        {
            // The pickup stays in the world when GetItem returns false, and it is removed with a
            // spawned effect only when the item is accepted.
            if (ItemManager.current.GetItem(DropIndex))
            {
                GameObject effect = Instantiate(Effect, transform.position, Quaternion.identity);
                effect.transform.localScale = transform.localScale;
                Destroy(this.gameObject);
            }
        }
    }

    private void Update()
    {
        if (IsJump)
        {
            // Vertical speed is (0.07 − timer) × 30 units per second, starting at 2.1 and falling
            // by 6 each second, so the peak comes about 0.35 seconds after spawning.
            timer += Time.deltaTime * 0.2f;
            PosY = 0.07f - timer;
        }

        this.transform.Translate(0f, PosY * Time.deltaTime * 30f, 0f);

        Vector3 pos = transform.position;
        // The x position is kept inside the map bounds from GlobalData.
        pos.x = Mathf.Clamp(pos.x, GlobalData.MapMin, GlobalData.MapMax);

        // Once below the ground line the pickup is snapped to y = 0, stops moving and becomes
        // collectable through its collider.
        if (pos.y < 0.0f)
        {
            PosY = timer = 0.0f;
            pos.y = 0.0f;
            IsJump = false;
            collider.enabled = true;
        }

        transform.position = pos;
    }

    #endregion
}
