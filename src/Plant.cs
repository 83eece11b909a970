/*
 * A stationary shooter. A timer triggers the animator's Shoot trigger every 4 s, and Shoot fires a
 * straight projectile in the facing direction with MicDamage.
 */
using UnityEngine;

public class Plant : Monster
{
    [SerializeField]
    Transform Fire;

    void Start()
    {
        InvokeRepeating("ShootAnim", 0, 4);
    }

    void ShootAnim()
    {
        GetComponent<Animator>().SetTrigger("Shoot");
    }

    void Update()
    {
        // Facing is refreshed every frame, though the heading is never randomized in this class.
        Direction();
    }

    void Shoot()
    {
        if (IsMoveDir)
        {
            StageManager.current.CreateMic(Fire, (int)MIC_TYPE.STRAIGHT_MIC, Quaternion.identity, (int)SORTING.EnemyMic, 1f, MicDamage);
        }
        else
        {
            StageManager.current.CreateMic(Fire, (int)MIC_TYPE.STRAIGHT_MIC, Quaternion.Euler(0, 180, 0), (int)SORTING.EnemyMic, 1f, MicDamage);
        }
    }
}
