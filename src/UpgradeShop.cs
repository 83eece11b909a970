/*
 * Pickup that vanishes after 15 seconds; touching the Player opens the food upgrade window and
 * removes the pickup at once.
 */
using UnityEngine;

public class UpgradeShop : MonoBehaviour
{

    private void Start()
    {
        Destroy(this.gameObject, 15);
    }

    private void OnTriggerEnter2D(Collider2D col)
    {
        if (col.tag == "Player")
        {
            ItemManager.current.FoodWindowActive();
            Destroy(this.gameObject);
        }

    }



}
