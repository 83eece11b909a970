using System.Collections;
using UnityEngine;

/// <summary>
/// Base of every weapon. SkillPlay fires Shoot once Delay seconds have passed since the last shot;
/// the base Shoot is one melee hit through the hit box, a child collider tagged "S".
/// </summary>
public class Skill : MonoBehaviour
{
    [SerializeField]
    protected float Delay = 1;
    [SerializeField]
    protected float MinDamage = 1;
    [SerializeField]
    protected float MaxDamage = 1;
    [SerializeField]
    GameObject HitBox;

    float Timer;

    private void Awake()
    {
        // 처음에는 바로 쓸 수 있음
        Timer = Delay;
    }

    public void SkillPlay()
    {
        if (Timer < Delay)
        {
            return;
        }
        Timer = 0;
        Shoot();
    }

    /// <summary>
    /// Part of the delay passed, 0 to 1.
    /// </summary>
    public float CheckAble()
    {
        return Mathf.Clamp01(Timer / Delay);
    }

    /// <summary>
    /// One hit: a value in the damage range, raised by the DAMAGE total as a percent (50 gives
    /// 1.5 times).
    /// </summary>
    public float GetDamage()
    {
        return Random.Range(MinDamage, MaxDamage) * (100f + PlayDataManager.current.GetTotalState(1)) / 100f;
    }

    protected virtual void Shoot()
    {
        SoundManager.current.SounPlay(6);
        StartCoroutine("SkillBox");
    }

    protected void Update()
    {
        Timer += Time.deltaTime;
    }

    IEnumerator SkillBox()
    {
        HitBox.SetActive(true);
        yield return new WaitForSeconds(0.2f);
        HitBox.SetActive(false);
    }
}
