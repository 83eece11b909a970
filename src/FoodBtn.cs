/*
 * Drives one stat-upgrade button in the food window. Each enable rolls a fresh price, and the
 * label shows the current level from PlayDataManager. A click spends stars through BuyStat, raises
 * the level by one, applies the matching stat and doubles the price. btnIndex picks both the
 * stored level and which stat case runs, and levels stop at MaxFood.
 */
using UnityEngine;
using UnityEngine.UI;

public class FoodBtn : MonoBehaviour
{
    const int MaxFood = 15;

    [SerializeField]
    int btnIndex;
    public Image ItemImage;
    public Text ItemName;
    public Text ItemPrice;
    int price = 10;
    /// <summary>
    /// Holds the label text as first found, so PriceUpdate can prefix the level without the prefix
    /// piling up on later enables.
    /// </summary>
    string StrOrigin = string.Empty;

    private void Awake()
    {
        ItemName.font = ItemPrice.font = LanguageMgr.current.BaseFont;
    }


    private void OnEnable()
    {

        if (StrOrigin == string.Empty)
        {
            StrOrigin = ItemName.text;
        }

        // Random.Range with ints excludes the top, so the base is 5 to 29; at stage 3 the price
        // lands between 8 and 32.
        price = Random.Range(5, 30) + PlayDataManager.current.GetStageNum();

        PriceUpdate();
    }

    private void PriceUpdate()
    {
        if (PlayDataManager.current.GetUpgradeFood(btnIndex) >= MaxFood)
        {
            ItemName.text = "Lv.Max " + StrOrigin;

        }
        else
        {
            ItemName.text = "Lv." + PlayDataManager.current.GetUpgradeFood(btnIndex) + " " + StrOrigin;
        }
        ItemPrice.text = price.ToString();
    }

    public void OnItemClick()
    {
        if (PlayDataManager.current.GetUpgradeFood(btnIndex) >= MaxFood)
        {
            MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg(377));
            return;
        }

        // BuyStat has already raised the level, so each case reads the new level: with btnIndex 2
        // the first purchase sets DAMAGE to 4 and the second to 8, while a price of 20 becomes 40,
        // then 80.
        switch (this.btnIndex)
        {
            case 0:
                if (BuyStat())
                {
                    price *= 2;
                    PriceUpdate();
                    // Case 0 heals 3 and refreshes the max HP cap without refilling, instead of
                    // writing a stat.
                    FightUIManager.current.AddHp(3);
                    FightUIManager.current.PlayerHealth.SetMaxHpNoFull(5 + PlayDataManager.current.GetTotalState(0));
                }
                break;

            case 1:
                if (BuyStat())
                {
                    price *= 2;
                    PriceUpdate();
                    PlayDataManager.current.GetUpgradeItemState().HP = PlayDataManager.current.GetUpgradeFood(btnIndex) * 2;
                    FightUIManager.current.PlayerHealth.SetMaxHpNoFull(5 + PlayDataManager.current.GetTotalState(0));
                }
                break;

            case 2:
                if (BuyStat())
                {
                    PlayDataManager.current.GetUpgradeItemState().DAMAGE = PlayDataManager.current.GetUpgradeFood(btnIndex) * 4;
                    price *= 2;
                    PriceUpdate();
                }
                break;

            case 3:
                if (BuyStat())
                {
                    PlayDataManager.current.GetUpgradeItemState().CRIDAM = PlayDataManager.current.GetUpgradeFood(btnIndex) * 4;
                    price *= 2;
                    PriceUpdate();
                }
                break;

            case 4:
                if (BuyStat())
                {
                    PlayDataManager.current.GetUpgradeItemState().CRIRATIO = PlayDataManager.current.GetUpgradeFood(btnIndex) * 3;
                    price *= 2;
                    PriceUpdate();
                }
                break;

            case 5:
                if (BuyStat())
                {
                    PlayDataManager.current.GetUpgradeItemState().PROTECT = PlayDataManager.current.GetUpgradeFood(btnIndex) * 5;
                    price *= 2;
                    PriceUpdate();
                }
                break;

            case 6:
                if (BuyStat())
                {
                    PlayDataManager.current.GetUpgradeItemState().DODGE = PlayDataManager.current.GetUpgradeFood(btnIndex) * 3;
                    price *= 2;
                    PriceUpdate();
                }
                break;
        }

    }

    /// <summary>
    /// Succeeds only when stars cover the price. On success it deducts the price and stores level
    /// plus one; otherwise it shows a message and plays a different sound, changing nothing.
    /// </summary>
    bool BuyStat()
    {
        if (PlayDataManager.current.GetStar() >= price)
        {
            PlayDataManager.current.AddStar(-price);
            PlayDataManager.current.SetUpgradeFood(btnIndex, PlayDataManager.current.GetUpgradeFood(btnIndex) + 1);
            SoundManager.current.SounPlay(4);


            return true;


        }
        MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg(374));
        SoundManager.current.SounPlay(10);

        return false;
    }




}
