/*
 * Carries a projectile's damage and counts hits. The parent object is destroyed when the count
 * runs out.
 */
using UnityEngine;

public class Mic : MonoBehaviour
{
    [SerializeField]
    float Damage;
    public void SetDamage(float dam)
    {
        Damage = dam;
    }

    [SerializeField]
    int DestroyCount = 1;

    /// <summary>
    /// With the default count of 1, the first call destroys the projectile; a count of 3 survives
    /// two calls.
    /// </summary>
    public void CountDown()
    {
        DestroyCount--;
        if (DestroyCount <= 0)
        {
            Destroy(transform.parent.gameObject);
        }
    }

    public float GetDamage()
    {
        return Damage;
    }
}
