/*
 * Tracks the current hit combo with a slider that acts as a countdown. Each AddCombo adds 2 to the
 * slider, raises the count, updates the bonus text and may open a combo trophy; Update drains the
 * slider by one per second and resets the count when it runs out. TimerStoper pauses that drain,
 * and the highest combo reached is kept across resets.
 */
using UnityEngine;
using UnityEngine.UI;

public class ComboManager : MonoBehaviour
{
    #region Variable Region.
    /// <summary>
    /// Single shared instance set in Awake; a second instance logs an error and leaves the first
    /// one in place.
    /// </summary>
    public static ComboManager current = null;
    [SerializeField]
    private Text ComboText;
    [SerializeField]
    private Text ComboText2;
    [SerializeField]
    private Text BonuseText;
    [SerializeField]
    private Slider ComboSlider;

    private Animator anim;
    private bool IsStop = false;
    private float ColorTimer;

    private int ComboCount;
    private int MaxComboCount;
    #endregion

    #region Member Function Region.
    public void Awake()
    {
        if (current == null)
        {
            current = this;
        }
        else
        {
            Debug.LogError("Not Single ComboManager");
        }

        // With a maximum of 10 and +2 per hit, one hit keeps the combo alive for about 2 seconds,
        // and at most 10 seconds can be stored.
        ComboSlider.maxValue = 10.0f;
        anim = GetComponent<Animator>();
        ComboText.color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
        ComboText2.color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
    }

    public int AddCombo()
    {
        anim.SetTrigger("Add");
        ComboSlider.value += 2.0f;
        ComboCount += 1;

        ComboText.text = ComboCount.ToString();
        // MaxComboCount is never cleared when the combo resets, so it holds the best streak seen
        // by this instance.
        if (MaxComboCount < ComboCount)
        {
            MaxComboCount = ComboCount;
        }

        // The shown point bonus equals the combo count as a percent, capped at +100% from 100 hits
        // on.
        if(ComboCount >= 100)
        {
            BonuseText.text = "POINT +100%";
        }
        else
        {
            BonuseText.text = "POINT +" + ComboCount + "%";
        }

        ComboSlider.gameObject.SetActive(true);
        BonuseText.gameObject.SetActive(true);
        IsStop = false;

        // Only the highest threshold reached opens a trophy, so a combo of 250 opens trophy 17 on
        // every hit from 200 on.
        if (ComboCount >= 1000)
        {
            FightUIManager.current.GetTrophyobj.OpenTrophy(19);
        }
        else if (ComboCount >= 500)
        {
            FightUIManager.current.GetTrophyobj.OpenTrophy(18);
        }
        else if (ComboCount >= 200)
        {
            FightUIManager.current.GetTrophyobj.OpenTrophy(17);
        }
        else if (ComboCount >= 100)
        {
            FightUIManager.current.GetTrophyobj.OpenTrophy(16);
        }

        return ComboCount;
    }

    public void TimerStoper(bool active)
    {
        IsStop = active;
    }

    public int GetMaxCombo()
    {
        return MaxComboCount;
    }

    private void Update()
    {
        if (IsStop)
            return;

        // The drain is one slider unit per second of frame time.
        ComboSlider.value -= Time.deltaTime;
        if(ComboSlider.value <= 0.0f)
        {
            ComboSlider.gameObject.SetActive(false);
            ComboCount = 0;
            BonuseText.gameObject.SetActive(false);
            return;
        }

        // Alpha follows the slider value, so the combo text stays fully visible until the value
        // drops below 1 and then fades over the final second.
        ComboText.color = new Color(1.0f, 1.0f, 1.0f, ComboSlider.value);
        ComboText2.color = new Color(1.0f, 1.0f, 1.0f, ComboSlider.value);
    }
    #endregion
}
