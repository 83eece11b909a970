/*
 * A crawler that alternates between resting and moving on a coroutine schedule, using the
 * animator's Stop flag as the movement gate.
 */
using UnityEngine;
using System.Collections;

public class Snail : Monster
{
    private Animator anim;

    void Start()
    {
        anim = GetComponent<Animator>();
        StartCoroutine("MoveLoop");
    }

    /// <summary>
    /// It rests 1 s at first, then repeatedly moves 2 s with a freshly chosen heading and rests 5
    /// s.
    /// </summary>
    IEnumerator MoveLoop()
    {
        anim.SetBool("Stop", true);
        yield return new WaitForSeconds(1f);
        while (true)
        {
            anim.SetBool("Stop", false);
            RandomDir();
            yield return new WaitForSeconds(2f);
            anim.SetBool("Stop", true);
            yield return new WaitForSeconds(5f);
        }
    }


    void Update()
    {
        // While stopped it neither moves nor runs the boundary check.
        if(anim.GetBool("Stop") == false)
        {
            Direction();
            Moving();
            WallDirectionChange();
        }
    }

}
