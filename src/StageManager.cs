/*
 * Runs the stage flow of a game scene as one shared instance reached through the static current
 * field. Awake reads the saved stage number and builds the stage prefab, its spawn cap, kill
 * target and enemy pool. Start then calls SpawnLoop every second, adding one random pool enemy
 * while GlobalData.MonsterCount is below MaxSpawn. MonsterClear stops spawning, destroys the
 * tracked enemies and spawns a boss. BossDead raises StageNum, rebuilds the stage, drops
 * end-of-stage items and restarts spawning. Other objects also call its helpers to spawn drops,
 * damage text, projectiles and food items at a Transform.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class StageManager : MonoBehaviour
{
    /// <summary>
    /// Values are cast to int to index EnemyArray, so the order here must match the order of
    /// prefabs in that array. END is not an enemy: it is the exclusive upper bound when a random
    /// type is picked, so random picks land on SLUG through SQUIRREL.
    /// </summary>
    private enum EnemyType
    {
        SLUG,
        FROG,
        PLANT,
        BEE,
        OPOSSUM,
        SLIME,
        BAT,
        ALIEN,
        EAGLE,
        SKELETON,
        DUCK,
        PATROLGUY,
        GHOST,
        SNAIL,
        BLUEFROG,
        DRILLER,
        BLUEHEAD,
        BOOMMAN,
        SQUIRREL,
        END
    }


    /// <summary>
    /// Set by the first Awake; a second instance only logs an error and leaves this pointing at the
    /// first.
    /// </summary>
    public static StageManager current = null;
    public GameObject WeaponPrefab;
    public GameObject[] EnemyArray;
    public GameObject[] EatItemArray;
    public GameObject[] MicArray;

    [SerializeField]
    GameObject DamageText;
    [SerializeField]
    Transform player;

    /// <summary>
    /// Both defaults are overwritten by StartDataSetting whenever a stage is built; MaxSpawn is the
    /// cap SpawnLoop compares with GlobalData.MonsterCount.
    /// </summary>
    int ClearCount = 10;
    int MaxSpawn = 10;
    /// <summary>
    /// Indices 0 to 2 are placed by CreateItemBox and index 3 by the ads bonus in CreateStage, so
    /// the array needs at least four entries.
    /// </summary>
    public GameObject[] StagEndPrefabs;

    /// <summary>
    /// Holds every spawned regular enemy and each boss, so MonsterClear can destroy whichever are
    /// still alive.
    /// </summary>
    List<GameObject> MonsterList = new List<GameObject>();

    /// <summary>
    /// Holds the scene instance of the current stage prefab, not the loaded asset, so CreateStage
    /// can destroy it before building the next one.
    /// </summary>
    GameObject StageObject;

    [SerializeField]
    Text StageText;

    /// <summary>
    /// 0 to 11 are fixed first-world stages, 12 and up are randomized second-world stages, and 1000
    /// marks the tutorial.
    /// </summary>
    int StageNum;

    [SerializeField]
    GameObject LoadingSceneObj;

    /// <summary>
    /// Pool that RandomStage picks types from; StartDataSetting refills it per stage, and in
    /// randomized stages it may hold the same type twice.
    /// </summary>
    List<EnemyType> EnemyIndexList = new List<EnemyType>();

    /// <summary>
    /// Spawns the weapon drop prefab at pos and hands itemindex to its DropItem, which decides what
    /// the drop holds.
    /// </summary>
    public void CreateWeaponDrop(int itemindex, Transform pos)
    {
        // 로드
        GameObject DropBox = Instantiate<GameObject>(WeaponPrefab, pos.position, Quaternion.identity);
        DropBox.GetComponent<DropItem>().Drop(itemindex);
    }
    /// <summary>
    /// Both overloads spawn the shared damage text prefab at pos; this one lets DamageText use its
    /// own colour, the next passes one in.
    /// </summary>
    public void CreateDamageText(string damage, Transform pos)
    {
        // 로드
        GameObject TextGO = Instantiate<GameObject>(DamageText, pos.position, Quaternion.identity);
        TextGO.GetComponent<DamageText>().SetText(damage);
    }

    public void CreateDamageText(string damage, Transform pos, Color color)
    {
        // 로드
        GameObject TextGO = Instantiate<GameObject>(DamageText, pos.position, Quaternion.identity);
        TextGO.GetComponent<DamageText>().SetText(damage,color);
    }


    public Transform GetPlayerTrans()
    {
        return player;
    }

    /// <summary>
    /// The index selects the prefab from MicArray; the rotation comes from rot rather than from
    /// trans, so the caller sets the firing direction.
    /// </summary>
    public void CreateMic(Transform trans, int index, Quaternion rot)
    {
        //MicArray의 번호와 transform을 통해서 Mic 프리팹에 위치와 회전을 지정하고 생성(Instantiate)한다.
        Instantiate<GameObject>(MicArray[index], trans.position, rot);
    }

    public void CreateMic(Transform trans, int index, Quaternion rot, int _layer, float speed = 1)
    {
        //MicArray의 번호와 transform을 통해서 Mic 프리팹에 위치와 회전을 지정하고 생성(Instantiate)한다.
        GameObject MicGO = Instantiate<GameObject>(MicArray[index], trans.position, rot);

        // Speed and layer go to the Bullet found among the children, so the prefab must contain
        // one; the layer is set on that Bullet's GameObject, not on the root.
        Bullet bullet = MicGO.GetComponentInChildren<Bullet>();
        bullet.SetSpeed(speed);
        bullet.gameObject.layer = _layer;
    }

    public void CreateMic(Transform trans, int index, Quaternion rot, int _layer, float speed = 1, float dam = 1)
    {
        //MicArray의 번호와 transform을 통해서 Mic 프리팹에 위치와 회전을 지정하고 생성(Instantiate)한다.
        GameObject MicGO = Instantiate<GameObject>(MicArray[index], trans.position, rot);

        Bullet bullet = MicGO.GetComponentInChildren<Bullet>();
        bullet.SetSpeed(speed);
        bullet.gameObject.layer = _layer;

        // Unlike the overload above, this one also pushes dam into the child Mic component, so
        // prefabs used here need both Bullet and Mic in their children.
        Mic mic = MicGO.GetComponentInChildren<Mic>();
        mic.SetDamage(dam);
    }

    /// <summary>
    /// Called by BossDead after the new stage is built: one prefab at x 1.37 and one at each map
    /// edge, GlobalData.MapMax and MapMin.
    /// </summary>
    public void CreateItemBox()
    {
        Instantiate(StagEndPrefabs[0], new Vector3(1.37f, 0, 0), Quaternion.identity);
        Instantiate(StagEndPrefabs[1], new Vector3(GlobalData.MapMax, 0, 0), Quaternion.identity);

        Instantiate(StagEndPrefabs[2], new Vector3(GlobalData.MapMin, 0, 0), Quaternion.identity);
    }

    public void CreateEatItem(Transform trans,int index, int data)
    {
        GameObject ItemGO = Instantiate<GameObject>(EatItemArray[index], trans.position, Quaternion.identity);
        // data sets both the point value and the size: data 30 gives size 0.3, so the item is
        // scaled to 1.0 on x and y while z stays 0.7.
        float size = data * 0.01f;
        ItemGO.transform.localScale = new Vector3(0.7f + size, 0.7f + size, 0.7f);

        ItemGO.GetComponent<EatItem>().SetPoint(data);
    }

    void Awake()
    {
        // Singleton set-up must run before anything reads current; a duplicate is not destroyed,
        // it only logs.
        if (current == null)
        {
            current = this;
        }
        else
        {
            Debug.LogError("Not Single StageManager");
        }


        // -1 is the saved value for a fresh start (BossSetting writes it after the tutorial), so
        // it is mapped to the first stage, 0.
        StageNum = PlayDataManager.current.GetStageNum();

        //초기 씬 데이터 관련 처리
        if (StageNum == -1)
        {
            StageNum = 0;
        }
        
        // Building the stage here rather than in Start means StageText, the cap and the enemy pool
        // are ready before Start begins the spawn timer.
        CreateStage();
    }

    public string GetStageText()
    {
        return StageText.text;
    }

    private void CreateStage()
    {
        // Only the live instance is destroyed; on the first call from Awake there is none yet.
        if (StageObject != null)
        {
            Destroy(StageObject);
        }

        // Recording the number here means BossDead only has to increment StageNum and call this
        // method for PlayDataManager to hold the new stage.
        PlayDataManager.current.SetStageNum(StageNum);

        int prefabNum = StageNum;
        // Second-world stages reuse a random layout from Stage0 to Stage12, because Random.Range
        // with int bounds excludes the upper one; the label counts from 0, so stage 14 shows STAGE
        // 2-2.
        if (StageNum >= 12)
        {
            prefabNum = UnityEngine.Random.Range(0, 13);
            StageText.text = "STAGE 2-" + (StageNum - 12);
        }
        else
        {
            StageText.text = "STAGE 1-" + StageNum;
        }

        // Checked after the branch above because 1000 also passes the >= 12 test: this overrides
        // the random layout and label with Stage0 and TUTORIAL.
        if (StageNum == 1000)
        {
            prefabNum = 0;
            StageText.text = "TUTORIAL";
        }

        // 스테이지
        StageObject = Resources.Load("Stage/Stage" + prefabNum) as GameObject;
        // Reassigning replaces the asset reference with the spawned instance, which is what the
        // next CreateStage call destroys.
        StageObject = Instantiate<GameObject>(StageObject);

        StartDataSetting(StageNum);

        // The ads bonus spawns two copies of StagEndPrefabs[3] and is then switched off, so it
        // applies to a single stage build.
        if (PlayDataManager.current.GetAdsItemActive())
        {
            Instantiate(StagEndPrefabs[3], new Vector3(0.9f, 0, 0), Quaternion.identity);
            Instantiate(StagEndPrefabs[3], new Vector3(1.5f, 0, 0), Quaternion.identity);
            PlayDataManager.current.AdsItemDisable();
        }
    }

    /// <summary>
    /// Overload for enemies with a set spawn height, such as BEE and BAT at 0.5: x is random
    /// between MapMin and MapMax, and PosY is also stored on EnemySpawn as SpawnPosY.
    /// </summary>
    GameObject GetEnemyData(EnemyType type, int damage, int maxHp, float PosY)
    {
        GameObject enemy = Instantiate<GameObject>(EnemyArray[(int)type], new Vector3(UnityEngine.Random.Range(GlobalData.MapMin, GlobalData.MapMax), PosY, 0), Quaternion.identity);

        enemy.GetComponent<EnemySpawn>().SetEnemyData(damage, maxHp);

        enemy.GetComponent<EnemySpawn>().SpawnPosY = PosY;
        return enemy;
    }

    /// <summary>
    /// Regular enemy stats scale with level: damage equals level and max HP is 5 times level,
    /// except SLUG with 2 times. At level 3 a FROG has 3 damage and 15 HP. PLANT spawns at a map
    /// edge through GetEnemyDataEnd, and BEE, BAT, EAGLE and GHOST use height 0.5. The tutorial
    /// passes level 0, giving 0 damage and 0 HP.
    /// </summary>
    GameObject CreateEnemy(EnemyType type, int level = 1)
    {
        GameObject enemy;

        switch (type)
        {
            case EnemyType.SLUG:
                enemy = GetEnemyData(type, level, 2 * level);
                break;
            case EnemyType.FROG:
                enemy = GetEnemyData(type, level, 5 * level);
                break;
            case EnemyType.PLANT:
                enemy = GetEnemyDataEnd(type, level, 5 * level);
                break;
            case EnemyType.BEE:
                enemy = GetEnemyData(type, level, 5 * level, 0.5f);
                break;
            case EnemyType.OPOSSUM:
                enemy = GetEnemyData(type, level, 5 * level);
                break;
            case EnemyType.SLIME:
                enemy = GetEnemyData(type, level, 5 * level);
                break;
            case EnemyType.BAT:
                enemy = GetEnemyData(type, level, 5 * level, 0.5f);
                break;
            case EnemyType.ALIEN:
                enemy = GetEnemyData(type, level, 5 * level);
                break;
            case EnemyType.EAGLE:
                enemy = GetEnemyData(type, level, 5 * level, 0.5f);
                break;
            case EnemyType.SKELETON:
                enemy = GetEnemyData(type, level, 5 * level);
                break;
            case EnemyType.DUCK:
                enemy = GetEnemyData(type, level, 5 * level);
                break;
            case EnemyType.PATROLGUY:
                enemy = GetEnemyData(type, level, 5 * level);
                break;
            case EnemyType.GHOST:
                enemy = GetEnemyData(type, level, 5 * level, 0.5f);
                break;
            case EnemyType.SNAIL:
                enemy = GetEnemyData(type, level, 5 * level);
                break;
            case EnemyType.BLUEFROG:
                enemy = GetEnemyData(type, level, 5 * level);
                break;
            case EnemyType.DRILLER:
                enemy = GetEnemyData(type, level, 5 * level);
                break;
            case EnemyType.BLUEHEAD:
                enemy = GetEnemyData(type, level, 5 * level);
                break;
            case EnemyType.BOOMMAN:
                enemy = GetEnemyData(type, level, 5 * level);
                break;
            case EnemyType.SQUIRREL:
                enemy = GetEnemyData(type, level, 5 * level);
                break;
            // Reached only by END, which gets fixed stats of 99.
            default:
                enemy = GetEnemyData(type, 99, 99);
                break;
        }

        return enemy;
    }

    /// <summary>
    /// Boss max HP is 50 plus 20 per level; damage is level for SLUG and BLUEHEAD and twice level
    /// for the rest. A stage 2 FROG boss at level 1 gets 2 damage and 70 HP. Each case also picks a
    /// uniform scale, PATROLGUY keeping 1, and the enemy is then flagged as boss through
    /// EnemySpawn.
    /// </summary>
    GameObject GetEnemyBossData(EnemyType type, int level)
    {
        float scaleValue = 1;
        GameObject enemy = null;
        switch (type)
        {
            case EnemyType.SLUG:
                enemy = GetEnemyData(type, level, 50+20*level);
                scaleValue = 1.2f;
                break;
            case EnemyType.BLUEHEAD:
                enemy = GetEnemyData(type, level, 50 + 20 * level);
                scaleValue = 1.2f;
                break;
            case EnemyType.FROG:
                enemy = GetEnemyData(type, level*2, 50 + 20 * level);
                scaleValue = 1.2f;
                break;
            case EnemyType.SLIME:
                enemy = GetEnemyData(type, level * 2, 50 + 20 * level);
                scaleValue = 1.4f;
                break;
            case EnemyType.PLANT:
                enemy = GetEnemyDataEnd(type, level * 2, 50 + 20 * level);
                scaleValue = 1.2f;
                break;
            case EnemyType.BEE:
                enemy = GetEnemyData(type, level * 2, 50 + 20 * level, 0.5f);
                scaleValue = 1.4f;
                break;
            case EnemyType.OPOSSUM:
                enemy = GetEnemyData(type, level * 2, 50 + 20 * level);
                scaleValue = 1.7f;
                break;
            case EnemyType.ALIEN:
                enemy = GetEnemyData(type, level * 2, 50 + 20 * level);
                scaleValue = 1.4f;
                break;
            case EnemyType.EAGLE:
                enemy = GetEnemyData(type, level * 2, 50 + 20 * level, 0.5f);
                scaleValue = 1.4f;
                break;
            case EnemyType.BAT:
                enemy = GetEnemyData(type, level * 2, 50 + 20 * level, 0.5f);
                scaleValue = 1.4f;
                break;
            case EnemyType.SKELETON:
                enemy = GetEnemyData(type, level * 2, 50 + 20 * level);
                scaleValue = 1.4f;
                break;
            case EnemyType.DUCK:
                enemy = GetEnemyData(type, level * 2, 50 + 20 * level);
                scaleValue = 1.4f;
                break;
            case EnemyType.PATROLGUY:
                enemy = GetEnemyData(type, level * 2, 50 + 20 * level);
                break;
            case EnemyType.GHOST:
                enemy = GetEnemyData(type, level * 2, 50 + 20 * level, 0.5f);
                scaleValue = 1.4f;
                break;
            case EnemyType.SNAIL:
                enemy = GetEnemyData(type, level * 2, 50 + 20 * level);
                scaleValue = 1.4f;
                break;
            case EnemyType.BLUEFROG:
                enemy = GetEnemyData(type, level * 2, 50 + 20 * level);
                scaleValue = 1.4f;
                break;
            case EnemyType.DRILLER:
                enemy = GetEnemyData(type, level * 2, 50 + 20 * level);
                scaleValue = 1.4f;
                break;
            case EnemyType.BOOMMAN:
                enemy = GetEnemyData(type, level * 2, 50 + 20 * level);
                scaleValue = 1.4f;
                break;
            case EnemyType.SQUIRREL:
                enemy = GetEnemyData(type, level * 2, 50 + 20 * level);
                scaleValue = 1.4f;
                break;
        }

        // The scale goes on the root, whichever helper created it; SetBoss looks up EnemySpawn in
        // the children, while the helpers use the root's.
        enemy.transform.localScale = new Vector3(scaleValue, scaleValue, scaleValue);

        enemy.GetComponentInChildren<EnemySpawn>().SetBoss();

        return enemy;
    }

    /// <summary>
    /// Ground-level overload: it uses the same random x as the four-argument version, but y is
    /// fixed at 0 and SpawnPosY is left unset.
    /// </summary>
    GameObject GetEnemyData(EnemyType type, int damage, int maxHp)
    {
        GameObject enemy = Instantiate<GameObject>(EnemyArray[(int)type], new Vector3(UnityEngine.Random.Range(GlobalData.MapMin, GlobalData.MapMax), 0, 0), Quaternion.identity);

        enemy.GetComponent<EnemySpawn>().SetEnemyData(damage, maxHp);

        return enemy;
    }

    /// <summary>
    /// Spawns at one map edge chosen by a coin flip, Random.Range(0, 2) giving 0 or 1. The facing
    /// flag passed to Monster is the opposite of the edge flag, so at MapMax it gets false and at
    /// MapMin true.
    /// </summary>
    GameObject GetEnemyDataEnd(EnemyType type, int damage, int maxHp)
    {
        float posX = GlobalData.MapMin;
        bool Direction = UnityEngine.Random.Range(0, 2) == 1;

        if (Direction)
        {
            posX = GlobalData.MapMax;
        }

        GameObject enemy = Instantiate<GameObject>(EnemyArray[(int)type], new Vector3(posX, 0, 0), Quaternion.identity);

        enemy.GetComponentInChildren<Monster>().SetDirection(!Direction);

        enemy.GetComponent<EnemySpawn>().SetEnemyData(damage, maxHp);

        return enemy;
    }

    void Start()
    {
        // SpawnLoop begins 5 seconds after start and repeats every second until MonsterClear
        // cancels it.
        InvokeRepeating("SpawnLoop", 5, 1);
    }

    /// <summary>
    /// In the tutorial StartDataSetting sets MaxSpawn to 0, so raising it to 1 here is what lets
    /// SpawnLoop create enemies there.
    /// </summary>
    public void SetSpawn()
    {
        MaxSpawn = 1;
    }


    public int GetClearCount()
    {
        return ClearCount;
    }

    /// <summary>
    /// Spawns at most one enemy per tick, so the live count climbs toward MaxSpawn one second at a
    /// time.
    /// </summary>
    void SpawnLoop()
    {
        if (GlobalData.MonsterCount < MaxSpawn)
            SpawnStage(StageNum);
    }

    /// <summary>
    /// Runs 7 seconds after BossDead, so StageNum is already the new stage. Each pair advances the
    /// story flow by one step: flow 3 on stage 1 becomes 4, 6 on stage 2 becomes 7, and 9 through
    /// 18 chain over stages 3 to 12. When a step matches, the loading object is shown.
    /// </summary>
    void QueastCheck()
    {
        bool questflag = true;
        if (PlayDataManager.current.GetStoryFlow() == 3 && StageNum == 1)
        {
            PlayDataManager.current.SetStoryFlow(4);
        }
        else if (PlayDataManager.current.GetStoryFlow() == 6 && StageNum == 2)
        {
            PlayDataManager.current.SetStoryFlow(7);
        }
        else if (PlayDataManager.current.GetStoryFlow() == 9 && StageNum == 3)
        {
            PlayDataManager.current.SetStoryFlow(10);
        }
        else if (PlayDataManager.current.GetStoryFlow() == 10 && StageNum == 4)
        {
            PlayDataManager.current.SetStoryFlow(11);
        }
        else if (PlayDataManager.current.GetStoryFlow() == 11 && StageNum == 5)
        {
            PlayDataManager.current.SetStoryFlow(12);
        }
        else if (PlayDataManager.current.GetStoryFlow() == 12 && StageNum == 6)
        {
            PlayDataManager.current.SetStoryFlow(13);
        }
        else if (PlayDataManager.current.GetStoryFlow() == 13 && StageNum == 7)
        {
            PlayDataManager.current.SetStoryFlow(14);
        }
        else if (PlayDataManager.current.GetStoryFlow() == 14 && StageNum == 8)
        {
            PlayDataManager.current.SetStoryFlow(15);
        }
        else if (PlayDataManager.current.GetStoryFlow() == 15 && StageNum == 9)
        {
            PlayDataManager.current.SetStoryFlow(16);
        }
        else if (PlayDataManager.current.GetStoryFlow() == 16 && StageNum == 10)
        {
            PlayDataManager.current.SetStoryFlow(17);
        }
        else if (PlayDataManager.current.GetStoryFlow() == 17 && StageNum == 11)
        {
            PlayDataManager.current.SetStoryFlow(18);
        }
        else if (PlayDataManager.current.GetStoryFlow() == 18 && StageNum == 12)
        {
            PlayDataManager.current.SetStoryFlow(19);
        }
        else
        {
            questflag = false;
        }

        if(questflag)
            LoadingSceneObj.SetActive(true);
    }

    /// <summary>
    /// Order matters: the counts are reset before SpawnLoop restarts 8 seconds later, and StageNum
    /// is raised before CreateStage so the new number is recorded and drives the new layout and
    /// pool. The top message is the new stage number followed by localized text 754.
    /// </summary>
    public void BossDead()
    {
        GlobalData.MonsterKillCount = 0;
        GlobalData.MonsterCount = 0;

        PlayDataManager.current.SaveMonsterKillCount();

        StageNum++;

        MsgPrinter.current.PrintTopMsg(StageNum+LanguageMgr.current.GetMsg(754));

        InvokeRepeating("SpawnLoop", 8, 1);

        CreateStage();

        CreateItemBox();

        Invoke("QueastCheck", 7);

        // Random.Range(0, 88) yields a value from 0 to 87.
        PlayDataManager.current.SetFirstStart(UnityEngine.Random.Range(0, 88));

        SoundManager.current.BackSounPlay();
    }

    /// <summary>
    /// Boss level is 1 plus StageNum / 4 in integer division, so stages 0 to 3 give 1 and stage 5
    /// gives 2. From stage 12 it is 1 plus (StageNum - 10) / 3, so stage 12 gives 1 and stage 15
    /// gives 2.
    /// </summary>
    void BossSetting()
    {
        int level = 1 + StageNum / 4;
        // The tutorial boss resets the saved stage to -1 and the story flow to 1 and shows the
        // loading object at once, yet a boss still spawns at level 0, with 50 HP and 0 damage.
        if (StageNum == 1000)
        {
            PlayDataManager.current.SetStageNum(-1);
            PlayDataManager.current.SetStoryFlow(1);
            LoadingSceneObj.SetActive(true);
            level = 0;
        }
        else if (StageNum >= 12)
        {
            level = 1 + (StageNum - 10) / 3;
        }

        GameObject boss;
        switch (StageNum)
        {
            case 0:
                boss = GetEnemyBossData(EnemyType.SLUG, level);
                break;
            case 1:
                boss = GetEnemyBossData(EnemyType.BLUEHEAD, level);
                break;
            case 2:
                boss = GetEnemyBossData(EnemyType.FROG, level);
                break;
            case 3:
                boss = GetEnemyBossData(EnemyType.SLIME, level);
                break;
            case 4:
                boss = GetEnemyBossData(EnemyType.BEE, level);
                break;
            case 5:
                boss = GetEnemyBossData(EnemyType.OPOSSUM, level);
                break;
            case 6:
                boss = GetEnemyBossData(EnemyType.ALIEN, level);
                break;
            case 7:
                boss = GetEnemyBossData(EnemyType.EAGLE, level);
                break;
            case 8:
                boss = GetEnemyBossData(EnemyType.SKELETON, level);
                break;
            case 9:
                boss = GetEnemyBossData(EnemyType.DUCK, level);
                break;
            case 10:
                boss = GetEnemyBossData(EnemyType.GHOST, level);
                break;
            case 11:
                boss = GetEnemyBossData(EnemyType.SQUIRREL, level);
                break;
            default:
                // Stages 12 and up, and the tutorial at 1000, get a random boss type from SLUG to
                // SQUIRREL.
                boss = GetEnemyBossData((EnemyType)UnityEngine.Random.Range(0,(int)EnemyType.END), level);
                break;
        }

        MonsterList.Add(boss);
    }

    /// <summary>
    /// Sets the spawn cap, the kill target returned by GetClearCount, and the enemy pool for a
    /// stage. The list is cleared first so types from earlier stages don't carry over.
    /// </summary>
    void StartDataSetting(int stageIndex)
    {
        EnemyIndexList.Clear();

        if (stageIndex == 1000)
        {
            MaxSpawn = 0;
            ClearCount = 5;
            EnemyIndexList.Add(EnemyType.SLUG);
            return;
        }
            

        // Stages 12 to 14 use a target of 20, a cap of 2 and two random types. From 15 the target
        // is 25 to 34 and the pool holds 3 or 4 random types, since int upper bounds are
        // exclusive; a type drawn twice is twice as likely to spawn.
        if (stageIndex >= 12)
        {
            MaxSpawn = UnityEngine.Random.Range(3, 4);
            int addnum = 2;
            if (stageIndex < 15)
            {
                ClearCount = 20;
                MaxSpawn = 2;
            }
            else
            {
                ClearCount = UnityEngine.Random.Range(25, 35);
                MaxSpawn = UnityEngine.Random.Range(3, 4);
                addnum = UnityEngine.Random.Range(3, 5);
            }
            for (int i = 0; i < addnum; i++)
            {
                EnemyIndexList.Add((EnemyType)UnityEngine.Random.Range(0, (int)EnemyType.END));
            }
            return;
        }

        // First-world stages use a fixed pool that mixes newer types with earlier ones; the
        // tutorial and stages from 12 return before this point.
        switch (stageIndex)
        {
            case 0:
                MaxSpawn = 3;
                ClearCount = 20;
                EnemyIndexList.Add(EnemyType.SLUG);
                break;
            case 1:
                MaxSpawn = 2;
                ClearCount = 30;
                EnemyIndexList.Add(EnemyType.SLUG);
                EnemyIndexList.Add(EnemyType.BLUEHEAD);
                break;
            case 2:
                MaxSpawn = 2;
                ClearCount = 30;
                EnemyIndexList.Add(EnemyType.SLUG);
                EnemyIndexList.Add(EnemyType.FROG);
                break;
            case 3:
                MaxSpawn = 3;
                ClearCount = 30;
                EnemyIndexList.Add(EnemyType.SNAIL);
                EnemyIndexList.Add(EnemyType.SLUG);
                break;
            case 4:
                MaxSpawn = 3;
                ClearCount = 30;
                EnemyIndexList.Add(EnemyType.PLANT);
                EnemyIndexList.Add(EnemyType.FROG);
                EnemyIndexList.Add(EnemyType.SLUG);
                break;
            case 5:
                MaxSpawn = 3;
                ClearCount = 30;
                EnemyIndexList.Add(EnemyType.BAT);
                EnemyIndexList.Add(EnemyType.SNAIL);
                break;
            case 6:
                MaxSpawn = 3;
                ClearCount = 30;
                EnemyIndexList.Add(EnemyType.SLIME);
                EnemyIndexList.Add(EnemyType.BEE);
                break;
            case 7:
                MaxSpawn = 3;
                ClearCount = 30;
                EnemyIndexList.Add(EnemyType.OPOSSUM);
                EnemyIndexList.Add(EnemyType.BLUEFROG);
                break;
            case 8:
                MaxSpawn = 3;
                ClearCount = 30;
                EnemyIndexList.Add(EnemyType.BOOMMAN);
                EnemyIndexList.Add(EnemyType.DRILLER);
                break;
            case 9:
                MaxSpawn = 3;
                ClearCount = 30;
                EnemyIndexList.Add(EnemyType.EAGLE);
                EnemyIndexList.Add(EnemyType.DUCK);
                break;
            case 10:
                MaxSpawn = 3;
                ClearCount = 30;
                EnemyIndexList.Add(EnemyType.SKELETON);
                EnemyIndexList.Add(EnemyType.SLIME);
                EnemyIndexList.Add(EnemyType.GHOST);
                break;
            case 11:
                MaxSpawn = 3;
                ClearCount = 30;
                EnemyIndexList.Add(EnemyType.ALIEN);
                EnemyIndexList.Add(EnemyType.SQUIRREL);
                break;
            default:
                
                break;
        }
    }

    /// <summary>
    /// Regular enemy level is 1 plus stageIndex / 4, so stage 9 gives 3. From stage 12 it is 1 plus
    /// (stageIndex - 7) / 3, so stage 12 gives 2 and stage 15 gives 3, one above the boss level
    /// BossSetting computes for those stages.
    /// </summary>
    void RandomStage(int stageIndex)
    {
        
        int level = 1 + stageIndex / 4;

        if (StageNum == 1000)
        {
            level = 0;
        }else
        if (StageNum >= 12)
        {
            level = 1 + (stageIndex - 7) / 3;
        }

        // Picks one pool entry uniformly, so repeated entries weight the draw; the spawned enemy
        // is tracked for MonsterClear.
        MonsterList.Add(CreateEnemy(EnemyIndexList[UnityEngine.Random.Range(0, EnemyIndexList.Count)], level));
    }

    void SpawnStage(int stageIndex)
    {
        RandomStage(stageIndex);
    }

    /// <summary>
    /// Cancels the spawn timer first so no new enemy appears beside the boss, destroys each tracked
    /// enemy still alive, shows localized message 680, spawns the boss and calls TimerStoper(true)
    /// on ComboManager.
    /// </summary>
    public void MonsterClear()
    {
        CancelInvoke("SpawnLoop");

        for (int i = 0; i < MonsterList.Count; i++)
        {
            // Enemies already destroyed elsewhere compare equal to null under Unity's object
            // equality and are skipped.
            if (MonsterList[i] != null)
            {
                Destroy(MonsterList[i]);
            }
        }
        MsgPrinter.current.PrintTopMsg(LanguageMgr.current.GetMsg(680)+"!");

        BossSetting();
        ComboManager.current.TimerStoper(true);
    }
}
