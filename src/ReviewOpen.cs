/*
 * Handles a yes/no prompt: yes opens a fixed external URL and hides the prompt, and no only hides
 * it. OpenTrophy requests trophy 33.
 */
using UnityEngine;

public class ReviewOpen : MonoBehaviour {

    [SerializeField] private GetTrophyWindow GetTrophyWin;
    public void OnYesClick()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.JalneMex.YOURSTORY");
        this.gameObject.SetActive(false);
    }
    public void OnNoClick()
    {
        this.gameObject.SetActive(false);
    }
    public void OpenTrophy()
    {
        GetTrophyWin.OpenTrophy(33);
    }
}
