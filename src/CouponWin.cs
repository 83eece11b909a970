/*
 * Checks the typed coupon code against a local list and, only on an exact ordinal match, sends a
 * coupon request that carries just the player serial. A stored "CouponS" value other than 0 blocks
 * any further attempt with a message. This class reads that value but never sets it.
 */
using UnityEngine;
using System.Collections.Generic;

using UnityEngine.UI;
public partial class CouponWin : MonoBehaviour {
    public InputField inputf;
    private List<string> CodeList;
    public void SendSuc()
    {
        int HaveSend = SecurityPlayerPrefs.GetInt("CouponS",0);
        if (HaveSend == 0)
        {
            if (CheckString())
            {
                MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg(133));
                CPacketSender.SEND_COUPON_REQ();
            }
            else
            {
                MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg(137));
            }
        }
        else
        {
            MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg(138));
        }
    }
    private bool CheckString()
    {
        string str = inputf.text;
        for (int i = 0; i < CodeList.Count; ++i)
        {
            // Equals is an ordinal, case-sensitive comparison, so a code that differs only in
            // letter case, or has extra spaces, fails.
            if (CodeList[i].Equals(str))
            {
                return true;
            }
        }
        return false;
    }
}
