/*
 * Controls a rewarded video button. Update polls PlayDataManager every frame until a reward has
 * been granted. With ads removed it grants the reward at once; otherwise it shows the ad button
 * only while the video placement is ready and the ad item is not already active. A finished video
 * grants the same reward through HandleShowResult: the ad item in the lobby, and coins and gems
 * elsewhere.
 */
using UnityEngine;
using UnityEngine.Advertisements;
public class UnityAd : MonoBehaviour {

    [SerializeField] private GameObject AdsBtn;
    [SerializeField] private GameObject OpenAdsBtn;


    bool IsViewComplate;
    [SerializeField] bool IsLobby = true;
    public void OnAdsClick()
    {
        ShowOptions options = new ShowOptions();
        options.resultCallback = HandleShowResult;
        Advertisement.Show("video", options);
                               
    }
    public void Update()
    {
        // Once set, this instance stops polling and never grants again.
        if (IsViewComplate) return;
        if (PlayDataManager.current.GetRevomeAds())
        {
            if (IsLobby)
            {
                PlayDataManager.current.AdsItemActive();
            }
            else
            {
                PlayDataManager.current.AdRewardCoinGem();
            }
            AdsBtn.SetActive(false);
            OpenAdsBtn.SetActive(true);
            IsViewComplate = true;
        }
        else
        {
            if (PlayDataManager.current.GetAdsItemActive() == false)
            {
                AdsBtn.SetActive(Advertisement.IsReady("video"));
                OpenAdsBtn.SetActive(false);
            }
            else
            {
                AdsBtn.SetActive(false);
                OpenAdsBtn.SetActive(true);
            }
        }
    }
    void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                IsViewComplate = true;
                if (IsLobby)
                {
                    PlayDataManager.current.AdsItemActive();
                }
                else
                {
                    PlayDataManager.current.AdRewardCoinGem();
                }
                AdsBtn.SetActive(false);
                OpenAdsBtn.SetActive(true);
                break;
            // Skipped or failed views grant nothing and leave the ad button available for another
            // try.
            case ShowResult.Skipped:
                break;
            case ShowResult.Failed:
                break;
            default:
                break;
        }
    }
}
