/*
 * Keeps the player's lasting progress in SecurityPlayerPrefs under fixed keys and combines several
 * stat sources into final stats. The first instance registers itself as the static current on
 * Awake, then caches three stat blocks: food upgrades, lobby equipment levels, and the chosen skin
 * plus equipped relics; EquipItemState is supplied later through SetEquipItem. GetTotalState adds
 * these caches to diminished lobby stat points for one stat index. Skin, trophy and relic
 * ownership are stored as bit sets in long values, and one-off purchases as marker integers. The
 * caches are built only in Awake, or when SetSkinState runs again, so later changes to stored food
 * counts or item levels show up only then.
 */
using System;
using UnityEngine;

public class PlayDataManager : MonoBehaviour
{
    public static PlayDataManager current;
    /// <summary>
    /// Sum of the stat blocks of lobby items 0 to 5 at their saved levels, built by
    /// LobbyItemSetting; GetTotalState passes each of its fields through LobbyStateDown.
    /// </summary>
    ItemStateData LobbyEquipState = new ItemStateData();
    /// <summary>
    /// Stats from food counts, built once by FoodRefresh.
    /// </summary>
    ItemStateData UpgradeItemState = new ItemStateData();
    /// <summary>
    /// Stats of the selected skin plus the relics in equip slots 0 to 3, rebuilt by SetSkinState.
    /// </summary>
    ItemStateData SkinItemState = new ItemStateData();
    /// <summary>
    /// Replaced as a whole by SetEquipItem and stays a fresh ItemStateData until then.
    /// </summary>
    ItemStateData EquipItemState = new ItemStateData();

    private void Awake()
    {
        // Resets the global time scale to normal speed whenever a manager wakes, whatever value it
        // held before.
        Time.timeScale = 1f;

        // The first instance becomes the shared current; a later one only logs an error and still
        // runs the setup below on its own fields without replacing current.
        if (current == null)
        {
            current = this;
        }
        else
        {
            Debug.LogError("Not Single PlayDataManager");
        }

        // A stored Ban value equal to this fixed marker schedules the suspension notice 1.5
        // seconds later; Invoke finds the method by its name, so renaming EndApplication1 means
        // changing this string too.
        if(SecurityPlayerPrefs.GetInt("Ban", 0) == 1818)
            Invoke("EndApplication1", 1.5f);

        // The three caches touch separate fields and do not depend on each other, but all must be
        // built before GetTotalState is used.
        FoodRefresh();
        LobbyItemSetting();
        SetSkinState();
    }

    public void EndApplication1()
    {
        // Without a MsgPrinter the method returns without printing or scheduling the quit; with
        // one, the quit follows 3 seconds after the message.
        if(MsgPrinter.current != null)
        {
            MsgPrinter.current.PrintMsg("Your account has been suspended.\nPlease contact administrator.");
            Invoke("EndApplication", 3f);
        }
    }

    public void EndApplication()
    {
        // Application.Quit has no effect inside the Unity Editor, only in a built player.
        Application.Quit();
    }

    /// <summary>
    /// Snapshots the current coin and gem totals under RewardCoin and RewardGem so the gain since
    /// this moment can be computed later.
    /// </summary>
    public void StartCoinGemSave()
    {
        SecurityPlayerPrefs.SetInt("RewardCoin", GetCoin());
        SecurityPlayerPrefs.SetInt("RewardGem", GetGem());
    }

    /// <summary>
    /// Adds the amount gained since StartCoinGemSave once more, doubling that gain: 100 coins at
    /// the snapshot and 160 now adds 60, giving 220. The snapshots are then zeroed, so a second
    /// call without a new snapshot adds the whole balance again.
    /// </summary>
    public void AdRewardCoinGem()
    {
        AddCoin(GetCoin() - SecurityPlayerPrefs.GetInt("RewardCoin", 0));
        AddGem(GetGem() - SecurityPlayerPrefs.GetInt("RewardGem", 0));

        SecurityPlayerPrefs.SetInt("RewardCoin", 0);
        SecurityPlayerPrefs.SetInt("RewardGem", 0);
    }

