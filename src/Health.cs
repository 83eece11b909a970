/*
 * Keeps hit points for the player and for monsters and turns each trigger contact into damage.
 * OnTriggerEnter2D picks the damage by the collider's tag. TakeDamage applies dodge and reduction
 * for the Player tag, or a critical roll otherwise, then clamps Hp at 0, updates the bar and
 * MyCall, and returns true on death so the parent object is destroyed. Layer 9 objects are counted
 * on Start; when destroyed at 0 Hp they update kill counts and either report a boss death or roll
 * a drop.
 */
using UnityEngine;
using UnityEngine.UI;

public class Health : MonoBehaviour
{
    public delegate void PlayerHpBar(float hp, float maxhp);

    [SerializeField]
    Image HpBar;
    [SerializeField]
    float BodyDamage = 1;
    [SerializeField]
    float MaxHp = 5;
    float Hp;
    bool IsBoss = false;
    /// <summary>
    /// Optional listener told (Hp, MaxHp) after SetHp, AddHp, both max-HP setters and every
    /// TakeDamage.
    /// </summary>
    public PlayerHpBar MyCall;
    [SerializeField]
    SpriteRenderer[] Imagerender;
    [SerializeField]
    GameObject DeathEffect;


    public void SetHp(float _hp)
    {
        Hp = _hp;
        HpBar.fillAmount = Hp / MaxHp;
        if (MyCall != null)
        {
            MyCall(Hp, MaxHp);
        }
    }

    public void AddHp(float addhp)
    {
        Hp += addhp;
        if (MaxHp < Hp)
        {
            Hp = MaxHp;
        }
        HpBar.fillAmount = Hp / MaxHp;
        if (MyCall != null)
        {
            MyCall(Hp, MaxHp);
            PlayDataManager.current.SavePlayInfo(Hp);
        }
    }

    public void SetBodtDamage(int data)
    {
        BodyDamage = data;
    }

    /// <summary>
    /// Changes the cap but keeps current Hp, trimming it only when it exceeds the new cap: Hp 7
    /// with a new cap of 5 becomes 5.
    /// </summary>
    public void SetMaxHpNoFull(int data)
    {
        MaxHp = data;
        if (Hp > MaxHp)
        {
            Hp = MaxHp;
        }
        HpBar.fillAmount = Hp / MaxHp;

        if (MyCall != null)
        {
            MyCall(Hp, MaxHp);
        }
    }

    public void SetMaxHp(int data)
    {
        MaxHp = data;
        Hp = MaxHp;
        HpBar.fillAmount = 1;

        if (MyCall != null)
        {
            MyCall(Hp, MaxHp);
        }
    }

    private void OnEnable()
    {
        Hp = MaxHp;
        HpBar.fillAmount = 1;
    }

    void Start()
    {
        if (this.gameObject.layer == 9)
            GlobalData.MonsterCount++;
        else
            return;
    }

    public void SetBoss()
    {
        IsBoss = true;
    }

    private void OnDestroy()
    {
        //몬스터가 죽을때.
        if (this.gameObject.layer == 9 && Hp <= 0)
        {
            GlobalData.MonsterCount--;
            GlobalData.MonsterKillCount++;
            PlayDataManager.current.SaveMonsterKillCount();
            if (IsBoss)
            {
                StageManager.current.BossDead();
                FightUIManager.current.OpenReward();
            }
            else
            {
                int ComboNum = ComboManager.current.AddCombo();

                if (DeathEffect != null)
                {
                    Instantiate(DeathEffect, this.transform.position, Quaternion.identity);
                }
                int ItemRate = 50;
                // Drop chance in percent is 50 plus the current combo, so a combo of 20 gives a
                // 70% chance.
                if (Random.Range(0, 100) < ItemRate + ComboNum)
                {
                    // MaxHp 20 gives 1 + 3 = 4, and MaxHp 100 gives 16, which is cut to 10.
                    int ItemHeal = 1 + (int)(MaxHp * 0.15f);
                    if (ItemHeal > 10)
                    {
                        ItemHeal = 10;
                    }

                    // Of six equal outcomes, two go to the first branch, one to item 3 and three
                    // to item 0; inside the first branch, 3 in 10 give item 1.
                    int PlusBuff = Random.Range(0, 6);
                    if (PlusBuff == 0 || PlusBuff == 1)
                    {
                        if (Random.Range(0, 10) < 3)
                        {
                            StageManager.current.CreateEatItem(this.transform, 1, 1); // 1 : 돌멩이
                        }
                        else
                        {
                            StageManager.current.CreateEatItem(this.transform, 2, ItemHeal);
                        }
                    }
                    else if (PlusBuff == 2)
                    {
                        StageManager.current.CreateEatItem(this.transform, 3, ItemHeal); // 3 : 공격력
                    }
                    else
                    {
                        StageManager.current.CreateEatItem(this.transform, 0, ItemHeal); // 0 : Hp
                    }
                }
            }
        }
    }

