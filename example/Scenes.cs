// The host's part: the four scenes the scripts load ("Logo", "Story1", "Lobby", "main"), built with
// the plainest objects the scripts need, managers first, references wired as a scene would hold them.
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.UI;
using static Build;

public static class Scenes
{
    static GameObject offline;

    /// <summary>Starts the engine stand-in with prefs in the given file and registers scenes and prefabs.</summary>
    public static void Setup(string prefsPath)
    {
        EngineHost.Reset(prefsPath);
        Prefabs.Make();
        EngineHost.RegisterScene("Logo", Logo);
        EngineHost.RegisterScene("Story1", Story1);
        EngineHost.RegisterScene("Lobby", Lobby);
        EngineHost.RegisterScene("main", MainScene);
    }

    static void Logo()
    {
        // The logo's animation calls StartLobby after a moment.
        Add<GameRestart>("Logo").Invoke("StartLobby", 1f);
    }

    static void Managers()
    {
        LanguageMgr language = Add<LanguageMgr>("LanguageMgr");
        language.BaseFont = BaseFont;
        Set(language, "JapanFont", JapanFont);
        Add<PlayDataManager>("PlayDataManager");

        SoundManager sound = Add<SoundManager>("SoundManager");
        Set(sound, "SoundClipArray", Many(12, i => new AudioClip { name = "Sound" + i }));
        Set(sound, "EffectPlayer", Many(4, i => sound.gameObject.AddComponent<AudioSource>()));
        Set(sound, "BackSoundClipArray", Many(3, i => new AudioClip { name = "Music" + i }));
        Set(sound, "BackAudio", sound.gameObject.AddComponent<AudioSource>());

        MsgPrinter printer = Add<MsgPrinter>("MsgPrinter");
        GameObject msg = Obj("Msg", null, false);
        Set(printer, "MsgObj", msg);
        Set(printer, "MsgText", Text("MsgText", msg));
        Set(printer, "TopMsgText", Add<Text>("TopMsg", null, false));

        TopUIPrint top = Add<TopUIPrint>("TopUI");
        top.StarText = Text("Stars", top.gameObject);
        top.GemText = Text("Gems", top.gameObject);
        top.CoinText = Text("Coins", top.gameObject);

        Set(Add<MaterialManager>("MaterialManager"), "MatArray", Prefabs.Materials);
    }

    static GetTrophyWindow Trophy()
    {
        TrophyDataInfo info = Add<TrophyDataInfo>("TrophyInfo");
        Set(info, "spriteImage", Sprites("Trophy", 34));
        GetTrophyWindow window = Add<GetTrophyWindow>("Trophy", null, false);
        Set(window, "ItemIcon", Image("TrophyIcon", window.gameObject));
        Set(window, "ItemName", Text("TrophyName", window.gameObject));
        Set(window, "ItemContant", Text("TrophyText", window.gameObject));
        Set(window, "Info", info);
        return window;
    }

    static void Story1()
    {
        Managers();
        GetTrophyWindow window = Trophy();
        Transform cam = Add<Camera>("Camera").transform;
        GameObject player = Obj("Hero");
        Story story = Add<Story>("Story");
        Set(story, "NameText", Text("Name", story.gameObject));
        Set(story, "TalkText", Text("Talk", story.gameObject));
        Set(story, "StoryTitle", Text("Title", story.gameObject));
        Set(story, "Cam", cam);
        Set(story, "Player", player.transform);
        Set(story, "pic", Many(3, i => Obj("Picture" + i, null, false)));
        Set(story, "NpcArray", Many(18, i =>
        {
            GameObject npc = Obj("Npc" + i);
            At(npc, 0.5f + i * 0.1f, 0);
            npc.AddComponent<SpriteRenderer>();
            return npc;
        }));
        Set(story, "TrophyWindow", window);
    }