    //==============================================
    public bool GetEvent1Buy()
    {
        // Purchases are stored as a fixed marker integer rather than 0 or 1; only an exact match
        // counts as bought, and the default 0 reads as not bought.
        return SecurityPlayerPrefs.GetInt("Ev1", 0) == 55;
    }
    public void SetEvent1Buy()
    {
        SecurityPlayerPrefs.SetInt("Ev1", 55);
    }
    //==============================================

    //==============================================
    public bool GetEvent2Buy()
    {
        // Same marker scheme as Ev1, with its own key and value.
        return SecurityPlayerPrefs.GetInt("Ev2", 0) == 33;
    }
    public void SetEvent2Buy()
    {
        SecurityPlayerPrefs.SetInt("Ev2", 33);
    }
    //==============================================

    //==============================================
    public bool GetRevomeAds()
    {
        // Same marker scheme; once set, the flag stays in storage across sessions.
        return SecurityPlayerPrefs.GetInt("RvAds", 0) == 88;
    }
    public void SetRevomeAds()
    {
        SecurityPlayerPrefs.SetInt("RvAds", 88);
    }
    //==============================================

    //==============================================
    public bool GetAdsItemActive()
    {
        // Active only while AdsItem holds the marker written by AdsItemActive.
        return SecurityPlayerPrefs.GetInt("AdsItem", 0) == 77;
    }
    public void AdsItemDisable()
    {
        // Overwrites the marker with a random value from 0 to 9291, as the int overload of
        // Random.Range excludes its upper bound.
        SecurityPlayerPrefs.SetInt("AdsItem", UnityEngine.Random.Range(0, 9292));
    }
    public void AdsItemActive()
    {
        SecurityPlayerPrefs.SetInt("AdsItem", 77);
    }
    //==============================================


    public void SavePlayInfo(float hp)
    {
        // Hit points saved for resuming a run and read back by LoadSavePlayInfo.
        SecurityPlayerPrefs.SetFloat("pHp", hp);
    }

    public void SaveMonsterKillCount()
    {
        SecurityPlayerPrefs.SetInt("Killcn", GlobalData.MonsterKillCount);
    }

    public float LoadSavePlayInfo()
    {
        // Besides returning hit points, restores GlobalData.MonsterKillCount as a side effect;
        // with nothing saved the kill count becomes 0 and the return value is 1.
        GlobalData.MonsterKillCount = SecurityPlayerPrefs.GetInt("Killcn", 0);
        return SecurityPlayerPrefs.GetFloat("pHp", 1f);
    }

    public int GetUpgradeFood(int index)
    {
        // Food counts are keyed Upfood plus the index; unsaved indices read as 0.
        return SecurityPlayerPrefs.GetInt("Upfood" + index, 0);
    }

    public void SetUpgradeFood(int index, int data)
    {
        SecurityPlayerPrefs.SetInt("Upfood" + index, data);
    }

    private void FoodRefresh() // 음식 적용 (한번만)
    {
        // Only indices 1 to 6 are read, each scaled per stat: 3 of food 2 gives DAMAGE 15, while 3
        // of food 1 gives HP 6. Runs only from Awake, so later SetUpgradeFood calls do not change
        // UpgradeItemState in the same scene.
        UpgradeItemState.HP = GetUpgradeFood(1) * 2;
        UpgradeItemState.DAMAGE = GetUpgradeFood(2) * 5;
        UpgradeItemState.CRIDAM = GetUpgradeFood(3) * 5;
        UpgradeItemState.CRIRATIO = GetUpgradeFood(4) * 5;
        UpgradeItemState.PROTECT = GetUpgradeFood(5) * 5;
        UpgradeItemState.DODGE = GetUpgradeFood(6) * 5;
    }

    public void ClearUpgradeFood()
    {
        // Resets indices 0 to 6 to 0, covering all six that FoodRefresh reads.
        for (int i = 0; i < 7; i++)
        {
            SecurityPlayerPrefs.SetInt("Upfood" + i, 0);
        }
    }

