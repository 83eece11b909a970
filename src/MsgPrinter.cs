/*
 * Singleton that shows text in two places: PrintMsg fills a message panel that stays up, while
 * PrintTopMsg shows a banner that hides itself four seconds later.
 */
using UnityEngine;
using UnityEngine.UI;

public class MsgPrinter : MonoBehaviour {

    public static MsgPrinter current;

    [SerializeField] private GameObject MsgObj;
    [SerializeField] private Text MsgText;

    [SerializeField] private Text TopMsgText;
    private void Awake()
    {
        if(current == null)
        {
            current = this;
        }
        else
        {
            Debug.LogError("Not Single MsgPrinter");
        }
        MsgText.font = LanguageMgr.current.BaseFont;
        if (TopMsgText != null)
        {
            TopMsgText.font = LanguageMgr.current.BaseFont;
        }
    }
    public void PrintMsg (string msg)
    {
        MsgText.text = msg;
        MsgObj.SetActive(true);
    }
    public void PrintTopMsg (string msg)
    {
        // Cancels the previous banner's timer so it cannot hide this newer message early. The
        // off-then-on toggle re-enables the object even if it was already showing.
        CancelInvoke("CloseActive");
        TopMsgText.text = msg;
        TopMsgText.gameObject.SetActive(false);
        TopMsgText.gameObject.SetActive(true);
        Invoke("CloseActive", 4f);
    }
    void CloseActive()
    {
        TopMsgText.gameObject.SetActive(false);
    }
}
