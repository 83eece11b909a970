/*
 * A walker that stops to fire fans of projectiles on a fixed schedule. The animator's Shoot flag
 * doubles as the signal that freezes movement.
 */
using UnityEngine;
using System.Collections;

public class BoomMan : Monster
{
    private Animator anim;

    [SerializeField]
    private Transform FirePos;

    private bool IsShoot;

    void Start()
    {
        anim = GetComponent<Animator>();
        RandomDir();

        // The first volley comes after 2 s, then one every 5 s.
        InvokeRepeating("ShootLoop", 2.0f, 5.0f);
    }

    void ShootLoop()
    {
        StartCoroutine("Shoot");
    }

    void Update()
    {
        // Movement and the wall check are skipped while the Shoot coroutine holds the flag true.
        if(!anim.GetBool("Shoot"))
        {
            Direction();
            Moving();
            WallDirectionChangeNojump();
        }
    }

    IEnumerator Shoot()
    {
        anim.SetBool("Shoot", true);
        yield return new WaitForSeconds(0.1f);
        // Each of the two rounds fires a mirrored pair: round 0 at 150° and 30°, round 1 at 120°
        // and 60°. That makes a four-shot upward fan, with the rounds 0.03 s apart.
        for (int i = 0; i < 2; i++)
        {
            StageManager.current.CreateMic(FirePos, 6, Quaternion.Euler(0, 0, 150 + (i * -30)), (int)SORTING.EnemyMic, 0.4f, MicDamage);
            StageManager.current.CreateMic(FirePos, 6, Quaternion.Euler(0, 0, 30 + (i * 30)), (int)SORTING.EnemyMic, 0.4f, MicDamage);

            yield return new WaitForSeconds(0.03f);
        }
        anim.SetBool("Shoot", false);
    }
}
