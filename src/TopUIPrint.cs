/*
 * Singleton showing the player's star, gem and coin counts from PlayDataManager. The counts are
 * read only on enable and on each OnRefresh call, so the text does not follow later changes by
 * itself.
 */
using UnityEngine;
using UnityEngine.UI;
public class TopUIPrint : MonoBehaviour {
    public Text StarText;
    public Text GemText;
    public Text CoinText;
    public static TopUIPrint current;

    private void Awake()
    {
        if (current == null)
        {
            current = this;
        }
        else
        {
            Debug.LogError("Not Single TopUIPrint");
        }
    }

    public void OnRefresh()
    {
        StarText.text = PlayDataManager.current.GetStar().ToString();
        GemText.text = PlayDataManager.current.GetGem().ToString();
        CoinText.text = PlayDataManager.current.GetCoin().ToString();
    }
    private void OnEnable()
    {
        OnRefresh();
    }
}
