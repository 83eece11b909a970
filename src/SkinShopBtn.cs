/*
 * One skin button in the skin shop, showing its gem price and stat bonuses and handling buy and
 * select clicks. SkinShop assigns the index through PrintItemInfo; after a buy, the whole shop is
 * refreshed and the purchase is sent to analytics.
 */
using UnityEngine;
using UnityEngine.UI;
public class SkinShopBtn : MonoBehaviour
{
    #region Variable Region.
    /// <summary>
    /// Skin index assigned by PrintItemInfo, 0 until then.
    /// </summary>
    private int btnIndex;
    public int CoinPrice;
    public Text CoinText;
    public Text ContantText;

    public GameObject SelectBtnObj;
    public GameObject UsingBtnObj;
    public GameObject LockBtnObj;
    #endregion

    #region Member Function Region.
    private void Awake()
    {
        ContantText.font = LanguageMgr.current.BaseFont;    
    }

    /// <summary>
    /// Skins below index 5 cost index × 10 gems and the rest cost index × 25, so skin 3 costs 30,
    /// skin 6 costs 150 and skin 0 is free.
    /// </summary>
    private int GetSkinPrice()
    {
        if(btnIndex < 5)
        {
            return btnIndex * 10;
        }
        else
        {
            return btnIndex * 25;
        }
    }

    private void OnEnable()
    {
        PrintItemInfo(btnIndex);
    }

    public void OnBuyClick()
    {
        if (GetSkinPrice() <= PlayDataManager.current.GetGem())
        {
            // Ownership is saved and gems deducted before the shop refresh, so the refresh shows
            // the new unlock state.
            PlayDataManager.current.SetSkinData(btnIndex);
            PlayDataManager.current.AddGem(-GetSkinPrice());
            MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg(103));
            SkinShop.current.OnRefresh();
            SkinShop.current.AnalyticsManager.SkinBuyEvent(btnIndex);
            SoundManager.current.SounPlay(2);
        }
        else {
            MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg(104));
            SoundManager.current.SounPlay(1);
        }
    }

    public void OnLockCheck(bool active)
    {
        LockBtnObj.SetActive(active);
    }

    public void OnSelectClick()
    {
        PlayDataManager.current.SetSkinNum(btnIndex);
        // Selecting a skin closes the object three levels up from this button, which triggers the
        // shop's OnDisable refresh of the preview.
        transform.parent.parent.parent.gameObject.SetActive(false);
        SoundManager.current.SounPlay(0);
    }

    public void UsingSkin(int index)
    {
        // The in-use marker is shown only on the button whose index matches the current skin
        // number.
        UsingBtnObj.SetActive(btnIndex == index);
    }

    public void SelectSkin(bool IsActive)
    {
        SelectBtnObj.SetActive(IsActive);
    }

    public void PrintItemInfo(int index)
    {
        btnIndex = index;
        CoinText.text = GetSkinPrice().ToString();
        ItemStateData SkinItem = PlayDataManager.current.GetSkinData(index);
        string Contant = string.Empty;

        // Only non-zero stats get a line, and HP is shown as a flat amount while the others carry
        // a percent sign.
        if (SkinItem.DAMAGE != 0)
        {
            Contant += LanguageMgr.current.GetMsg(76) + ":+" + SkinItem.DAMAGE + "%\n";
        }
        if (SkinItem.HP != 0)
        {
            Contant += LanguageMgr.current.GetMsg(77) + ":+" + SkinItem.HP + "\n";
        }
        if (SkinItem.PROTECT != 0)
        {
            Contant += LanguageMgr.current.GetMsg(78) + ":+" + SkinItem.PROTECT + "%\n";
        }
        if (SkinItem.CRIDAM != 0)
        {
            Contant += LanguageMgr.current.GetMsg(79) + ":+" + SkinItem.CRIDAM + "%\n";
        }
        if (SkinItem.CRIRATIO != 0)
        {
            Contant += LanguageMgr.current.GetMsg(80) + ":+" + SkinItem.CRIRATIO + "%\n";
        }
        if (SkinItem.DODGE != 0)
        {
            Contant += LanguageMgr.current.GetMsg(81) + ":+" + SkinItem.DODGE + "%\n";
        }
        ContantText.text = Contant;
    }
    #endregion
}
