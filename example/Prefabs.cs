// The host's part: the prefabs the scripts instantiate, made in code from what the scripts show
// (enemy kinds, projectiles, pickups, drops, boxes, merchants, texts, effects, buttons, weapons).
using System;
using UnityEngine;
using UnityEngine.UI;
using static Build;

public static class Prefabs
{
    public static GameObject Effect, Tomb, DamageText, Drop, ShopItem, RelicItem;
    public static GameObject[] Enemies, Shots, Pickups, StageEnd;
    public static readonly Material[] Materials = Many(3, i => new Material { name = "Mat" + i });

    // EnemyType order of StageManager; SLIME hops like a frog and BLUEHEAD walks like a slug.
    static readonly Type[] EnemyKinds =
    {
        typeof(slug), typeof(Frog), typeof(Plant), typeof(Bee), typeof(opossum), typeof(Frog), typeof(Bat),
        typeof(Alien), typeof(eagle), typeof(skeleton), typeof(Duck), typeof(PatrolGuy), typeof(Ghost),
        typeof(Snail), typeof(BlueFrog), typeof(Driller), typeof(slug), typeof(BoomMan), typeof(Squirrel)
    };
    static readonly string[] EnemyNames =
    {
        "Slug", "Frog", "Plant", "Bee", "Opossum", "Slime", "Bat", "Alien", "Eagle", "Skeleton", "Duck",
        "PatrolGuy", "Ghost", "Snail", "BlueFrog", "Driller", "BlueHead", "BoomMan", "Squirrel"
    };

    // Weapon items: kind, damage range and delay as ItemDataManager.GetItemState shows them.
    static readonly (int item, Type kind, float min, float max, float delay)[] Weapons =
    {
        (0, typeof(Skill), 3, 7, 0.5f), (1, typeof(Gun), 3, 5, 1), (2, typeof(Skill), 5, 20, 1),
        (3, typeof(Skill), 4, 10, 0.5f), (4, typeof(Gun), 1, 3, 0.2f), (5, typeof(Gun), 5, 12, 3),
        (13, typeof(Gun), 5, 12, 1.7f), (14, typeof(DoubleGun), 1, 5, 3), (15, typeof(DoubleGun), 5, 13, 1.5f),
        (16, typeof(DoubleGun), 2, 6, 2), (17, typeof(OverGun), 2, 6, 0.5f), (18, typeof(Gun), 4, 12, 1.6f),
        (19, typeof(OverGun), 1, 4, 1.6f), (20, typeof(Skill), 8, 10, 1), (21, typeof(Skill), 4, 8, 0.3f),
        (22, typeof(Skill), 5, 12, 0.6f), (23, typeof(Skill), 8, 12, 0.6f), (24, typeof(Skill), 1, 20, 0.8f),
        (25, typeof(Skill), 5, 7, 0.6f), (26, typeof(Skill), 10, 12, 1.5f), (27, typeof(DoubleSwordSkill), 3, 7, 0.8f),
        (28, typeof(DoubleSwordSkill), 4, 8, 0.8f), (29, typeof(Skill), 15, 30, 1.8f), (30, typeof(Skill), 4, 13, 0.7f),
        (31, typeof(Skill), 8, 17, 0.7f), (32, typeof(Gun), 7, 13, 1), (33, typeof(Gun), 2, 6, 1.3f),
        (34, typeof(DoubleGun), 1, 3, 1)
    };

    public static void Make()
    {
        Effect = EngineHost.Prefab("Effect");
        Set(Effect.AddComponent<AutoDestroy>(), "Deathtime", 0.5f);
        Tomb = EngineHost.Prefab("Tomb");
        Tomb.AddComponent<TombSpawn>();

        DamageText = EngineHost.Prefab("DamageText");
        Set(DamageText.AddComponent<global::DamageText>(), "damtext", Text("Number", DamageText));

        Drop = EngineHost.Prefab("Drop");
        Drop.tag = "I";
        DropItem drop = Drop.AddComponent<DropItem>();
        drop.ItemImage = Drop.AddComponent<SpriteRenderer>();
        drop.collider = Drop.AddComponent<BoxCollider2D>();
        drop.collider.enabled = false;
        Set(drop, "Effect", Effect);

        ShopItem = EngineHost.Prefab("ShopItem");
        ShopItemBtn shop = ShopItem.AddComponent<ShopItemBtn>();
        ShopItem.AddComponent<Button>();
        shop.ItemImage = Image("Icon", ShopItem);
        shop.ItemName = Text("Name", ShopItem);
        shop.ItemPrice = Text("Price", ShopItem);
        Set(shop, "SoldOutObj", Obj("SoldOut", ShopItem, false));

        RelicItem = EngineHost.Prefab("RelicItem");
        RelicsItemBtn relic = RelicItem.AddComponent<RelicsItemBtn>();
        Set(relic, "ItemImage", Image("Icon", RelicItem));
        Set(relic, "ClassText", Text("Class", RelicItem));

        Shots = Many(8, MakeShot);
        Enemies = Many(EnemyKinds.Length, MakeEnemy);

        // 0 coin, 1 gem, 2 star, 3 heart: EatItem gives gems for 1, coins for 3, HP for 4, else stars.
        string[] pickupNames = { "Coin", "Gem", "Star", "Heart" };
        int[] pickupKinds = { 3, 1, 2, 4 };
        Pickups = Many(4, i =>
        {
            GameObject p = EngineHost.Prefab(pickupNames[i]);
            p.tag = "I";
            EatItem eat = p.AddComponent<EatItem>();
            Set(eat, "index", pickupKinds[i]);
            Set(eat, "Effect", Effect);
            p.AddComponent<BoxCollider2D>().enabled = false;
            return p;
        });

        StageEnd = new[] { Box("Box"), Touch<WeaponShop>("Merchant"), Touch<UpgradeShop>("Chef"), Box("AdBox") };

        foreach (var w in Weapons) EngineHost.RegisterResource("Weapon/Weapon" + w.item, MakeWeapon(w));
        // Missing art: the stage backdrops are blank.
        for (int i = 0; i <= 12; i++) EngineHost.RegisterResource("Stage/Stage" + i, EngineHost.Prefab("Stage" + i));
        EngineHost.RegisterResource("Stage/Stage100", EngineHost.Prefab("Stage100"));
    }

