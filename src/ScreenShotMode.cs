using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Screenshot mode toggle. OnClick(true) and OnClick(false) set every object to opposite states, so
/// toggling twice restores the normal UI.
/// </summary>
public class ScreenShotMode : MonoBehaviour
{
    /// <summary>컨트롤러 UI</summary>
    [SerializeField]
    private GameObject ControloerUI;

    /// <summary>옵션 UI</summary>
    [SerializeField]
    private GameObject OptionWindow;

   /// <summary>금자 X버튼</summary>
    [SerializeField]
    private GameObject CloseBtn;

    /// <summary>입력 금지 버튼</summary>
    [SerializeField]
    private GameObject InputBtn;

    // 스크린샷 활성화
    public void OnClick(bool IsActive)
    {
        // 스크린샷 활성화 및 비활성화
        if (IsActive)
        {
            // Only the colour changes, so the button stays in place and can still be pressed to
            // leave screenshot mode.
            GetComponent<Image>().color = Color.clear;  // 스크린샷 버튼 숨김
        }
        else
        {
            GetComponent<Image>().color = Color.white;
        }
        
        InputBtn.SetActive(IsActive);               // 활성화되면 입력 막음
        ControloerUI.SetActive(!IsActive);          // UI 숨김       
        OptionWindow.SetActive(!IsActive);
        CloseBtn.SetActive(!IsActive);
    }

    private void Update()
    {

    }

}
