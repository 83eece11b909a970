/*
 * Builds the trophy collection screen. Start pairs each child of parTrans with the trophy of the
 * same index, counts owned trophies into a progress bar and percentage, and prints total play
 * time. Clicking a slot shows its details through OnClick.
 */
using UnityEngine;
using UnityEngine.UI;

public class QuestInfo : MonoBehaviour {


    [SerializeField] private Image SelectImage;
    [SerializeField] private Text SelectNameText;
    [SerializeField] private Text SelectContantText;
    [SerializeField] private Text SelectConditionText;
    [SerializeField] private Transform parTrans;
    private QuestBtn[] BtnArray;
    [SerializeField] private Slider ProgressBar;
    [SerializeField] private Text ProgressText;
    [SerializeField] private Text PlayTimeText;
    public TrophyDataInfo TrophtInfo;
    
    // Use this for initialization
    void Start () {
        Font InfoFont = LanguageMgr.current.BaseFont;
        SelectConditionText.font = InfoFont;
        SelectNameText.font = InfoFont;
        SelectContantText.font = InfoFont;
        ProgressText.font = InfoFont;

        int nTime = PlayDataManager.current.GetPlayTime();
        int nHour = nTime / 60;
        // Splits the stored count by 60 into the h and m parts, so 135 gives 2h15m.
        PlayTimeText.text = LanguageMgr.current.GetMsg(609) + ":" + nHour + "h" + (nTime - (nHour * 60)) + "m";
        ProgressBar.value = 0;
        ProgressBar.maxValue = parTrans.childCount;
        BtnArray = new QuestBtn[parTrans.childCount];
        bool Isopen = false;
        int nCount = 0;
        for (int i = 0; i < parTrans.childCount; i++)
        {
            Isopen = PlayDataManager.current.GetTrophyhave(i);
            // Every child must carry a QuestBtn, and child order sets the trophy index.
            BtnArray[i] = parTrans.GetChild(i).GetComponent<QuestBtn>();
            BtnArray[i].SetManager(this, i, Isopen);
            if (Isopen)
            {
                nCount++;
            }

        }
        ProgressBar.value = nCount;
        // Percent owned, rounded: 10 of 34 gives 29.4, shown as 29%.
        ProgressText.text = LanguageMgr.current.GetMsg(42)+" : "+ Mathf.RoundToInt(ProgressBar.value/ ProgressBar.maxValue*100)+"%";

    }
    
    public void OnClick(int index,bool active)
    {
        SelectImage.sprite = TrophtInfo.GetImage(index);
        SelectConditionText.text = TrophtInfo.GetCondition(index);
        // The condition is shown either way, but the name and description only for owned trophies.
        if (active)
        {
            SelectImage.color = Color.white;
            SelectNameText.text = TrophtInfo.GetTrophyName(index);
            SelectContantText.text = TrophtInfo.GetContant(index);
        }
        else
        {
            SelectImage.color = Color.black;
            SelectNameText.text = string.Empty;
            SelectContantText.text = string.Empty;
        }
    }
    
}
