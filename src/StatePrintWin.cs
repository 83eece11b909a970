/*
 * On each enable, fills six texts with PlayDataManager's total stats: stat 0 as a plain "+value",
 * stats 1 to 5 with a trailing percent sign.
 */
using UnityEngine;
using UnityEngine.UI;

public class StatePrintWin : MonoBehaviour
{
    [SerializeField] Text[] StateText;

    public void OnRefresh()
    {
        StateText[0].text = '+' + PlayDataManager.current.GetTotalState(0).ToString();
        for (int i = 1; i < 6; i++)
        {
            StateText[i].text = '+' + PlayDataManager.current.GetTotalState(i).ToString() + '%';
        }
    }
    private void OnEnable()
    {
        OnRefresh();
    }

}