    /// <summary>
    /// Resets what belongs to one run; rank points, coins, gems, skins, trophies, relics and item
    /// levels are left untouched.
    /// </summary>
    public void AllClear()
    {
        // Zeroed in memory first so that the save below writes 0 to Killcn as well.
        GlobalData.MonsterKillCount = 0;
        SaveMonsterKillCount();
        ClearUpgradeFood();   // 해당 게임에서 얻은 음식효과 제거
        ClearPlayItemInfo();  // 해당 게임에서 얻은 아이템효과 제거
        ClearStar();
        // -1 is also what GetStageNum returns when nothing is saved, so a cleared run reads like a
        // fresh one.
        SetStageNum(-1);
        // 100 is the value GetFirstStart treats as a first start, and its default.
        current.SetFirstStart(100);
    }

    //===================================================================
    // 인게임 내 아이템 번호를 저장함.  21개
    public int GetPlayItemInfo(int index)
    {
        // -1 marks an empty slot, both as the default and as the value ClearPlayItemInfo writes.
        return SecurityPlayerPrefs.GetInt("PlaItemInfo" + index, -1);
    }

    public void SetPlayItemInfo(int index, int data)
    {
        SecurityPlayerPrefs.SetInt("PlaItemInfo" + index, data);
    }

    public void ClearPlayItemInfo()
    {
        // Covers slots 0 to 20; any higher index keeps its stored value.
        for (int i = 0; i < 21; i++)
        {
            SecurityPlayerPrefs.SetInt("PlaItemInfo" + i, -1);
        }
    }
    //===================================================================      

    //===================================================================
    // 인게임 저장되어있는 정보를 리턴함
    private bool CheckData(int index, long data)
    {
        // Tests one bit: index 3 with data 0b1010 gives mask 0b1000, so the result is true. C#
        // takes a long shift count modulo 64, so index 64 tests bit 0 again.
        long temp = 1;
        temp <<= index;
        long r = temp & data;
        if (r != 0)
        {
            return true;
        }
        return false;
    }


    // 스킨 저장 리턴, 인덱스는 1부터 시작 (스킨번호 아님)
    public bool GetSkinhave(int index)
    {
        // Negative indices are rejected before shifting. The default 1 has bit 0 set, so index 0
        // counts as owned even when nothing was ever saved.
        if (index < 0)
        {
            return false;
        }

        return CheckData(index, SecurityPlayerPrefs.GetLong("SkinData", 1));
    }

    // 스킨 저장 함수, 스킨번호 1부터 시작
    public void SetSkinData(int index)
    {
        // The ownership check matters: since the bit is known to be clear, adding temp sets
        // exactly that bit without carrying into others.
        if(GetSkinhave(index))
        {
            return;
        }

        long temp = 1;
        temp <<= index;

        SecurityPlayerPrefs.SetLong("SkinData", SecurityPlayerPrefs.GetLong("SkinData", 1) + temp);
    }

    // 트로피 저장 리턴, 인덱스는 0부터 시작
    public bool GetTrophyhave(int index)
    {
        if (index < 0)
        {
            return false;
        }

        // The default 0 means no trophy is owned.
        return CheckData(index, SecurityPlayerPrefs.GetLong("TrophyData", 0));
    }

    // 트로피 저장 함수, 인덱스는 0부터 시작
    public bool SetTrophyData(int index)
    {
        // Returns false when already owned, so a caller can react only to a first unlock;
        // otherwise the clear bit is added, which equals setting it.
        if (GetTrophyhave(index))
        {
            return false;
        }

        long temp = 1;
        temp <<= index;

        SecurityPlayerPrefs.SetLong("TrophyData", SecurityPlayerPrefs.GetLong("TrophyData", 0) + temp);
        return true;
    }

    // 유물 저장 리턴, 인덱스는 0부터 시작
    public bool GetRelicshave(int index)
    {
        if (index < 0)
        {
            return false;
        }

        // Relic ownership spans two longs: indices 0 to 63 live in RelicsData0 and 64 to 127 in
        // RelicsData1. No 64 is subtracted, because the shift count is taken modulo 64, so index
        // 70 tests bit 6 of RelicsData1.
        int num = 0;
        if(index >= 64)
        {
            num = 1;
        }

        return CheckData(index, SecurityPlayerPrefs.GetLong("RelicsData" + num, 0));
    }

