/*
 * Fires a burst of ShootCount bullets through StageManager.CreateMic, one every 0.2 seconds, each
 * tilted randomly within ±Angle degrees. Update reads the grandparent's horizontal scale every
 * frame so each bullet is mirrored to the side the owner faces.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DoubleGun : Skill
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
        // A positive X scale on the grandparent counts as facing right; zero or negative counts as
        // left and gets a 180° Y rotation below.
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
        int count = ShootCount;
        while (count > 0)
        {
            SoundManager.current.SounPlay(7);
            particle.Play();
            if (IsMoveDir)
            {
						//플레이어 트렌스폼, 번들인덱스, 플레이어가 바라보는방향, 레이어인덱스, 삭제시간, 데미지
                StageManager.current.CreateMic(this.transform, Bulletindex, 
                Quaternion.Euler(0,0,Random.Range(-Angle,Angle)), 8, 3, GetDamage());
            }
            else
            {
                StageManager.current.CreateMic(this.transform, Bulletindex,
                Quaternion.Euler(0, 180, Random.Range(-Angle, Angle)), 8, 3, GetDamage());
            }
            yield return new WaitForSeconds(0.2f);
            count--;
        }
    }
}
