/*
 * Pops up a trophy card and pauses the game. OpenTrophy fills it from TrophyDataInfo and sets time
 * scale to 0, but only when PlayDataManager accepts the trophy; the second OnClick hides it and
 * restores time scale to 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class GetTrophyWindow : MonoBehaviour
{
	[SerializeField] private Image ItemIcon;
	[SerializeField] private Text ItemName;
	[SerializeField] private Text ItemContant;
	[SerializeField] private TrophyDataInfo Info;
	/// <summary>
	/// Counts down from 2 and is reset on close, so every opening needs two clicks.
	/// </summary>
	private int clickcount = 2;
	private void Awake() {
		Font temp = LanguageMgr.current.BaseFont;
		ItemName.font = temp;
		ItemContant.font = temp;
	}
	public void OnClick()
    {
		clickcount--;
		if (clickcount <= 0)
		{
			clickcount = 2;
			Disaactive();
		}
        
    }
    void Disaactive()
    {
        
        this.gameObject.SetActive(false);
		Time.timeScale = 1f;
	}
	public void OpenTrophy(int index)
    {
		if (PlayDataManager.current.SetTrophyData(index))
        {
            ItemIcon.sprite = Info.GetImage(index);

            ItemName.text = Info.GetTrophyName(index);
            ItemContant.text = Info.GetContant(index);
		this.gameObject.SetActive(true);
		Time.timeScale = 0f;
        }
    }
}
