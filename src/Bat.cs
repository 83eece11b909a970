/*
 * A flier that bobs on a sine wave while moving sideways, reversing only at the map edges.
 */
using UnityEngine;

public class Bat : Monster
{
    void Start()
    {
   
    }

    void Update()
    {
        SinLoop();
        Direction();      
        Moving();
        WallDirectionChangeNojump();
    }
}
