/*
 * Treasure box that opens when the player touches it, dropping a random weapon and, if CoinDrop is
 * set, an extra eat item.
 */
using UnityEngine;

public class ItemBox : MonoBehaviour
{

    #region Variable Region.
    [SerializeField]
    private bool CoinDrop = true;
    #endregion

    #region Member Function Region.
    private void OnTriggerEnter2D(Collider2D col)
    {
        if (col.tag == "Player")
        {
            SoundManager.current.SounPlay(5);
            // Random.Range with integers excludes the maximum, so the weapon index runs from 2 to
            // ItemMaxIndex − 1.
            StageManager.current.CreateWeaponDrop(Random.Range(2, GlobalData.ItemMaxIndex), transform);

            if (CoinDrop)
            {
                StageManager.current.CreateEatItem(transform, 0, 10);
            }

            GetComponent<Animator>().SetTrigger("Open");
            // Removing the collider and rigidbody stops a second trigger while the open animation
            // plays, and the box is removed 4 seconds later.
            Destroy(GetComponent<BoxCollider2D>());
            Destroy(GetComponent<Rigidbody2D>());
            Destroy(this.gameObject, 4.0f);
        }
    }
    #endregion
}
