/*
 * Drives the game's scenes through the host's command strings and frame stepping, then checks
 * saved data, on-screen texts, spawned objects and computed numbers after fights, pickups, shops,
 * food upgrades, death, the tutorial and analytics. Each test inherits HostTest, so it starts on
 * its own empty prefs file with the random seed 7 and ends with EngineHost.Errors checked empty.
 * The two Kill helpers hold F and, on each frame where a monster named Hit exists and the sword's
 * hit box is active, touch the box against it until a goal holds or 20000 frames pass. Load steps
 * one frame after each scene load, so the new scene's scripts have started before the asserts read
 * them.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class FightTests : HostTest
{
    /// <summary>Holds attack and hits spawned monsters with the sword until the count of kills is reached.</summary>
    static void Kill(int kills)
    {
        // Counting from the current total lets the helper be called mid-run, where earlier kills
        // are already in GlobalData.MonsterKillCount.
        int start = GlobalData.MonsterKillCount;
        Kill(() => GlobalData.MonsterKillCount - start >= kills);
    }

    static void Kill(Func<bool> done)
    {
        Run("press F");
        // The 20000-frame cap ends the loop even if the goal is never met; F is still released,
        // and the caller's asserts then fail instead of the test hanging.
        for (int i = 0; i < 20000 && !done(); i++)
        {
            // A touch is sent only while a monster exists and the hit box is on, as a landed
            // swing; on other frames the loop just advances one frame of game time.
            if (Exists("Hit") && Active("HitBox")) Run("touch HitBox Hit");
            Commands.Frames(1);
        }
        Run("release F");
    }

    /// <summary>
    /// Looked up on every use, so after a scene load it returns the new scene's Player, not one
    /// from the scene before.
    /// </summary>
    static Health Player { get { return Get<Health>("Player"); } }
    /// <summary>
    /// Read by reflection through Field, which also searches base classes, and unboxed as float; a
    /// missing field throws MissingFieldException.
    /// </summary>
    static float Hp(Health h) { return (float)Field(h, "Hp"); }

    [Fact]
    public void SavedValuesAndTotalsOutliveTheScene()
    {
        Load("Lobby");
        Data.SetSkinNum(3);
        Data.SetEquipRelics(0, 2);
        Data.SetUpgradeFood(2, 3);
        Data.AddGem(40);
        Data.SetStageNum(4);

        // A scene load makes a new PlayDataManager, which reads everything back.
        Load("Lobby");
        Assert.Equal(40, Data.GetGem());
        Assert.Equal(4, Data.GetStageNum());
        // skin 3 (15) + relic 2 (15) + food 2 x3 (15) + lobby items at level 0 (2)
        Assert.Equal(47, Data.GetTotalState(1));
    }

    [Fact]
    public void ContinuedRunRestoresStageItemsAndHp()
    {
        Load("main");
        Run("call Items GetItem 13");
        Data.SavePlayInfo(3);
        Data.SetStageNum(3);
        Data.SetFirstStart(5);

        // After this reload the stored stage 3 shows as STAGE 1-3, item 13 comes back in the first
        // bag slot while equip slot 0 is empty, and the saved HP 3 shows against the maximum of 7.
        Load("main");
        Assert.Equal("STAGE 1-3", Text("StageTitle"));
        Assert.Equal(13, Get<InvenSlot>("Slot0").GetItem());
        Assert.Equal(0, Get<InvenSlot>("Equip0").GetItem());
        Assert.Equal("3/7", Text("Hp"));
    }

    [Fact]
    public void SwordSwingsEveryDelayAndHitsWithinItsRange()
    {
        Load("main");
        // WaitFor gives the spawner up to 10 s of game time; the first monster's Health is on the
        // object named Hit.
        Assert.True(WaitFor(() => Exists("Hit")));
        Health slug = Get<Health>("Hit");
        // With max HP 100 the loss from one swing reads directly as 100 - Hp.
        slug.SetMaxHp(100);

        Run("press F");
        Commands.Frames(1);
        Assert.True(Active("HitBox"));
        Run("touch HitBox Hit");
        // Short Sword 3~7, raised by the DAMAGE total of 2 %.
        Assert.InRange(100 - Hp(slug), 3 * 1.02f, 7 * 1.02f);

        // Sampled 0.3 s and 0.45 s after the hit the box is off, and at 0.55 s it is on again, so
        // while F stays held the next swing comes between 0.45 s and 0.55 s after the last.
        Wait(0.3f);
        Assert.False(Active("HitBox"));
        Wait(0.15f);
        Assert.False(Active("HitBox"));
        Wait(0.1f);
        Assert.True(Active("HitBox"));
        Run("release F");
    }

    [Fact]
    public void PlayerMovesDashesJumpsAndSwapsToTheGun()
    {
        Load("main");
        Transform root = Find("PlayerRoot").transform;
        float x = root.position.x;
        Run("tap D");
        Wait(0.5f);
        float walked = root.position.x - x;
        Assert.True(walked > 0);
        Assert.Equal(1f, Find("Player").transform.localScale.x);

        // Two taps of D in a row are the dash input, seen by the Effect object it leaves in the
        // scene.
        Run("tap D", "tap D");
        Assert.True(Exists("Effect"));

        // Facing is read from the sign of the Player's scale x: 1 after moving right, -1 after
        // moving left.
        Run("tap A");
        Assert.Equal(-1f, Find("Player").transform.localScale.x);
        // The jump is seen as height above 0 after 0.1 s, and after a further second the root is
        // back at exactly 0 with the Player's particle system played once.
        Run("tap Space");
        Wait(0.1f);
        Assert.True(root.position.y > 0);
        Wait(1f);
        Assert.Equal(0f, root.position.y);
        Assert.Equal(1, Get<ParticleSystem>("Player").playCount);

        // After E and two frames of F, the first weapon's clone is off and a Shot exists with the
        // gun's 3 to 5 damage raised by the 2 % DAMAGE total; layer 8 is the layer the crit test
        // gives shots aimed at monsters.
        Run("tap E", "press F");
        Commands.Frames(2);
        Assert.False(Active("Weapon0(Clone)"));
        Mic shot = Get<Mic>("Shot");
        Assert.InRange(shot.GetDamage(), 3 * 1.02f, 5 * 1.02f);
        Assert.Equal(8, shot.gameObject.layer);
        Run("release F");
        // Flying left, the shot leaves the map and is removed.
        Wait(2f);
        Assert.False(Exists("Bullet"));
    }

    [Fact]
    public void StageClearBringsTheBossAndItsDeathOpensTheNextStage()
    {
        // Flow 3 is stored before the load; the last asserts expect the stage clear to raise it to
        // 4.
        Flow(3);
        Load("main");
        Assert.Equal("STAGE 1-0", Text("StageTitle"));
        Assert.Equal("20Kills left", Text("KillsLeft"));
        Assert.Equal("7/7", Text("Hp"));
        Wait(8f);
        Assert.InRange(EngineHost.Objects.Count(o => o.name == "Slug(Clone)"), 1, 3);

        // Twenty kills use up the stage's count, so two frames later the text calls the boss,
        // which has spawned as the new Hit with max HP 70 and a slug scaled by 1.2.
        Kill(20);
        Commands.Frames(2);
        Assert.Equal("Boss!!", Text("KillsLeft"));
        Health boss = Get<Health>("Hit");
        Assert.Equal(70f, (float)Field(boss, "MaxHp"));
        Assert.Equal(1.2f, Find("Slug").transform.localScale.x);

        // The same helper kills the boss, but stops when the stored stage number reaches 1 rather
        // than after a count of kills.
        Kill(() => Data.GetStageNum() == 1);
        Commands.Frames(1);
        Assert.Equal("STAGE 1-1", Text("StageTitle"));
        Assert.Equal(1, Data.GetStageNum());
        Assert.True(Exists("Box") && Exists("Merchant") && Exists("Chef"));
        // Stage 1-1 needs 30 kills, and 7.5 s later the story flow has gone from 3 to 4 with the
        // story loading screen shown.
        Assert.Equal(30f, Get<UnityEngine.UI.Slider>("KillBar").maxValue);
        Wait(7.5f);
        Assert.Equal(4, Data.GetStoryFlow());
        Assert.True(Active("LoadingStory"));
    }

    [Fact]
    public void HitsOnMonstersCritAndOnThePlayerAreDodgedOrArmoured()
    {
        Load("main");
        Assert.True(WaitFor(() => Exists("Hit")));
        Health slug = Get<Health>("Hit");
        Transform at = slug.transform;

        // Crit chance is 65 % of CRIRATIO + 10 - the target's max HP, at most 85 %; a crit is
        // 1.5 + 0.8 % of CRIDAM times the hit.
        Data.SetEquipItem(new ItemStateData { CRIRATIO = 200, CRIDAM = 50 });
        // Traced: CRIRATIO 200 + 2 from the lobby items = 202, and 0.65 × (202 + 10 - 20) = 124.8
        // %, capped at 85 %, so about 170 of the 200 hits should crit; a crit of the 1-damage shot
        // is 1.5 + 0.008 × (50 + 2) = 1.916, leaving 18.084, while a plain hit leaves 19.
        slug.SetMaxHp(20);
        int crits = 0;
        for (int i = 0; i < 200; i++)
        {
            slug.SetHp(20);
            StageManager.current.CreateMic(at, 0, Quaternion.identity, 8, 0, 1);
            Run("touch Hit Straight");
            if (Hp(slug) < 19) { crits++; Assert.Equal(20 - 1.916f, Hp(slug), 3); }
        }
        Assert.InRange(crits, 150, 190);
        // With no bonuses the chance is 0.65 × (2 + 10 - 20) = -5.2 %, so every hit must do
        // exactly 1.
        Data.SetEquipItem(new ItemStateData());
        for (int i = 0; i < 20; i++)
        {
            slug.SetHp(20);
            StageManager.current.CreateMic(at, 0, Quaternion.identity, 8, 0, 1);
            Run("touch Hit Straight");
            Assert.Equal(19f, Hp(slug));
        }
        // The player's body hits with the script's body damage.
        slug.SetHp(20);
        Run("touch Hit Player");
        Assert.Equal(19f, Hp(slug));

        // Armour: PROTECT 100 (+2 from the lobby items) takes a hit x 100/202.
        Data.SetEquipItem(new ItemStateData { PROTECT = 100 });
        float before = Hp(Player);
        // A hit of 2 on the enemy layer at the player: 2 × 100 / 202 ≈ 0.990 HP lost, compared to
        // three decimals.
        StageManager.current.CreateMic(Find("PlayerRoot").transform, 0, Quaternion.identity, (int)SORTING.EnemyMic, 0, 2);
        Run("touch Player Straight");
        Assert.Equal(before - 200f / 202f, Hp(Player), 3);

        // Dodge is capped at 60 %.
        Data.SetEquipItem(new ItemStateData { DODGE = 1000 });
        // DODGE 1000 is far past the cap, so 60 % applies and about 120 of 200 hits miss; any
        // landed 0.1 hit takes HP below 7, so exactly 7 marks a dodge.
        int dodged = 0;
        for (int i = 0; i < 200; i++)
        {
            Player.SetHp(7);
            StageManager.current.CreateMic(Find("PlayerRoot").transform, 0, Quaternion.identity, (int)SORTING.EnemyMic, 0, 0.1f);
            Run("touch Player Straight");
            if (Hp(Player) == 7) dodged++;
        }
        Assert.InRange(dodged, 100, 140);
    }

    [Fact]
    public void MonstersMoveAndShootByKind()
    {
        Load("main");
        GameObject plant = UnityEngine.Object.Instantiate(Prefabs.Enemies[2], new Vector3(1f, 0, 0), Quaternion.identity);
        plant.GetComponent<EnemySpawn>().SetEnemyData(2, 10);
        GameObject bee = UnityEngine.Object.Instantiate(Prefabs.Enemies[3], new Vector3(1f, 0.5f, 0), Quaternion.identity);
        bee.GetComponent<EnemySpawn>().SetEnemyData(2, 10);
        bee.GetComponent<EnemySpawn>().SpawnPosY = 0.5f;
        // Two seconds on, the plant's script is on and its animator last got Shoot; a direct Shoot
        // call then makes a Shot of 2 damage on the enemy layer, and the bee has moved within the
        // next second.
        Wait(2f);
        Assert.True(plant.GetComponentInChildren<Plant>().enabled);
        Assert.Equal("Shoot", plant.GetComponentInChildren<Animator>().lastTrigger);
        Run("call Plant Shoot");
        Mic shot = Get<Mic>("Shot");
        Assert.Equal(2f, shot.GetDamage());
        Assert.Equal((int)SORTING.EnemyMic, shot.gameObject.layer);
        float x = bee.transform.position.x;
        Wait(1f);
        Assert.NotEqual(x, bee.transform.position.x);
    }

    [Fact]
    public void KillCountsRaisesTheComboAndPickupsPay()
    {
        Load("main");
        // One kill gives combo 1, a 1 % point bonus and 19 of the stage's 20 kills left.
        Kill(1);
        Assert.Equal(1, GlobalData.MonsterKillCount);
        Assert.Equal("1", Text("ComboCount"));
        Assert.Equal("POINT +1%", Text("ComboBonus"));
        Assert.Equal("19Kills left", Text("KillsLeft"));

        // Pickups the kill may have dropped are removed first, so the totals below come only from
        // the three made here.
        foreach (EatItem drop in EngineHost.Objects.Select(o => o.GetComponent<EatItem>()).Where(e => e != null).ToList())
            UnityEngine.Object.Destroy(drop.gameObject);
        Transform at = Find("PlayerRoot").transform;
        // By the totals checked below, kind 0 is a coin worth 150, kind 1 a gem worth 1 and kind 2
        // a star worth 60.
        StageManager.current.CreateEatItem(at, 0, 150);
        StageManager.current.CreateEatItem(at, 1, 1);
        StageManager.current.CreateEatItem(at, 2, 60);
        // A touch straight after spawning pays nothing; the same touches 1.5 s later collect all
        // three.
        Run("touch Player Coin");
        Assert.Equal(0, Data.GetCoin());
        Wait(1.5f);
        Run("touch Player Coin", "touch Player Gem", "touch Player Star");
        Assert.Equal(150, Data.GetCoin());
        Assert.Equal(1, Data.GetGem());
        Assert.Equal(60, Data.GetStar());
        // 211 = 150 + 1 + 60, the values of the three pickups.
        Assert.Equal(211, Data.GetRankPoint());
        Assert.Equal("211p", Text("Score"));
        // 200 points open trophy 12, which pauses the game.
        Assert.True(Data.GetTrophyhave(12));
        Assert.Equal(0f, Time.timeScale);
    }

    [Fact]
    public void FromComboFiftyEveryKillDropsAndHealsGrowWithMaxHp()
    {
        Load("main");
        Assert.True(WaitFor(() => Exists("Hit")));
        Health slug = Get<Health>("Hit");
        slug.SetMaxHp(40);
        for (int i = 0; i < 50; i++) ComboManager.current.AddCombo();
        // The drop chance is 50 % plus the combo, so every kill from here drops a pickup.
        for (int i = 0; i < 10; i++)
        {
            // Each copy of the slug gets Hp 0 and is destroyed, with a frame between copies so
            // each death is handled; ten pickups afterwards mean each of the ten kills dropped
            // one.
            Health h = UnityEngine.Object.Instantiate(slug.gameObject).GetComponent<Health>();
            Build.Set(h, "Hp", 0f);
            UnityEngine.Object.Destroy(h.gameObject);
            Commands.Frames(1);
        }
        GameObject[] drops = EngineHost.Objects.Where(o => o.GetComponent<EatItem>() != null).ToArray();
        Assert.Equal(10, drops.Length);
        // Heal value 1 + 15 % of max HP 40 = 7 sets the size of every pickup but a gem.
        Assert.All(drops.Where(o => o.name != "Gem(Clone)"), o => Assert.Equal(0.77f, o.transform.localScale.x, 3));
    }

    [Fact]
    public void BagMerchantAndEquipment()
    {
        Load("main");
        Transform at = Find("PlayerRoot").transform;
        UnityEngine.Object.Instantiate(Prefabs.StageEnd[0], at.position, Quaternion.identity);
        Run("touch Player Box");
        Wait(1.5f);
        // The drop's DropIndex is read by reflection; the asserts show that play item info index 4
        // holds the first bag slot and index 1 the second weapon slot.
        int item = (int)Field(Get<DropItem>("Drop"), "DropIndex");
        Run("touch Player Drop");
        Assert.Equal(item, Get<InvenSlot>("Slot0").GetItem());
        Assert.Equal(item, Data.GetPlayItemInfo(4));

        // Equip the Rifle from the bag in weapon slot 1.
        Get<InvenSlot>("Slot0").Setitem(13);
        Run("tap I", "call Slot0 OnItemClick");
        Assert.Equal("Rifle", Text("ItemName"));
        Run("call Items WeaponEquip", "call Items WeaponEquipSelect 1");
        Assert.Equal(13, Get<InvenSlot>("Equip1").GetItem());
        // Equipping the Rifle swaps out what weapon slot 1 held, item 1, into the bag slot it came
        // from.
        Assert.Equal(1, Get<InvenSlot>("Slot0").GetItem());
        Assert.Equal(13, Data.GetPlayItemInfo(1));
        Run("tap I");
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal(2, Find("Weapons").transform.childCount);
        Assert.NotNull(Find("Weapon13"));
        // Entries past the two weapon slots are left out.
        GameObject rifle = Resources.Load("Weapon/Weapon13") as GameObject;
        Get<Player>("Player").WeaponSetting(new[] { rifle, rifle, rifle });
        Commands.Frames(1);
        Assert.Equal(2, Find("Weapons").transform.childCount);

        // Sell empties the slot, and the bag is saved.
        Run("tap I", "call Slot0 OnItemClick", "call Items Sell");
        Assert.True(Get<InvenSlot>("Slot0").IsEmpty());
        Assert.Equal(-1, Data.GetPlayItemInfo(4));

        // The merchant opens the shop with four items; stars buy them.
        Run("tap I");
        UnityEngine.Object.Instantiate(Prefabs.StageEnd[1], at.position, Quaternion.identity);
        Run("touch Player Merchant");
        Assert.Equal(4, Find("ShopList").transform.childCount);
        Run("call ShopItem OnItemClick", "call Items BuyItemClick");
        Assert.Equal("Not enough Stars", Text("MsgText"));
        Data.AddStar(200);
        // Prices are read from the shop's own texts, so the star total below holds for whatever
        // prices the shop shows.
        int first = int.Parse(Get<ShopItemBtn>("ShopItem").ItemPrice.text), third = int.Parse(Get<ShopItemBtn>("ShopItem#3").ItemPrice.text);
        Run("call ShopItem OnItemClick", "call Items BuyItemClick", "call ShopItem#3 OnItemClick", "call Items BuyItemClick");
        Assert.Equal(200 - first - third, Data.GetStar());
        // Bought items' buttons turn off while the unbought second stays on, and both purchases
        // went to the first two bag slots.
        Assert.False(Get<UnityEngine.UI.Button>("ShopItem").interactable);
        Assert.False(Get<UnityEngine.UI.Button>("ShopItem#3").interactable);
        Assert.True(Get<UnityEngine.UI.Button>("ShopItem#2").interactable);
        Assert.False(Get<InvenSlot>("Slot0").IsEmpty() || Get<InvenSlot>("Slot1").IsEmpty());

        // Slot0 still holds a purchase and this fills Slot1 to Slot16 with item 2, so the next
        // GetItem gets the full-bag message.
        for (int i = 1; i < 17; i++) Get<InvenSlot>("Slot" + i).Setitem(2);
        Run("call Items GetItem 3");
        Assert.Equal("Inventory is full", Text("MsgText"));
    }

    [Fact]
    public void FoodWindowSellsStatsForStarsAndDoublesThePrice()
    {
        Load("main");
        UnityEngine.Object.Instantiate(Prefabs.StageEnd[2], Find("PlayerRoot").transform.position, Quaternion.identity);
        Run("touch Player Chef");
        Assert.True(Active("FoodWindow"));
        Assert.Equal(0f, Time.timeScale);
        // Exactly four of the seven entries Food0 to Food6 are shown.
        Assert.Equal(4, Enumerable.Range(0, 7).Count(i => Active("Food" + i)));

        // Food k raises one stat by k's step: 1 HP x2, 2 DAMAGE x4, 3 CRIDAM x4, 4 CRIRATIO x3, 5 PROTECT x5, 6 DODGE x3.
        int[] stat = { -1, 0, 1, 4, 3, 2, 5 }, step = { 0, 2, 4, 4, 3, 5, 3 };
        // Only Food1 to Food6 are searched, so Food0, whose stat entry is -1, is never the one
        // tested.
        int k = Enumerable.Range(1, 6).First(i => Active("Food" + i));
        string food = "Food" + k;
        int price = int.Parse(Text(food + "Price"));
        Run("call " + food + " OnItemClick");
        Assert.Equal("Not enough Stars", Text("MsgText"));
        // Exactly the price is added, so the purchase leaves 0 stars; the next price is then
        // double, for example 10 becomes 20.
        Data.AddStar(price);
        int before = Data.GetTotalState(stat[k]);
        Run("call " + food + " OnItemClick");
        Assert.Equal(0, Data.GetStar());
        Assert.StartsWith("Lv.1 ", Text(food + "Name"));
        Assert.Equal((price * 2).ToString(), Text(food + "Price"));
        Assert.Equal(before + step[k], Data.GetTotalState(stat[k]));

        // Level 15 is set directly so the food is at or past its top level, and the next click is
        // refused.
        Data.SetUpgradeFood(k, 15);
        Run("call " + food + " OnItemClick");
        Assert.Equal("Max Level", Text("MsgText"));
        // The open window had stopped time at scale 0; closing it brings back 1.
        Run("call FoodWindow SetActive false");
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void DeathShowsTheResultAndClearsTheRun()
    {
        Load("main");
        Data.AddCoin(30);
        Kill(1);
        // HP 0.5 against a hit of 5 on the enemy layer, reduced by the default PROTECT of 2 to 5 ×
        // 100 / 102 ≈ 4.90, kills the player.
        Player.SetHp(0.5f);
        StageManager.current.CreateMic(Find("PlayerRoot").transform, 0, Quaternion.identity, (int)SORTING.EnemyMic, 0, 5);
        Run("touch Player Straight");
        // A Tomb appears at once but the Result window only after 4 s, showing the 30 coins, combo
        // 1 and stage 1-0, with the run cleared to stage -1 and first start set again.
        Assert.True(Exists("Tomb"));
        Assert.False(Active("Result"));
        Wait(4f);
        Assert.True(Active("Result"));
        Assert.Equal("30", Text("ResultCoin"));
        Assert.Equal("1COMBO", Text("ResultCombo"));
        Assert.Equal("STAGE 1-0", Text("ResultStage"));
        Assert.Equal(-1, Data.GetStageNum());
        Assert.True(Data.GetFirstStart());

        // With story flow stored as 3, OnRestart is expected to load the Lobby scene.
        PlayerPrefs.SetInt("Stf", 3);
        Run("call Back OnRestart");
        Assert.Equal("Lobby", EngineHost.SceneName);
    }

    [Fact]
    public void TutorialRunsItsStepsAndItsBossReturnsToTheStory()
    {
        // Storing 1000 under SNNUM before the load makes main start as the tutorial.
        PlayerPrefs.SetInt("SNNUM", 1000);
        Load("main");
        Assert.Equal("TUTORIAL", Text("StageTitle"));
        Assert.Equal("Let’s try to move right", Text("MsgText"));
        Assert.True(Active("TutorialWindow"));
        Run("click TutorialBtn0");
        Run("click TutorialBtn1");
        // The waits between clicks are game time stepped by Commands.Wait; after the last button
        // and 6 s a Slug exists to fight.
        Wait(7f + 3f);
        Run("click TutorialBtn2");
        Wait(5f);
        Run("click TutorialBtn3");
        Wait(5f);
        Run("click TutorialBtn4");
        Wait(6f);
        Assert.True(Exists("Slug"));

        // Five kills end the tutorial: story flow becomes 1, and StartGame on the loading screen
        // opens Story1.
        Kill(5);
        Commands.Frames(2);
        Assert.Equal(1, Data.GetStoryFlow());
        Assert.True(Active("LoadingStory"));
        Run("call LoadingStory StartGame");
        Assert.Equal("Story1", EngineHost.SceneName);
    }

    [Fact]
    public void DeathSendsTheAnalyticsEventWithItsValues()
    {
        Load("main");
        // Captured swaps the console writer, so the analytics line printed during DieEvent is
        // returned; on a fresh prefs file stage, play time and skin are all 0.
        string sent = Captured(() => Run("call MainAnalytics DieEvent"));
        Assert.Contains("[analytics] PlayerDie StageLevel=0 PlayTime=0 SkinNum=0", sent);
    }
}