    // 유물 장착 함수, 인덱스는 0부터 시작
    public void SetEquipRelics(int index, int EquipNum)
    {
        // Stores which relic sits in equip slot index; SetSkinState reads slots 0 to 3.
        SecurityPlayerPrefs.SetInt("EquipRelics" + index, EquipNum);
    }

    // 유물 장착 정보
    public int GetEquipRelics(int index)
    {
        // -1 means the slot is empty; AddItemStateData has no case for it, so it adds nothing.
        return SecurityPlayerPrefs.GetInt("EquipRelics" + index, -1);
    }

    // 유물 저장 함수, 인덱스는 0부터 시작
    public bool SetRelicsData(int index)
    {
        // Same check-then-add scheme as trophies, choosing the long by the same split at 64.
        if (GetRelicshave(index))
        {
            return false;
        }

        int num = 0;
        if (index >= 64)
        {
            num = 1;
        }

        long temp = 1;
        temp <<= index;

        SecurityPlayerPrefs.SetLong("RelicsData" + num, SecurityPlayerPrefs.GetLong("RelicsData" + num, 0) + temp);
        return true;
    }

    // 스킨 번호
    public int GetSkinNum()
    {
        // Selected skin index, passed to GetSkinData by SetSkinState; changing it does not update
        // SkinItemState until SetSkinState runs again.
        return SecurityPlayerPrefs.GetInt("SkinNum", 0);
    }

    public void SetSkinNum(int index)
    {
        SecurityPlayerPrefs.SetInt("SkinNum", index);
    }

    // 랭킹 포인트
    public int GetRankPoint()
    {
        return SecurityPlayerPrefs.GetInt("RankPoint", 0);
    }

    public void AddRankPoint(int add)
    {
        SecurityPlayerPrefs.SetInt("RankPoint", GetRankPoint() + add);
    }
    public void ClearRankPoint()
    {
        SecurityPlayerPrefs.SetInt("RankPoint", 0);
    }

    // 아이템 레벨
    public void AddItemLevel(int index)
    {
        // Levels reach LobbyEquipState only through LobbyItemSetting in Awake, so a level gained
        // here counts from the next Awake.
        SecurityPlayerPrefs.SetInt("ITLvl" + index, GetItemLevel(index) + 1);
    }

    public int GetItemLevel(int index)
    {
        return SecurityPlayerPrefs.GetInt("ITLvl" + index, 0);
    }

    // 스테이지 번호 저장
    public void SetStageNum(int index)
    {
        SecurityPlayerPrefs.SetInt("SNNUM", index);
    }

    public int GetStageNum()
    {
        // -1 means no stage is saved.
        return SecurityPlayerPrefs.GetInt("SNNUM", -1);
    }

    // 스토리 진행도
    public void SetStoryFlow(int index)
    {
        SecurityPlayerPrefs.SetInt("Stf", index);
    }

    public void AddStoryFlow()
    {
        // Adds one step; LobbyNPCActive compares this value with each NPC's StoryIndex.
        SecurityPlayerPrefs.SetInt("Stf", GetStoryFlow() + 1);
    }

    public int GetStoryFlow()
    {
        return SecurityPlayerPrefs.GetInt("Stf", 0);
    }

    // 젬
    public void AddGem(int data)
    {
        // Calls TopUIPrint.current.OnRefresh without a null check, so a TopUIPrint must exist
        // whenever gems, coins or stars are added.
        SecurityPlayerPrefs.SetInt("Gem", GetGem() + data);

        TopUIPrint.current.OnRefresh();
    }
    public int GetGem()
    {
        return SecurityPlayerPrefs.GetInt("Gem", 0);
    }

    public void ClearStar()
    {
        SecurityPlayerPrefs.SetInt("Star", 0);

        // Unlike AddStar, checks for a TopUIPrint before refreshing, so it can run where none
        // exists.
        if (TopUIPrint.current != null)
        {
            TopUIPrint.current.OnRefresh();
        }
    }

    public void AddStar(int data)
    {
        SecurityPlayerPrefs.SetInt("Star", GetStar() + data);
        TopUIPrint.current.OnRefresh();
    }
    public int GetStar()
    {
        return SecurityPlayerPrefs.GetInt("Star", 0);
    }

