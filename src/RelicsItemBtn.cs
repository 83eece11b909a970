/*
 * A relic slot button. SetInfo stores a relic index and shows its sprite and class through
 * RelicsGetWin, and OnClick passes that index to RelicsManager.OnSelectItem. An index of -1 marks
 * an empty slot, which shows "EMPTY" and is not passed on.
 */
using UnityEngine;
using UnityEngine.UI;

public class RelicsItemBtn : MonoBehaviour
{
    [SerializeField] Image ItemImage;
    [SerializeField] Text ClassText;
    private int Index = -1;

    public void OnClick()
    {
        SoundManager.current.SounPlay(0);
        if (Index == -1)
        {
            ClassText.text = "EMPTY";
            return;
        }

        RelicsManager.current.OnSelectItem(Index);
    }
    public void SetInfo(int ItemIndex, RelicsGetWin info)
    {
        Index = ItemIndex;
        ItemImage.sprite = info.GetItemSprite(Index);
        if (Index == -1)
        {
            ClassText.text = "EMPTY";
            return;
        }

        ClassText.text = info.GetClassText(info.GetClass(Index));
        ClassText.color = info.GetClassColor(info.GetClass(Index));
    }
}
