/*
 * The title screen. On enable it shows a continue prompt or a rank sender depending on saved
 * progress, and its buttons either start a new run at a chosen stage or resume the saved one
 * before showing the loading screen.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneStart : MonoBehaviour
{
    [SerializeField]
    private GameObject continuePlay;

    [SerializeField]
    private GameObject LoadingScene;

    [SerializeField]
    private GameObject ServerSender;

    [SerializeField]
    private GameObject LoadingScreen;

    private void OnEnable()
    {
        // Continue is offered only for a saved stage above 0 outside a first start. Otherwise
        // nonzero rank points activate the sender object; the loading object is activated in every
        // case.
        if(PlayDataManager.current.GetStageNum() > 0 && PlayDataManager.current.GetFirstStart() == false)
        {
            continuePlay.SetActive(true);
        }
        else if(PlayDataManager.current.GetRankPoint() != 0)
        {
            ServerSender.SetActive(true);
        }

        LoadingScene.SetActive(true);
    }

    public void DeletePlayData()
    {
        PlayDataManager.current.AllClear();
        PlayDataManager.current.ClearRankPoint();
    }

    public void OnClick()
    {
        int stageNum = PlayDataManager.current.GetStageNum();

        // Stage −1, 0 or 12 counts as having no run to resume, so progress is wiped and play
        // restarts at stage 0. Any other stage is kept and resumed.
        if(stageNum == -1 || stageNum == 0 || stageNum == 12)
        {
            PlayDataManager.current.AllClear();
            PlayDataManager.current.SetStageNum(0);
        }
        LoadingScreen.SetActive(true);
        return;
    }

    /// <summary>
    /// The same as OnClick, but a fresh run starts at stage 12.
    /// </summary>
    public void OnRandom12Click()
    {
        int stageNum = PlayDataManager.current.GetStageNum();

        if (stageNum == -1 || stageNum == 0 || stageNum == 12)
        {
            PlayDataManager.current.AllClear();
            PlayDataManager.current.SetStageNum(12);
        }

        LoadingScreen.SetActive(true);
        return;
    }
}
