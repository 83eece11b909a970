/*
 * A walker that jumps every JumpTimer seconds without random turning, so it heads left until it
 * reaches a map edge.
 */
using UnityEngine;

public class skeleton : Monster
{
    void Start()
    {
        InvokeRepeating("JumpingChange", 0, JumpTimer);
    }

    void Update()
    {
        Direction();
        Jumping();
        Moving();
        WallDirectionChange();
    }
}
