/*
 * Scene singleton that owns the equipment and inventory slots and the item info, equip and shop
 * windows. Awake gathers the InvenSlot children of InvenObj in order. Start either restores the
 * saved layout or equips items 0 and 1, then PlayerWeaponSetting pushes the equipped items to the
 * player's weapons, stats and max HP. selectSlot, set by PrintItem, is the slot that later equip,
 * strip and sell clicks act on, and every slot change goes back to PlayDataManager through
 * SaveItemList.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ItemManager : MonoBehaviour
{
    public static ItemManager current = null;

    [SerializeField]
    private GameObject FoodWindow;
    [SerializeField]
    private Player player;
    [SerializeField]
    private Transform InvenObj;

    List<InvenSlot> InvenSlotList = new List<InvenSlot>();

    /// <summary>
    /// -1 means nothing is selected; equip, strip and sell do nothing in that state.
    /// </summary>
    int selectSlot = -1;
    int selectItemIndex = -1;

    public Image icon;
    public Text Name;
    public Text Contant;
    public Text Story;

    [SerializeField]
    private GameObject WindowObj;
    [SerializeField]
    private ItemSale ShopWindow;

    [SerializeField]
    private Toggle ShopToggleWindow;
    [SerializeField]
    private Toggle StateToggleWindow;


    [SerializeField]
    private GameObject ContantWindow;
    [SerializeField]
    private GameObject[] EquipBtn;
    [SerializeField]
    private GameObject SellBtn;

    ShopItemBtn SelectShopBtn;


    public InvenSlot[] EqipSlot;
    [SerializeField]
    private GameObject WeaponSelectSlot;
    [SerializeField]
    private GameObject AccSelectSlot;
    public InvenSlot[] SelectSlot;

    [SerializeField]
    private StatePrintWin printState;

    bool SelectItemType;




    public void FoodWindowActive()
    {
        FoodWindow.SetActive(true);
    }

    /// <summary>
    /// Storage layout puts equipment slots at positions 0 to EqipSlot.Length − 1 and inventory
    /// slots right after them, in child order.
    /// </summary>
    public void SaveItemList()
    {
        for (int i = 0; i < EqipSlot.Length; i++)
        {
            PlayDataManager.current.SetPlayItemInfo(i, EqipSlot[i].GetItem());
        }
        for (int i = 0; i < InvenSlotList.Count; i++)
        {
            PlayDataManager.current.SetPlayItemInfo(i + EqipSlot.Length, InvenSlotList[i].GetItem());
        }
    }


    void LoadItemList()
    {
        // Reads 21 stored positions. Each one past the equipment slots goes to the first empty
        // inventory slot, through the variant that neither saves nor prints a message.
        for (int i = 0; i < 21; i++)
        {
            if (i < EqipSlot.Length)
            {
                EqipSlot[i].Setitem(PlayDataManager.current.GetPlayItemInfo(i));
            }
            else
            {
                GetItemnonsave(PlayDataManager.current.GetPlayItemInfo(i));
            }
        }
    }

    private void Start()
    {
        if (PlayDataManager.current.GetFirstStart() == false)
        {
            // Saved items are restored only past stage 0 and not at stage 1000. Otherwise the
            // starting coins and gems are saved and the first two slots get items 0 and 1.
            if (PlayDataManager.current.GetStageNum() > 0 && PlayDataManager.current.GetStageNum() != 1000)
            {
                LoadItemList();

            }
            else
            {
                PlayDataManager.current.StartCoinGemSave();

                EqipSlot[0].Setitem(0);
                EqipSlot[1].Setitem(1);
            }
        }
        else
        {
            PlayDataManager.current.StartCoinGemSave();

            EqipSlot[0].Setitem(0);
            EqipSlot[1].Setitem(1);
        }
        PlayerWeaponSetting();

    }

    void PlayerWeaponSetting()
    {
        GameObject[] weaponarray = new GameObject[2];
        for (int i = 0; i < weaponarray.Length; i++)
        {
            // Only the first two equipment slots become weapons, loaded as Resources prefabs named
            // Weapon plus the item index, such as Weapon/Weapon3 for item 3.
            weaponarray[i] = Resources.Load("Weapon/Weapon" + EqipSlot[i].GetItem()) as GameObject;
        }
        player.WeaponSetting(weaponarray);

        ItemStateData itemstatedata = new ItemStateData();

        // Stats from all equipment slots are summed into one ItemStateData before the max HP cap
        // of 5 plus state 0 is applied without refilling.
        for (int i = 0; i < EqipSlot.Length; i++)
        {
            ItemDataManager.current.AddItemStateData(EqipSlot[i].GetItem(), ref itemstatedata);
        }
        PlayDataManager.current.SetEquipItem(itemstatedata);
        FightUIManager.current.PlayerHealth.SetMaxHpNoFull(5 + PlayDataManager.current.GetTotalState(0));
    }




    public void SetWindowActive()
    {
        ContantWindow.SetActive(false);
        ShopWindow.gameObject.SetActive(false);
        ShopToggleWindow.gameObject.SetActive(false);
        StateToggleWindow.isOn = true;


        WindowObj.SetActive(!WindowObj.activeSelf);
        // The game is paused while the window is open and resumes at normal speed when it closes.
        Time.timeScale = WindowObj.activeSelf == true ? 0 : 1;


        PlayerWeaponSetting();
        SoundManager.current.SounPlay(11);

    }

    public void ShopOpen()
    {
        ShopToggleWindow.isOn = true;
        ShopToggleWindow.gameObject.SetActive(true);
        StateToggleWindow.isOn = false;

        ShopWindow.OpenWindow();
        ShopWindow.gameObject.SetActive(true);
    }

    public void PrintItem(int index, int slotnum, int BtnIndex)
    {
        if (index == -1)
        {
            ContantWindow.SetActive(false);
            return;
        }
        selectItemIndex = index;
        // BtnIndex picks the one visible equip button; the sell button is shown only for BtnIndex
        // 0.
        SellBtn.SetActive(BtnIndex == 0);

        for (int i = 0; i < EquipBtn.Length; i++)
        {
            EquipBtn[i].SetActive(false);
        }
        EquipBtn[BtnIndex].SetActive(true);
        ContantWindow.SetActive(true);
        selectSlot = slotnum;

        PrintItemInfo(index);
    }

    /// <summary>
    /// 선택 아이템에 대한 정보 보여줌
    /// </summary>
    /// <param name="index">아이템 인덱스</param>
    void PrintItemInfo(int index)
    {

        icon.sprite = ItemDataManager.current.GetItemImage(index);
        Name.text = ItemDataManager.current.GetItemName(index);
        Contant.text = ItemDataManager.current.GetItemState(index);
        Story.text = ItemDataManager.current.GetItemStory(index);


    }


    public void SetSelectShopBtn(ShopItemBtn obj)
    {
        SelectShopBtn = obj;
    }


    public void BuyItemClick()
    {
        int price = ItemDataManager.current.GetItemPrice(selectItemIndex);
        // The sound plays even when the inventory is full; stars are spent and the shop button is
        // marked sold only after GetItem places the item.
        if (price <= PlayDataManager.current.GetStar())
        {
            if (GetItem(selectItemIndex))
            {
                if (SelectShopBtn != null)
                {
                    SelectShopBtn.SellComplate();
                }
                PlayDataManager.current.AddStar(-price);
                ContantWindow.SetActive(false);
            }
            SoundManager.current.SounPlay(4);
        }
        else
        {
            MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg(374));

            SoundManager.current.SounPlay(10);
        }
    }

    /// <summary>
    /// 장비1,2 착용버튼 누를시
    /// </summary>
    public void WeaponEquip()
    {
        if (selectSlot == -1)
        {
            return;
        }

        // Each SelectSlot entry copies the equipment slot at the same index, so SelectSlot needs
        // no more entries than EqipSlot.
        for (int i = 0; i < SelectSlot.Length; i++)
        {
            SelectSlot[i].Setitem(EqipSlot[i].GetItem());
        }

        // An item type of false opens the weapon picker; true opens the accessory picker.
        if (ItemDataManager.current.GetItemType(InvenSlotList[selectSlot].GetItem()) == false)
        {
            WeaponSelectSlot.SetActive(true);
        }
        else
        {
            AccSelectSlot.SetActive(true);
        }
    }

    /// <summary>
    /// 장비 선택창에서 장비 착용
    /// </summary>
    /// <param name="index">장비 슬롯 인덱스</param>
    public void WeaponEquipSelect(int index)
    {
        // Swaps the selected inventory item into equipment slot index; the inventory slot receives
        // the previous equipment, or -1 if that slot was empty. This relies on WeaponEquip having
        // left a valid selectSlot.
        int tempindex = InvenSlotList[selectSlot].GetItem();


        if (EqipSlot[index].IsEmpty() == false)
        {
            InvenSlotList[selectSlot].Setitem(EqipSlot[index].GetItem());
        }
        else
        {
            InvenSlotList[selectSlot].Setitem(-1);
        }



        EqipSlot[index].Setitem(tempindex);


        ContantWindow.SetActive(false);
        selectSlot = -1;
        WeaponSelectSlot.SetActive(false);
        AccSelectSlot.SetActive(false);
        PlayerWeaponSetting();
        printState.OnRefresh();
        SaveItemList();

        SoundManager.current.SounPlay(10);
    }

    /// <summary>
    /// 벗기
    /// </summary>
    public void WeaponStrip()
    {
        if (selectSlot == -1)
        {
            return;
        }

        // Here selectSlot indexes EqipSlot; the item leaves equipment only if an empty inventory
        // slot takes it.
        if (GetItem(EqipSlot[selectSlot].GetItem()))
        {
            EqipSlot[selectSlot].Setitem(-1);

            ContantWindow.SetActive(false);
            selectSlot = -1;
            PlayerWeaponSetting();
            printState.OnRefresh();
            SoundManager.current.SounPlay(10);
        }
        else
        {
            MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg(375));
        }

        SaveItemList();
    }

    /// <summary>
    /// 판매
    /// </summary>
    public void Sell()
    {
        if (selectSlot == -1)
        {
            return;
        }

        ContantWindow.SetActive(false);
        // Clears the selected inventory slot, then persists the layout.
        InvenSlotList[selectSlot].Setitem(-1);
        selectSlot = -1;
        SaveItemList();
        SoundManager.current.SounPlay(10);
    }


    private void Awake()
    {
        // The first instance becomes current; any later one is only logged and stays out of
        // current.
        if (current == null)
            current = this;
        else
            Debug.LogError("Not Single ItemManager");
        Name.font = Story.font = Contant.font = LanguageMgr.current.BaseFont;
        InvenSlot slot = null;
        for (int i = 0; i < InvenObj.childCount; i++)
        {
            slot = InvenObj.GetChild(i).GetComponent<InvenSlot>();
            slot.SetSlotNum(i);
            InvenSlotList.Add(slot);
        }
    }

    /// <summary>
    /// Puts the item into the first empty inventory slot and returns false when all are full,
    /// without saving or messaging.
    /// </summary>
    public bool GetItemnonsave(int index)
    {
        for (int i = 0; i < InvenSlotList.Count; i++)
        {
            if (InvenSlotList[i].IsEmpty())
            {
                InvenSlotList[i].Setitem(index);
                return true;
            }
        }
        return false;
    }

    public bool GetItem(int index)
    {
        // Places the item the same way as GetItemnonsave. On success it also saves the layout and
        // announces the item name; on a full inventory it prints a message.
        for (int i = 0; i < InvenSlotList.Count; i++)
        {
            if (InvenSlotList[i].IsEmpty())
            {
                InvenSlotList[i].Setitem(index);
                SaveItemList();
                MsgPrinter.current.PrintTopMsg(ItemDataManager.current.GetItemName(index) + LanguageMgr.current.GetMsg(376));
                return true;
            }
        }
        MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg(375));
        return false;
    }









}
