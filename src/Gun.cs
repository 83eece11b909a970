/*
 * Fires one bullet per Shoot through StageManager.CreateMic, tilted randomly within ±Angle. Update
 * tracks the grandparent's X scale each frame, so the bullet gets a 180° Y rotation when the owner
 * faces left.
 */
using UnityEngine;

public class Gun : Skill
{
    [SerializeField]
    int Bulletindex;
    [SerializeField]
    float Angle = 10;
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
        SoundManager.current.SounPlay(7);
        particle.Play();
        if (IsMoveDir)
        {
            // Same arguments as the left-facing call except the Y rotation.
            StageManager.current.CreateMic(this.transform, Bulletindex,
                Quaternion.Euler(0, 0, Random.Range(-Angle, Angle)), 8, 3, GetDamage());
        }
        else
        {
            StageManager.current.CreateMic(this.transform, Bulletindex,
                Quaternion.Euler(0, 180, Random.Range(-Angle, Angle)), 8, 3, GetDamage());
        }
    }
}
