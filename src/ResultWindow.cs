/*
 * Fills the result screen each time it is enabled with max combo, rank points, the coins and gems
 * gained since the StartCoinGemSave snapshot, and the stage text, then resets the run.
 */
using UnityEngine;
using UnityEngine.UI;

public class ResultWindow : MonoBehaviour
{    
    private int Coin;
    private int Gem;    

    [SerializeField]
    private Text CoinText;
    [SerializeField]
    private Text GemText;
    [SerializeField]
    private Text ScoreText;
    [SerializeField]
    private Text ComboText;
    [SerializeField]
    private Text StageText;


    public void StartResult()
    {
        Coin = PlayDataManager.current.GetCoin();
        Gem = PlayDataManager.current.GetGem();
    }

    private void OnEnable()
    {
        ComboText.text = ComboManager.current.GetMaxCombo() + "COMBO";
        ScoreText.text = PlayDataManager.current.GetRankPoint() + LanguageMgr.current.GetMsg(682);

        int t = PlayDataManager.current.GetCoin() - SecurityPlayerPrefs.GetInt("RewardCoin", 0);
        CoinText.text = t.ToString();

        t = PlayDataManager.current.GetGem() - SecurityPlayerPrefs.GetInt("RewardGem", 0);
        GemText.text = t.ToString();

        StageText.text = StageManager.current.GetStageText();

        // Runs last, after every value above has been read.
        PlayDataManager.current.AllClear();
    }
}
