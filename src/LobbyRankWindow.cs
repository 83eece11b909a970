/*
 * Lobby window for ranking lists, save-code export and import, and the reward check. Each action
 * sends one request through CPacketSender, and a per-action bool stops it from being sent again.
 * Server replies arrive through the public Recv and Set methods, which are called from outside
 * this class. current holds the first instance created, and an active ServerOfflineText marks the
 * game as offline and blocks saving and loading.
 */
using UnityEngine;
using UnityEngine.UI;

public class LobbyRankWindow : MonoBehaviour {
	public RankContantUI[] UiArray;
	public static LobbyRankWindow current;
	[SerializeField]
	private GameObject ServerOfflineText;
	/// <summary>
	/// This is set on the first save and is not cleared in this class, so each instance sends at
	/// most one save request.
	/// </summary>
	private bool SaveSend;
	[SerializeField]
	private Text Codetext;
	[SerializeField]
	private GameObject BackBtn;
	[SerializeField]
	private Text LoadCodetext;
	private bool IsLoadSend;
	private bool RewardSendFirst;
	public GameObject[] UIButtonArray;
	private bool RankListSend;
	public CRankTitle rankingServer;
	private bool RankNearListSend;
	public RankContantUI[] NearUiArray;
	// Use this for initialization
	private void Awake () {
		if (current == null) {
			current = this;
		} else {
			Debug.Log ("Not Single LobbyRankWindow");
		}
	}
	//캐릭터 코드를 추출한다
	public void CharacterSave()
	{
		if (ServerOfflineText.activeSelf) {
			MsgPrinter.current.PrintMsg (LanguageMgr.current.GetMsg (698));
		} else {
			if (!SaveSend) {
				SaveSend = true;
				CPacketSender.SEND_SAVE_USER_REQ ();
				// The back button stays hidden until a code arrives. RecvSaveCode shows it again 8
				// seconds later through WaitActive, and without a reply it stays hidden.
				BackBtn.SetActive(false);
			}
		}
	}
	public void RecvSaveCode(int code)
	{
		Codetext.text = code.ToString ();
		// Invoke finds the method by its name string, so renaming WaitActive stops the button from
		// coming back without any compile error.
		Invoke ("WaitActive",8);
	}
	public void RecvLoadResult()
	{
		// Clearing the flag allows another load attempt, unlike saving.
		IsLoadSend = false;
	}
	public void SaveCodeLoad()
	{
		if (ServerOfflineText.activeSelf) {
			MsgPrinter.current.PrintMsg (LanguageMgr.current.GetMsg (698));
		} else {
			if (!IsLoadSend) {
				IsLoadSend = true;
				int code = 0;
				// When TryParse fails it leaves code at 0, so text that is not a number sends 0.
				int.TryParse (LoadCodetext.text, out code);
				CPacketSender.SEND_LOAD_USER_REQ (code);
			}
		}
	}
	private void WaitActive()
	{
		BackBtn.SetActive (true);
	}
	public void EndGame()
	{
		PlayDataManager.current.EndApplication ();
	}
	// 랭킹 시상 체크
	public void SendRankRewardCheck()
	{
		if (!RewardSendFirst) {
			RewardSendFirst = true;
			CPacketSender.SEND_REWARD_REQ ();
		}
	}
    //UI상황 띄우기
    private void OnClickUI(int Index)
	{
		// Every panel is hidden first. An out-of-range Index throws after the panels are already
		// hidden.
		for (int i = 0; i < UIButtonArray.Length; ++i) 
		{
			UIButtonArray[i].SetActive(false);
		}
		UIButtonArray [Index].SetActive (true);
	}
	// 랭킹 UI열기
	public void SetRankActive()
	{
		// The list is requested only on the first open; later opens just show panel 0 with the
		// rows already filled.
		if (!RankListSend) {
			RankListSend = true;
			CPacketSender.SEND_RANK_LIST_REQ();
		}
		OnClickUI(0);
	}
	// 랭킹창 UI 클리어
	public void ClearRank()
	{
		for (int i = 0; i < UiArray.Length; ++i) {
			UiArray[i].gameObject.SetActive(false);
		}
	}
	// 랭킹창 UI 입력
	public void SetMyPlayer(int Rank,string name,int Rating,string msgText)
	{
		// Slot 0 holds the player's own row, and SetOther with index 0 would overwrite it.
		// NearSetMyPlayer uses the same rule for the nearby list.
		UiArray [0].SetRankContant (Rank, name, Rating,msgText);
		UiArray [0].gameObject.SetActive (true);
	}
	// 랭킹창 UI 입력
	public void SetOther(int index,int Rank,string name,int Rating,string msgText)
	{
		UiArray [index].SetRankContant (Rank, name, Rating,msgText);
		UiArray [index].gameObject.SetActive (true);
	}
	// 주변 랭킹창 UI 요청
	public void SetNearRankActive()
	{
		if (!RankNearListSend) {
			RankNearListSend = true;
			CPacketSender.SEND_RANK_NEAR_LIST_REQ();
		}
		OnClickUI(1);
	}
	// 주변 랭킹창 UI 클리어
	public void ClearNearRank()
	{
		for (int i = 0; i < NearUiArray.Length; ++i) {
			NearUiArray[i].gameObject.SetActive(false);
		}
	}
	// 주변 랭킹창 UI 입력
	public void NearSetMyPlayer(int Rank,string name,int Rating,string msgText)
	{
		NearUiArray [0].SetRankContant (Rank, name, Rating,msgText);
		NearUiArray [0].gameObject.SetActive (true);
	}
	// 주변 랭킹창 UI 입력
	public void NearSetOther(int index,int Rank,string name,int Rating,string msgText)
	{
		NearUiArray [index].SetRankContant (Rank, name, Rating,msgText);
		NearUiArray [index].gameObject.SetActive (true);
	}
}
