/*
 * Shows and sells stat upgrades paid in gems. OnRefreshUI redraws each stat's level and price on
 * enable and after each purchase attempt. StateBuy checks the cap, charges the gem price and
 * raises the stat by one.
 */
using UnityEngine;
using UnityEngine.UI;

public class StateWindow : MonoBehaviour {
    
    public Text[] StateText;
    public Text[] StatePriceText;
    const int PriceVal = 9;
    [SerializeField] private LobbyAnalyticsManager AnalyticsManager;
    /// <summary>
    /// The cap is 50, except 30 for stats 3 and 5.
    /// </summary>
    int GetMaxLevel(int index)
    {
        int val = 50;
        if (index == 3||index==5)
        {
            val = 30;
        }

        return val;
    }
    void OnRefreshUI()
    {
        int tempVal;
        for (int i = 0; i < StateText.Length; i++)
        {
            tempVal = PlayDataManager.current.GetState(i);
            if (tempVal > GetMaxLevel(i))
            {
                // Values more than 2 above the cap, such as 33 or more for a cap of 30, store 1818
                // under the key Ban.
                if (GetMaxLevel(i) + 2 < tempVal)
                {
                    SecurityPlayerPrefs.SetInt("Ban", 1818);
                }
                StateText[i].text = "LV.MAX";
                StatePriceText[i].text = "MAX";
            }
            else
            {
                StateText[i].text = "LV." + tempVal;
                // The price is 1 plus 9 per level, so level 4 costs 37.
                StatePriceText[i].text = (1 + (tempVal * PriceVal)).ToString();
            }
        }
    }
    private void OnEnable()
    {
        OnRefreshUI();
    }
    public void StateBuy(int index)
    {
        // The strict comparison lets a stat at exactly its cap be bought once more, reaching cap +
        // 1, after which it shows MAX.
        if (PlayDataManager.current.GetState(index) > GetMaxLevel(index))
        {
            MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg(93));
            OnRefreshUI();
            SoundManager.current.SounPlay(1);
            return;
        }
        // Logged before the gem check, so it fires for unaffordable attempts too.
        AnalyticsManager.BuyEvent(6+index);
        int tempPrice = 1 + (PlayDataManager.current.GetState(index) * PriceVal);
        if (tempPrice <= PlayDataManager.current.GetGem())
        {
            PlayDataManager.current.AddGem(-tempPrice);
            PlayDataManager.current.AddState(index, 1);
            OnRefreshUI();
            SoundManager.current.SounPlay(2);

        }
        else
        {
            MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg(104));
            SoundManager.current.SounPlay(1);
        }

    }


}