    /// <summary>
    /// 데미지 입는 공식
    /// </summary>
    bool TakeDamage(float damage)
    {
        // When Hp is already 0 no damage is taken, but the bar and listener are refreshed and the
        // method still returns true.
        if (Hp > 0)
        {
            if (this.tag == "Player")
            {
                // Dodge chance in percent is round(state 5 × 0.65) minus three times the damage,
                // capped at 60; state 40 against damage 2 gives 26 − 6 = 20%.
                int dodge = Mathf.RoundToInt(PlayDataManager.current.GetTotalState(5) * 0.65f) - (int)(damage * 3);
                if (dodge > 60)
                {
                    dodge = 60;
                }
                if (dodge > Random.Range(0, 100))
                {
                    StageManager.current.CreateDamageText("Dodge", this.transform, Color.cyan);
                    return false;
                }

                SoundManager.current.SounPlay(1);
                // Incoming damage is scaled by 100 / (100 + state 2): damage 3 with state 50
                // removes 2 Hp, though the text shows the unscaled 3.
                Hp -= damage * (100f / (100f + PlayDataManager.current.GetTotalState(2)));
                StageManager.current.CreateDamageText(Mathf.RoundToInt(damage).ToString(), this.transform, Color.red);
                PlayDataManager.current.SavePlayInfo(Hp);
            }
            else
            {
                // Crit chance is round(state 3 × 0.65) + 10 minus this object's MaxHp, capped at
                // 85; state 40 against MaxHp 20 gives 26 + 10 − 20 = 16%.
                int cri = Mathf.RoundToInt(PlayDataManager.current.GetTotalState(3) * 0.65f) + 10;
                cri -= (int)MaxHp;
                if (cri > 85)
                {
                    cri = 85;
                }
                if (Random.Range(0, 100) < cri)
                {
                    // The crit multiplier is 1.5 plus 0.8% per point of state 4, so state 50 turns
                    // 10 damage into 19.
                    damage *= 1.5f + (PlayDataManager.current.GetTotalState(4) * 0.8f / 100);
                    StageManager.current.CreateDamageText(Mathf.RoundToInt(damage).ToString(), this.transform, Color.green);
                }
                else
                {
                    StageManager.current.CreateDamageText(Mathf.RoundToInt(damage).ToString(), this.transform);
                }
                Hp -= damage;
                SoundManager.current.SounPlay(2);
            }
        }
        if (Hp <= 0)
        {
            Hp = 0;
        }
        HpBar.fillAmount = Hp / MaxHp;
        if (MyCall != null)
        {
            MyCall(Hp, MaxHp);
        }
        if (Hp <= 0)
        {
            return true;
        }
        return false;
    }

    private void OnTriggerEnter2D(Collider2D col)
    {
        if (col.tag == "W")
        {
            Weapon temp = col.GetComponent<Weapon>();
            // The weapon loses the target's Hp from before the hit through SetWP, so striking a
            // sturdier target drains more.
            float wp = this.Hp;
            if (TakeDamage(temp.GetWP()))
            {
                Destroy(this.transform.parent.gameObject);
            }
            temp.SetWP(wp);
        }
        else if (col.tag == "S")
        {
            Skill temp = col.GetComponentInParent<Skill>();
            if (temp != null)
            {
                if (TakeDamage(temp.GetDamage()))
                {
                    Destroy(this.transform.parent.gameObject);
                }
            }
        }
        else if (col.tag == "M")
        {
            Mic temp = col.GetComponent<Mic>();
            if (TakeDamage(temp.GetDamage()))
            {
                Destroy(this.transform.parent.gameObject);
            }
            temp.CountDown();
        }
        else if (col.tag == "I")
        {
            return;
        }
        else
        {
            // Any other tag is treated as a body hit and expects the collider to carry a Health
            // whose BodyDamage is applied.
            if (TakeDamage(col.GetComponent<Health>().BodyDamage))
            {
                Destroy(this.transform.parent.gameObject);
            }
        }

        int ColorValue = 1;
        if (HpBar.fillAmount <= 0.3f)
        {
            ColorValue = 2;
        }
        for (int i = 0; i < Imagerender.Length; i++)
        {
            Imagerender[i].material = MaterialManager.current.GetMaterial(ColorValue);

        }
        Invoke("Recover", 0.15f);


    }
    void Recover()
    {
        for (int i = 0; i < Imagerender.Length; i++)
        {
            Imagerender[i].material = MaterialManager.current.GetMaterial(0);

        }
    }

}