    static void Lobby()
    {
        Managers();
        GetTrophyWindow trophy = Trophy();
        offline = Text("Offline", null, "server offline").gameObject;

        LobbyAnalyticsManager analytics = Add<LobbyAnalyticsManager>("Analytics");
        Set(analytics, "GetTrophyWin", trophy);
        ReviewOpen review = Add<ReviewOpen>("Review", null, false);
        Set(review, "GetTrophyWin", trophy);
        Set(analytics, "ReviewOpenObj", review.gameObject);
        Set(analytics, "BuyEventTracker", analytics.gameObject.AddComponent<AnalyticsTracker>());
        AnalyticsEventTracker skinBuy = analytics.gameObject.AddComponent<AnalyticsEventTracker>();
        skinBuy.eventName = "SkinBuy";
        skinBuy.source = analytics;
        skinBuy.parameters = new[] { "SkinNum", "PlayTime" };
        Set(analytics, "SkinBuy", skinBuy);

        // Start screen
        LoadingScene loading = Add<LoadingScene>("Loading", null, false);
        SceneStart start = Add<SceneStart>("Start");
        Set(start, "continuePlay", Obj("Continue", null, false));
        Set(start, "LoadingScene", Add<TitleDisable>("Title", null, false).gameObject);
        Set(start, "LoadingScreen", loading.gameObject);

        // Walk and NPCs
        LobbyPlayer player = Add<LobbyPlayer>("Player");
        player.gameObject.AddComponent<Animator>();
        At(player.gameObject, 1.366f, 0);
        CharacterSelect preview = Add<CharacterSelect>("Preview");
        preview.anim = preview.gameObject.AddComponent<Animator>();
        preview.animatorArray = Many(14, i => new RuntimeAnimatorController { name = "Skin" + i });
        string[] npcs = { "SkinNpc", "StateNpc", "UpgradeNpc", "ExchangeNpc", "RelicNpc" };
        int[] steps = { 0, 3, 4, 5, 10 };
        for (int i = 0; i < npcs.Length; i++)
        {
            LobbyNPCActive npc = Add<LobbyNPCActive>(npcs[i]);
            At(npc.gameObject, 0.3f + i * 0.5f, 0);
            Set(npc, "StoryIndex", steps[i]);
            Set(npc, "PlayerPos", player.transform);
            Set(npc, "ShopUI", Obj(npcs[i].Replace("Npc", "Open"), null, false));
            NpcTalk talk = npc.gameObject.AddComponent<NpcTalk>();
            GameObject bubble = Obj(npcs[i] + "Talk", npc.gameObject, false);
            bubble.AddComponent<Animator>();
            Set(talk, "TalkOjbect", bubble);
            Set(talk, "TalkText", Text(npcs[i] + "Line", bubble));
        }

        // Skin shop: window > scroll > list > buttons, as SkinShopBtn.OnSelectClick climbs it.
        SkinShop shop = Add<SkinShop>("SkinShop", null, false);
        GameObject list = Obj("SkinList", Obj("SkinScroll", shop.gameObject));
        for (int i = 0; i < 14; i++)
        {
            SkinShopBtn btn = Add<SkinShopBtn>("Skin" + i, list);
            btn.CoinText = Text("Skin" + i + "Price", btn.gameObject);
            btn.ContantText = Text("Skin" + i + "Stats", btn.gameObject);
            btn.SelectBtnObj = Obj("Skin" + i + "Select", btn.gameObject);
            btn.UsingBtnObj = Obj("Skin" + i + "Using", btn.gameObject);
            btn.LockBtnObj = Obj("Skin" + i + "Lock", btn.gameObject);
        }
        Set(shop, "trans", list.transform);
        Set(shop, "Selecter", preview);
        shop.AnalyticsManager = analytics;

        StateWindow state = Add<StateWindow>("StateWindow", null, false);
        state.StateText = Many(6, i => Text("StateLv" + i, state.gameObject));
        state.StatePriceText = Many(6, i => Text("StatePrice" + i, state.gameObject));
        Set(state, "AnalyticsManager", analytics);

        ItemUpgrade upgrade = Add<ItemUpgrade>("UpgradeWindow", null, false);
        upgrade.EquipArray = Many(6, i =>
        {
            EquipBtn b = Add<EquipBtn>("Equip" + i, upgrade.gameObject);
            b.BtnImage = b.gameObject.AddComponent<Image>();
            b.BtnImage.sprite = new Sprite { name = "Equip" + i };
            b.BtnText = Text("Equip" + i + "Level", b.gameObject);
            return b;
        });
        upgrade.PreUpgradeImage = Image("PreImage", upgrade.gameObject);
        upgrade.NextUpgradeImage = Image("NextImage", upgrade.gameObject);
        upgrade.PreUpgradeText = Text("PreLevel", upgrade.gameObject);
        upgrade.NextUpgradeText = Text("NextLevel", upgrade.gameObject);
        upgrade.UpgradePriceText = Text("UpgradePrice", upgrade.gameObject);
        upgrade.SelectContantText = Text("UpgradeStats", upgrade.gameObject);
        Set(upgrade, "AnalyticsManager", analytics);

        Add<ChangeCoin>("Exchange", null, false);
        Relics();
        Quests();
        Options();

        UnityAd ad = Add<UnityAd>("Ad");
        Set(ad, "AdsBtn", Obj("AdsBtn", ad.gameObject));
        Set(ad, "OpenAdsBtn", Obj("AdReward", ad.gameObject, false));

        Online(start);

        BackGroundMoving back = Add<BackGroundMoving>("Background");
        back.gameObject.AddComponent<Renderer>().material = new Material { name = "Sky" };
        back.Direction = new Vector2(0.01f, 0);
        Add<UIRotation>("Sun");
    }

