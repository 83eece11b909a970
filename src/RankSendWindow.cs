/*
 * Submits the score after a game. When enabled, it asks for a name if no "ID" is stored, or else
 * shows the score panel. Name and score submissions go through CPacketSender unless OfflineCheck
 * is active, in which case the failure panel is shown instead. NameSetting handles the reply to
 * the name request.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class RankSendWindow : MonoBehaviour {
	[SerializeField]
	private Text MsgText;
	[SerializeField]
	private GameObject OfflineCheck;
	[SerializeField]
	private Text ScoreText;
	[SerializeField]
	private Text FailedScoreText;
	[SerializeField]
	private GameObject ServerConnect;
	[SerializeField]
	private GameObject ServerConnectFailed;
	[SerializeField]
	private Text NameText;
	[SerializeField]
	private GameObject ServerNameSend;
	private bool NameRecvCheck;
	private void Awake () {
		// The chained assignment gives all four text fields the current language's base font.
		NameText.font = FailedScoreText.font = ScoreText.font = MsgText.font = LanguageMgr.current.BaseFont;
	}
	public void FailedRank()
	{
		MsgPrinter.current.PrintMsg (LanguageMgr.current.GetMsg (599));
		// Invoke finds GotoStore by its name string and calls it after 3 seconds.
		Invoke ("GotoStore",3);
	}
	private void GotoStore()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.JalneMex.YOURSTORY");
	}
	private void OpenServerWin()
	{
		ScoreText.text =  PlayDataManager.current.GetRankPoint().ToString() + LanguageMgr.current.GetMsg (600);
		ServerConnect.SetActive (true);
	}
	void OnEnable()
	{
		if (SecurityPlayerPrefs.GetString("ID","???") == "???"){
			ServerNameSend.SetActive (true);
		} else {
			OpenServerWin();
		}
	}

	public void NameSetting(bool IsSuccess)
	{
		// The flag is cleared on every reply, success or failure, so the player can submit again.
		NameRecvCheck = false;
		if (IsSuccess) {
			// The saved name is read from the text field when the reply arrives, not taken from
			// the value that was sent.
			SecurityPlayerPrefs.SetString ("ID", NameText.text);
			MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg (601));
			ServerNameSend.SetActive (false);
			OpenServerWin ();
		} else {
			MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg (602));
		}
	}
	public void OnSendName()
	{
		// Names shorter than 2 characters are rejected locally; no upper limit is checked here.
		if (NameText.text.Length < 2) {
			MsgPrinter.current.PrintMsg (LanguageMgr.current.GetMsg (603));
		} else {
			if (NameRecvCheck) {
				return;
			}
			if (OfflineCheck.activeSelf) {
				FailedScoreText.text = LanguageMgr.current.GetMsg(604);
				ServerConnectFailed.SetActive(true);
				ServerNameSend.SetActive(false);
				ServerConnect.SetActive(false);
			} else {
				NameRecvCheck = true;
				CPacketSender.SEND_FIRST_NAME_REQ(NameText.text);
			}
		}
	}
	public void OnSendMsg()
	{
		if (OfflineCheck.activeSelf) {
			FailedScoreText.text = LanguageMgr.current.GetMsg(605);
			ServerConnectFailed.SetActive (true);
			ServerConnect.SetActive (false);
		} else {
			CPacketSender.SEND_END_GAME_REQ (MsgText.text);
			// This runs after the send because SEND_END_GAME_REQ reads the rank points straight
			// away. Clearing them first would send 0, and that request is skipped without a
			// message. The window closes without waiting for a reply.
			ClearRankPoint();
			MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg (606));
		}
	}
	public void ReConnect()
	{
		SceneManager.LoadScene ("Lobby");
	}
	public void ClearRankPoint()
	{
		PlayDataManager.current.ClearRankPoint ();
		gameObject.SetActive (false);
	}
}
