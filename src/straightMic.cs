/*
 * A projectile that flies straight along its facing and is destroyed on leaving the play area.
 */
using UnityEngine;

public class straightMic : Bullet
{
    void Update()
    {
        Moving();
        WallDestroy();
    }
}