    static void Relics()
    {
        RelicsManager relics = Add<RelicsManager>("RelicWindow", null, false);
        GameObject w = relics.gameObject;
        RelicsGetWin get = Add<RelicsGetWin>("RelicGet", w);
        Set(get, "ItemImage", Image("RelicImage", get.gameObject));
        Set(get, "ItemText", Text("RelicName", get.gameObject));
        Set(get, "ContantText", Text("RelicStats", get.gameObject));
        Set(get, "ClassText", Text("RelicClass", get.gameObject));
        Set(get, "TitleText", Text("RelicTitle", get.gameObject));
        Set(get, "Itemsprite", Sprites("Relic", 105));
        Set(get, "nullSprite", new Sprite { name = "NoRelic" });
        Set(get, "OpenBtn", Obj("RelicOk", get.gameObject, false));
        GameObject[] tabs = Many(3, i => Obj("RelicTab" + i, w));
        Set(relics, "GetWin", get);
        Set(relics, "Windo", tabs);
        Set(relics, "RelicsParTrans", Obj("RelicList", tabs[1]).transform);
        Set(relics, "ItemPrefab", Prefabs.RelicItem);
        Set(relics, "EquipArray", Many(4, i => Relic("RelicSlot" + i, tabs[2])));
        Set(relics, "SelectEquipArray", Many(4, i => Relic("RelicChoose" + i, tabs[2])));
        Set(relics, "SelectItem", Image("RelicSelected", w));
        Set(relics, "SelectNameText", Text("RelicSelectedName", w));
        Set(relics, "SelectContant", Text("RelicSelectedStats", w));
        Set(relics, "SelectClass", Text("RelicSelectedClass", w));
        Set(relics, "EquipBtn", Obj("RelicEquip", w, false));
        Set(relics, "TotalGetSlider", Add<Slider>("RelicOwned", tabs[1]));
        Set(relics, "TotalGetText", Text("RelicOwnedText", tabs[1]));
    }

    static RelicsItemBtn Relic(string name, GameObject parent)
    {
        RelicsItemBtn b = Add<RelicsItemBtn>(name, parent);
        Set(b, "ItemImage", Image(name + "Icon", b.gameObject));
        Set(b, "ClassText", Text(name + "Class", b.gameObject));
        return b;
    }

