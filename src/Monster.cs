/*
 * The base for enemies. Subclass Update methods usually set the heading, compute the vertical
 * step, move, and then apply a boundary rule. The parent transform is what moves, while the own
 * transform is only flipped to face the heading. MoveDirection holds the horizontal heading in x,
 * the per-frame vertical step in y, and a shared accumulator in z for the jump arc or sine phase.
 */
using UnityEngine;

public class Monster : MonoBehaviour
{
    bool IsJump;
    protected bool IsMoveDir;
    protected Transform ParTrans;
    /// <summary>
    /// The parent's starting height, which FlyUp uses as its ceiling.
    /// </summary>
    private float SpawnY;

    [SerializeField]
    ParticleSystem FloorEffect;

    protected float MicDamage = 1;

    public void SetMicDamage(float dam)
    {
        MicDamage = dam;
    }
    public float m_fSpeed = 0.2f;
    protected Vector3 MoveDirection = Vector3.zero;

    public float DirTimer = 3;
    public float JumpTimer = 3;

    /// <summary>
    /// A parent transform is required; ParTrans is read in Awake and used by every movement method.
    /// </summary>
    void Awake()
    {
        ParTrans = transform.parent;
        SpawnY = ParTrans.position.y;
    }

    protected void JumpingChange()
    {
        IsJump = true;
    }

    protected void RandomDir()
    {
        IsMoveDir = Random.Range(0, 2) == 0;
    }


    protected float GetDistance(Transform target)
    {
        return Mathf.Abs(target.position.x - ParTrans.position.x);
    }

    public void SetDirection(bool data)
    {
        IsMoveDir = data;
        Direction();
    }


    /// <summary>
    /// false heads left with normal scale, and true heads right with x mirrored.
    /// </summary>
    protected void Direction()
    {
        if (IsMoveDir == false)
        {
            MoveDirection.x = -1;
            transform.localScale = new Vector3(1, 1, 1);
        }
        else
        {
            MoveDirection.x = 1;
            transform.localScale = new Vector3(-1, 1, 1);
        }
    }

    protected void JumpLoop()
    {
        MoveDirection.z += Time.deltaTime * 0.1f;
        MoveDirection.y = 0.07f - MoveDirection.z;
    }

    /// <summary>
    /// The phase falls 2 per second, so one bob takes about 3.14 s, and each frame's vertical step
    /// peaks at 0.016 units.
    /// </summary>
    protected void SinLoop()
    {

        MoveDirection.z += -Time.deltaTime * 2;
        MoveDirection.y = Mathf.Sin(MoveDirection.z) * 0.016f;
    }

    /// <summary>
    /// The launch step is scaled by the parent's y scale. At scale 1, z reaches 0.07 after 0.35 s,
    /// which is the top of the arc.
    /// </summary>
    protected bool Jumping()
    {
        if (IsJump)
        {
            MoveDirection.z += Time.deltaTime * 0.2f;
            MoveDirection.y = 0.07f * ParTrans.localScale.y - MoveDirection.z;
        }
        return IsJump;
    }


    /// <summary>
    /// The launch value of 0.1 puts the top of the arc after 0.5 s.
    /// </summary>
    protected bool JumpingSpeedup()
    {
        if (IsJump)
        {
            MoveDirection.z += Time.deltaTime * 0.2f;
            MoveDirection.y = 0.1f - MoveDirection.z;
        }
        return IsJump;
    }

    /// <summary>
    /// The horizontal move is scaled by deltaTime, but the vertical step only by timeScale, so it
    /// is applied per frame.
    /// </summary>
    protected void Moving()
    {
        ParTrans.Translate(
            MoveDirection.x * Time.deltaTime * m_fSpeed,
            MoveDirection.y * Time.timeScale,
            0);
    }

    /// <summary>
    /// It descends 0.6 units per second and reports true once the parent is at or below ground.
    /// </summary>
    protected bool FlyDown()
    {
        if(ParTrans.position.y <= 0)
        {
            return true;
        }
        ParTrans.Translate(0, -Time.deltaTime * 0.6f, 0);
        return false;
    }

    /// <summary>
    /// It climbs 0.1 units per second only while at or below the spawn height.
    /// </summary>
    protected void FlyUp()
    {
        if (ParTrans.position.y <= SpawnY)
        {
            ParTrans.Translate(0, Time.deltaTime * 0.1f, 0);
        }
    }


    protected void WallDirectionChange()
    {
        Vector3 pos = ParTrans.position;

        // Leaving the map flips the heading, and the clamp below pulls the body back inside in the
        // same frame.
        if (pos.x < GlobalData.MapMin ||
           pos.x > GlobalData.MapMax)
        {
            IsMoveDir = !IsMoveDir;
        }

        pos.x = Mathf.Clamp(pos.x, GlobalData.MapMin, GlobalData.MapMax);


        // Dropping below ground counts as landing: the vertical state and accumulator reset, and
        // the jump flag clears so a new jump can begin.
        if (pos.y < 0)
        {
            MoveDirection.y = MoveDirection.z = 0;
            pos.y = 0;

            // The floor effect plays only when the landing ends a jump.
            if(FloorEffect != null &&
                IsJump)
            {
                FloorEffect.Play();
            }
            IsJump = false;
         
        }

        ParTrans.position = pos;
    }

    /// <summary>
    /// Same edge handling as WallDirectionChange but without a ground check, for fliers that manage
    /// their own height.
    /// </summary>
    protected void WallDirectionChangeNojump()
    {
        Vector3 pos = ParTrans.position;

        if (pos.x < GlobalData.MapMin ||
           pos.x > GlobalData.MapMax)
        {
            IsMoveDir = !IsMoveDir;
        }

        pos.x = Mathf.Clamp(pos.x, GlobalData.MapMin, GlobalData.MapMax);

        ParTrans.position = pos;
    }

    /// <summary>
    /// Destroys the whole parent object once it passes either horizontal map limit.
    /// </summary>
    protected void WallDestroy()
    {
        Vector3 pos = ParTrans.position;
        if (pos.x > GlobalData.MapMax ||
            pos.x < GlobalData.MapMin)
        {
            Destroy(ParTrans.gameObject);
        }
    }
}