    // 플레이 시간
    public int GetPlayTime()
    {
        return SecurityPlayerPrefs.GetInt("PlayTime", 0);
    }

    public void AddPlayTime()
    {
        // Adds one unit per call; how often it is called sets what a unit means.
        SecurityPlayerPrefs.SetInt("PlayTime", GetPlayTime() + 1);
    }

    // 코인
    public void AddCoin(int data)
    {
        SecurityPlayerPrefs.SetInt("Coin", GetCoin() + data);

        TopUIPrint.current.OnRefresh();
    }
    public int GetCoin()
    {
        return SecurityPlayerPrefs.GetInt("Coin", 0);
    }

    //===================================================================
    // 아래 로비 스텟

    public int GetState(int index)
    {
        // Valid lobby stat slots are 0 to 6; any other index reads as 0 without touching storage.
        if (index < 0 || index > 6)
        {
            return 0;
        }
        return SecurityPlayerPrefs.GetInt("st" + index, 0);
    }

    private void LobbyItemSetting()
    {
        // Adds items 0 to 5 at their saved levels into LobbyEquipState; because AddLobbyEquipState
        // only accumulates, a second call would count every item twice.
        for (int i = 0; i < 6; i++)
        {
            AddLobbyEquipState(ItemUpgrade.GetItemInfo(i, GetItemLevel(i)));
        }
    }

    public void AddLobbyEquipState(ItemStateData data)
    {
        // Sums field by field into the running total; nothing here resets LobbyEquipState.
        LobbyEquipState.CRIDAM += data.CRIDAM;
        LobbyEquipState.CRIRATIO += data.CRIRATIO;
        LobbyEquipState.DAMAGE += data.DAMAGE;
        LobbyEquipState.DODGE += data.DODGE;
        LobbyEquipState.HP += data.HP;
        LobbyEquipState.PROTECT += data.PROTECT;
    }

    public ItemStateData GetUpgradeItemState()
    {
        return UpgradeItemState;
    }

    /// <summary>
    /// Diminishing returns: values below 20 count fully, the part from 20 to 49 at 0.6 and the part
    /// from 50 up at 0.3, and 38 equals 20 plus 30 times 0.6 so the pieces meet. So 30 gives 26 and
    /// 70 gives 38 + 6 = 44, and the result is then scaled by GlobalData.StateDown and rounded.
    /// </summary>
    public int LobbyStateDown(int data)
    {
        int t = 0;
        if(data < 20)
        {
            // RoundToInt on an int leaves it unchanged; negative inputs also take this branch.
            t = Mathf.RoundToInt(data);
        }
        else if(data < 50)
        {
            t = 20 + Mathf.RoundToInt((data - 20) * 0.6f);
        }
        else
        {
            t = 38 + Mathf.RoundToInt((data - 50) * 0.3f);
        }

        return Mathf.RoundToInt(t * GlobalData.StateDown);
    }

    //===================================================================
    public bool GetFirstStart()
    {
        // True both when the key was never written and after SetFirstStart(100).
        return SecurityPlayerPrefs.GetInt("FirstStart", 100) == 100;
    }

    public void SetFirstStart(int data)
    {
        SecurityPlayerPrefs.SetInt("FirstStart", data);
    }

    //===================================================================
    // 최종 스텟을 보냄. (로비 최종 스텟과는 조금 다름.)
    public int GetTotalState(int index)
    {
        // Index order is HP, DAMAGE, PROTECT, CRIRATIO, CRIDAM, DODGE. Skin, food and equip stats
        // add in full, while stat points and lobby equipment each go through LobbyStateDown on
        // their own before being added. Any other index returns 0.
        switch (index)
        {
            case 0:
                return SkinItemState.HP + UpgradeItemState.HP + EquipItemState.HP + LobbyStateDown(GetState(0)) + LobbyStateDown(LobbyEquipState.HP);
            case 1:
                return SkinItemState.DAMAGE + UpgradeItemState.DAMAGE + EquipItemState.DAMAGE + LobbyStateDown(GetState(1)) + LobbyStateDown(LobbyEquipState.DAMAGE);
            case 2:
                return SkinItemState.PROTECT + UpgradeItemState.PROTECT + EquipItemState.PROTECT + LobbyStateDown(GetState(2)) + LobbyStateDown(LobbyEquipState.PROTECT);
            case 3:
                return SkinItemState.CRIRATIO + UpgradeItemState.CRIRATIO + EquipItemState.CRIRATIO + LobbyStateDown(GetState(3)) + LobbyStateDown(LobbyEquipState.CRIRATIO);
            case 4:
                return SkinItemState.CRIDAM + UpgradeItemState.CRIDAM + EquipItemState.CRIDAM + LobbyStateDown(GetState(4)) + LobbyStateDown(LobbyEquipState.CRIDAM);
            case 5:
                return SkinItemState.DODGE + UpgradeItemState.DODGE + EquipItemState.DODGE + LobbyStateDown(GetState(5)) + LobbyStateDown(LobbyEquipState.DODGE);
            default:
                return 0;
        }
    }

