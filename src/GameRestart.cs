/*
 * Picks the scene to load after a game ends from the stored "Stf" value.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameRestart : MonoBehaviour
{

    #region Member Function Region.
    public void StartLobby()
    {
        OnRestart();
    }

    public void OnRestart()
    {
        // Stored values 0, 1, 2, 4, 5, 7 and 8 lead to the Story1 scene; any other value loads
        // Lobby at once.
        if (SecurityPlayerPrefs.GetInt("Stf", 0) != 0 &&
            SecurityPlayerPrefs.GetInt("Stf", 0) != 1 &&
            SecurityPlayerPrefs.GetInt("Stf", 0) != 2 &&
            SecurityPlayerPrefs.GetInt("Stf", 0) != 4 &&
            SecurityPlayerPrefs.GetInt("Stf", 0) != 5 &&
            SecurityPlayerPrefs.GetInt("Stf", 0) != 7 &&
            SecurityPlayerPrefs.GetInt("Stf", 0) != 8)
        {
            SceneManager.LoadScene("Lobby");
            return;
        }
        else
        {
            if(SecurityPlayerPrefs.GetInt("Stf", 0) == 0)
            {
                // A value of 0 clears every PlayerPrefs entry before Story1 loads.
                PlayerPrefs.DeleteAll();
            }
            SceneManager.LoadScene("Story1");
        }
    }
    #endregion
}