    static GameObject Box(string name)
    {
        GameObject box = Touch<ItemBox>(name);
        box.AddComponent<Rigidbody2D>();
        box.AddComponent<Animator>();
        return box;
    }

    static GameObject Touch<T>(string name) where T : Component
    {
        GameObject go = EngineHost.Prefab(name);
        go.tag = "I";
        go.AddComponent<T>();
        go.AddComponent<BoxCollider2D>();
        return go;
    }

    static GameObject MakeShot(int index)
    {
        // 0 straight enemy shot, 1 bullet, 2 piercing bullet, 3 rocket, 4 banana, 5 pellet, 6 ball, 7 acorn
        string[] names = { "Straight", "Bullet", "Pierce", "Rocket", "Banana", "Pellet", "Ball", "Acorn" };
        GameObject root = EngineHost.Prefab(names[index]);
        GameObject shot = Obj("Shot", root);
        shot.tag = "M";
        shot.AddComponent<BoxCollider2D>();
        Set(shot.AddComponent<straightMic>(), "DestroyTime", 3f);
        Mic mic;
        if (index == 3)
        {
            GameObject blast = EngineHost.Prefab("Explosion");
            GameObject fire = Obj("Blast", blast);
            fire.tag = "M";
            fire.AddComponent<BoxCollider2D>();
            Set(fire.AddComponent<ExplodeMic>(), "DestroyCount", 99);
            fire.AddComponent<ExplodeBoom>();
            mic = shot.AddComponent<ColCreateMic>();
            Set(mic, "CreatePrefab", blast);
        }
        else
        {
            mic = shot.AddComponent<Mic>();
        }
        Set(mic, "Damage", 1f);
        if (index == 2) Set(mic, "DestroyCount", 4);
        return root;
    }

    static GameObject MakeEnemy(int type)
    {
        // EnemySpawn on the root; the Monster kind on Body, which rises out of the ground (or
        // appears, for flyers); Health on its own child, layer 9, woken by the spawn.
        bool flyer = EnemyKinds[type] == typeof(Bee) || EnemyKinds[type] == typeof(Bat)
            || EnemyKinds[type] == typeof(eagle) || EnemyKinds[type] == typeof(Ghost);
        GameObject root = EngineHost.Prefab(EnemyNames[type]);
        EnemySpawn spawn = root.AddComponent<EnemySpawn>();
        GameObject body = Obj("Body", root);
        At(body, 0, flyer ? 0 : -0.2f);
        SpriteRenderer sprite = body.AddComponent<SpriteRenderer>();
        body.AddComponent<Animator>();
        Monster monster = (Monster)body.AddComponent(EnemyKinds[type]);
        monster.enabled = false;
        Set(monster, "FloorEffect", body.AddComponent<ParticleSystem>());
        GameObject fire = Obj("Fire", body);
        foreach (string field in new[] { "Fire", "FirePos" })
            if (monster.GetType().GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic) != null)
                Set(monster, field, fire.transform);

        GameObject hit = Obj("Hit", root, false);
        hit.layer = 9;
        hit.tag = "Enemy";
        hit.AddComponent<BoxCollider2D>();
        Health health = hit.AddComponent<Health>();
        Set(health, "HpBar", Image("HpBar", hit));
        Set(health, "Imagerender", new[] { sprite });
        Set(health, "DeathEffect", Effect);

        spawn.Body = body.transform;
        spawn.myHealth = hit;
        spawn.Mon = monster;
        Set(spawn, "EnemyType", flyer ? 1 : 0);
        return root;
    }

    static GameObject MakeWeapon((int item, Type kind, float min, float max, float delay) w)
    {
        GameObject root = EngineHost.Prefab("Weapon" + w.item);
        Skill skill = (Skill)root.AddComponent(w.kind);
        Set(skill, "MinDamage", w.min);
        Set(skill, "MaxDamage", w.max);
        Set(skill, "Delay", w.delay);
        if (skill is Gun || skill is DoubleGun || skill is OverGun)
        {
            Set(skill, "particle", root.AddComponent<ParticleSystem>());
            int shot = w.item == 5 ? 2 : w.item == 18 || w.item >= 33 ? 3 : w.item == 19 ? 4 : w.item == 16 || w.item == 17 ? 5 : 1;
            Set(skill, "Bulletindex", shot);
            if (w.item == 14 || w.item == 16) Set(skill, "ShootCount", 5);
            if (w.item == 17 || w.item == 19) Set(skill, "ShootCount", 8);
        }
        else
        {
            GameObject box = Obj("HitBox", root, false);
            box.tag = "S";
            box.AddComponent<BoxCollider2D>();
            Set(skill, "HitBox", box);
            if (skill is DoubleSwordSkill sword)
            {
                sword.WeaponAnim = root.AddComponent<Animator>();
                sword.SlashAnim = box.AddComponent<Animator>();
            }
        }
        return root;
    }
}
