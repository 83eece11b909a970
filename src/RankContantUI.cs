/*
 * Fills one ranking row. Rank 3 shows "3." followed by the filtered name, the rating is followed
 * by a localized suffix, and the message also passes through CheckList.
 */
using UnityEngine;
using UnityEngine.UI;
public class RankContantUI : MonoBehaviour {
	public Text NameText;
	public Text RatingText;
	public Text MsgText;
	public void SetRankContant(int Rank,string name,int Rating,string Msg)
	{
        NameText.text = Rank.ToString( )+ "." + CPacketSender.CheckList(name);
		RatingText.text = Rating.ToString() + LanguageMgr.current.GetMsg(682);
		MsgText.text =  CPacketSender.CheckList(Msg);
	}
}
