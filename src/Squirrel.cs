/*
 * A jumping walker that also fires a type-7 projectile in its facing direction every 4 s, starting
 * after 2 s. The animator shows both the shot and the jump state.
 */
using UnityEngine;

public class Squirrel : Monster
{
    [SerializeField]
    Transform Fire;
    private Animator anim;

    void Start()
    {
        anim = GetComponent<Animator>();
        InvokeRepeating("RandomDir", 0, DirTimer);
        InvokeRepeating("JumpingChange", 0, JumpTimer);
        InvokeRepeating("Shoot", 2, 4);
    }

    void Shoot()
    {
        anim.SetTrigger("Shoot");

        // Right-facing shots keep the default rotation, and left-facing shots are turned 180°
        // about y so the projectile travels left.
        if(IsMoveDir)
        {
            StageManager.current.CreateMic(Fire, 7, Quaternion.identity, (int)SORTING.EnemyMic,1.3f,1f);
        }
        else
        {
            StageManager.current.CreateMic(Fire, 7, Quaternion.Euler(0, 180, 0), (int)SORTING.EnemyMic,1.3f, 1f);
        }
    }

    void Update()
    {
        Direction();
        anim.SetBool("Jump", Jumping());    
        Moving();
        WallDirectionChange();
    }
}
