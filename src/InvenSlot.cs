/*
 * Inventory or equipment slot that holds one item index, shows its icon and reports clicks to the
 * item manager.
 */
using UnityEngine;
using UnityEngine.UI;

public class InvenSlot : MonoBehaviour
{
    #region Variable Region.
    [SerializeField]
    private bool IsEquip;
    /// <summary>
    /// −1 marks an empty slot, and IsEmpty tests only for that value.
    /// </summary>
    private int ItemIndex = -1;
    public int SlotNum = -1;
    [SerializeField]
    private Image IconImage;
    #endregion

    #region Member Function Region.
    public void SetSlotNum(int index)
    {
        SlotNum = index;
    }

    public void OnItemClick()
    {
        SoundManager.current.SounPlay(11);
        // The third argument passed to PrintItem is 1 for an equipment slot and 0 for an inventory
        // slot, along with the item and slot number.
        if (IsEquip)
        {
            ItemManager.current.PrintItem(ItemIndex, SlotNum, 1);
        }
        else
        {
            ItemManager.current.PrintItem(ItemIndex, SlotNum, 0);
        }
    }

    public int GetItem()
    {
        return ItemIndex;
    }

    public bool IsEmpty()
    {
        if (ItemIndex == -1)
            return true;

        return false;
    }

    public void Setitem(int index)
    {
        ItemIndex = index;
        // The icon is looked up from the item index, so this should receive a valid item index
        // rather than −1.
        IconImage.sprite = ItemDataManager.current.GetItemImage(ItemIndex);
    }
    #endregion
}
