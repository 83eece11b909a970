/*
 * Each time the window opens, all upgrade buttons are hidden and four chosen by a random shuffle
 * are shown, with the game paused until it closes.
 */
using UnityEngine;

public class UpgradeWindow : MonoBehaviour
{

    [SerializeField]
    GameObject[] BtnArray;

    int[] ShopListUpdate()
    {
        int[] IntArray = new int[BtnArray.Length];

        for (int i = 0; i < IntArray.Length; i++)
        {
            IntArray[i] = i;
        }

        int tempnum = 0;
        int rnd1 = 0;
        int rnd2 = 0;


        // Swaps random pairs once per entry. OnEnable then shows the buttons at the first four
        // shuffled indices, so BtnArray needs at least four entries.
        for (int i = 0; i < IntArray.Length; i++)
        {
            rnd1 = Random.Range(0, IntArray.Length);
            rnd2 = Random.Range(0, IntArray.Length);
            tempnum = IntArray[rnd1];
            IntArray[rnd1] = IntArray[rnd2];
            IntArray[rnd2] = tempnum;
        }
        return IntArray;
    }

    private void OnEnable()
    {
        for (int i = 0; i < BtnArray.Length; i++)
        {
            BtnArray[i].SetActive(false);
        }

        int[] IntArray = ShopListUpdate();

        for (int i = 0; i < 4; i++)
        {
            BtnArray[IntArray[i]].SetActive(true);
        }
        Time.timeScale = 0;

        SoundManager.current.SounPlay(11);
    }

    private void OnDisable()
    {
        Time.timeScale = 1;
    }
}
