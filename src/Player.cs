/*
 * Drives the player from keyboard keys or from UI calls to OnClick, moving the parent transform
 * rather than this object. Left and right set a lasting direction and flip the sprite, and a
 * second press on the same side within 0.3 seconds starts a short dash; a jump runs a simple arc
 * that ends when the parent drops below y 0. WeaponSetting fills two Skill slots from prefabs with
 * the first shown, ChangeItem swaps which is shown, and holding attack fires the shown one every
 * frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Player : MonoBehaviour
{
    bool IsJump;
    bool IsAtkKey;

    float m_fSpeed = 0.6f;

    private Transform ParTrans;
    private Animator anim;
    [SerializeField]
    private Transform ParWeapon;

    /// <summary>
    /// x is only ever set to -1 or 1, so after the first press the parent keeps moving that way; y
    /// is vertical speed and z the jump term that pulls y down.
    /// </summary>
    Vector3 MoveDirection = Vector3.zero;
    Skill[] palyerSkill = new Skill[2];

    float DashTimer;
    float RDashTimer;

    [SerializeField]
    GameObject Effect;

    [SerializeField]
    ParticleSystem FloorEffect;

    float DashSpeed = 1;

    void Start()
    {
        anim = GetComponent<Animator>();
        anim.SetBool("Idle", false);
        ParTrans = transform.parent;
        RDashTimer = DashTimer = Time.time;
    }    

    public void WeaponSetting(GameObject[] weaponArray)
    {
        // Unity defers Destroy to the end of the frame, so childCount stays stable while this loop
        // runs.
        for (int i = 0; i < ParWeapon.childCount; i++)
        {
            Destroy(ParWeapon.GetChild(i).gameObject);
        }

        // Only as many prefabs as there are slots are used; a null prefab leaves that slot as it
        // was.
        for (int i = 0; i < weaponArray.Length && i < palyerSkill.Length; i++)
        {
            if(weaponArray[i] != null)
            {
                GameObject obj = Instantiate(weaponArray[i], ParWeapon);
                palyerSkill[i] = obj.GetComponent<Skill>();
                palyerSkill[i].gameObject.SetActive(false);
            }
        }

        if(palyerSkill[0] != null)
            palyerSkill[0].gameObject.SetActive(true);
    }

    public void ChangeItem()
    {
        // Toggles only when both slots are filled; with one shown, this swaps which one is shown.
        if (palyerSkill[0] != null && palyerSkill[1] != null)
        {
            palyerSkill[0].gameObject.SetActive(!palyerSkill[0].gameObject.activeSelf);
            palyerSkill[1].gameObject.SetActive(!palyerSkill[1].gameObject.activeSelf);
        }
    }

    public void OnClick(int Key)
    {
        if (Key == 0)
        {
            MoveDirection.x = -1;
            transform.localScale = new Vector3(-1f, 1f, 1f);

            // A second call in the same frame, such as a key plus a button, is ignored so it
            // cannot count as a double tap.
            if (DashTimer == Time.time) return;

            // Presses at 5.0 and 5.2 seconds are 0.2 apart, so the second one starts DashTime.
            if (Time.time - DashTimer < 0.3f)
            {
                StartCoroutine("DashTime");
            }

            DashTimer = Time.time;
        }
        else if (Key == 1)
        {
            MoveDirection.x = 1;
            transform.localScale = new Vector3(1f, 1f, 1f);

            if (RDashTimer == Time.time) return;

            if (Time.time - RDashTimer < 0.3f)
            {
                StartCoroutine("DashTime");
            }

            RDashTimer = Time.time;
        }
        else if (Key == 2)
        {
            IsJump = true;
            SoundManager.current.SounPlay(0);
        }
        else if (Key == 3)
        {
            IsAtkKey = true;
        }
        else if (Key == 4)
        {
            IsAtkKey = false;
        }
    }

    IEnumerator DashTime()
    {
        GameObject obj = Instantiate(Effect, transform.position, Quaternion.identity);
        obj.transform.localScale = transform.localScale;
        // Triples horizontal speed for 0.1 seconds; the effect copies the current facing scale.
        DashSpeed = 3;
        SoundManager.current.SounPlay(3);
        yield return new WaitForSeconds(0.1f);
        DashSpeed = 1;
    }

    public void InvenActive()
    {
        ItemManager.current.SetWindowActive();
    }

    // Update is called once per frame
    void Update()
    {
        // While attack is held, SkillPlay runs every frame on each filled slot that is shown.
        if (IsAtkKey)
        {
            if(palyerSkill[0] != null)
            {
                if(palyerSkill[0].gameObject.activeSelf)
                    palyerSkill[0].SkillPlay();
            }
            if (palyerSkill[1] != null)
            {
                if (palyerSkill[1].gameObject.activeSelf)
                    palyerSkill[1].SkillPlay();
            }
        }

        if (Input.GetKeyDown(KeyCode.I))
        {
            InvenActive();
        }

        if (Input.GetKeyDown(KeyCode.E))
        {
            ChangeItem();
        }

        if (Input.GetKeyDown(KeyCode.A))
        {
            OnClick(0);
        }

        if (Input.GetKeyDown(KeyCode.D))
        {
            OnClick(1);
        }

        if (Input.GetKeyDown(KeyCode.Space))
        {
            OnClick(2);
        }

        if (Input.GetKeyDown(KeyCode.F))
        {
            OnClick(3);
        }

        if (Input.GetKeyUp(KeyCode.F))
        {
            OnClick(4);
        }

        if (IsJump)
        {
            // z grows by 0.2 per second, so y = 0.08 - 0.2t stays positive until t = 0.4 seconds,
            // the apex, then turns negative until landing.
            MoveDirection.z += Time.deltaTime * 0.2f;
            MoveDirection.y = 0.08f - MoveDirection.z;
        }

        float x = MoveDirection.x * Time.deltaTime * m_fSpeed * DashSpeed;
        ParTrans.Translate(x, MoveDirection.y * Time.deltaTime * 30, 0);

        Vector3 pos = ParTrans.position;
        pos.x = Mathf.Clamp(pos.x, GlobalData.MapMin, GlobalData.MapMax);
        // Landing resets vertical motion; the floor effect plays only when landing from a jump.
        if (pos.y < 0)
        {
            MoveDirection.y = MoveDirection.z = 0;
            pos.y = 0;

            if (IsJump)
            {
                FloorEffect.Play();
            }

            IsJump = false;
        }
        ParTrans.position = pos;
    }
}
