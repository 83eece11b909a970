/*
 * Skin shop panel that rebuilds every skin button from player data each time it is enabled. Each
 * child of trans must carry a SkinShopBtn, and a child's position gives its skin index; when the
 * panel closes, the character preview is refreshed to match the chosen skin.
 */
using System.Collections.Generic;
using UnityEngine;

public class SkinShop : MonoBehaviour
{
    #region Variable Region.
    /// <summary>
    /// Single shared instance, used by the skin buttons to refresh the shop and reach the analytics
    /// manager.
    /// </summary>
    public static SkinShop current = null;
    [SerializeField]
    private Transform trans;
    private List<SkinShopBtn> SkinShopList = new List<SkinShopBtn>();
    [SerializeField]
    private CharacterSelect Selecter;

    public LobbyAnalyticsManager AnalyticsManager;
    #endregion

    #region Member Function Region.
    private void Awake()
    {
        if (current == null)
        {
            current = this;
        }
        else
        {
            Debug.Log("Not Single SkinShop");
        }
    }

    private void OnDisable()
    {
        // Closing the shop makes the preview pick up a skin that was just selected.
        if (Selecter != null)
        {
            Selecter.OnRefresh();
        }
    }

    public void SkinBuyEvent(int index)
    {
        AnalyticsManager.SkinBuyEvent(index);
    }

    public void OnRefresh()
    {
        // Holds one more than the highest owned skin index seen so far, so the first unowned skin
        // after it stays open.
        int lastunlock = 0;
        SkinShopBtn ShopObj = null;
        for (int i=0;i< trans.childCount; i++)
        {
            ShopObj = trans.GetChild(i).GetComponent<SkinShopBtn>();
            ShopObj.PrintItemInfo(i);
            ShopObj.UsingSkin(PlayDataManager.current.GetSkinNum());
            ShopObj.SelectSkin(PlayDataManager.current.GetSkinhave(i));
            if(PlayDataManager.current.GetSkinhave(i)){
                lastunlock = i + 1;
            }
            // A skin is locked only when its index is above that count; owning skins 0 and 2
            // leaves skin 3 open and locks skin 4 onward.
            ShopObj.OnLockCheck(lastunlock < i);
            // Buttons are appended on every refresh, so the list grows each time the shop is
            // enabled or a skin is bought.
            SkinShopList.Add(ShopObj);
        }
    }

    private void OnEnable()
    {
        OnRefresh();
    }
    #endregion
}
