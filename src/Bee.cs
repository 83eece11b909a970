/*
 * A flier that patrols at its spawn height and drops to the ground when the player is horizontally
 * close. It climbs back up after landing.
 */
using UnityEngine;

public class Bee : Monster
{
    bool Downing;
    Transform target;
    void Start()
    {
        target = StageManager.current.GetPlayerTrans();
        InvokeRepeating("RandomDir", 0, DirTimer);
        InvokeRepeating("CheckNear", 1, 1);
    }

    void CheckNear()
    {
        if(target == null)
        {
            return;
        }

        // Distance is horizontal only, so the dive starts when the player is within 0.4 units in x
        // at any height; the check runs once per second.
        if(GetDistance(target) < 0.4f)
        {
            Downing = true;
        }
    }

    void Update()
    {
        Direction();

        if (Downing)
        {
            // FlyDown reports true once the body reaches ground level, which ends the dive; later
            // frames climb back toward the spawn height at 0.1 units per second.
            if(FlyDown())
            {
                Downing = false;
            }
        }
        else
        {
            FlyUp();
            Moving();           
        }
        WallDirectionChangeNojump();
    }
}
