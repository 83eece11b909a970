/*
 * A sine-bobbing flier that fires a six-way ring of projectiles near the top of its bob. A latch
 * makes it fire only once per swing.
 */
using UnityEngine;
using System.Collections;

public class Ghost : Monster
{
    private Animator anim;

    [SerializeField]
    private Transform FirePos;

    private bool IsShoot;

    void Start()
    {
        anim = GetComponent<Animator>();
        RandomDir();
    }

    /// <summary>
    /// The latch starts disarmed, so the first volley needs the ghost to dip to 0.1 or below before
    /// rising to 0.4.
    /// </summary>
    void ShootLoop()
    {
        if (transform.position.y >= 0.4f && IsShoot)
        {
            StartCoroutine("Shoot");
            IsShoot = false;
        }
        if(transform.position.y <= 0.1f)
        {
            IsShoot = true;
        }
    }

    void Update()
    {
        ShootLoop();
        SinLoop();
        Direction();
        Moving();
        WallDirectionChangeNojump();
    }

    IEnumerator Shoot()
    {
        anim.SetBool("Shoot", true);
        yield return new WaitForSeconds(0.1f);
        // Angles step by −60° from 90°: 90, 30, −30, −90, −150, −210. That gives a full ring, with
        // shots 0.05 s apart.
        for (int i = 0; i < 6; i++)
        {
            StageManager.current.CreateMic(FirePos, 6, Quaternion.Euler(0, 0, 90 + (i * -60)), (int)SORTING.EnemyMic, 0.4f, MicDamage);

            yield return new WaitForSeconds(0.05f);
        }
        anim.SetBool("Shoot", false);
    }
}