    //===================================================================
    // 스킨 번호에 맞는 스텟을 가져옴.
    public ItemStateData GetSkinData(int index)
    {
        // Starts from a fresh ItemStateData, so an index outside 0 to 13 returns it with no field
        // assigned.
        ItemStateData data = new ItemStateData();

        switch (index)
        {
            case 0:
                data.DODGE = 5;
                break;
            case 1:
                data.PROTECT = 5;
                data.HP = 5;
                break;
            case 2:
                data.PROTECT = 5;
                data.DAMAGE = 5;
                break;
            case 3:
                data.DAMAGE = 15;
                break;
            case 4:
                data.CRIDAM = 10;
                data.CRIRATIO = 10;
                break;
            case 5:
                data.DODGE = 15;
                data.PROTECT = 10;
                break;
            case 6:
                data.DAMAGE = 15;
                data.DODGE = 15;
                break;
            case 7:
                data.HP = 10;
                data.PROTECT = 10;
                break;
            case 8:
                data.DAMAGE = 15;
                data.CRIRATIO = 20;
                break;
            case 9:
                data.DAMAGE = 20;
                data.DODGE = 20;
                break;
            case 10:
                data.HP = 15;
                data.PROTECT = 25;
                break;
            case 11:
                data.DAMAGE = 30;
                data.DODGE = 15;
                break;
            case 12:
                data.CRIDAM = 25;
                data.CRIRATIO = 25;
                break;
            case 13:
                data.DAMAGE = 30;
                data.HP = 20;
                break;
        }

        return data;
    }

