/*
 * A ground walker that changes heading at random intervals and turns at the map edges.
 */
using UnityEngine;

public class slug : Monster
{
    void Start()
    {
        InvokeRepeating("RandomDir", 0, DirTimer);
    }

    void Update()
    {
        Direction();
        Jumping();
        Moving();
        WallDirectionChange();
    }

}
