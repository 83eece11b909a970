/*
 * Pickup that vanishes after 15 seconds; touching the Player toggles the item window, opens its
 * shop and removes the pickup.
 */
using UnityEngine;

public class WeaponShop : MonoBehaviour
{

    private void Start()
    {
        Destroy(this.gameObject, 15);
    }

    private void OnTriggerEnter2D(Collider2D col)
    {
        if (col.tag == "Player")
        {
            ItemManager.current.SetWindowActive();
            ItemManager.current.ShopOpen();
            Destroy(this.gameObject);
        }

    }



}
