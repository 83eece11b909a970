/*
 * A jumping walker that moves five times faster while airborne.
 */
using UnityEngine;

public class Duck : Monster
{
    private Animator anim;

    float orispeed;

    void Start()
    {
        // The base speed is captured once so the boost can be undone each frame.
        orispeed = m_fSpeed;
        anim = GetComponent<Animator>();
        InvokeRepeating("RandomDir", 0, DirTimer);
        InvokeRepeating("JumpingChange", 0, JumpTimer);
    }

    void Update()
    {
        Direction();

        if (JumpingSpeedup())
        {
            anim.SetBool("Jump", true);
            // With the default 0.2 speed, airborne movement runs at 1.0.
            m_fSpeed = orispeed * 5;
        }
        else
        {
            m_fSpeed = orispeed;
            anim.SetBool("Jump", false);
        }

        Moving();
        WallDirectionChange();
    }
}
