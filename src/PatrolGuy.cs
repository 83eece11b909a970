/*
 * A walker that turns at random and fires a projectile in its facing direction every 4 s, starting
 * immediately.
 */
using UnityEngine;

public class PatrolGuy : Monster
{
    [SerializeField]
    Transform Fire;

    void Start()
    {
        InvokeRepeating("RandomDir", 0, DirTimer);
        InvokeRepeating("Shoot", 0, 4);
    }

    void Update()
    {
        Direction();
        Jumping();
        Moving();
        WallDirectionChange();      
    }

    void Shoot()
    {
        // Rotating 180° about y reverses the projectile's travel for left-facing shots; the damage
        // passed is a fixed 1.
        if (IsMoveDir)
        {
            StageManager.current.CreateMic(Fire, 6, Quaternion.identity, (int)SORTING.EnemyMic, 0.5f, 1f);
        }
        else
        {
            StageManager.current.CreateMic(Fire, 6, Quaternion.Euler(0, 180, 0), (int)SORTING.EnemyMic, 0.5f, 1f);
        }
    }
}
