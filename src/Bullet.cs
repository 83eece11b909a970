/*
 * The base for projectiles moved by their own transform. The whole parent object is destroyed on a
 * timer or when it leaves the play area.
 */
using UnityEngine;

public class Bullet : MonoBehaviour
{
    [SerializeField]
    float DestroyTime;

    [SerializeField]
    protected float Speed = 1.0f;

    void Start()
    {
        // A DestroyTime of zero disables the timed destruction, leaving only WallDestroy or other
        // code to remove the projectile.
        if(DestroyTime != 0)
        {
            Destroy(transform.parent.gameObject, DestroyTime);
        }
    }

    public void SetSpeed(float speed)
    {
        Speed = speed;
    }

    protected void Moving()
    {
        // The projectile travels along its local right axis, so its rotation sets the direction; a
        // 180° turn about y sends it left.
        transform.position += transform.right * Time.deltaTime * Speed;
    }

    protected void WallDestroy()
    {
        Vector3 Pos = transform.position;
        // x is bounded by the map limits, and y by the fixed band −0.8 to 1.2.
        if (Pos.x > GlobalData.MapMax ||
            Pos.x < GlobalData.MapMin ||
            Pos.y < -0.8f ||
            Pos.y > 1.2f)
        {
            Destroy(transform.parent.gameObject);
        }
    }
}
