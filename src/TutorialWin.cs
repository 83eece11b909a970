/*
 * Runs the first-play tutorial as a fixed sequence of steps, and only when the story flow is 0;
 * otherwise Start destroys the object. Currentindex selects the step and advances on each OnClick,
 * which is reached in three ways: directly from Start, from a highlighted button the player
 * presses, or from a timed Invoke. NextBtn moves the Target marker onto a button and subscribes
 * OnClick to it. RemovePre unsubscribes that button at the next step, so later presses no longer
 * advance the tutorial. The last step calls StageManager.SetSpawn.
 */
using UnityEngine;
using UnityEngine.UI;
public class TutorialWin : MonoBehaviour {

    /// <summary>
    /// Needs at least five buttons, since the steps use indexes 0 to 4.
    /// </summary>
    [SerializeField] private Button[] ClickBtn;
    [SerializeField] private Transform Target;
    [SerializeField] private GameObject ClickWindow;
    [SerializeField] private GameObject OptionWindo;
    int Currentindex;
    private void Start()
    {
        if (PlayDataManager.current.GetStoryFlow() != 0)
        {
            Destroy(this.gameObject);
            return;
        }
        // Hides the option window and every tutorial button, so only the ones each step reveals
        // are visible.
        OptionWindo.SetActive(false);
        for (int i = 0; i < ClickBtn.Length; i++)
        {
            ClickBtn[i].gameObject.SetActive(false);
        }
        ClickWindow.SetActive(true);
        OnClick();
        
    }
    public void OnClick()
    {
        // Post-increment means the switch sees the old value: step 0 runs first, and any call
        // after step 10 matches no case and does nothing.
        switch (Currentindex++)
        {
            case 0:
                ClickBtn[0].gameObject.SetActive(true);
                MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg(582));
                NextBtn(0);
                break;
            case 1:

                ClickBtn[1].gameObject.SetActive(true);
                MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg(583));
                RemovePre(0);
                NextBtn(1);
                break;
            case 2:
                RemovePre(1);

                MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg(584));
                ClickWindow.SetActive(false);
                // Timed steps advance without input: 7 seconds here, then 3, 5, 5 and 5 at the
                // later timed steps.
                Invoke("OnClick", 7f);
                break;
            case 3:
                MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg(585));
                Invoke("OnClick", 3f);
                break;
            case 4:
                ClickBtn[2].gameObject.SetActive(true);
                MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg(586));
                NextBtn(2);
                break;
            case 5:
                RemovePre(2);
                ClickWindow.SetActive(false);
                MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg(587));
                Invoke("OnClick", 5f);
                break;
            case 6:
                ClickBtn[3].gameObject.SetActive(true);
                NextBtn(3);
                MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg(588));
                break;
            case 7:
                RemovePre(3);
                ClickWindow.SetActive(false);
                MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg(589));
                Invoke("OnClick", 5f);
                break;
            case 8:
                ClickBtn[4].gameObject.SetActive(true);
                NextBtn(4);
                ClickWindow.SetActive(true);
                MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg(590));
                break;
            case 9:
                RemovePre(4);
                ClickWindow.SetActive(false);
                MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg(591));
                Invoke("OnClick", 5f);
                break;
            case 10:
                StageManager.current.SetSpawn();
                break;
        }
    }
    private void RemovePre(int Index)
    {
        ClickBtn[Index].onClick.RemoveListener(OnClick);
    }
    private void NextBtn(int Index)
    {
        ClickWindow.SetActive(true);
        Target.position =ClickBtn[Index].transform.position;
        ClickBtn[Index].onClick.AddListener(OnClick);
    }

}
