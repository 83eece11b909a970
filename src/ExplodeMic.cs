/*
 * A Mic that removes both its parent object, when there is one, and its own object.
 */
using UnityEngine;

public class ExplodeMic : Mic
{
    public void DestroyObj()
    {
        if(transform.parent != null)
        {
            Destroy(transform.parent.gameObject);
        }

        Destroy(gameObject);
    }
}
