/*
 * A frog that moves only while in the air. A coroutine schedules its jumps and heading changes,
 * and Update maps the vertical motion to an animator state.
 */
using System.Collections;
using UnityEngine;

public class BlueFrog : Monster
{
    private Animator anim;

    void Start()
    {
        anim = GetComponent<Animator>();
        InvokeRepeating("RandomDir", 0, DirTimer);
        StartCoroutine("MoveLoop");
    }

    /// <summary>
    /// After a one-second delay it requests a jump, requests another 0.8 s later (which only takes
    /// effect if the frog has already landed), picks a new heading, then rests 5 s.
    /// </summary>
    IEnumerator MoveLoop()
    {
        yield return new WaitForSeconds(1f);
        while (true)
        {
            JumpingChange();
            yield return new WaitForSeconds(0.8f);
            JumpingChange();
            RandomDir();
            yield return new WaitForSeconds(5f);
        }
    }

    void Update()
    {
        if (Jumping())
        {
            Direction();
            Moving();

            // Jumping state 1 plays while rising and 2 while falling; state 0 plays on the ground,
            // where the frog does not move.
            if (MoveDirection.y > 0)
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
