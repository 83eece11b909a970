/*
 * A 2D trigger handler with an empty body, so contacts with this object run no script.
 */
using UnityEngine;

public class ExplodeBoom : MonoBehaviour
{
    private void OnTriggerEnter2D(Collider2D col)
    {
    }
}
