/*
 * One trophy slot in the collection grid. QuestInfo calls SetManager to bind its index and owned
 * flag, and OnClick passes both back to QuestInfo and plays sound 0.
 */
using UnityEngine;
using UnityEngine.UI;
public class QuestBtn : MonoBehaviour {
    int Btnindex;
    QuestInfo MasterManager;
    bool IsHave;
    [SerializeField] private Toggle ItemBtn;
    [SerializeField] private Image ItemImage;
    public void SetManager(QuestInfo _MasterManager, int nIndex, bool Ishave)
    {
        MasterManager = _MasterManager;
        Btnindex = nIndex;
        ItemImage.sprite = MasterManager.TrophtInfo.GetImage(Btnindex);
        IsHave = Ishave;
        // Unowned trophies show as a black silhouette of the same sprite.
        if (Ishave)
        {
            ItemImage.color = Color.white;
        }
        else
        {
            ItemImage.color = Color.black;
        }
    }
    public void OnClick()
    {
        MasterManager.OnClick(Btnindex,IsHave);


        SoundManager.current.SounPlay(0);
    }
}
