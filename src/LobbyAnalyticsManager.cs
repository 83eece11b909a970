/*
 * Checks lobby trophies when the lobby starts and sends purchase analytics events. Start either
 * shows a review prompt or opens the coin, gem and play-time trophies; BuyEvent names and fires a
 * purchase event by shop index, and SkinBuyEvent opens skin-count trophies and fires a skin
 * purchase event.
 */
using UnityEngine;
using UnityEngine.Analytics;

public class LobbyAnalyticsManager : MonoBehaviour
{
    #region Variable Region.
    [SerializeField]
    private GetTrophyWindow GetTrophyWin;
    [SerializeField]
    private GameObject ReviewOpenObj;
    [SerializeField]
    private AnalyticsTracker BuyEventTracker;

    /// <summary>
    /// Set just before the skin purchase event fires, together with PlayTime.
    /// </summary>
    public int SkinNum;
    public int PlayTime;

    [SerializeField]
    private AnalyticsEventTracker SkinBuy;
    #endregion

    #region Member Function Region.
    private void Start()
    {
        // While trophy 33 is not owned and rank points are at least 100, the review prompt is
        // shown, and the trophy checks below are skipped for that visit.
        if (!PlayDataManager.current.GetTrophyhave(33) &&
            PlayDataManager.current.GetRankPoint() >= 100)
        {
            ReviewOpenObj.SetActive(true);
            return;
        }

        // Each ladder opens only the highest trophy whose threshold is met; 1500 coins opens
        // trophy 28 and not 27.
        int iCoin = PlayDataManager.current.GetCoin();
        if(iCoin >= 10000)
        {
            GetTrophyWin.OpenTrophy(29);
        }
        else if(iCoin >= 1000)
        {
            GetTrophyWin.OpenTrophy(28);
        }
        else if (iCoin >= 500)
        {
            GetTrophyWin.OpenTrophy(27);
        }
        int iGem = PlayDataManager.current.GetGem();
        if(iGem >= 5000)
        {
            GetTrophyWin.OpenTrophy(32);
        }
        else if(iGem >= 500)
        {
            GetTrophyWin.OpenTrophy(31);
        }
        else if(iGem >= 250)
        {
            GetTrophyWin.OpenTrophy(30);
        }
        // Play-time trophies use thresholds of 10, 60, 600 and 6000 in the units GetPlayTime
        // returns.
        int iPlayTime = PlayDataManager.current.GetPlayTime();
        if(iPlayTime >= 6000)
        {
            GetTrophyWin.OpenTrophy(23);
        }
        else if(iPlayTime >= 600)
        {
            GetTrophyWin.OpenTrophy(22);
        }
        else if(iPlayTime >= 60)
        {
            GetTrophyWin.OpenTrophy(21);
        }
        else if(iPlayTime >= 10)
        {
            GetTrophyWin.OpenTrophy(20);
        }

    }

    public void BuyEvent(int index)
    {
        // Indices 0 to 11 map to the six equipment slots and then the six stats; any other index
        // keeps the previous event name and still triggers the event.
        switch (index)
        {
            case 0:
                BuyEventTracker.eventName = "Weapon";
                break;

            case 1:
                BuyEventTracker.eventName = "Shield";
                break;

            case 2:
                BuyEventTracker.eventName = "Head";
                break;

            case 3:
                BuyEventTracker.eventName = "Body";
                break;

            case 4:
                BuyEventTracker.eventName = "Pants";
                break;

            case 5:
                BuyEventTracker.eventName = "Shoes";
                break;

            case 6:
                BuyEventTracker.eventName = "HP";
                break;

            case 7:
                BuyEventTracker.eventName = "Damage";
                break;

            case 8:
                BuyEventTracker.eventName = "Protect";
                break;

            case 9:
                BuyEventTracker.eventName = "Criratio";
                break;

            case 10:
                BuyEventTracker.eventName = "Cridam";
                break;

            case 11:
                BuyEventTracker.eventName = "Dodge";
                break;
        }
        BuyEventTracker.TriggerEvent();
    }

    public void SkinBuyEvent(int Buyindex)
    {
        // Thresholds of 4, 9 and 13 on the bought skin index open trophies 24, 25 and 26, again
        // only the highest one met.
        if(Buyindex >= 13)
        {
            GetTrophyWin.OpenTrophy(26);
        }
        else if(Buyindex >= 9)
        {
            GetTrophyWin.OpenTrophy(25);
        }
        else if(Buyindex >= 4)
        {
            GetTrophyWin.OpenTrophy(24);
        }
        SkinNum = Buyindex;
        PlayTime = PlayDataManager.current.GetPlayTime();
        SkinBuy.TriggerEvent();
    }
    #endregion
}