    static void Quests()
    {
        QuestInfo quest = Add<QuestInfo>("QuestBook", null, false);
        GameObject q = quest.gameObject;
        Set(quest, "SelectImage", Image("QuestImage", q));
        Set(quest, "SelectNameText", Text("QuestName", q));
        Set(quest, "SelectContantText", Text("QuestText", q));
        Set(quest, "SelectConditionText", Text("QuestCondition", q));
        GameObject list = Obj("QuestList", q);
        for (int i = 0; i < 34; i++)
        {
            QuestBtn b = Add<QuestBtn>("Quest" + i, list);
            Set(b, "ItemBtn", b.gameObject.AddComponent<Toggle>());
            Set(b, "ItemImage", b.gameObject.AddComponent<Image>());
        }
        Set(quest, "parTrans", list.transform);
        Set(quest, "ProgressBar", Add<Slider>("QuestProgress", q));
        Set(quest, "ProgressText", Text("QuestProgressText", q));
        Set(quest, "PlayTimeText", Text("PlayTime", q));
        quest.TrophtInfo = GameObject_Find("TrophyInfo").GetComponent<TrophyDataInfo>();
    }

    static GameObject GameObject_Find(string name)
    {
        foreach (GameObject go in EngineHost.Objects) if (go.name == name) return go;
        return null;
    }

    static void Options()
    {
        GameObject option = Obj("Option", null, false);
        option.AddComponent<OptionWindow>();
        SoundVolume volume = option.AddComponent<SoundVolume>();
        Set(volume, "BSlider", Add<Slider>("MusicVolume", option));
        Set(volume, "ESlider", Add<Slider>("EffectVolume", option));
        ScreenShotMode shot = Add<ScreenShotMode>("ScreenShot");
        shot.gameObject.AddComponent<Image>();
        Set(shot, "ControloerUI", Obj("Controls"));
        Set(shot, "OptionWindow", option);
        Set(shot, "CloseBtn", Obj("CloseBtn"));
        Set(shot, "InputBtn", Obj("InputBlock", null, false));
    }

    static void Online(SceneStart start)
    {
        LobbyRankWindow rank = Add<LobbyRankWindow>("RankWindow", null, false);
        GameObject r = rank.gameObject;
        GameObject top = Obj("RankTop", r, false), near = Obj("RankNear", r, false);
        rank.UiArray = Many(11, i => Row("Top" + i, top));
        rank.NearUiArray = Many(11, i => Row("Near" + i, near));
        rank.UIButtonArray = new[] { top, near };
        Set(rank, "ServerOfflineText", offline);
        Set(rank, "Codetext", Text("SaveCode", r));
        Set(rank, "BackBtn", Obj("RankBack", r));
        Set(rank, "LoadCodetext", Text("LoadCode", r));

        RankSendWindow send = Add<RankSendWindow>("RankSend", null, false);
        GameObject s = send.gameObject;
        Set(send, "MsgText", Text("RankMsg", s));
        Set(send, "OfflineCheck", offline);
        Set(send, "ScoreText", Text("RankScore", s));
        Set(send, "FailedScoreText", Text("RankFailed", s));
        Set(send, "ServerConnect", Obj("RankConnect", s, false));
        Set(send, "ServerConnectFailed", Obj("RankConnectFailed", s, false));
        Set(send, "NameText", Text("RankName", s));
        Set(send, "ServerNameSend", Obj("NameSend", s, false));
        Set(start, "ServerSender", s);

        CRankTitle title = Add<CRankTitle>("RankTitle");
        Set(title, "RankText", Text("RankText", title.gameObject));
        title.LoadingImage = offline;
        title.RankLobbyWin = rank;
        title.RankSendWin = send;
        rank.rankingServer = title;

        RankMenuOpen menu = Add<RankMenuOpen>("RankMenu");
        Set(menu, "OfflineText", offline);
        Set(menu, "Menuobj", r);

        CouponWin coupon = Add<CouponWin>("Coupon", null, false);
        coupon.inputf = Add<InputField>("CouponCode", coupon.gameObject);
    }

    static RankContantUI Row(string name, GameObject parent)
    {
        RankContantUI row = Add<RankContantUI>(name, parent, false);
        row.NameText = Text(name + "Name", row.gameObject);
        row.RatingText = Text(name + "Score", row.gameObject);
        row.MsgText = Text(name + "Msg", row.gameObject);
        return row;
    }

