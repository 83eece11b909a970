/*
 * Drives the logo, story, lobby and main scenes headlessly through the HostTest helpers. Each test
 * seeds the story flow and PlayerPrefs, then loads a scene, because the scene reads those values
 * when it starts; setting them after Load would be missed. It then sends "call Object Method args"
 * commands through Run and advances game time with Wait or Commands.Frames. Assertions check UI
 * text, which objects are active, and the Data accessors, so the numbers here pin the game's
 * prices, caps and rewards.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LobbyTests : HostTest
{
    [Theory]
    [InlineData(0, "Story1", 0)]
    [InlineData(5, "Story1", 50)]
    [InlineData(3, "Lobby", 50)]
    public void LogoRoutesByStoryFlowAndANewSaveIsWiped(int flow, string scene, int gems)
    {
        // Flow 0 sends the logo to Story1 and wipes the seeded 50 gems. Flow 5 also goes to Story1
        // but keeps the gems. Flow 3 goes to the lobby.
        Flow(flow);
        PlayerPrefs.SetInt("Gem", 50);
        Load("Logo");
        // The logo changes scene on a timer, so 1.2 seconds of game time pass before the scene
        // name is read.
        Wait(1.2f);
        Assert.Equal(scene, EngineHost.SceneName);
        Assert.Equal(gems, Data.GetGem());
    }

    [Fact]
    public void StoryChapterShowsItsLinesAndMovesTheFlowOn()
    {
        Flow(1);
        Load("Story1");
        Assert.Equal("Father in law", Text("Title"));
        string first = Text("Talk");
        // One click advances the dialogue, so the talk text must differ from the chapter's first
        // line.
        Run("call Story OnClick");
        Assert.NotEqual(first, Text("Talk"));
        // Clicks repeat until the flow leaves 1, so the test does not depend on the chapter's line
        // count; 40 bounds the loop if the flow never moves.
        for (int i = 0; i < 40 && Data.GetStoryFlow() == 1; i++) Run("call Story OnClick");
        Assert.Equal(2, Data.GetStoryFlow());
        // The next chapter's title is only refreshed after a frame has run.
        Commands.Frames(1);
        Assert.Equal("Loyalty", Text("Title"));
    }

    [Fact]
    public void LobbyStartsANewRunInMain()
    {
        Flow(3);
        Load("Lobby");
        Assert.False(Active("Continue"));
        Assert.True(Active("Title"));
        // The title overlay is dismissed first, and the Start button is pressed only after that.
        Run("call Title TitleDis");
        Assert.False(Active("Title"));
        Run("call Start OnClick");
        Assert.True(Active("Loading"));
        // A fresh run has stage 0 before StartGame, and main shows it as "STAGE 1-0".
        Assert.Equal(0, Data.GetStageNum());
        Run("call Loading StartGame");
        Assert.Equal("main", EngineHost.SceneName);
        Assert.Equal("STAGE 1-0", Text("StageTitle"));
    }

    [Fact]
    public void StartedRunIsContinuedAndHardModeStartsAtTwelve()
    {
        Flow(3);
        // SNNUM 3 is a saved stage and FirstStart 5 marks a started run. Together they make the
        // Continue button appear and keep stage 3 and 9 stars when Start is pressed.
        PlayerPrefs.SetInt("SNNUM", 3);
        PlayerPrefs.SetInt("FirstStart", 5);
        PlayerPrefs.SetInt("Star", 9);
        Load("Lobby");
        Assert.True(Active("Continue"));
        Run("call Start OnClick");
        Assert.Equal(3, Data.GetStageNum());
        Assert.Equal(9, Data.GetStar());

        // DeletePlayData drops the saved run, leaving the stage at -1.
        Run("call Start DeletePlayData");
        Assert.Equal(-1, Data.GetStageNum());
        // Stage 0 reads "STAGE 1-0", and per the test name the hard-mode start at stage twelve
        // reads "STAGE 2-0". The star count is reset to 0.
        Run("call Start OnRandom12Click", "call Loading StartGame");
        Assert.Equal("STAGE 2-0", Text("StageTitle"));
        Assert.Equal(0, Data.GetStar());
    }

    [Fact]
    public void LobbyCharacterWalksJumpsAndMeetsTheNpcs()
    {
        Flow(3);
        Load("Lobby");
        Assert.True(Active("SkinNpc"));
        Assert.False(Active("RelicNpc"));
        Assert.Equal("Skin0", Get<Animator>("Preview").runtimeAnimatorController.name);

        Transform player = Find("Player").transform;
        float x = player.position.x;
        // Argument 1 moves the player to the right and argument 3 stops it. The x position is
        // compared after the stop, and again after a further wait to show it stays put.
        Run("call Player OnClick 1");
        Wait(0.5f);
        Run("call Player OnClick 3");
        Assert.True(player.position.x > x);
        x = player.position.x;
        Wait(0.5f);
        Assert.Equal(x, player.position.x);
        // Argument 2 jumps: the player is above ground after 0.2 s and back at exactly 0 after
        // another second.
        Run("call Player OnClick 2");
        Wait(0.2f);
        Assert.True(player.position.y > 0);
        Wait(1f);
        Assert.Equal(0f, player.position.y);

        Assert.False(Active("SkinOpen"));
        // Argument 0 moves toward the skin NPC, and the SkinOpen prompt appears within the bound
        // of 5. After stopping and waiting 10 s, the NPC talks with a non-empty line.
        Run("call Player OnClick 0");
        Assert.True(WaitFor(() => Active("SkinOpen"), 5));
        Run("call Player OnClick 3");
        Wait(10f);
        Assert.True(Active("SkinNpcTalk"));
        Assert.NotEqual("", Text("SkinNpcLine"));
    }

    [Fact]
    public void SkinShopSellsSkinsInOrderForGems()
    {
        Flow(3);
        // Ten gems is exactly the price of skin 1, so the first purchase leaves 0 and the second
        // purchase (skin 2, 20) fails.
        PlayerPrefs.SetInt("Gem", 10);
        Load("Lobby");
        Run("call SkinShop SetActive true");
        Assert.True(Active("Skin0Select"));
        // Skin 0 is owned, so skin 1 is unlocked while skin 2 stays locked until skin 1 is bought.
        Assert.False(Active("Skin1Lock"));
        Assert.True(Active("Skin2Lock"));
        Assert.Equal("10", Text("Skin1Price"));

        // Captured collects the output written during the call, where the purchase logs its
        // analytics event.
        string sent = Captured(() => Run("call Skin1 OnBuyClick"));
        Assert.Equal("Purchase Success!", Text("MsgText"));
        Assert.Equal(0, Data.GetGem());
        Assert.True(Data.GetSkinhave(1));
        Assert.False(Active("Skin2Lock"));
        Assert.Contains("[analytics] SkinBuy SkinNum=1 PlayTime=0", sent);

        Run("call Skin2 OnBuyClick");
        Assert.Equal("Not enough jewel", Text("MsgText"));
        Assert.False(Data.GetSkinhave(2));

        Run("call Skin1 OnSelectClick");
        Assert.False(Active("SkinShop"));
        Assert.Equal(1, Data.GetSkinNum());
        Assert.Equal("Skin1", Get<Animator>("Preview").runtimeAnimatorController.name);
        // The stat totals are recomputed on load, so the lobby is reloaded before they are read.
        Load("Lobby");
        // Skin 1: PROTECT 5 and HP 5, over the lobby items' 2 each.
        Assert.Equal(7, Data.GetTotalState(2));
        Assert.Equal(7, Data.GetTotalState(0));
    }

    [Fact]
    public void SkinPricesAndUnlockOrder()
    {
        Flow(3);
        // SkinData stores one bit per skin as a decimal string; 1 | 1 << 4 = 17 marks skins 0 and
        // 4 as owned.
        PlayerPrefs.SetString("SkinData", (1L | 1L << 4).ToString());
        Load("Lobby");
        Run("call SkinShop SetActive true");
        // Below 5 a skin costs 10 a step, from 5 on 25 a step.
        Assert.Equal("40", Text("Skin4Price"));
        Assert.Equal("125", Text("Skin5Price"));
        // Each owned skin opens the next: 1 and 5 are open, 2, 3 and 6 locked.
        Assert.False(Active("Skin1Lock"));
        Assert.True(Active("Skin3Lock"));
        Assert.False(Active("Skin5Lock"));
        Assert.True(Active("Skin6Lock"));
    }

    [Fact]
    public void StatTrainingCostsGemsUpToItsCap()
    {
        Flow(3);
        // Level 0 costs 1 and level 1 costs 10, so 11 gems buy exactly two levels, and the third
        // buy is refused with the level left at 2.
        PlayerPrefs.SetInt("Gem", 11);
        Load("Lobby");
        Run("call StateWindow SetActive true");
        Assert.Equal("LV.0", Text("StateLv0"));
        Assert.Equal("1", Text("StatePrice0"));
        Run("call StateWindow StateBuy 0");
        Assert.Equal("LV.1", Text("StateLv0"));
        Assert.Equal("10", Text("StatePrice0"));
        Run("call StateWindow StateBuy 0");
        Assert.Equal(0, Data.GetGem());
        Run("call StateWindow StateBuy 0");
        Assert.Equal("Not enough jewel", Text("MsgText"));
        Assert.Equal(2, Data.GetState(0));
    }

    [Fact]
    public void StatCapsAreFiftyAndThirtyForStatsThreeAndFive()
    {
        Flow(3);
        // Stat 1 at level 50 still shows a level and a price of 451. Stat 3 at 31 reads MAX, and
        // buying it is refused without changing its level.
        PlayerPrefs.SetInt("st1", 50);
        PlayerPrefs.SetInt("st3", 31);
        PlayerPrefs.SetInt("Gem", 10000);
        Load("Lobby");
        Run("call StateWindow SetActive true");
        Assert.Equal("LV.50", Text("StateLv1"));
        Assert.Equal("451", Text("StatePrice1"));
        Assert.Equal("LV.MAX", Text("StateLv3"));
        Run("call StateWindow StateBuy 3");
        Assert.Equal("Can’t upgrade anymore", Text("MsgText"));
        Assert.Equal(31, Data.GetState(3));
    }

    [Fact]
    public void EquipmentUpgradeCostsCoinsUpToMax()
    {
        Flow(3);
        // The first upgrade costs 5 (20 → 15) and the second costs 15 (15 → 0). The third fails
        // for lack of coin, leaving item 2 at level 2.
        PlayerPrefs.SetInt("Coin", 20);
        Load("Lobby");
        Run("call UpgradeWindow SetActive true");
        Assert.Equal("+0", Text("PreLevel"));
        Assert.Equal("5", Text("UpgradePrice"));
        // Choosing equipment slot 2 selects the item that UpGradeClick acts on, and its analytics
        // event names it Head.
        Run("call Equip2 OnClick");
        string sent = Captured(() => Run("call UpgradeWindow UpGradeClick"));
        Assert.Contains("[analytics] Head", sent);
        Assert.Equal(15, Data.GetCoin());
        Assert.Equal("+1", Text("PreLevel"));
        Assert.Equal("+2", Text("NextLevel"));
        Assert.Equal("15", Text("UpgradePrice"));
        Assert.Equal("+1", Text("Equip2Level"));
        Assert.Equal("Damage:+2%\nArmor:+2%\n", Text("UpgradeStats"));
        Run("call UpgradeWindow UpGradeClick");
        Run("call UpgradeWindow UpGradeClick");
        Assert.Equal("Not enough coin", Text("MsgText"));
        Assert.Equal(2, Data.GetItemLevel(2));

        // The pref is changed after load and is read when slot 4 is selected; level 60 shows MAX
        // and refuses upgrades.
        PlayerPrefs.SetInt("ITLvl4", 60);
        Run("call Equip4 OnClick");
        Assert.Equal("MAX", Text("UpgradePrice"));
        Run("call UpgradeWindow UpGradeClick");
        Assert.Equal("Can’t upgrade anymore", Text("MsgText"));
    }

    [Fact]
    public void GemsChangeIntoCoins()
    {
        Flow(3);
        PlayerPrefs.SetInt("Gem", 1000);
        Load("Lobby");
        // Option 1 exchanges all 1000 gems for 2700 coins, so option 0 then fails with no gems and
        // leaves the coins unchanged.
        Run("call Exchange OnClick 1");
        Assert.Equal(2700, Data.GetCoin());
        Assert.Equal(0, Data.GetGem());
        Assert.Equal("Purchase Success!", Text("MsgText"));
        // The message box is hidden first so that the new message is the one asserted.
        Run("call Msg SetActive false", "call Exchange OnClick 0");
        Assert.Equal("Not enough jewel", Text("MsgText"));
        Assert.Equal(2700, Data.GetCoin());
    }

    [Fact]
    public void RelicDrawOwnedListAndEquip()
    {
        Flow(3);
        PlayerPrefs.SetInt("Gem", 600);
        Load("Lobby");
        // Draw 0 costs 200 gems (600 → 400).
        Run("call RelicWindow SetActive true", "call RelicWindow OnOpenClick 0");
        Assert.Equal(400, Data.GetGem());
        Assert.Equal("NEW ITEM!", Text("RelicTitle"));
        // Single proves that exactly one of the 105 relics is owned after the draw, and keeps its
        // index.
        int owned = Enumerable.Range(0, 105).Single(i => Data.GetRelicshave(i));

        Run("call RelicWindow OnClickWindow 1");
        // The owned list is built a frame after the tab opens; one relic of 105 is shown as 1%.
        Commands.Frames(1);
        Assert.Equal(1, Find("RelicList").transform.childCount);
        Assert.Equal("Got Artifact : 1%", Text("RelicOwnedText"));
        Run("call RelicItem OnClick", "call RelicWindow EquipSelectItem 0");
        Assert.Equal(owned, Data.GetEquipRelics(0));
        // An equipped relic cannot be equipped twice.
        Run("call RelicItem OnClick");
        Assert.False(Active("RelicEquip"));

        // Equipped relic bonuses apply when the lobby loads, so the stat sum must rise after the
        // reload.
        int before = Enumerable.Range(0, 6).Sum(i => Data.GetTotalState(i));
        Load("Lobby");
        Assert.True(Enumerable.Range(0, 6).Sum(i => Data.GetTotalState(i)) > before);
        Run("call RelicWindow SetActive true");
        // A relic's tier is its index modulo 5, so the slot's class text matches the class text
        // for owned % 5.
        Assert.Equal(Get<RelicsGetWin>("RelicGet").GetClassText(owned % 5), Text("RelicSlot0Class"));
    }

    [Fact]
    public void RelicTiersAndDuplicatesPayCoins()
    {
        Flow(3);
        PlayerPrefs.SetInt("Gem", 40000);
        Load("Lobby");
        Run("call RelicWindow SetActive true");
        // The premium draw (400) never gives tier 0.
        for (int i = 0; i < 60; i++) Run("call RelicWindow OnOpenClick 1");
        Assert.Equal(40000 - 60 * 400, Data.GetGem());
        // No owned index is a multiple of 5, which confirms that the premium draw skips tier 0 and
        // that the tier is index % 5.
        Assert.DoesNotContain(Enumerable.Range(0, 105).Where(i => Data.GetRelicshave(i)), i => i % 5 == 0);

        // With every relic owned, a draw pays 10 coins plus 30 a tier.
        PlayerPrefs.SetString("RelicsData0", "-1");
        PlayerPrefs.SetString("RelicsData1", "-1");
        int coins = Data.GetCoin();
        Run("call RelicWindow OnOpenClick 0");
        string title = Text("RelicTitle");
        // The payout is 10 + 30 × tier, so tiers 0 to 4 give 10, 40, 70, 100 or 130 coins, shown
        // as "+nC".
        Assert.Matches("^\\+(10|40|70|100|130)C$", title);
        Assert.Equal(coins + int.Parse(title.Trim('+', 'C')), Data.GetCoin());

        // The pref is read at draw time, and 100 gems is below the 200 a basic draw costs.
        PlayerPrefs.SetInt("Gem", 100);
        Run("call RelicWindow OnOpenClick 0");
        Assert.Equal("Not enough jewel", Text("MsgText"));
    }

    [Fact]
    public void TrophyIsAwardedOncePausesAndShowsInTheBook()
    {
        Flow(3);
        // 600 coins earns the "Leather finger" trophy on load, and its popup pauses time at 0.
        PlayerPrefs.SetInt("Coin", 600);
        Load("Lobby");
        Assert.True(Active("Trophy"));
        Assert.Equal("Leather finger", Text("TrophyName"));
        Assert.Equal(0f, Time.timeScale);
        // The first click leaves the popup open; only the second closes it and restores time to 1.
        Run("call Trophy OnClick");
        Assert.True(Active("Trophy"));
        Run("call Trophy OnClick");
        Assert.False(Active("Trophy"));
        Assert.Equal(1f, Time.timeScale);

        // The trophy is already owned, so a reload does not award it again. The book shows 3% and
        // the play time as 0h0m.
        Load("Lobby");
        Assert.False(Active("Trophy"));
        Run("call QuestBook SetActive true");
        Commands.Frames(1);
        Assert.Equal("Got trophy : 3%", Text("QuestProgressText"));
        Assert.Equal("Play Time:0h0m", Text("PlayTime"));
        // Quest27 is the owned trophy and shows its name. Quest26 is not owned, so its name is
        // blank but its condition text is shown.
        Run("call Quest27 OnClick");
        Assert.Equal("Leather finger", Text("QuestName"));
        Run("call Quest26 OnClick");
        Assert.Equal("", Text("QuestName"));
        Assert.NotEqual("", Text("QuestCondition"));
    }

    [Theory]
    [InlineData("PlayTime", 700, 22)]
    [InlineData("Gem", 5000, 32)]
    public void TrophyThresholdsOpenOnlyTheHighestTier(string key, int value, int trophy)
    {
        Flow(3);
        // Reaching a threshold awards only the highest tier met: 700 play time gives trophy 22 but
        // not 21, and 5000 gems gives 32 but not 31.
        PlayerPrefs.SetInt(key, value);
        Load("Lobby");
        Assert.True(Data.GetTrophyhave(trophy));
        Assert.False(Data.GetTrophyhave(trophy - 1));
    }

    [Fact]
    public void ReviewAsksFirstFromAHundredPoints()
    {
        Flow(3);
        // 100 rank points brings up the review prompt. While it shows, the coin trophy 27 has not
        // been awarded, and declining it awards trophy 33.
        PlayerPrefs.SetInt("RankPoint", 100);
        PlayerPrefs.SetInt("Coin", 600);
        Load("Lobby");
        Assert.True(Active("Review"));
        Assert.False(Data.GetTrophyhave(27));
        Run("call Review OpenTrophy", "call Review OnNoClick");
        Assert.True(Data.GetTrophyhave(33));
        Assert.False(Active("Review"));
    }

    [Fact]
    public void OptionsSaveVolumesPauseQuitAndScreenshotMode()
    {
        Flow(3);
        Load("Lobby");
        Run("call SoundManager SetEVolume 0.3", "call SoundManager SetBVolume 0.6");
        SoundManager sound = Get<SoundManager>("SoundManager");
        // Every effect AudioSource takes the effect volume and the background source takes the
        // music volume. The reload then shows both values were saved and fed back into the
        // sliders.
        Assert.All((AudioSource[])Field(sound, "EffectPlayer"), s => Assert.Equal(0.3f, s.volume));
        Assert.Equal(0.6f, ((AudioSource)Field(sound, "BackAudio")).volume);
        Load("Lobby");
        Run("call Option SetActive true");
        Assert.Equal(0.3f, Get<Slider>("EffectVolume").value);
        Assert.Equal(0.6f, Get<Slider>("MusicVolume").value);
        // Opening the options pauses time.
        Assert.Equal(0f, Time.timeScale);

        // Screenshot mode hides the controls and the options, blocks input and runs time again;
        // turning it off shows all of them again.
        Run("call ScreenShot OnClick true");
        Assert.False(Active("Controls"));
        Assert.False(Active("Option"));
        Assert.True(Active("InputBlock"));
        Assert.Equal(1f, Time.timeScale);
        Run("call ScreenShot OnClick false");
        Assert.True(Active("Controls") && Active("Option") && Active("CloseBtn"));

        Run("call Option OnGameQuit");
        Assert.True(EngineHost.QuitRequested);
    }

    [Fact]
    public void LobbyAdGivesTwoBoxesOnTheNextStage()
    {
        Flow(3);
        Load("Lobby");
        Assert.True(Active("AdsBtn"));
        // Watching the lobby ad hides its button and arms the ad item. The next stage spawns two
        // AdBox clones and clears the flag.
        Run("call Ad OnAdsClick");
        Assert.True(Active("AdReward"));
        Assert.False(Active("AdsBtn"));
        Assert.True(Data.GetAdsItemActive());
        Run("call Start OnClick", "call Loading StartGame");
        Assert.Equal(2, EngineHost.Objects.Count(o => o.name == "AdBox(Clone)"));
        Assert.False(Data.GetAdsItemActive());
    }

    [Fact]
    public void ResultAdDoublesTheRunsEarnings()
    {
        // Main is loaded without a flow; the result ad doubles the run's 40 coins and 3 gems.
        Load("main");
        Data.AddCoin(40);
        Data.AddGem(3);
        Run("call ResultAd OnAdsClick");
        Assert.Equal(80, Data.GetCoin());
        Assert.Equal(6, Data.GetGem());
    }

    [Fact]
    public void RemovedAdsGiveTheRewardWithoutAnAd()
    {
        Flow(3);
        Load("Lobby");
        Assert.False(Data.GetAdsItemActive());
        // Removing ads arms the reward without an ad, and this shows one frame later.
        Data.SetRevomeAds();
        Commands.Frames(1);
        Assert.True(Data.GetAdsItemActive());
        Assert.True(Active("AdReward"));
    }

    [Theory]
    [InlineData("ko_KR.UTF-8", "게임 시작", "BaseFont")]
    [InlineData("ja_JP.UTF-8", "ゲ-ム スタート", "JapanFont")]
    [InlineData("C", "Start Game", "BaseFont")]
    public void TextsFollowTheSystemLanguage(string lang, string start, string font)
    {
        // LANG selects the language. Korean and the "C" locale use BaseFont and Japanese uses
        // JapanFont; "C" falls back to English.
        Environment.SetEnvironmentVariable("LANG", lang);
        Flow(3);
        Load("Lobby");
        Assert.Equal(start, LanguageMgr.current.GetMsg(0));
        Assert.Equal(font, Get<Text>("MsgText").font.name);
    }
}
