/*
 * A burrowing hopper that jumps straight up on a coroutine schedule and walks between jumps. It
 * uses the stronger launch of JumpingSpeedup.
 */
using System.Collections;
using UnityEngine;

public class Driller : Monster
{
    private Animator anim;

    void Start()
    {
        anim = GetComponent<Animator>();
        InvokeRepeating("RandomDir", 0, DirTimer);
        StartCoroutine("MoveLoop");
    }

    /// <summary>
    /// A jump is requested at once, then after 1 s, and then in a loop two requests 1 s apart
    /// followed by a 3 s pause. A request only takes effect once the previous jump has landed.
    /// </summary>
    IEnumerator MoveLoop()
    {
        JumpingChange();
        yield return new WaitForSeconds(1.0f);
        while (true)
        {
            JumpingChange();
            yield return new WaitForSeconds(1f);
            JumpingChange();
            yield return new WaitForSeconds(3f);
        }
    }

    void Update()
    {
        if (JumpingSpeedup())
        {
            // Horizontal motion is zeroed while airborne, so jumps are vertical, and the heading
            // refreshes only on the ground.
            MoveDirection.x = 0;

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
            Direction();
            anim.SetInteger("Jumping", 0);
        }
        Moving();
        WallDirectionChange();
    }
}
