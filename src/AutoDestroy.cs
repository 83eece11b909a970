/*
 * Destroys its game object Deathtime seconds after it starts, one second by default.
 */
using UnityEngine;

public class AutoDestroy : MonoBehaviour
{
    #region Variable Region.
    public float Deathtime = 1.0f;
    #endregion

    #region Member Function Region.
    private void Start()
    {
        Destroy(gameObject, Deathtime);
    }

    #endregion
}
