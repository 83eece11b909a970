/*
 * Records the stage number, play time and skin number in public fields, then fires the
 * player-death analytics event.
 */
using UnityEngine;
using UnityEngine.Analytics;

public class MainAnalyticsManager : MonoBehaviour
{
    #region Variable Region.
    public int StageLevel;
    public int PlayTime;
    public int SkinNum;

    [SerializeField]
    private AnalyticsEventTracker PlayerDie;
    #endregion

    #region Member Function Region.
    public void DieEvent()
    {
        // All three fields are refreshed from PlayDataManager right before the event fires.
        StageLevel = PlayDataManager.current.GetStageNum();
        PlayTime = PlayDataManager.current.GetPlayTime();
        SkinNum = PlayDataManager.current.GetSkinNum();

        PlayerDie.TriggerEvent();
    }
    #endregion
}