    static void MainScene()
    {
        Managers();
        GetTrophyWindow window = Trophy();
        Set(Add<ItemDataManager>("ItemData"), "ItemImage", Sprites("Item", 101));

        // The player: the root moves, the child faces and carries health and weapons.
        GameObject root = Obj("PlayerRoot");
        At(root, 1.366f, 0);
        Player player = Add<Player>("Player", root);
        GameObject p = player.gameObject;
        p.tag = "Player";
        p.AddComponent<Animator>();
        p.AddComponent<BoxCollider2D>();
        Health health = p.AddComponent<Health>();
        Set(health, "HpBar", Image("PlayerHpBar", p));
        Set(health, "Imagerender", new[] { p.AddComponent<SpriteRenderer>() });
        Set(player, "ParWeapon", Obj("Weapons", p).transform);
        Set(player, "Effect", Prefabs.Effect);
        Set(player, "FloorEffect", p.AddComponent<ParticleSystem>());
        Skill special = Add<Skill>("Special", p);

        Add<Camera>("Camera").gameObject.AddComponent<CamFollower>().Target = root.transform;
        GameObject floor = Obj("Floor");
        floor.layer = (int)SORTING.Floor;
        floor.AddComponent<BoxCollider2D>();
        GameObject wall = Obj("Wall");
        wall.layer = (int)SORTING.Wall;
        wall.AddComponent<BoxCollider2D>();

        ComboManager combo = Add<ComboManager>("Combo");
        combo.gameObject.AddComponent<Animator>();
        Set(combo, "ComboText", Text("ComboCount", combo.gameObject));
        Set(combo, "ComboText2", Text("ComboLabel", combo.gameObject, "COMBO"));
        Set(combo, "BonuseText", Add<Text>("ComboBonus", combo.gameObject, false));
        Set(combo, "ComboSlider", Add<Slider>("ComboTimer", combo.gameObject, false));

        StageManager stage = Add<StageManager>("Stage");
        stage.WeaponPrefab = Prefabs.Drop;
        stage.EnemyArray = Prefabs.Enemies;
        stage.EatItemArray = Prefabs.Pickups;
        stage.MicArray = Prefabs.Shots;
        stage.StagEndPrefabs = Prefabs.StageEnd;
        Set(stage, "DamageText", Prefabs.DamageText);
        Set(stage, "player", root.transform);
        Set(stage, "StageText", Text("StageTitle", stage.gameObject));
        LoadingScene toStory = Add<LoadingScene>("LoadingStory", null, false);
        Set(toStory, "iStory", 1);
        Set(stage, "LoadingSceneObj", toStory.gameObject);

        MainAnalyticsManager analytics = Add<MainAnalyticsManager>("MainAnalytics");
        AnalyticsEventTracker die = analytics.gameObject.AddComponent<AnalyticsEventTracker>();
        die.eventName = "PlayerDie";
        die.source = analytics;
        die.parameters = new[] { "StageLevel", "PlayTime", "SkinNum" };
        Set(analytics, "PlayerDie", die);

        ResultWindow result = Add<ResultWindow>("Result", null, false);
        GameObject rw = result.gameObject;
        foreach (string f in new[] { "CoinText", "GemText", "ScoreText", "ComboText", "StageText" })
            Set(result, f, Text("Result" + f.Replace("Text", ""), rw));
        UnityAd ad = Add<UnityAd>("ResultAd", rw);
        Set(ad, "IsLobby", false);
        Set(ad, "AdsBtn", Obj("AdsBtn", rw));
        Set(ad, "OpenAdsBtn", Obj("AdReward", rw, false));
        Add<GameRestart>("Back", rw);

        // ItemManager starts before FightUIManager, so a fresh run begins at full HP.
        Inventory(player);

        FightUIManager ui = Add<FightUIManager>("FightUI");
        GameObject u = ui.gameObject;
        ui.GetTrophyobj = window;
        ui.HpBar = Add<Slider>("HpBar", u);
        ui.Hptext = Text("Hp", u);
        ui.SpDealy = Image("SpecialReady", u);
        ui.PlayerHealth = health;
        ui.PlayerSkill = special;
        ui.Counttext = Text("KillsLeft", u);
        ui.ScoreText = Text("Score", u);
        ui.KillSlider = Add<Slider>("KillBar", u);
        Set(ui, "StartSlide", Obj("StartSlide", u, false));
        Set(ui, "CamF", GameObject_Find("Camera").GetComponent<CamFollower>());
        Set(ui, "TombPrefab", Prefabs.Tomb);
        Set(ui, "AnalysticManager", analytics);
        Set(ui, "result", result);

        Options();
        TutorialWin tutorial = Add<TutorialWin>("Tutorial");
        Set(tutorial, "ClickBtn", Many(5, i => Add<Button>("TutorialBtn" + i, tutorial.gameObject)));
        Set(tutorial, "Target", Obj("TutorialPointer", tutorial.gameObject).transform);
        Set(tutorial, "ClickWindow", Obj("TutorialWindow", tutorial.gameObject, false));
        Set(tutorial, "OptionWindo", Obj("OptionBtn"));

        ScreenUISetting layout = Add<ScreenUISetting>("Layout");
        foreach (string f in new[] { "ComboA", "ComboB", "ChangeA", "ChangeB" })
            Set(layout, f, Obj(f, layout.gameObject).transform);
    }

