/*
 * Runs the equipment upgrade window. Buttons report which item is selected, the panel shows its
 * current and next level, price and stat bonuses, and a purchase spends coins and raises the saved
 * level. It then refreshes every button and the panel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ItemUpgrade : MonoBehaviour {

    /// <summary>
    /// Levels at or above 60 show "MAX" and cannot be bought.
    /// </summary>
    public const int UpgradeMaxlevel = 60;

    public EquipBtn[] EquipArray;

    public Image PreUpgradeImage;
    public Image NextUpgradeImage;
    public Text PreUpgradeText;
    public Text NextUpgradeText;
    public Text UpgradePriceText;
    public Text SelectContantText;

    private int SelectEquipIndex;

    [SerializeField]
    private LobbyAnalyticsManager AnalyticsManager;

    /// <summary>
    /// Each button receives its array index as its item type, so button order must match the types
    /// in GetItemInfo. Item 0 is then selected using the preview image already assigned.
    /// </summary>
    void Awake()
    {
        SelectContantText.font = LanguageMgr.current.BaseFont;

        for(int i = 0;i<EquipArray.Length;i++)
        {
            EquipArray[i].SetEquipNum(i, this);
        }

        OnClick(0, PreUpgradeImage.sprite);
    }

    /// <summary>
    /// Called by EquipBtn; the selection persists for UpGradeClick.
    /// </summary>
    public void OnClick(int index,Sprite image)
    {
        SelectEquipIndex = index;
        PreUpgradeImage.sprite = image;
        NextUpgradeImage.sprite = image;
        ItemPrintUpdate(index);
    }
    /// <summary>
    /// The "next" text is always the current level plus one, and the price line is replaced by
    /// "MAX" at the cap.
    /// </summary>
    void ItemPrintUpdate(int index)
    {   
        int Level = PlayDataManager.current.GetItemLevel(index);
        PreUpgradeText.text = "+" + Level;
        NextUpgradeText.text = "+" + (Level + 1);

        if(Level >= UpgradeMaxlevel)
        {
            // Above level 62 a value is written under the "Ban" key through SecurityPlayerPrefs.
            if(62 < Level)
            {
                SecurityPlayerPrefs.SetInt("Ban",1818);
            }

            UpgradePriceText.text = "MAX";
        }
        else
        {
            UpgradePriceText.text = levelPrice(Level).ToString();
        }

        SelectContantText.text = PrintItemInfo(SelectEquipIndex, Level);
    }

    /// <summary>
    /// The price grows linearly: level 0 costs 5, level 3 costs 35 and level 59 costs 595.
    /// </summary>
    int levelPrice(int level)
    {
        return 5 + level * 10;
    }

    /// <summary>
    /// Lists only the stats that are nonzero for the item, each with a localized label. HP is shown
    /// as a flat amount and the others as percentages.
    /// </summary>
    string PrintItemInfo(int type,int level)
    {
        string PrintText = string.Empty;

        ItemStateData data = GetItemInfo(type, level);

        if(data.DAMAGE != 0)
        {
            PrintText += LanguageMgr.current.GetMsg(76) + ":+" + data.DAMAGE + "%\n";
        }
        if (data.HP != 0)
        {
            PrintText += LanguageMgr.current.GetMsg(77) + ":+" + data.HP + "\n";
        }
        if (data.PROTECT != 0)
        {
            PrintText += LanguageMgr.current.GetMsg(78) + ":+" + data.PROTECT + "%\n";
        }
        if (data.CRIDAM != 0)
        {
            PrintText += LanguageMgr.current.GetMsg(79) + ":+" + data.CRIDAM + "%\n";
        }
        if (data.CRIRATIO != 0)
        {
            PrintText += LanguageMgr.current.GetMsg(80) + ":+" + data.CRIRATIO + "%\n";
        }
        if (data.DODGE != 0)
        {
            PrintText += LanguageMgr.current.GetMsg(81) + ":+" + data.DODGE + "%\n";
        }
        
        return PrintText;
    }

    /// <summary>
    /// Each item type raises two stats by level + 1; type 0 at level 4 gives +5 damage and +5
    /// dodge. Any type outside 0–5 returns all zeros, which yields empty text.
    /// </summary>
    public static ItemStateData GetItemInfo(int type,int level)
    {
        ItemStateData data = new ItemStateData();

        switch(type)
        {
            case 0:
                data.DAMAGE = ( 1 + level);
                data.DODGE = ( 1 + level);
                break;

            case 1:
                data.PROTECT = ( 1 + level);
                data.CRIDAM = ( 1 + level);
                break;
            case 2:
                data.DAMAGE = ( 1 + level);
                data.PROTECT = ( 1 + level);
                break;
            case 3:
                data.HP = ( 1 + level);
                data.CRIRATIO = ( 1 + level);
                break;
            case 4:
                data.HP = ( 1 + level);
                data.CRIDAM = ( 1 + level);
                break;
            case 5:
                data.CRIRATIO = ( 1 + level);
                data.DODGE = ( 1 + level);
                break;
        }

        return data;
    }

    public void UpGradeClick()
    {
        // Works on the item selected through OnClick, which starts at 0 after Awake.
        int Level = PlayDataManager.current.GetItemLevel(SelectEquipIndex);

        if(Level >= UpgradeMaxlevel)
        {
            MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg(93));
            SoundManager.current.SounPlay(3);
            return;
        }

        int price = levelPrice(Level);

        // Coins exactly equal to the price are enough.
        if(price <= PlayDataManager.current.GetCoin())
        {
            // The coins are deducted before the level is raised, and both go through
            // PlayDataManager.
            PlayDataManager.current.AddCoin(-price);
            PlayDataManager.current.AddItemLevel(SelectEquipIndex);

            // Every button is refreshed, not just the selected one.
            for(int i = 0;i < EquipArray.Length;i++)
            {
                EquipArray[i].PrintUpdate();
            }
            ItemPrintUpdate(SelectEquipIndex);

            AnalyticsManager.BuyEvent(SelectEquipIndex);
            SoundManager.current.SounPlay(2);
        }
        else
        {
            MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg(94));
            SoundManager.current.SounPlay(3);
        }
    }
}
