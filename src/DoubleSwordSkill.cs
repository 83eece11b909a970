/*
 * Each Shoot plays two strikes 0.2 seconds apart; every strike fires the atk trigger on both
 * animators and starts the SkillBox coroutine by name.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DoubleSwordSkill : Skill
{
    public Animator WeaponAnim;
    public Animator SlashAnim;

    protected override void Shoot()
    {
        StartCoroutine("DoubleShoot");
    }

    void Attack()
    {
        WeaponAnim.SetTrigger("atk");
        SlashAnim.SetTrigger("atk");
        StartCoroutine("SkillBox");

    }
    IEnumerator DoubleShoot()
    {
        Attack();
        yield return new WaitForSeconds(0.2f);
        Attack();
    }
}
