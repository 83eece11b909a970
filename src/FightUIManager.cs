/*
 * Drives the in-fight HUD: health text and bar, skill cooldown fill, score, and the kill counter
 * that ends a stage. Awake registers the single instance, sets fonts, opens the start slide and
 * result window, and starts a play-time tick. Start resets the shared GlobalData kill counters and
 * hooks Call into the player's Health. Call reacts to each health change, and at zero health it
 * spawns a tomb and schedules PlayerDie, which shows the result window. Each frame, Update
 * compares kills with the stage clear count and calls MonsterClear once, then stays idle until
 * OpenReward rearms it.
 */
using UnityEngine;
using UnityEngine.UI;

public class FightUIManager : MonoBehaviour
{
    public GetTrophyWindow GetTrophyobj;
    public Slider HpBar;
    public Text Hptext;
    public Image SpDealy;
    public Health PlayerHealth;
    public Skill PlayerSkill;
    public Text Counttext;
    public Text ScoreText;
    [SerializeField] private GameObject StartSlide;
    /// <summary>
    /// Set by the first Awake; a second instance only logs an error and leaves this pointing at the
    /// first.
    /// </summary>
    public static FightUIManager current;
   
    [SerializeField] private CamFollower CamF;
    [SerializeField] GameObject TombPrefab;
    [SerializeField] private MainAnalyticsManager AnalysticManager;
    public void ScoreRefresh()
    {
        ScoreText.text = PlayDataManager.current.GetRankPoint() + LanguageMgr.current.GetMsg(682);
    }
    float PreHp;
    [SerializeField] private ResultWindow result;
    private void Awake()
    {
        if (current == null)
        {
            current = this;
        }
        else
        {
            Debug.LogError("Not Single FightUIManager");
        }
        Counttext.font = LanguageMgr.current.BaseFont;
        StartSlide.SetActive(true);
        result.StartResult();
        
        ScoreRefresh();
        // First tick comes after 60 seconds, then every 60 seconds.
        InvokeRepeating("PlayTimeAddLoop", 60, 60);
    }
    void PlayTimeAddLoop()
    {
        PlayDataManager.current.AddPlayTime();
    }
    void PlayerSetting()
    {
        // Max health is 5 plus total stat 0, so a total of 3 gives 8. A saved health value is
        // restored only when this is not the first start.
        PlayerHealth.SetMaxHp(5+PlayDataManager.current.GetTotalState(0));
        if (PlayDataManager.current.GetFirstStart()==false)
        {
            PlayerHealth.SetHp(PlayDataManager.current.LoadSavePlayInfo());
        }
    }
    public void AddHp(float hp)
    {
        PlayerHealth.AddHp(hp);
    }
    // Use this for initialization
    void Start()
    {
        GlobalData.MonsterKillCount = 0;
        GlobalData.MonsterCount = 0;
        // Hooked before PlayerSetting so that health changes made there can already reach Call.
        PlayerHealth.MyCall = Call;
        PlayerSetting();
        KillSlider.maxValue = StageManager.current.GetClearCount();
        KillSlider.value = GlobalData.MonsterKillCount;
    }
    void SpUpdate()
    {
        SpDealy.fillAmount = PlayerSkill.CheckAble();
    }
    void Call(float hp,float maxhp)
    {
        // PreHp starts at 0, so the first update never shakes the camera; after that any drop,
        // such as 5 to 4, does.
        if (PreHp > hp)
        {
            CamF.Hit();
        }
        PreHp = hp;
        Hptext.text = Mathf.RoundToInt(hp) + "/" + maxhp;
        HpBar.value = hp / maxhp;
        if (hp <= 0)
        {
            Vector3 v = PlayerHealth.transform.position;
            // The tomb is placed at the player's x and z, at a fixed height of 1.
            v.y = 1;
            GameObject.Instantiate(TombPrefab,v,Quaternion.identity);
            Invoke("PlayerDie",4f);
            AnalysticManager.DieEvent();
            MsgPrinter.current.PrintTopMsg(LanguageMgr.current.GetMsg(679));
            PlayerHealth.transform.parent.gameObject.SetActive(false);
        }
    }
    public Slider KillSlider;
    bool IsBossSpawn;
    public void PlayerDie()
    {
        this.result.gameObject.SetActive(true);
        
    }
    public void OpenReward()
    {
        IsBossSpawn = false;
        // The next stage has its own clear count.
        KillSlider.maxValue = StageManager.current.GetClearCount();
    }
    // Update is called once per frame
    void Update()
    {
        SpUpdate();
        if (IsBossSpawn)
        {
            return;
        }
        if (StageManager.current.GetClearCount() <= GlobalData.MonsterKillCount)
        {
            IsBossSpawn = true;
            GlobalData.MonsterKillCount = StageManager.current.GetClearCount();
            StageManager.current.MonsterClear();
            KillSlider.value = KillSlider.maxValue;
            Counttext.text = LanguageMgr.current.GetMsg(680);
        }
        else
        {

            // Shows the kills still needed, so a clear count of 20 with 13 kills shows 7.
            Counttext.text = (StageManager.current.GetClearCount()- GlobalData.MonsterKillCount) + LanguageMgr.current.GetMsg(681);
            KillSlider.value = GlobalData.MonsterKillCount;

            
        }
    }
}
