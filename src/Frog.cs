/*
 * A frog that moves only while airborne. Timers pick its heading and request jumps, and the
 * animator shows its jump phase.
 */
using UnityEngine;

public class Frog : Monster
{
    private Animator anim;

    void Start()
    {
        anim = GetComponent<Animator>();
        InvokeRepeating("RandomDir", 0, DirTimer);
        InvokeRepeating("JumpingChange", 0, JumpTimer);
    }

    void Update()
    {
        if(Jumping())
        {
            Direction();
            Moving();

            // Animator state 1 is rising, 2 is falling and 0 is grounded; a grounded frog does not
            // move horizontally.
            if(MoveDirection.y > 0)
            {
                anim.SetInteger("Jumping", 1);
            }
            else
            {
                anim.SetInteger("Jumping", 2);
            }
        }
        else
        {
            anim.SetInteger("Jumping", 0);
        }
        WallDirectionChange();
    }
}
