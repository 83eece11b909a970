/*
 * A projectile that, on touching a wall or floor layer, spawns a prefab at its position, hands its
 * own damage to the spawned Mic, and removes itself.
 */
using UnityEngine;

public class ColCreateMic : Mic
{
    [SerializeField]
    GameObject CreatePrefab;

    private void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.layer == (int)SORTING.Wall ||
            col.gameObject.layer == (int)SORTING.Floor)
        {
            GameObject Obj = Instantiate(CreatePrefab, transform.position, Quaternion.identity);
            // The Mic is looked up anywhere in the spawned hierarchy, so the prefab needs one on
            // itself or a child.
            Obj.GetComponentInChildren<Mic>().SetDamage(GetDamage());

            Destroy(gameObject);
        }
    }
}
