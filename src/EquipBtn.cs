/*
 * A button for one equipment slot in the upgrade window. It shows the slot's saved level as "+N",
 * or "MAX" at or above the cap, and forwards clicks to its window.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class EquipBtn: MonoBehaviour {

    public Image BtnImage;
    public Text BtnText;

    private ItemUpgrade itemWindow;
    private int EquipNum;

    void Awake()
    {
        BtnText.font = LanguageMgr.current.BaseFont;
    }
    
	/// <summary>
	/// Called by the window during its Awake. It stores the slot index and window reference that
	/// PrintUpdate and OnClick rely on.
	/// </summary>
	public void SetEquipNum(int index,ItemUpgrade _itemWindow)
    {
        itemWindow = _itemWindow;
        EquipNum = index;
        int Level = PlayDataManager.current.GetItemLevel(EquipNum);
        if (Level >= ItemUpgrade.UpgradeMaxlevel)
        {
            BtnText.text = "MAX";
        }
        else
        {
            BtnText.text = "+" + Level;
        }
    }

    /// <summary>
    /// Re-reads the level after an upgrade so the label reflects the purchase.
    /// </summary>
    public void PrintUpdate()
    {
        int Level = PlayDataManager.current.GetItemLevel(EquipNum);
        if(Level >= ItemUpgrade.UpgradeMaxlevel)
        {
            BtnText.text = "MAX";
        }
        else
        {
            BtnText.text = "+" + Level;
        }
    }

    /// <summary>
    /// Passes this button's sprite so the window can show the selected item's image.
    /// </summary>
    public void OnClick()
    {
        itemWindow.OnClick(EquipNum, BtnImage.sprite);
    }
}
