/*
 * Loads a scene chosen by the serialized iStory value: 0 loads "main", 1 loads "Story1", and any
 * other value loads "Lobby".
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LoadingScene : MonoBehaviour
{
    [SerializeField]
    private int iStory;

    public void StartGame()
    {
        if (iStory == 0)
        {
            SceneManager.LoadScene("main");

        }
        else if (iStory == 1)
        {
            SceneManager.LoadScene("Story1");
        }
        else
        {
            SceneManager.LoadScene("Lobby");
        }
    }
}
