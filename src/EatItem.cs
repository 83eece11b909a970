/*
 * Collectable reward that pops up and lands like a dropped item and, on player contact, pays out
 * by its index: 1 gives gems, 3 gives coins, 4 gives HP and any other index gives stars. A chained
 * pickup doubles the payout. Every pickup also adds its point value to rank points, checks the
 * rank trophies, refreshes the score, plays a sound and spawns an effect.
 */
using UnityEngine;

public class EatItem : MonoBehaviour
{

    #region Variable Region.
    [SerializeField]
    private GameObject Effect;

    [SerializeField]
    private int index;

    private int Point;
    private int tmpval;
    private bool isChain;
    private bool IsJump = true;
    private float timer = 0.0f;
    private float PosY;
    #endregion

    #region Member Function Region.
    /// <summary>
    /// Only a value of 1 marks the pickup as chained; any other value clears the flag.
    /// </summary>
    public void SetChain(int _iChain)
    {
        if (_iChain == 1)
            isChain = true;
        else
            isChain = false;
    }

    /// <summary>
    /// Keeps the raw value and a SecureInt-encoded copy side by side, and schedules removal after 7
    /// seconds if the item is not collected.
    /// </summary>
    public void SetPoint(int data)
    {
        tmpval = data;
        Point = SecurityValue.SecureInt(data);
        Destroy(gameObject, 7.0f);
    }

    private int GetPoint()
    {
        // Returns the raw value only when applying SecureInt to the stored encoded copy gives it
        // back; on a mismatch it returns −10000.
        if (tmpval != SecurityValue.SecureInt(Point))
        {
            return -10000;
        }
        return tmpval;
    }

    private void OnTriggerEnter2D(Collider2D col)
    {
        if(col.tag == "Player")
        {
            
            // The gem and HP branches pay fixed amounts, 1 or 2, and ignore the point value; only
            // the coin and star branches use GetPoint.
            if(index == 1)
            {
                if (isChain)
                {
                    StageManager.current.CreateDamageText("+" + 2 + " Good", transform, new Color(1.0f, 0f, 0.8f));
                    PlayDataManager.current.AddGem(2);
                }
                else
                {
                    StageManager.current.CreateDamageText("+" + 1, transform ,new Color(1.0f, 0f, 0.8f));
                    PlayDataManager.current.AddGem(1);
                }
            }
            else if(index == 3)
            {
                if (isChain)
                {   
                    // The label multiplies by 2.0f, so it is built from a float, while the coin
                    // amount uses an integer doubling.
                    StageManager.current.CreateDamageText("+" + GetPoint() * 2.0f + " Good",transform, Color.yellow);
                    PlayDataManager.current.AddCoin(GetPoint() * 2);
                }
                else
                {
                    StageManager.current.CreateDamageText("+" + GetPoint(), transform,Color.yellow);
                    PlayDataManager.current.AddCoin(GetPoint());
                }
            }
            else if(index == 4)
            {
                if (isChain)
                {
                    StageManager.current.CreateDamageText("HP +2 Good", transform, Color.red);
                    FightUIManager.current.AddHp(2.0f);
                }
                else
                {
                    StageManager.current.CreateDamageText("HP +1", transform, Color.red);
                    FightUIManager.current.AddHp(1.0f);
                }
            }
            else
            {
                if (isChain)
                {
                    StageManager.current.CreateDamageText("+" + GetPoint() * 2.0f + " Good", transform, Color.yellow);
                    PlayDataManager.current.AddStar(GetPoint() * 2);
                }
                else
                {
                    StageManager.current.CreateDamageText("+" + GetPoint(), transform, Color.yellow);
                    PlayDataManager.current.AddStar(GetPoint());
                }
            }

            // Rank points come from the point value for every index, HP and gem pickups included,
            // and are doubled for a chain.
            int irank = GetPoint();
            if (isChain)
            {
                irank *= 2;
                SoundManager.current.SounPlay(5);
            }
            else
            {
                SoundManager.current.SounPlay(4);
            }

            PlayDataManager.current.AddRankPoint(irank);

            int iScore = PlayDataManager.current.GetRankPoint();

            // Only the highest rank threshold reached opens a trophy; a total of 700 opens trophy
            // 13.
            if(iScore >= 5000)
            {
                FightUIManager.current.GetTrophyobj.OpenTrophy(15);
            }
            else if(iScore >= 1000)
            {
                FightUIManager.current.GetTrophyobj.OpenTrophy(14);
            }
            else if(iScore >= 500)
            {
                FightUIManager.current.GetTrophyobj.OpenTrophy(13);
            }
            else if(iScore >= 200)
            {
                FightUIManager.current.GetTrophyobj.OpenTrophy(12);
            }

            FightUIManager.current.ScoreRefresh();

            GameObject effect = Instantiate(Effect, transform.position, Quaternion.identity);
            effect.transform.localScale = transform.localScale;
            Destroy(this.gameObject);
        }
    }

    void Update()
    {
        if (IsJump)
        {
            // Vertical speed is (0.05 − timer) × 30, starting at 1.5 units per second and peaking
            // after about 0.25 seconds.
            timer += Time.deltaTime * 0.2f;
            PosY = 0.05f - timer;
        }

        this.transform.Translate(0f, PosY * Time.deltaTime * 30f, 0f);

        Vector3 pos = transform.position;
        pos.x = Mathf.Clamp(pos.x, GlobalData.MapMin, GlobalData.MapMax);

        // On landing the pickup stops at y = 0 and enables its BoxCollider2D, so it can be
        // collected only after it lands.
        if (pos.y < 0.0f)
        {
            PosY = timer = 0.0f;
            pos.y = 0.0f;
            IsJump = false;
            GetComponent<BoxCollider2D>().enabled = true;
        }

        transform.position = pos;
    }
    #endregion
}
