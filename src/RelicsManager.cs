/*
 * Runs the relic screen. It switches between tab windows, lists the owned relics as instantiated
 * buttons with a collection percentage, shows the selected relic's details, equips it into a slot
 * and starts gem-priced rolls. It is a singleton through the static current, set in Awake, which
 * RelicsItemBtn uses to report clicks. Ownership and equipped slots are read from and written to
 * PlayDataManager, and display data comes from the linked RelicsGetWin. EquipSelectItem writes
 * whatever SelectItemIndex holds, so OnSelectItem must run first or -1 is stored.
 */
using UnityEngine;
using UnityEngine.UI;

public class RelicsManager : MonoBehaviour
{
    [SerializeField] RelicsGetWin GetWin;
    [SerializeField] GameObject[] Windo;
    [SerializeField] Transform RelicsParTrans;
    [SerializeField] GameObject ItemPrefab;
    [SerializeField] RelicsItemBtn[] EquipArray;
    [SerializeField] RelicsItemBtn[] SelectEquipArray;
    [SerializeField] Image SelectItem;
    [SerializeField] Text SelectNameText;
    [SerializeField] Text SelectContant;
    [SerializeField] Text SelectClass;
    [SerializeField] GameObject EquipBtn;
    [SerializeField] Slider TotalGetSlider;
    [SerializeField] Text TotalGetText;
    /// <summary>
    /// Stays -1 until OnSelectItem sets it.
    /// </summary>
    int SelectItemIndex = -1;

    public static RelicsManager current = null;

    private void Awake()
    {
        // The first instance is kept; later ones only log an error and leave current unchanged.
        if(current == null)
        {
            current = this;
        }
        else
        {
            Debug.LogError("Not Single RelicsManager");
        }
        TotalGetText.font = LanguageMgr.current.BaseFont;
    }

    public void EquipSelectActive()
    {
        for (int i = 0; i < SelectEquipArray.Length; i++)
        {
            int itemIndex = PlayDataManager.current.GetEquipRelics(i);
            SelectEquipArray[i].SetInfo(itemIndex, GetWin);
        }
    }

    public void EquipSelectItem(int SlotNum)
    {
        PlayDataManager.current.SetEquipRelics(SlotNum, SelectItemIndex);
        // Only the main EquipArray slots are redrawn here; SelectEquipArray is redrawn by
        // EquipSelectActive.
        EquipRelicsRefresh();
    }

    public void OnSelectItem(int index)
    {
        SelectItemIndex = index;
        SelectItem.sprite = GetWin.GetItemSprite(index);
        SelectContant.text = GetWin.ItemStateDataToString(index);
        SelectNameText.text = GetWin.GetItemName(index);
        SelectClass.text = GetWin.GetClassText(GetWin.GetClass(index));
        SelectClass.color = GetWin.GetClassColor(GetWin.GetClass(index));
        EquipBtn.SetActive(true);
        // The equip button is hidden when the selected relic already sits in any of the
        // SelectEquipArray.Length slots.
        for (int i = 0; i < SelectEquipArray.Length; i++)
        {
            int itemIndex = PlayDataManager.current.GetEquipRelics(i);
            if(itemIndex == SelectItemIndex)
            {
                EquipBtn.SetActive(false);
                return;
            }
        }
    }
    
    void ClearAllItem()
    {
        // Destroy takes effect at the end of the frame, so childCount stays the same during the
        // loop and every child is removed.
        for (int i = 0; i < RelicsParTrans.childCount; i++)
        {
            Destroy(RelicsParTrans.GetChild(i).gameObject);
        }
    }
    
    void AddItem(int index)
    {
        GameObject Item = Instantiate(ItemPrefab, RelicsParTrans);
        Item.GetComponent<RelicsItemBtn>().SetInfo(index, GetWin);
    }
    
    void RefreshAllItem()
    {
        ClearAllItem();
        int count = 0;
        for (int i = 0; i < GetWin.GetMaxCount(); i++)
        {
            if (PlayDataManager.current.GetRelicshave(i))
            {
                AddItem(i);
                count++;
            }
        }
        TotalGetSlider.maxValue = GetWin.GetMaxCount();
        TotalGetSlider.value = count;
        // Collection shown as a rounded percentage; for example 42 of 105 owned gives 40%.
        TotalGetText.text = LanguageMgr.current.GetMsg(761) + " : " + Mathf.RoundToInt(TotalGetSlider.value/ TotalGetSlider.maxValue * 100) + "%";
    }

    /// <summary>
    /// Hides every window and then shows the chosen one; only window 1 rebuilds the owned-relic
    /// list.
    /// </summary>
    public void OnClickWindow(int index)
    {
        for (int i = 0; i < Windo.Length; i++)
        {
            Windo[i].SetActive(false);
        }

        Windo[index].SetActive(true);

        if(index == 1)
        {
            RefreshAllItem();
        }
    }

    private void OnEnable()
    {
        // Each time the screen is enabled it resets to window 0 and redraws the equipped slots.
        OnClickWindow(0);
        EquipRelicsRefresh();
    }

    void EquipRelicsRefresh()
    {
        for (int i = 0; i < EquipArray.Length; i++)
        {
            int itemIndex = PlayDataManager.current.GetEquipRelics(i);
            EquipArray[i].SetInfo(itemIndex, GetWin);
        }
    }

    /// <summary>
    /// Index 0 needs 200 gems and any other index needs 400, matching what GetItem deducts; with
    /// too few gems, message 104 is printed and no roll happens.
    /// </summary>
    public void OnOpenClick(int index)
    {
        SoundManager.current.SounPlay(0);
        if (index == 0)
        {
            if (PlayDataManager.current.GetGem() >= 200)
            {
                GetWin.GetItem(index);
            }
            else
            {
                MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg(104));
                return;
            }
        }
        else
        {
            if (PlayDataManager.current.GetGem() >= 400)
            {
                GetWin.GetItem(index);
            }
            else
            {
                MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg(104));
                return;
            }
        }
    }
}
