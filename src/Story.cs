/*
 * Runs a click-driven cutscene. On enable it reads the story flow from PlayDataManager, sets the
 * chapter title, shows one NPC from NpcArray, spawns a stage prefab from Resources and then shows
 * the first line. Each OnClick plays a sound and uses the same flow value to pick one StageNMsg
 * method, whose switch on StoryIndex++ writes a speaker name and a line and points Target at
 * either Player or Old. Update eases the camera's x toward Target every frame, so assigning Target
 * is what pans the view between speakers. Select and DisSelect show an NPC and make it the new
 * Old, or fade one out through the AlphaZero coroutine. The last step of each script leaves by
 * loading another scene, often after writing a new story flow value.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections;

/// <summary>
/// Cutscene controller. OnEnable and every OnClick each read the flow separately, so the value must
/// not change between them, or the setup and the script would belong to different chapters. Within
/// these scripts SetStoryFlow is called only in a script's last step.
/// </summary>
public class Story : MonoBehaviour {
    //스토리 메세지 출력부분
    [SerializeField]
    private Text NameText, TalkText, StoryTitle;
    /// <summary>
    /// Step counter shared by every StageNMsg method. Each one reads it and post-increments it, so
    /// the call made from OnEnable runs case 0 and leaves it at 1. Nothing in this class resets it,
    /// so it only counts up for the life of the component. If the object is disabled and enabled
    /// again, the script continues from where it stopped. Once it passes the last case, no label
    /// matches and a click only plays the sound.
    /// </summary>
    private int StoryIndex;
    //카메라, 플레이어 
    [SerializeField]
    Transform Cam, Player, Old;
    /// <summary>
    /// Current camera focus. It stays null until the first script step assigns it, and Update does
    /// nothing while it is null. A step that does not assign it keeps the previous speaker in view.
    /// </summary>
    private Transform Target;
    //스프라이트 (씬이 넘어가도 텍스트는 지워지지 않고 이미지만 바뀌게되면 별로이므로 스프라이트로 처리)
    [SerializeField]
    GameObject[] pic, NpcArray;
    //트로피 창.
    [SerializeField]
    GetTrophyWindow TrophyWindow;

    //NPC를 변수에 넣어두앗다가 다시 로드하지 않고, 비활성화-활성화 시켜서 로딩 시간을 줄임.
    int selectIndex;

    /// <summary>
    /// Unity runs Awake before OnEnable on the same object, so the title and first line set in
    /// OnEnable are already drawn with this font.
    /// </summary>
    private void Awake()
    {
        var f = LanguageMgr.current.BaseFont;
        // Chained assignment gives all three labels the same font object f.
        StoryTitle.font = NameText.font = TalkText.font = f;
    }
    /// <summary>
    /// Per-frame camera pan. Only x follows the speaker; the camera's y and z are kept as they are.
    /// </summary>
    private void Update()
    {
        if (Target != null)
        {
            //카메라 타겟은 말하는 사람에 따라 바뀜.
            var v = Cam.position;
            v.x = Target.position.x;
            // A lerp with t = deltaTime*10 closes a fixed share of the remaining gap each frame.
            // At 60 fps t is about 0.167, so a 6-unit gap shrinks to 5, then to about 4.17, and so
            // on, easing in rather than snapping. Vector3.Lerp clamps t to 1, so a frame of 0.1 s
            // or longer jumps straight to the target x.
            Cam.position = Vector3.Lerp(Cam.position, v, Time.deltaTime * 10f);
        }
    }
    //스토리 플로우에 따라 이야기를 구성.
    void OnEnable()
    {
        // Every NPC starts hidden, so only the ones this chapter selects become visible. The
        // Select in the switch below and the Select calls in the scripts turn them back on one by
        // one.
        for(int i=0; i<NpcArray.Length; i++)
            NpcArray[i].SetActive(false);

        // Chooses the chapter setup from the saved story flow. Only flows 0, 1, 2, 4, 5, 7, 8 and
        // 10 through 20 have a case. Any other value leaves the title, the NPCs and the stage
        // untouched, and OnClick then matches nothing either.
        switch (PlayDataManager.current.GetStoryFlow())
        {
            // Title message ids rise from 139 for flow 0 in the same order as these cases and end
            // at 156 for flow 20. For example, flow 7 gets title 144, NPC 3 and the prefab
            // Stage/Stage1.
            case 0:
                StoryTitle.text = LanguageMgr.current.GetMsg(139);
                // Select must run before the OnClick at the end of OnEnable. Case 0 of every
                // script sets Target = Old, and Old has to be this chapter's NPC by then.
                Select(0);
                // "Stage/Stage" + 100 concatenates to the resource path Stage/Stage100. Flows 0, 1
                // and 2 all load that prefab. The spawned instance is not kept in a field.
                Instantiate(Resources.Load("Stage/Stage"+100));
                break;

            case 1:
                StoryTitle.text = LanguageMgr.current.GetMsg(140);
                Select(0);
                Instantiate(Resources.Load("Stage/Stage" + 100));
                break;

            case 2:
                StoryTitle.text = LanguageMgr.current.GetMsg(141);
                Select(1);
                Instantiate(Resources.Load("Stage/Stage" + 100));
                break;

            // Flows 4 and 5 both load Stage/Stage0. From flow 7 on, the prefab number rises with
            // the flow: 1 for flow 7, 2 for flow 8, then 3 to 12 for flows 10 to 20.
            case 4:
                StoryTitle.text = LanguageMgr.current.GetMsg(142);
                Select(2);
                Instantiate(Resources.Load("Stage/Stage" + 0));
                break;

            case 5:
                StoryTitle.text = LanguageMgr.current.GetMsg(143);
                Select(5);
                Instantiate(Resources.Load("Stage/Stage" + 0));
                break;

            case 7:
                StoryTitle.text = LanguageMgr.current.GetMsg(144);
                Select(3);
                Instantiate(Resources.Load("Stage/Stage" + 1));
                break;

            case 8:
                StoryTitle.text = LanguageMgr.current.GetMsg(145);
                Select(4);
                Instantiate(Resources.Load("Stage/Stage" + 2));
                break;

            case 10:
                StoryTitle.text = LanguageMgr.current.GetMsg(146);
                Select(7);
                Instantiate(Resources.Load("Stage/Stage" + 3));
                break;

            case 11:
                StoryTitle.text = LanguageMgr.current.GetMsg(147);
                Select(8);
                Instantiate(Resources.Load("Stage/Stage" + 4));
                break;

            case 12:
                StoryTitle.text = LanguageMgr.current.GetMsg(148);
                Select(9);
                Instantiate(Resources.Load("Stage/Stage" + 5));
                break;

            case 13:
                StoryTitle.text = LanguageMgr.current.GetMsg(149);
                Select(10);
                Instantiate(Resources.Load("Stage/Stage" + 6));
                break;

            case 14:
                StoryTitle.text = LanguageMgr.current.GetMsg(150);
                Select(11);
                Instantiate(Resources.Load("Stage/Stage" + 7));
                break;

            case 15:
                StoryTitle.text = LanguageMgr.current.GetMsg(151);
                Select(12);
                Instantiate(Resources.Load("Stage/Stage" + 8));
                break;

            // Flows 15 and 16 both load Stage/Stage8, each with its own NPC (12 and 13).
            case 16:
                StoryTitle.text = LanguageMgr.current.GetMsg(152);
                Select(13);
                Instantiate(Resources.Load("Stage/Stage" + 8));
                break;

            case 17:
                StoryTitle.text = LanguageMgr.current.GetMsg(153);
                Select(14);
                Instantiate(Resources.Load("Stage/Stage" + 9));
                break;

            case 18:
                StoryTitle.text = LanguageMgr.current.GetMsg(154);
                Select(15);
                Instantiate(Resources.Load("Stage/Stage" + 10));
                break;

            case 19:
                StoryTitle.text = LanguageMgr.current.GetMsg(155);
                Select(16);
                Instantiate(Resources.Load("Stage/Stage" + 11));
                break;

            case 20:
                StoryTitle.text = LanguageMgr.current.GetMsg(156);
                // Flow 20 reuses NPC 0, the same NPC as flows 0 and 1, and Stage17Msg later fades
                // that NPC out.
                Select(0);
                Instantiate(Resources.Load("Stage/Stage" + 12));
                break;
        }
        // Shows the first line at once. This call runs case 0 of the chapter's script, sets
        // Target, advances StoryIndex to 1 and also plays the click sound.
        OnClick();
    }
    /// <summary>
    /// Makes an NPC visible and makes it the camera's NPC focus. It does not hide any other NPC, so
    /// alternating Select calls move the camera between two NPCs that are both on screen. It leaves
    /// the sprite colour unchanged. NpcArray needs at least 18 entries, because the highest index
    /// used is 17 in Stage17Msg. Every script step that calls Select assigns Target = Old after it,
    /// which is what makes the camera move.
    /// </summary>
    void Select(int index)
    {
        NpcArray[index].SetActive(true);
        Old = NpcArray[index].transform;
    }
    /// <summary>
    /// Starts the fade-out of one NPC. The index goes through the selectIndex field because the
    /// coroutine is started by its name string with no value passed. Old is left as it was, so a
    /// step that calls DisSelect and sets Target = Old keeps the camera on the NPC that is fading.
    /// </summary>
    void DisSelect(int index)
    {
        selectIndex = index;
        StartCoroutine("AlphaZero");
    }
    //NPC들이 점점 투명해지면서 사라짐. 이 페이드 아웃 부분은 다른씬 받아온거라서..
    IEnumerator AlphaZero()
    {
        // Copies the index when the coroutine starts, and the renderer below is looked up with
        // that copy.
        int index = selectIndex;
        SpriteRenderer render = NpcArray[index].GetComponent<SpriteRenderer>();
        // An NPC without a SpriteRenderer skips the fade. The coroutine then runs straight to
        // SetActive(false) before StartCoroutine returns, so that NPC disappears in the same
        // frame.
        if (render != null)
        {
            // If the sprite's alpha is already below 0.1 when the fade starts, the loop is skipped
            // and the NPC is hidden at once.
            while (render.color.a >= 0.1f)
            {
                // Each frame moves the colour a deltaTime share of the way to Color.clear, which
                // is (0,0,0,0), so the sprite also darkens as it fades. At 60 fps alpha goes 1,
                // 0.983, 0.967 and so on, and drops below 0.1 after about 138 frames, roughly 2.3
                // seconds, nearly the same at other frame rates. Color.Lerp clamps t, so a frame
                // of one second or longer goes straight to clear.
                render.color = Color.Lerp(render.color, Color.clear, Time.deltaTime);
                // WaitForEndOfFrame resumes after the frame has rendered, so the colour takes one
                // step per frame.
                yield return new WaitForEndOfFrame();
            }
        }
        // Hides the NPC as soon as alpha is under 0.1, so the faint remainder vanishes at once
        // instead of fading fully to zero.
        NpcArray[selectIndex].SetActive(false);
    }
    //Msg가 끝나면 다음 씬으로 넘김
    public void OnClick()
    {
        // Runs on every call, including the one from OnEnable and any click after a script has
        // ended.
        SoundManager.current.SounPlay(0);
        // Maps flows to scripts: flows 0, 1 and 2 go to Stage1Msg through Stage3Msg, 4 to
        // Stage4Msg, 5 to StageJobsMsg, 7 to Stage5Msg and 8 to Stage6Msg. Flows 10 through 20 go
        // to Stage7Msg through Stage17Msg. This switch must list the same flow values as the one
        // in OnEnable.
        switch (PlayDataManager.current.GetStoryFlow())
        {
            case 0:
                Stage1Msg();
                break;
            case 1:
                Stage2Msg();
                break;
            case 2:
                Stage3Msg();
                break;

            case 4:
                Stage4Msg();
                break;

            case 5:
                StageJobsMsg();
                break;

            case 7:
                Stage5Msg();
                break;

            case 8:
                Stage6Msg();
                break;

            case 10:
                Stage7Msg();
                break;

            case 11:
                Stage8Msg();
                break;

            case 12:
                Stage9Msg();
                break;

            case 13:
                Stage10Msg();
                break;

            case 14:
                Stage11Msg();
                break;

            case 15:
                Stage12Msg();
                break;

            case 16:
                Stage13Msg();
                break;

            case 17:
                Stage14Msg();
                break;

            case 18:
                Stage15Msg();
                break;

            case 19:
                Stage16Msg();
                break;

            case 20:
                Stage17Msg();
                break;

        }
    }
    /*Message파트*/
    void Stage1Msg()
    {
        // Script for flow 0, with fifteen steps numbered 0 to 14. The switch sees StoryIndex
        // before the ++, so the call from OnEnable runs case 0 and the k-th later click runs case
        // k. The fourteenth click reaches case 14 and leaves the scene.
        switch (StoryIndex++)
        {
            case 0:
                NameText.text = LanguageMgr.current.GetMsg(157);
                TalkText.text = LanguageMgr.current.GetMsg(159);
                // Old here is NPC 0, selected in OnEnable for flow 0.
                Target = Old;
                break;
            case 1:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(160);
                Target = Player;
                break;
            case 2:
                NameText.text = LanguageMgr.current.GetMsg(157);
                TalkText.text = LanguageMgr.current.GetMsg(171);
                Target = Old;
                break;
            case 3:
                NameText.text = LanguageMgr.current.GetMsg(158);
                // A literal string rather than a message id, so it is the same in every language.
                TalkText.text = "...";
                Target = Player;
                break;
            case 4:
                NameText.text = LanguageMgr.current.GetMsg(157);
                TalkText.text = LanguageMgr.current.GetMsg(161);
                Target = Old;
                break;
            case 5:
                NameText.text = LanguageMgr.current.GetMsg(157);
                TalkText.text = LanguageMgr.current.GetMsg(162);
                Target = Old;
                break;
            case 6:
                // This step does not assign Target, so the camera stays on Old from case 5. Case 9
                // works the same way.
                NameText.text = LanguageMgr.current.GetMsg(157);
                TalkText.text = LanguageMgr.current.GetMsg(163);
                break;
            case 7:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(164);
                Target = Player;
                break;
            case 8:
                NameText.text = LanguageMgr.current.GetMsg(157);
                TalkText.text = LanguageMgr.current.GetMsg(165);
                Target = Old;
                break;
            case 9:
                NameText.text = LanguageMgr.current.GetMsg(157);
                TalkText.text = LanguageMgr.current.GetMsg(166);
                break;
            case 10:
                // Shows pic[0] without touching the text, so the previous line stays on screen
                // under it. The next click hides the picture again in case 11.
                pic[0].SetActive(true);
                break;
            case 11:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(167);
                Target = Player;
                pic[0].SetActive(false);
                break;
            case 12:
                // The name switches to message 170 while the camera stays on Old, which is still
                // NPC 0 for this chapter.
                NameText.text = LanguageMgr.current.GetMsg(170);
                TalkText.text = LanguageMgr.current.GetMsg(168);
                Target = Old;
                break;
            case 13:
                NameText.text = LanguageMgr.current.GetMsg(170);
                TalkText.text = LanguageMgr.current.GetMsg(169);
                break;
            case 14:
                // Last step. It calls AllClear and SetStageNum on PlayDataManager and then loads
                // main. Unlike the other scripts, this last step does not call SetStoryFlow.
                PlayDataManager.current.AllClear();
                PlayDataManager.current.SetStageNum(1000);    //기본 스테이지 설정 여기 하면 됨
                SceneManager.LoadScene("main");
                break;
        }
    }
    void Stage2Msg()
    {
        // Script for flow 1, with twelve steps (0 to 11), all spoken between NPC 0 and the player.
        switch (StoryIndex++)
        {
            case 0:
                NameText.text = LanguageMgr.current.GetMsg(170);
                TalkText.text = LanguageMgr.current.GetMsg(172);
                Target = Old;
                break;
            case 1:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(173);
                Target = Player;
                break;
            case 2:
                NameText.text = LanguageMgr.current.GetMsg(170);
                TalkText.text = LanguageMgr.current.GetMsg(174);
                Target = Old;
                break;
            case 3:
                // This step changes only the picture. pic[1] appears over the unchanged line from
                // case 2, and case 4 hides it.
                pic[1].SetActive(true);
                break;
            case 4:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(175);
                Target = Player;
                pic[1].SetActive(false);
                break;
            case 5:
                NameText.text = LanguageMgr.current.GetMsg(170);
                TalkText.text = LanguageMgr.current.GetMsg(176);
                Target = Old;
                break;
            case 6:
                NameText.text = LanguageMgr.current.GetMsg(170);
                TalkText.text = LanguageMgr.current.GetMsg(177);
                Target = Old;
                break;
            case 7:
                NameText.text = LanguageMgr.current.GetMsg(170);
                TalkText.text = LanguageMgr.current.GetMsg(178);
                Target = Old;
                // Here pic[2] appears together with a new line, unlike pic[0] and pic[1], and case
                // 8 hides it on the next click.
                pic[2].SetActive(true);
                break;
            case 8:
                NameText.text = LanguageMgr.current.GetMsg(170);
                TalkText.text = LanguageMgr.current.GetMsg(179);
                Target = Old;
                pic[2].SetActive(false);
                break;
            case 9:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(180);
                Target = Player;
                break;
            case 10:
                NameText.text = LanguageMgr.current.GetMsg(170);
                TalkText.text = LanguageMgr.current.GetMsg(181);
                Target = Old;
                break;
            case 11:
                // The flow is written before the load, so an OnEnable in the newly loaded scene
                // reads flow 2 and runs Stage3Msg's chapter. LoadScene itself takes effect only on
                // the next frame.
                PlayDataManager.current.SetStoryFlow(2);
                SceneManager.LoadScene("Story1");
                break;
        }
    }
    void Stage3Msg()
    {
        // Script for flow 2, with sixteen steps (0 to 15). The whole exchange uses NPC 1 from
        // OnEnable, and no Select is made.
        switch (StoryIndex++)
        {
            case 0:
                NameText.text = LanguageMgr.current.GetMsg(189);
                TalkText.text = LanguageMgr.current.GetMsg(190);
                Target = Old;
                break;
            case 1:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(191);
                Target = Player;
                break;
            case 2:
                NameText.text = LanguageMgr.current.GetMsg(189);
                TalkText.text = LanguageMgr.current.GetMsg(192);
                Target = Old;
                break;
            case 3:          
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(193);
                Target = Player;
                break;
            case 4:
                // From here the name shown is message 82 instead of 189, while Target = Old still
                // means NPC 1.
                NameText.text = LanguageMgr.current.GetMsg(82);
                TalkText.text = LanguageMgr.current.GetMsg(194);
                Target = Old;
                break;
            case 5:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(195);
                Target = Player;
                break;
            case 6:
                NameText.text = LanguageMgr.current.GetMsg(82);
                TalkText.text = LanguageMgr.current.GetMsg(196);
                Target = Old;
                break;
            case 7:
                NameText.text = LanguageMgr.current.GetMsg(82);
                TalkText.text = LanguageMgr.current.GetMsg(197);
                Target = Old;
                break;
            case 8:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(198);
                Target = Player;
                break;
            case 9:
                NameText.text = LanguageMgr.current.GetMsg(82);
                TalkText.text = LanguageMgr.current.GetMsg(199);
                Target = Old;
                break;
            case 10:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(200);
                Target = Player;
                break;
            case 11:
                NameText.text = LanguageMgr.current.GetMsg(82);
                TalkText.text = LanguageMgr.current.GetMsg(201);
                Target = Old;
                break;
            case 12:
                NameText.text = LanguageMgr.current.GetMsg(82);
                TalkText.text = LanguageMgr.current.GetMsg(202);
                Target = Old;
                break;
            case 13:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(203);
                Target = Player;
                break;
            case 14:
                NameText.text = LanguageMgr.current.GetMsg(82);
                TalkText.text = LanguageMgr.current.GetMsg(204);
                Target = Old;
                break;
            case 15:
                // Writes flow 3, which has no case in OnEnable or OnClick. This chapter moves to
                // the Lobby scene instead of another cutscene.
                PlayDataManager.current.SetStoryFlow(3);
                SceneManager.LoadScene("Lobby");
                break;
        }
    }
    void Stage4Msg()
    {
        // Script for flow 4, with thirteen steps (0 to 12) between NPC 2 and the player.
        switch (StoryIndex++)
        {
            case 0:
                NameText.text = LanguageMgr.current.GetMsg(205);
                TalkText.text = LanguageMgr.current.GetMsg(206);
                Target = Old;
                break;
            case 1:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(207);
                Target = Player;
                break;
            case 2:
                NameText.text = LanguageMgr.current.GetMsg(205);
                TalkText.text = LanguageMgr.current.GetMsg(208);
                Target = Old;
                break;
            case 3:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(209);
                Target = Player;
                break;
            case 4:
                NameText.text = LanguageMgr.current.GetMsg(205);
                TalkText.text = LanguageMgr.current.GetMsg(210);
                Target = Old;
                break;
            case 5:
                NameText.text = LanguageMgr.current.GetMsg(205);
                TalkText.text = LanguageMgr.current.GetMsg(211);
                Target = Old;
                break;
            case 6:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(212);
                Target = Player;
                break;
            case 7:
                NameText.text = LanguageMgr.current.GetMsg(205);
                TalkText.text = LanguageMgr.current.GetMsg(213);
                Target = Old;
                break;
            case 8:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(214);
                Target = Player;
                break;
            case 9:
                NameText.text = LanguageMgr.current.GetMsg(205);
                TalkText.text = LanguageMgr.current.GetMsg(215);
                Target = Old;
                break;
            case 10:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(216);
                Target = Player;
                break;
            case 11:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(217);
                // First of twelve OpenTrophy calls in these scripts. The indices 0 to 11 rise in
                // chapter order. Flows 0, 1, 2, 5, 8 and 20 have no call. Each call runs in the
                // same step as the line shown with it.
                TrophyWindow.OpenTrophy(0);
                Target = Player;
                break;
            case 12:
                // Writes flow 5 and reloads Story1, so the next chapter, run by StageJobsMsg,
                // follows directly.
                PlayDataManager.current.SetStoryFlow(5);
                SceneManager.LoadScene("Story1");
                break;
        }
    }
    void StageJobsMsg()
    {
        // Script for flow 5, with ten steps (0 to 9). It alternates strictly between NPC 5,
        // selected in OnEnable, and the player.
        switch (StoryIndex++)
        {
            case 0:
                NameText.text = LanguageMgr.current.GetMsg(218);
                TalkText.text = LanguageMgr.current.GetMsg(219);
                Target = Old;
                break;
            case 1:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(220);
                Target = Player;
                break;
            case 2:
                NameText.text = LanguageMgr.current.GetMsg(218);
                TalkText.text = LanguageMgr.current.GetMsg(221);
                Target = Old;
                break;
            case 3:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(222);
                Target = Player;
                break;
            case 4:
                NameText.text = LanguageMgr.current.GetMsg(218);
                TalkText.text = LanguageMgr.current.GetMsg(223);
                Target = Old;
                break;
            case 5:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(224);
                Target = Player;
                break;
            case 6:
                NameText.text = LanguageMgr.current.GetMsg(218);
                TalkText.text = LanguageMgr.current.GetMsg(225);
                Target = Old;
                break;
            case 7:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(226);
                Target = Player;
                break;
            case 8:
                NameText.text = LanguageMgr.current.GetMsg(218);
                TalkText.text = LanguageMgr.current.GetMsg(227);
                Target = Old;
                break;
            case 9:
                // Writes flow 6, which has no case in this class, and returns to main.
                PlayDataManager.current.SetStoryFlow(6);
                SceneManager.LoadScene("main");
                break;
        }
    }
    void Stage5Msg()
    {
        // Script for flow 7, with fourteen steps (0 to 13) around NPC 3.
        switch (StoryIndex++)
        {
            case 0:
                NameText.text = LanguageMgr.current.GetMsg(228);
                TalkText.text = LanguageMgr.current.GetMsg(229);
                Target = Old;
                break;
            case 1:
                NameText.text = LanguageMgr.current.GetMsg(228);
                TalkText.text = LanguageMgr.current.GetMsg(230);
                Target = Old;
                break;
            case 2:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(231);
                Target = Player;
                break;
            case 3:
                NameText.text = LanguageMgr.current.GetMsg(228);
                TalkText.text = LanguageMgr.current.GetMsg(232);
                Target = Old;
                break;
            case 4:
                NameText.text = LanguageMgr.current.GetMsg(228);
                TalkText.text = LanguageMgr.current.GetMsg(233);
                Target = Old;
                break;
            case 5:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(234);
                Target = Player;
                break;
            case 6:
                NameText.text = LanguageMgr.current.GetMsg(228);
                TalkText.text = LanguageMgr.current.GetMsg(235);
                Target = Old;
                break;
            case 7:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(236);
                Target = Player;
                break;
            case 8:
                NameText.text = LanguageMgr.current.GetMsg(228);
                TalkText.text = LanguageMgr.current.GetMsg(237);
                // OpenTrophy(1) fires in the middle of this script, at the ninth step, not at its
                // end.
                TrophyWindow.OpenTrophy(1);
                Target = Old;
                break;
            case 9:
                NameText.text = LanguageMgr.current.GetMsg(228);
                TalkText.text = LanguageMgr.current.GetMsg(238);
                Target = Old;
                break;
            case 10:
                NameText.text = LanguageMgr.current.GetMsg(228);
                TalkText.text = LanguageMgr.current.GetMsg(239);
                Target = Old;
                break;
            case 11:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(240);
                Target = Player;
                break;
            case 12:
                NameText.text = LanguageMgr.current.GetMsg(228);
                TalkText.text = LanguageMgr.current.GetMsg(241);
                Target = Old;
                break;
            case 13:
                // Writes flow 8 before loading the cutscene scene again, so Stage6Msg's chapter
                // runs next.
                PlayDataManager.current.SetStoryFlow(8);
                SceneManager.LoadScene("story1");
                break;
        }
    }
        void Stage6Msg()
    {
        // Script for flow 8, with thirteen steps (0 to 12) around NPC 4. The name in case 0 is
        // message 145, which is also the title id OnEnable uses for flow 8. Later NPC lines use
        // message 43.
        switch (StoryIndex++)
        {
            case 0:
                NameText.text = LanguageMgr.current.GetMsg(145);
                TalkText.text = LanguageMgr.current.GetMsg(242);
                Target = Old;
                break;
            case 1:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(243);
                Target = Player;
                break;
            case 2:
                NameText.text = LanguageMgr.current.GetMsg(43);
                TalkText.text = LanguageMgr.current.GetMsg(244);
                Target = Old;
                break;
            case 3:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(245);
                Target = Player;
                break;
            case 4:
                NameText.text = LanguageMgr.current.GetMsg(43);
                TalkText.text = LanguageMgr.current.GetMsg(246);
                Target = Old;
                break;
            case 5:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(247);
                Target = Player;
                break;
            case 6:
                NameText.text = LanguageMgr.current.GetMsg(43);
                TalkText.text = LanguageMgr.current.GetMsg(248);
                Target = Old;
                break;
            case 7:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(249);
                Target = Player;
                break;
            case 8:
                NameText.text = LanguageMgr.current.GetMsg(43);
                TalkText.text = LanguageMgr.current.GetMsg(250);
                Target = Old;
                break;
            case 9:
                NameText.text = LanguageMgr.current.GetMsg(43);
                TalkText.text = LanguageMgr.current.GetMsg(251);
                Target = Old;
                break;
            case 10:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(252);
                Target = Player;
                break;
            case 11:
                NameText.text = LanguageMgr.current.GetMsg(43);
                TalkText.text = LanguageMgr.current.GetMsg(253);
                Target = Old;
                break;
            case 12:
                // Writes flow 9, which has no case here, before returning to main.
                PlayDataManager.current.SetStoryFlow(9);
                SceneManager.LoadScene("main");
                break;
        }
    }
    void Stage7Msg()
    {
        // Script for flow 10, with twelve steps. It is the first script that moves the camera
        // between two NPCs: NPC 7 from OnEnable and NPC 8 through Select. Both stay visible,
        // because Select never hides anyone.
        switch (StoryIndex++)
        {
            case 0:
                NameText.text = LanguageMgr.current.GetMsg(254);
                TalkText.text = LanguageMgr.current.GetMsg(256);
                Target = Old;
                break;
            case 1:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(257);
                // The trophy opens on a player line, with the camera on Player.
                TrophyWindow.OpenTrophy(2);
                Target = Player;
                break;
            case 2:
                NameText.text = LanguageMgr.current.GetMsg(254);
                TalkText.text = LanguageMgr.current.GetMsg(258);
                Target = Old;
                break;
            case 3:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(259);
                Target = Player;
                break;
            case 4:
                NameText.text = LanguageMgr.current.GetMsg(254);
                TalkText.text = LanguageMgr.current.GetMsg(260);
                Target = Old;
                break;
            case 5:
                NameText.text = LanguageMgr.current.GetMsg(254);
                TalkText.text = LanguageMgr.current.GetMsg(261);
                Target = Old;
                break;
            case 6:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(262);
                Target = Player;
                break;
            case 7:
                NameText.text = LanguageMgr.current.GetMsg(255);
                TalkText.text = LanguageMgr.current.GetMsg(263);
                // Select(8) shows NPC 8 next to NPC 7 and moves Old to it. The Target = Old after
                // it is what pans the camera across.
                Select(8);
                Target = Old;
                break;            
            case 8:
                NameText.text = LanguageMgr.current.GetMsg(255);
                TalkText.text = LanguageMgr.current.GetMsg(264);
                Target = Old;
                break;
            case 9:
                NameText.text = LanguageMgr.current.GetMsg(254);
                TalkText.text = LanguageMgr.current.GetMsg(265);
                // Switches focus back to NPC 7, which is already active. Here SetActive(true)
                // changes nothing, and only Old moves.
                Select(7);
                Target = Old;
                break;
            case 10:
                NameText.text = LanguageMgr.current.GetMsg(255);
                TalkText.text = LanguageMgr.current.GetMsg(266);
                Select(8);
                Target = Old;
                break;
            case 11:
                // Ends without SetStoryFlow. The scripts for flows 10 through 18 all end this way,
                // so this class leaves the flow value as it was.
                SceneManager.LoadScene("main");
                break;
        }
    }
    void Stage8Msg()
    {
        // Script for flow 11, with thirteen steps, starting on NPC 8. It switches to NPC 9, back
        // to NPC 8, fades NPC 8 out, and then continues with NPC 9.
        switch (StoryIndex++)
        {
            case 0:
                NameText.text = LanguageMgr.current.GetMsg(255);
                TalkText.text = LanguageMgr.current.GetMsg(268);
                Target = Old;
                break;
            case 1:
                NameText.text = LanguageMgr.current.GetMsg(255);
                TalkText.text = LanguageMgr.current.GetMsg(269);
                TrophyWindow.OpenTrophy(3);
                Target = Old;
                break;
            case 2:
                NameText.text = LanguageMgr.current.GetMsg(255);
                TalkText.text = LanguageMgr.current.GetMsg(270);
                Target = Old;
                break;
            case 3:
                NameText.text = LanguageMgr.current.GetMsg(267);
                TalkText.text = LanguageMgr.current.GetMsg(271);
                Select(9);
                Target = Old;
                break;
            case 4:
                NameText.text = LanguageMgr.current.GetMsg(255);
                TalkText.text = LanguageMgr.current.GetMsg(272);
                Select(8);
                Target = Old;
                break;
            case 5:
                NameText.text = LanguageMgr.current.GetMsg(255);
                TalkText.text = LanguageMgr.current.GetMsg(273);
                Target = Old;
                // DisSelect leaves Old at NPC 8, selected in case 4. The camera therefore stays on
                // NPC 8 while it fades over about two seconds, and case 6 moves on to NPC 9.
                DisSelect(8);
                break;
            case 6:
                NameText.text = LanguageMgr.current.GetMsg(267);
                TalkText.text = LanguageMgr.current.GetMsg(274);
                Select(9);
                Target = Old;
                break;
            case 7:
                NameText.text = LanguageMgr.current.GetMsg(267);
                TalkText.text = LanguageMgr.current.GetMsg(275);
                Target = Old;
                break;
            case 8:
                NameText.text = LanguageMgr.current.GetMsg(267);
                TalkText.text = LanguageMgr.current.GetMsg(276);
                Target = Old;
                break;
            case 9:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(277);
                Target = Player;
                break;
            case 10:
                NameText.text = LanguageMgr.current.GetMsg(267);
                TalkText.text = LanguageMgr.current.GetMsg(278);
                Target = Old;
                break;
            case 11:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(279);
                Target = Player;
                break;
            case 12:
                SceneManager.LoadScene("main");
                break;
        }
    }
    void Stage9Msg()
    {
        // Script for flow 12, with ten steps (0 to 9). NPC 9 fades out at step 2, NPC 10 takes
        // over, and NPC 0 joins at step 6.
        switch (StoryIndex++)
        {
            case 0:
                NameText.text = LanguageMgr.current.GetMsg(267);
                TalkText.text = LanguageMgr.current.GetMsg(281);
                Target = Old;
                break;
            case 1:
                NameText.text = LanguageMgr.current.GetMsg(267);
                TalkText.text = LanguageMgr.current.GetMsg(282);
                TrophyWindow.OpenTrophy(4);
                Target = Old;
                break;
            case 2:
                NameText.text = LanguageMgr.current.GetMsg(267);
                TalkText.text = LanguageMgr.current.GetMsg(283);
                Target = Old;
                // Old is still NPC 9 from OnEnable, so the camera holds on it during the fade
                // until case 3 selects NPC 10.
                DisSelect(9);
                break;
            case 3:
                NameText.text = LanguageMgr.current.GetMsg(280);
                TalkText.text = LanguageMgr.current.GetMsg(284);
                Select(10);
                Target = Old;
                break;
            case 4:
                NameText.text = LanguageMgr.current.GetMsg(280);
                TalkText.text = LanguageMgr.current.GetMsg(285);
                Target = Old;
                break;
            case 5:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(286);
                Target = Player;
                break;
            case 6:
                NameText.text = LanguageMgr.current.GetMsg(40);
                TalkText.text = LanguageMgr.current.GetMsg(287);
                // Brings NPC 0 back in with name message 40. Stage12Msg and Stage13Msg do the
                // same.
                Select(0);
                Target = Old;
                break;
            case 7:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(288);
                Target = Player;
                break;
            case 8:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(289);
                Target = Old;
                break;
            case 9:
                SceneManager.LoadScene("main");
                break;
        }
    }
    void Stage10Msg()
    {
        // Script for flow 13, with ten steps. It alternates between NPC 10 and NPC 11, then fades
        // NPC 10 and ends with NPC 11.
        switch (StoryIndex++)
        {
            case 0:
                NameText.text = LanguageMgr.current.GetMsg(280);
                TalkText.text = LanguageMgr.current.GetMsg(291);
                Target = Old;
                break;
            case 1:
                NameText.text = LanguageMgr.current.GetMsg(290);
                TalkText.text = LanguageMgr.current.GetMsg(292);
                Select(11);
                Target = Old;
                break;
            case 2:
                NameText.text = LanguageMgr.current.GetMsg(290);
                TalkText.text = LanguageMgr.current.GetMsg(293);
                Target = Old;
                break;
            case 3:
                NameText.text = LanguageMgr.current.GetMsg(280);
                TalkText.text = LanguageMgr.current.GetMsg(294);
                Select(10);
                Target = Old;
                break;
            case 4:
                NameText.text = LanguageMgr.current.GetMsg(280);
                TalkText.text = LanguageMgr.current.GetMsg(295);
                TrophyWindow.OpenTrophy(5);
                Target = Old;
                break;
            case 5:
                NameText.text = LanguageMgr.current.GetMsg(280);
                TalkText.text = LanguageMgr.current.GetMsg(296);
                // Old is NPC 10 here, from case 3, so the camera holds on it as it fades. The next
                // click's Select(11) moves the camera on.
                DisSelect(10);
                Target = Old;
                break;
            case 6:
                NameText.text = LanguageMgr.current.GetMsg(290);
                TalkText.text = LanguageMgr.current.GetMsg(297);
                Select(11);
                Target = Old;
                break;
            case 7:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(298);
                Target = Player;
                break;
            case 8:
                NameText.text = LanguageMgr.current.GetMsg(290);
                TalkText.text = LanguageMgr.current.GetMsg(299);
                Target = Old;
                break;
            case 9:
                SceneManager.LoadScene("main");
                break;
        }
    }
    void Stage11Msg()
    {
        // Script for flow 14, with nine steps (0 to 8). NPC 11 fades in step 1, and NPC 12 takes
        // over in step 2.
        switch (StoryIndex++)
        {
            case 0:
                NameText.text = LanguageMgr.current.GetMsg(290);
                TalkText.text = LanguageMgr.current.GetMsg(301);
                Target = Old;
                break;
            case 1:
                NameText.text = LanguageMgr.current.GetMsg(290);
                TalkText.text = LanguageMgr.current.GetMsg(302);
                DisSelect(11);
                Target = Old;
                break;
            case 2:
                NameText.text = LanguageMgr.current.GetMsg(300);
                TalkText.text = LanguageMgr.current.GetMsg(303);
                // OpenTrophy(6) and Select(12) run in the same step. The camera then pans to NPC
                // 12 while the trophy call is made.
                TrophyWindow.OpenTrophy(6);
                Select(12);
                Target = Old;
                break;
            case 3:
                NameText.text = LanguageMgr.current.GetMsg(300);
                TalkText.text = LanguageMgr.current.GetMsg(304);
                Target = Old;
                break;
            case 4:
                NameText.text = LanguageMgr.current.GetMsg(300);
                TalkText.text = LanguageMgr.current.GetMsg(305);
                Target = Old;
                break;
            case 5:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(306);
                Target = Player;
                break;
            case 6:
                NameText.text = LanguageMgr.current.GetMsg(300);
                TalkText.text = LanguageMgr.current.GetMsg(307);
                Target = Old;
                break;
            case 7:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(308);
                Target = Player;
                break;
            case 8:
                SceneManager.LoadScene("main");
                break;
        }
    }
    void Stage12Msg()
    {
        // Script for flow 15, with ten steps. NPC 12 speaks and fades, NPC 0 appears, and NPC 13
        // takes over for the last lines.
        switch (StoryIndex++)
        {
            case 0:
                NameText.text = LanguageMgr.current.GetMsg(300);
                TalkText.text = LanguageMgr.current.GetMsg(310);
                Target = Old;
                break;
            case 1:
                NameText.text = LanguageMgr.current.GetMsg(300);
                TalkText.text = LanguageMgr.current.GetMsg(311);
                TrophyWindow.OpenTrophy(7);
                Target = Old;
                break;
            case 2:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(312);
                Target = Player;
                break;
            case 3:
                NameText.text = LanguageMgr.current.GetMsg(300);
                TalkText.text = LanguageMgr.current.GetMsg(313);
                Target = Old;
                break;
            case 4:
                NameText.text = LanguageMgr.current.GetMsg(300);
                TalkText.text = LanguageMgr.current.GetMsg(314);
                // The camera stays on the fading NPC 12, because Old is not changed until the
                // Select(0) in the next step.
                DisSelect(12);
                Target = Old;
                break;
            case 5:
                NameText.text = LanguageMgr.current.GetMsg(40);
                TalkText.text = LanguageMgr.current.GetMsg(315);
                Select(0);
                Target = Old;
                break;
            case 6:
                NameText.text = LanguageMgr.current.GetMsg(309);
                TalkText.text = LanguageMgr.current.GetMsg(316);
                Select(13);
                Target = Old;
                break;
            case 7:
                NameText.text = LanguageMgr.current.GetMsg(309);
                TalkText.text = LanguageMgr.current.GetMsg(317);
                Target = Old;
                break;
            case 8:
                NameText.text = LanguageMgr.current.GetMsg(309);
                TalkText.text = LanguageMgr.current.GetMsg(318);
                Target = Old;
                break;
            case 9:
                SceneManager.LoadScene("main");
                break;
        }
    }
    void Stage13Msg()
    {
        // Script for flow 16, with thirteen steps (0 to 12). It moves between NPC 13 and NPC 14,
        // fades NPC 13, and ends on NPC 0.
        switch (StoryIndex++)
        {
            case 0:
                NameText.text = LanguageMgr.current.GetMsg(309);
                TalkText.text = LanguageMgr.current.GetMsg(320);
                Target = Old;
                break;
            case 1:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(321);
                Target = Player;
                break;
            case 2:
                NameText.text = LanguageMgr.current.GetMsg(309);
                TalkText.text = LanguageMgr.current.GetMsg(322);
                TrophyWindow.OpenTrophy(8);
                Target = Old;
                break;
            case 3:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(323);
                Target = Player;
                break;
            case 4:
                NameText.text = LanguageMgr.current.GetMsg(309);
                TalkText.text = LanguageMgr.current.GetMsg(324);
                Target = Old;
                break;
            case 5:
                NameText.text = LanguageMgr.current.GetMsg(309);
                TalkText.text = LanguageMgr.current.GetMsg(325);
                Target = Old;
                break;
            case 6:
                NameText.text = LanguageMgr.current.GetMsg(319);
                TalkText.text = LanguageMgr.current.GetMsg(326);
                Select(14);
                Target = Old;
                break;            
            case 7:
                NameText.text = LanguageMgr.current.GetMsg(309);
                TalkText.text = LanguageMgr.current.GetMsg(327);
                // Refocuses NPC 13 so that the DisSelect in the next step fades the NPC the camera
                // is already on.
                Select(13);
                Target = Old;
                break;
            case 8:
                NameText.text = LanguageMgr.current.GetMsg(309);
                TalkText.text = LanguageMgr.current.GetMsg(328);
                DisSelect(13);
                Target = Old;
                break;
            case 9:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(329);
                Target = Player;
                break;
            case 10:
                NameText.text = LanguageMgr.current.GetMsg(319);
                TalkText.text = LanguageMgr.current.GetMsg(330);
                Select(14);
                Target = Old;
                break;            
            case 11:
                NameText.text = LanguageMgr.current.GetMsg(40);
                TalkText.text = LanguageMgr.current.GetMsg(331);
                Select(0);
                Target = Old;
                break;
            case 12:
                SceneManager.LoadScene("main");
                break;
        }
    }
    void Stage14Msg()
    {
        // Script for flow 17, with ten steps. NPC 14 fades early, in step 2, and NPC 15 speaks
        // from step 4 on.
        switch (StoryIndex++)
        {
            case 0:
                NameText.text = LanguageMgr.current.GetMsg(319);
                TalkText.text = LanguageMgr.current.GetMsg(333);
                Target = Old;
                break;
            case 1:
                NameText.text = LanguageMgr.current.GetMsg(319);
                TalkText.text = LanguageMgr.current.GetMsg(334);
                TrophyWindow.OpenTrophy(9);
                Target = Old;
                break;
            case 2:
                NameText.text = LanguageMgr.current.GetMsg(319);
                TalkText.text = LanguageMgr.current.GetMsg(335);
                DisSelect(14);
                Target = Old;
                break;
            case 3:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(336);
                // At this point no NPC is Old's replacement yet, so the camera is sent to Player
                // while NPC 14 finishes fading.
                Target = Player;
                break;
            case 4:
                NameText.text = LanguageMgr.current.GetMsg(332);
                TalkText.text = LanguageMgr.current.GetMsg(337);
                Select(15);
                Target = Old;
                break;
            case 5:
                NameText.text = LanguageMgr.current.GetMsg(332);
                TalkText.text = LanguageMgr.current.GetMsg(338);
                Target = Old;
                break;
            case 6:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(339);
                Target = Player;
                break;
            case 7:
                NameText.text = LanguageMgr.current.GetMsg(332);
                TalkText.text = LanguageMgr.current.GetMsg(340);
                Target = Old;
                break;
            case 8:
                NameText.text = LanguageMgr.current.GetMsg(332);
                TalkText.text = LanguageMgr.current.GetMsg(341);
                Target = Old;
                break;
            case 9:
                SceneManager.LoadScene("main");
                break;
        }
    }
    void Stage15Msg()
    {
        // Script for flow 18, with nine steps (0 to 8). NPC 15 fades in step 3, and NPC 16 is
        // selected in the next step.
        switch (StoryIndex++)
        {
            case 0:
                NameText.text = LanguageMgr.current.GetMsg(332);
                TalkText.text = LanguageMgr.current.GetMsg(343);
                Target = Old;
                break;
            case 1:
                NameText.text = LanguageMgr.current.GetMsg(332);
                TalkText.text = LanguageMgr.current.GetMsg(344);
                Target = Old;
                break;
            case 2:
                NameText.text = LanguageMgr.current.GetMsg(332);
                TalkText.text = LanguageMgr.current.GetMsg(345);
                TrophyWindow.OpenTrophy(10);
                Target = Old;
                break;
            case 3:
                NameText.text = LanguageMgr.current.GetMsg(332);
                TalkText.text = LanguageMgr.current.GetMsg(346);
                DisSelect(15);
                Target = Old;
                break;
            case 4:
                NameText.text = LanguageMgr.current.GetMsg(342);
                TalkText.text = LanguageMgr.current.GetMsg(347);
                Select(16);
                Target = Old;
                break;
            case 5:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(348);
                Target = Player;
                break;
            case 6:
                NameText.text = LanguageMgr.current.GetMsg(342);
                TalkText.text = LanguageMgr.current.GetMsg(349);
                Target = Old;
                break;
            case 7:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(350);
                Target = Player;
                break;
            case 8:
                SceneManager.LoadScene("main");
                break;
        }
    }
    void Stage16Msg()
    {
        // Script for flow 19, with eleven steps (0 to 10) between NPC 16 and the player.
        switch (StoryIndex++)
        {
            case 0:
                NameText.text = LanguageMgr.current.GetMsg(342);
                TalkText.text = LanguageMgr.current.GetMsg(351);
                Target = Old;
                break;
            case 1:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(352);
                Target = Player;
                break;
            case 2:
                NameText.text = LanguageMgr.current.GetMsg(342);
                TalkText.text = LanguageMgr.current.GetMsg(353);
                TrophyWindow.OpenTrophy(11);
                Target = Old;
                break;
            case 3:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(354);
                Target = Player;
                break;
            case 4:
                NameText.text = LanguageMgr.current.GetMsg(342);
                TalkText.text = LanguageMgr.current.GetMsg(355);
                Target = Old;
                break;
            case 5:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(356);
                Target = Player;
                break;
            case 6:
                NameText.text = LanguageMgr.current.GetMsg(342);
                TalkText.text = LanguageMgr.current.GetMsg(357);
                Target = Old;
                break;
            case 7:
                NameText.text = LanguageMgr.current.GetMsg(158);
                // A literal line, the same in every language. Stage17Msg uses the same string.
                TalkText.text = "!!!?";
                Target = Player;
                break;
            case 8:
                NameText.text = LanguageMgr.current.GetMsg(342);
                TalkText.text = LanguageMgr.current.GetMsg(358);
                Target = Old;
                break;
            case 9:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(359);
                Target = Player;
                break;
            case 10:
                // Writes flow 20 and reloads the cutscene scene. That chapter selects NPC 0 and
                // loads Stage/Stage12 before Stage17Msg runs.
                PlayDataManager.current.SetStoryFlow(20);
                SceneManager.LoadScene("story1");
                break;
        }
    }
    void Stage17Msg()
    {
        // Script for flow 20, with sixteen steps (0 to 15). NPC 0 speaks under name 157, as in
        // flow 0, and fades in step 2. NPC 17 then speaks under name 156, which is also this
        // chapter's title id.
        switch (StoryIndex++)
        {
            case 0:
                NameText.text = LanguageMgr.current.GetMsg(157);
                TalkText.text = LanguageMgr.current.GetMsg(360);
                Target = Old;
                break;
            case 1:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(361);
                Target = Player;
                break;
            case 2:
                NameText.text = LanguageMgr.current.GetMsg(157);
                TalkText.text = LanguageMgr.current.GetMsg(362);
                DisSelect(0);
                Target = Old;
                break;
            case 3:
                NameText.text = LanguageMgr.current.GetMsg(156);
                TalkText.text = LanguageMgr.current.GetMsg(363);
                // Index 17 is the highest NPC index any script uses. NpcArray must hold at least
                // 18 entries, or this line throws IndexOutOfRangeException.
                Select(17);
                Target = Old;
                break;
            case 4:
                NameText.text = LanguageMgr.current.GetMsg(156);
                TalkText.text = LanguageMgr.current.GetMsg(364);
                Target = Old;
                break;
            case 5:
                NameText.text = LanguageMgr.current.GetMsg(156);
                TalkText.text = LanguageMgr.current.GetMsg(365);
                Target = Old;
                break;
            case 6:
                NameText.text = LanguageMgr.current.GetMsg(156);
                TalkText.text = LanguageMgr.current.GetMsg(366);
                Target = Old;
                break;
            case 7:
                NameText.text = LanguageMgr.current.GetMsg(156);
                TalkText.text = LanguageMgr.current.GetMsg(367);
                Target = Old;
                break;
            case 8:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = LanguageMgr.current.GetMsg(368);
                Target = Player;
                break;
            case 9:
                NameText.text = LanguageMgr.current.GetMsg(156);
                TalkText.text = LanguageMgr.current.GetMsg(369);
                Target = Old;
                break;
            case 10:
                NameText.text = LanguageMgr.current.GetMsg(158);
                TalkText.text = "!!!?";
                Target = Player;
                break;
            case 11:
                NameText.text = LanguageMgr.current.GetMsg(156);
                TalkText.text = LanguageMgr.current.GetMsg(370);
                Target = Old;
                break;
            case 12:
                NameText.text = LanguageMgr.current.GetMsg(156);
                TalkText.text = LanguageMgr.current.GetMsg(371);
                Target = Old;
                break;
            case 13:
                NameText.text = LanguageMgr.current.GetMsg(156);
                TalkText.text = LanguageMgr.current.GetMsg(372);
                Target = Old;
                break;
            case 14:
                NameText.text = LanguageMgr.current.GetMsg(156);
                TalkText.text = LanguageMgr.current.GetMsg(373);
                Target = Old;
                break;
            case 15:
                // LoadScene does not stop this method. Unity performs the load on the next frame,
                // so SetStoryFlow(21) below still runs in this call. Flow 21 has no case in
                // OnEnable or OnClick.
                SceneManager.LoadScene("main");
                PlayDataManager.current.SetStoryFlow(21);
                break;
        }
    }
}
