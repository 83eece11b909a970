/*
 * Pauses the game for as long as this window is enabled and offers a quit button.
 */
using UnityEngine;

public class OptionWindow : MonoBehaviour {
    public void OnGameQuit()
    {
        Application.Quit();
    }
    private void OnEnable()
    {
        Time.timeScale = 0f;
    }
    private void OnDisable()
    {
        Time.timeScale = 1f;
    }
}