    static void Inventory(Player player)
    {
        ItemManager items = Add<ItemManager>("Items");
        UpgradeWindow food = Add<UpgradeWindow>("FoodWindow", null, false);
        string[] foods = { "Bread", "Meat", "Pepper", "Honey", "Apple", "Milk", "Carrot" };
        Set(food, "BtnArray", Many(7, i =>
        {
            FoodBtn b = Add<FoodBtn>("Food" + i, food.gameObject);
            Set(b, "btnIndex", i);
            b.ItemImage = b.gameObject.AddComponent<Image>();
            b.ItemName = Text("Food" + i + "Name", b.gameObject, foods[i]);
            b.ItemPrice = Text("Food" + i + "Price", b.gameObject);
            return b.gameObject;
        }));
        Set(items, "FoodWindow", food.gameObject);
        Set(items, "player", player);

        GameObject window = Obj("Inventory", null, false);
        GameObject bag = Obj("Bag", window);
        for (int i = 0; i < 17; i++) Slot("Slot" + i, bag, false);
        Set(items, "InvenObj", bag.transform);
        items.EqipSlot = Many(4, i => Slot("Equip" + i, window, true));
        for (int i = 0; i < 4; i++) items.EqipSlot[i].SlotNum = i;
        GameObject weapons = Obj("WeaponSelect", window, false), acc = Obj("AccSelect", window, false);
        items.SelectSlot = Many(4, i => Slot("Select" + i, i < 2 ? weapons : acc, true));
        Set(items, "WeaponSelectSlot", weapons);
        Set(items, "AccSelectSlot", acc);

        GameObject info = Obj("ItemInfo", window, false);
        items.icon = Image("ItemIcon", info);
        items.Name = Text("ItemName", info);
        items.Contant = Text("ItemStats", info);
        items.Story = Text("ItemStory", info);
        Set(items, "ContantWindow", info);
        Set(items, "EquipBtn", new[] { Obj("EquipBtn", info), Obj("StripBtn", info), Obj("BuyBtn", info) });
        Set(items, "SellBtn", Obj("SellBtn", info));
        Set(items, "WindowObj", window);

        ItemSale shop = Add<ItemSale>("Shop", window, false);
        Set(shop, "ItemList", Obj("ShopList", shop.gameObject).transform);
        Set(shop, "ItemPrefab", Prefabs.ShopItem);
        Set(items, "ShopWindow", shop);
        Set(items, "ShopToggleWindow", Add<Toggle>("ShopTab", window));
        Set(items, "StateToggleWindow", Add<Toggle>("StateTab", window));

        StatePrintWin state = Add<StatePrintWin>("StateInfo", window);
        Set(state, "StateText", Many(6, i => Text("Total" + i, state.gameObject)));
        Set(items, "printState", state);
    }

    static InvenSlot Slot(string name, GameObject parent, bool equip)
    {
        InvenSlot slot = Add<InvenSlot>(name, parent);
        Set(slot, "IsEquip", equip);
        Set(slot, "IconImage", slot.gameObject.AddComponent<Image>());
        return slot;
    }
}
