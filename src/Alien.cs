/*
 * A jumping walker. Timers pick a random heading and start jumps, and each frame the jump state
 * drives the animator's Jump flag before the body moves and is kept inside the map.
 */
using UnityEngine;

public class Alien : Monster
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
        Direction();
        anim.SetBool("Jump", Jumping());
        Moving();
        WallDirectionChange();
    }
}
