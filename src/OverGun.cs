/*
 * Fires ShootCount bullets 0.1 seconds apart in a fanning spread, each mirrored by the
 * grandparent's X scale like the other gun skills.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class OverGun : Skill
{
    [SerializeField]
    int Bulletindex;
    [SerializeField]
    float Angle = 10;
    [SerializeField]
    int ShootCount = 2;

    public ParticleSystem particle;

    protected bool IsMoveDir;

    void Update()
    {
        base.Update();
        if (this.transform.parent.parent.localScale.x > 0)
        {
            IsMoveDir = true;
        }
        else
        {
            IsMoveDir = false;
        }
    }

    protected override void Shoot()
    {
        StartCoroutine("DoubleShoot");
    }


    IEnumerator DoubleShoot()
    {
        // The base angle starts at −40° and rises 5° per shot, with ±Angle jitter added; with
        // ShootCount 3 the bases are −40, −35 and −30.
        float GoAngle = -40;
        int count = ShootCount;
        while (count > 0)
        {
            SoundManager.current.SounPlay(7);
            particle.Play();
            if (IsMoveDir)
            {
                StageManager.current.CreateMic(this.transform, Bulletindex,
                Quaternion.Euler(0, 0, GoAngle + Random.Range(-Angle, Angle)), 8, 3, GetDamage());
            }
            else
            {
                // Facing left adds a 180° Y rotation, which mirrors the same Z angle to the other
                // side.
                StageManager.current.CreateMic(this.transform, Bulletindex,
                Quaternion.Euler(0, 180, GoAngle + Random.Range(-Angle, Angle)), 8, 3, GetDamage());
            }
            GoAngle += 5;
            yield return new WaitForSeconds(0.1f);
            count--;
        }
    }
}