    //===================================================================
    // 유물 번호에 따른 스텟을 더함
    public void AddItemStateData(int index, ref ItemStateData data)
    {
        // Relic table: 0 to 29 raise one stat in five steps from 5 to 25, in the order DAMAGE, HP,
        // PROTECT, CRIDAM, CRIRATIO, DODGE; 30 to 104 raise a pair of stats by 3, 5, 8, 10 or 13,
        // each pair taking five indices in a row, so 47 adds 8 DAMAGE and 8 CRIRATIO. Values are
        // added to what data already holds, and any other index, including -1, adds nothing.
        switch (index)
        {
            case 0:
                data.DAMAGE += 5;
                break;
            case 1:
                data.DAMAGE += 10;
                break;
            case 2:
                data.DAMAGE += 15;
                break;
            case 3:
                data.DAMAGE += 20;
                break;
            case 4:
                data.DAMAGE += 25;
                break;
            case 5:
                data.HP += 5;
                break;
            case 6:
                data.HP += 10;
                break;
            case 7:
                data.HP += 15;
                break;
            case 8:
                data.HP += 20;
                break;
            case 9:
                data.HP += 25;
                break;
            case 10:
                data.PROTECT += 5;
                break;
            case 11:
                data.PROTECT += 10;
                break;
            case 12:
                data.PROTECT += 15;
                break;
            case 13:
                data.PROTECT += 20;
                break;
            case 14:
                data.PROTECT += 25;
                break;
            case 15:
                data.CRIDAM += 5;
                break;
            case 16:
                data.CRIDAM += 10;
                break;
            case 17:
                data.CRIDAM += 15;
                break;
            case 18:
                data.CRIDAM += 20;
                break;
            case 19:
                data.CRIDAM += 25;
                break;
            case 20:
                data.CRIRATIO += 5;
                break;
            case 21:
                data.CRIRATIO += 10;
                break;
            case 22:
                data.CRIRATIO += 15;
                break;
            case 23:
                data.CRIRATIO += 20;
                break;
            case 24:
                data.CRIRATIO += 25;
                break;
            case 25:
                data.DODGE += 5;
                break;
            case 26:
                data.DODGE += 10;
                break;
            case 27:
                data.DODGE += 15;
                break;
            case 28:
                data.DODGE += 20;
                break;
            case 29:
                data.DODGE += 25;
                break;
            case 30:
                data.DAMAGE += 3;
                data.HP += 3;
                break;
            case 31:
                data.DAMAGE += 5;
                data.HP += 5;
                break;
            case 32:
                data.DAMAGE += 8;
                data.HP += 8;
                break;
            case 33:
                data.DAMAGE += 10;
                data.HP += 10;
                break;
            case 34:
                data.DAMAGE += 13;
                data.HP += 13;
                break;
            case 35:
                data.DAMAGE += 3;
                data.PROTECT += 3;
                break;
            case 36:
                data.DAMAGE += 5;
                data.PROTECT += 5;
                break;
            case 37:
                data.DAMAGE += 8;
                data.PROTECT += 8;
                break;
            case 38:
                data.DAMAGE += 10;
                data.PROTECT += 10;
                break;
            case 39:
                data.DAMAGE += 13;
                data.PROTECT += 13;
                break;
            case 40:
                data.DAMAGE += 3;
                data.CRIDAM += 3;
                break;
            case 41:
                data.DAMAGE += 5;
                data.CRIDAM += 5;
                break;
            case 42:
                data.DAMAGE += 8;
                data.CRIDAM += 8;
                break;
            case 43:
                data.DAMAGE += 10;
                data.CRIDAM += 10;
                break;
            case 44:
                data.DAMAGE += 13;
                data.CRIDAM += 13;
                break;
            case 45:
                data.DAMAGE += 3;
                data.CRIRATIO += 3;
                break;
            case 46:
                data.DAMAGE += 5;
                data.CRIRATIO += 5;
                break;
            case 47:
                data.DAMAGE += 8; 
                data.CRIRATIO += 8;
                break;
            case 48:
                data.DAMAGE += 10;
                data.CRIRATIO += 10;
                break;
            case 49:
                data.DAMAGE += 13;
                data.CRIRATIO += 13;
                break;
            case 50:
                data.DAMAGE += 3;
                data.DODGE += 3;
                break;
            case 51:
                data.DAMAGE += 5;
                data.DODGE += 5;
                break;
            case 52:
                data.DAMAGE += 8;
                data.DODGE += 8;
                break;
            case 53:
                data.DAMAGE += 10;
                data.DODGE += 10;
                break;
            case 54:
                data.DAMAGE += 13;
                data.DODGE += 13;
                break;
            case 55:
                data.HP += 3;
                data.PROTECT += 3;
                break;
            case 56:
                data.HP += 5;
                data.PROTECT += 5;
                break;
            case 57:
                data.HP += 8;
                data.PROTECT += 8;
                break;
            case 58:
                data.HP += 10;
                data.PROTECT += 10;
                break;
            case 59:
                data.HP += 13;
                data.PROTECT += 13;
                break;
            case 60:
                data.HP += 3;
                data.CRIDAM += 3;
                break;
            case 61:
                data.HP += 5;
                data.CRIDAM += 5;
                break;
            case 62:
                data.HP += 8;
                data.CRIDAM += 8;
                break;
            case 63:
                data.HP += 10;
                data.CRIDAM += 10;
                break;
            case 64:
                data.HP += 13;
                data.CRIDAM += 13;
                break;
            case 65:
                data.HP += 3;
                data.CRIRATIO += 3;
                break;
            case 66:
                data.HP += 5;
                data.CRIRATIO += 5;
                break;
            case 67:
                data.HP += 8;
                data.CRIRATIO += 8;
                break;
            case 68:
                data.HP += 10;
                data.CRIRATIO += 10;
                break;
            case 69:
                data.HP += 13;
                data.CRIRATIO += 13;
                break;
            case 70:
                data.HP += 3;
                data.DODGE += 3;
                break;
            case 71:
                data.HP += 5;
                data.DODGE += 5;
                break;
            case 72:
                data.HP += 8;
                data.DODGE += 8;
                break;
            case 73:
                data.HP += 10;
                data.DODGE += 10;
                break;
            case 74:
                data.HP += 13;
                data.DODGE += 13;
                break;
            case 75:
                data.PROTECT += 3;
                data.CRIDAM += 3;
                break;
            case 76:
                data.PROTECT += 5;
                data.CRIDAM += 5;
                break;
            case 77:
                data.PROTECT += 8;
                data.CRIDAM += 8;
                break;
            case 78:
                data.PROTECT += 10;
                data.CRIDAM += 10;
                break;
            case 79:
                data.PROTECT += 13;
                data.CRIDAM += 13;
                break;
            case 80:
                data.PROTECT += 3;
                data.CRIRATIO += 3;
                break;
            case 81:
                data.PROTECT += 5;
                data.CRIRATIO += 5;
                break;
            case 82:
                data.PROTECT += 8;
                data.CRIRATIO += 8;
                break;
            case 83:
                data.PROTECT += 10;
                data.CRIRATIO += 10;
                break;
            case 84:
                data.PROTECT += 13;
                data.CRIRATIO += 13;
                break;
            case 85:
                data.PROTECT += 3;
                data.DODGE += 3;
                break;
            case 86:
                data.PROTECT += 5;
                data.DODGE += 5;
                break;
            case 87:
                data.PROTECT += 8;
                data.DODGE += 8;
                break;
            case 88:
                data.PROTECT += 10;
                data.DODGE += 10;
                break;
            case 89:
                data.PROTECT += 13;
                data.DODGE += 13;
                break;
            case 90:
                data.CRIDAM += 3;
                data.CRIRATIO += 3;
                break;
            case 91:
                data.CRIDAM += 5;
                data.CRIRATIO += 5;
                break;
            case 92:
                data.CRIDAM += 8;
                data.CRIRATIO += 8;
                break;
            case 93:
                data.CRIDAM += 10;
                data.CRIRATIO += 10;
                break;
            case 94:
                data.CRIDAM += 13;
                data.CRIRATIO += 13;
                break;
            case 95:
                data.CRIDAM += 3;
                data.DODGE += 3;
                break;
            case 96:
                data.CRIDAM += 5;
                data.DODGE += 5;
                break;
            case 97:
                data.CRIDAM += 8;
                data.DODGE += 8;
                break;
            case 98:
                data.CRIDAM += 10;
                data.DODGE += 10;
                break;
            case 99:
                data.CRIDAM += 13;
                data.DODGE += 13;
                break;
            case 100:                
                data.CRIRATIO += 3;
                data.DODGE += 3;
                break;
            case 101:
                data.CRIRATIO += 5;
                data.DODGE += 5;
                break;
            case 102:
                data.CRIRATIO += 8;
                data.DODGE += 8;
                break;
            case 103:
                data.CRIRATIO += 10;
                data.DODGE += 10;
                break;
            case 104:
                data.CRIRATIO += 13;
                data.DODGE += 13;
                break;
        }     
    }

    public void SetSkinState()
    {
        // Replaces SkinItemState with a fresh block for the current skin before relics are added,
        // so calling this again does not count relics twice.
        SkinItemState = GetSkinData(GetSkinNum());

        // Relic stats are folded into the skin block, so GetTotalState counts them in full without
        // LobbyStateDown.
        for (int i = 0; i < 4; i++)
        {
            AddItemStateData(current.GetEquipRelics(i), ref SkinItemState);
        }
    }

    public void SetEquipItem(ItemStateData data)
    {
        // Replaces the block rather than adding to it; GetTotalState uses whatever was set last.
        EquipItemState = data;
    }

    //===================================================================
    // 스텟을 포인트 투자해서 올림
    public void AddState(int index, int data)
    {
        // Same 0 to 6 range as GetState, and other indices are ignored; a negative data lowers the
        // stored stat.
        if (index < 0 || index > 6)
        {
            return;
        }

        SecurityPlayerPrefs.SetInt("st" + index, GetState(index) + data);
    }
}
