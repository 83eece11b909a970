/*
 * A flier that bobs on a sine wave, changes heading at random intervals and turns at the map
 * edges.
 */
using UnityEngine;

public class eagle : Monster
{
    void Start()
    {
        InvokeRepeating("RandomDir", 0, DirTimer);
    }

    void Update()
    {
        SinLoop();
        Direction();
        Moving();
        WallDirectionChangeNojump();
    }
}
