/*
 * Opens the ranking menu only while the offline marker is inactive; otherwise it shows a localized
 * offline message.
 */
using UnityEngine;

public class RankMenuOpen : MonoBehaviour {
	[SerializeField]
	private GameObject OfflineText;
	[SerializeField]
	private GameObject Menuobj;
	public void OnClick()
	{
		if (OfflineText.activeSelf) {
			MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg(678));
		} else {
			Menuobj.SetActive (true);
		}
	}
}
