/*
 * Rolls a random relic for a gem price, records it through PlayDataManager or pays out coins
 * instead, and fills a result panel with the relic's sprite, name, class label, class color and
 * stat lines. Relics are the indices 0 to 104, and each relic's class is its index modulo 5, so
 * each of the five classes holds 21 indices. GetItem is the entry point: it picks a class by a
 * weighted roll, picks a uniform index inside that class, deducts gems, then writes the texts
 * using the lookup methods. Those lookups take any relic index and are public, so RelicsItemBtn
 * and RelicsManager reuse them to draw relic slots and details.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class RelicsGetWin : MonoBehaviour
{
    [SerializeField]
    private Image ItemImage;
    [SerializeField]
    private Text ItemText;
    [SerializeField]
    private Text ContantText;
    [SerializeField]
    private Text ClassText;
    [SerializeField]
    private Sprite[] Itemsprite;
    [SerializeField]
    private Sprite nullSprite;
    [SerializeField]
    private Text TitleText;
    /// <summary>
    /// Count of relic indices; with class taken as index modulo 5 it gives 21 relics for each of
    /// the classes 0 to 4.
    /// </summary>
    private const int MAXITEMCOUNT = 105;
    [SerializeField]
    private GameObject OpenBtn;

    private void Awake()
    {
        // Applies the current language's base font to the title, stat and name texts; ClassText
        // keeps the font it already has.
        Font font = LanguageMgr.current.BaseFont;
        TitleText.font = font;
        ContantText.font = font;
        ItemText.font = font;
    }

    public Sprite GetItemSprite(int index)
    {
        // The bounds check is against MAXITEMCOUNT, not the array length, so -1 and 105 both get
        // nullSprite.
        if (index < 0 || index >= MAXITEMCOUNT)
        {
            return nullSprite;
        }
        else
        {
            return Itemsprite[index];
        }
    }
    public int GetMaxCount()
    {
        return MAXITEMCOUNT;
    }
    
    /// <summary>
    /// Normal roll: rand in 0 to 7 gives class 4 (0.8%), 8 to 59 class 3 (5.2%), 60 to 149 class 2
    /// (9%), 150 to 499 class 1 (35%), and 500 to 999 leaves class 0 (50%). It then gathers every
    /// index of that class and picks one uniformly; for example rand 100 gives class 2, so the pick
    /// is one of 2, 7, 12 up to 102.
    /// </summary>
    private int GetClassDrop()
    {
        List<int> DropList = new List<int>();
        // The integer Random.Range excludes its upper bound, so rand lies in 0 to 999 and the
        // thresholds read as tenths of a percent.
        int rand = Random.Range(0, 1000);
        int DropClass = 0;

        if(rand < 8)
        {
            DropClass = 4;
        }
        else if(rand < 60)
        {
            DropClass = 3;
        }
        else if(rand < 150)
        {
            DropClass = 2;
        }
        else if(rand < 500)
        {
            DropClass = 1;
        }  

        for(int i = 0;i < MAXITEMCOUNT; i++)
        {
            if(GetClass(i) == DropClass)
            {
                DropList.Add(i);
            }
        }

        // The list is never empty because each class 0 to 4 owns 21 indices, and the exclusive
        // upper bound keeps the pick inside the list.
        return DropList[(Random.Range(0, DropList.Count))];
    }
    
    /// <summary>
    /// Better roll with class 1 as its floor, so class 0 never drops: rand below 20 gives class 4
    /// (2%), 20 to 129 class 3 (11%), 130 to 599 class 2 (47%), and 600 to 999 stays class 1 (40%).
    /// </summary>
    private int GetGoodClassDrop()
    {
        List<int> DropList = new List<int>();
        int rand = Random.Range(0, 1000);
        int DropClass = 1;

        if (rand < 20)
        {
            DropClass = 4;
        }
        else if (rand < 130)
        {
            DropClass = 3;
        }
        else if (rand < 600)
        {
            DropClass = 2;
        }

        for (int i = 0; i < MAXITEMCOUNT; i++)
        {
            if (GetClass(i) == DropClass)
            {
                DropList.Add(i);
            }
        }

        return DropList[(Random.Range(0, DropList.Count))];
    }

    /// <summary>
    /// A price of 0 uses the normal roll and costs 200 gems; any other value uses the better roll
    /// and costs 400. No balance check happens here; RelicsManager.OnOpenClick checks the gems
    /// before it calls.
    /// </summary>
    public void GetItem(int price)
    {
        int ItemIndex = 0;
        // The open button is switched on at every call, whichever roll is made.
        OpenBtn.SetActive(true);
        if (price == 0)
        {
            ItemIndex = GetClassDrop();
            PlayDataManager.current.AddGem(-200);
        }
        else
        {
            ItemIndex = GetGoodClassDrop();
            PlayDataManager.current.AddGem(-400);
        }
        int _class = GetClass(ItemIndex);
        // When SetRelicsData returns true the title shows message 764; when it returns false the
        // title shows a coin payout instead.
        if(PlayDataManager.current.SetRelicsData(ItemIndex))
        {
            TitleText.text = LanguageMgr.current.GetMsg(764);
        }
        else
        {
            // The payout grows with class: class 0 gives 10 coins and class 3 gives 10 + 90 = 100,
            // shown as "+100C".
            int Bomb = 10 + _class * 30;
            TitleText.text = "+" + Bomb + "C";
            PlayDataManager.current.AddCoin(Bomb);
        }

        ItemImage.sprite = Itemsprite[ItemIndex];
        ClassText.text = GetClassText(_class);
        ItemText.text = GetItemName(ItemIndex);
        // The class label and the relic name share the class color.
        ClassText.color =  ItemText.color = GetClassColor(_class);
        ContantText.text = ItemStateDataToString(ItemIndex);
    }

    /// <summary>
    /// Message ids follow the index with an offset of 771, so index 0 reads message 771 and index
    /// 104 reads message 875.
    /// </summary>
    public string GetItemName(int index)
    {
        switch (index)
        {
            case 0:
                return LanguageMgr.current.GetMsg(771);
            case 1:
                return LanguageMgr.current.GetMsg(772);
            case 2:
                return LanguageMgr.current.GetMsg(773);
            case 3:
                return LanguageMgr.current.GetMsg(774);
            case 4:
                return LanguageMgr.current.GetMsg(775);
            case 5:
                return LanguageMgr.current.GetMsg(776);
            case 6:
                return LanguageMgr.current.GetMsg(777);
            case 7:
                return LanguageMgr.current.GetMsg(778);
            case 8:
                return LanguageMgr.current.GetMsg(779);
            case 9:
                return LanguageMgr.current.GetMsg(780);
            case 10:
                return LanguageMgr.current.GetMsg(781);
            case 11:
                return LanguageMgr.current.GetMsg(782);
            case 12:
                return LanguageMgr.current.GetMsg(783);
            case 13:
                return LanguageMgr.current.GetMsg(784);
            case 14:
                return LanguageMgr.current.GetMsg(785);
            case 15:
                return LanguageMgr.current.GetMsg(786);
            case 16:
                return LanguageMgr.current.GetMsg(787);
            case 17:
                return LanguageMgr.current.GetMsg(788);
            case 18:
                return LanguageMgr.current.GetMsg(789);
            case 19:
                return LanguageMgr.current.GetMsg(790);
            case 20:
                return LanguageMgr.current.GetMsg(791);
            case 21:
                return LanguageMgr.current.GetMsg(792);
            case 22:
                return LanguageMgr.current.GetMsg(793);
            case 23:
                return LanguageMgr.current.GetMsg(794);
            case 24:
                return LanguageMgr.current.GetMsg(795);
            case 25:
                return LanguageMgr.current.GetMsg(796);
            case 26:
                return LanguageMgr.current.GetMsg(797);
            case 27:
                return LanguageMgr.current.GetMsg(798);
            case 28:
                return LanguageMgr.current.GetMsg(799);
            case 29:
                return LanguageMgr.current.GetMsg(800);
            case 30:
                return LanguageMgr.current.GetMsg(801);
            case 31:
                return LanguageMgr.current.GetMsg(802);
            case 32:
                return LanguageMgr.current.GetMsg(803);
            case 33:
                return LanguageMgr.current.GetMsg(804);
            case 34:
                return LanguageMgr.current.GetMsg(805);
            case 35:
                return LanguageMgr.current.GetMsg(806);
            case 36:
                return LanguageMgr.current.GetMsg(807);
            case 37:
                return LanguageMgr.current.GetMsg(808);
            case 38:
                return LanguageMgr.current.GetMsg(809);
            case 39:
                return LanguageMgr.current.GetMsg(810);
            case 40:
                return LanguageMgr.current.GetMsg(811);
            case 41:
                return LanguageMgr.current.GetMsg(812);
            case 42:
                return LanguageMgr.current.GetMsg(813);
            case 43:
                return LanguageMgr.current.GetMsg(814);
            case 44:
                return LanguageMgr.current.GetMsg(815);
            case 45:
                return LanguageMgr.current.GetMsg(816);
            case 46:
                return LanguageMgr.current.GetMsg(817);
            case 47:
                return LanguageMgr.current.GetMsg(818);
            case 48:
                return LanguageMgr.current.GetMsg(819);
            case 49:
                return LanguageMgr.current.GetMsg(820);
            case 50:
                return LanguageMgr.current.GetMsg(821);
            case 51:
                return LanguageMgr.current.GetMsg(822);
            case 52:
                return LanguageMgr.current.GetMsg(823);
            case 53:
                return LanguageMgr.current.GetMsg(824);
            case 54:
                return LanguageMgr.current.GetMsg(825);
            case 55:
                return LanguageMgr.current.GetMsg(826);
            case 56:
                return LanguageMgr.current.GetMsg(827);
            case 57:
                return LanguageMgr.current.GetMsg(828);
            case 58:
                return LanguageMgr.current.GetMsg(829);
            case 59:
                return LanguageMgr.current.GetMsg(830);
            case 60:
                return LanguageMgr.current.GetMsg(831);
            case 61:
                return LanguageMgr.current.GetMsg(832);
            case 62:
                return LanguageMgr.current.GetMsg(833);
            case 63:
                return LanguageMgr.current.GetMsg(834);
            case 64:
                return LanguageMgr.current.GetMsg(835);
            case 65:
                return LanguageMgr.current.GetMsg(836);
            case 66:
                return LanguageMgr.current.GetMsg(837);
            case 67:
                return LanguageMgr.current.GetMsg(838);
            case 68:
                return LanguageMgr.current.GetMsg(839);
            case 69:
                return LanguageMgr.current.GetMsg(840);
            case 70:
                return LanguageMgr.current.GetMsg(841);
            case 71:
                return LanguageMgr.current.GetMsg(842);
            case 72:
                return LanguageMgr.current.GetMsg(843);
            case 73:
                return LanguageMgr.current.GetMsg(844);
            case 74:
                return LanguageMgr.current.GetMsg(845);
            case 75:
                return LanguageMgr.current.GetMsg(846);
            case 76:
                return LanguageMgr.current.GetMsg(847);
            case 77:
                return LanguageMgr.current.GetMsg(848);
            case 78:
                return LanguageMgr.current.GetMsg(849);
            case 79:
                return LanguageMgr.current.GetMsg(850);
            case 80:
                return LanguageMgr.current.GetMsg(851);
            case 81:
                return LanguageMgr.current.GetMsg(852);
            case 82:
                return LanguageMgr.current.GetMsg(853);
            case 83:
                return LanguageMgr.current.GetMsg(854);
            case 84:
                return LanguageMgr.current.GetMsg(855);
            case 85:
                return LanguageMgr.current.GetMsg(856);
            case 86:
                return LanguageMgr.current.GetMsg(857);
            case 87:
                return LanguageMgr.current.GetMsg(858);
            case 88:
                return LanguageMgr.current.GetMsg(859);
            case 89:
                return LanguageMgr.current.GetMsg(860);
            case 90:
                return LanguageMgr.current.GetMsg(861); 
            case 91:
                return LanguageMgr.current.GetMsg(862);
            case 92:
                return LanguageMgr.current.GetMsg(863);
            case 93:
                return LanguageMgr.current.GetMsg(864);
            case 94:
                return LanguageMgr.current.GetMsg(865);
            case 95:
                return LanguageMgr.current.GetMsg(866);
            case 96:
                return LanguageMgr.current.GetMsg(867);
            case 97:
                return LanguageMgr.current.GetMsg(868);
            case 98:
                return LanguageMgr.current.GetMsg(869);
            case 99:
                return LanguageMgr.current.GetMsg(870);
            case 100:
                return LanguageMgr.current.GetMsg(871);
            case 101:
                return LanguageMgr.current.GetMsg(872);
            case 102:
                return LanguageMgr.current.GetMsg(873);
            case 103:
                return LanguageMgr.current.GetMsg(874);
            case 104:
                return LanguageMgr.current.GetMsg(875);
        }

        // Any index outside 0 to 104, including -1, gets an empty name.
        return string.Empty;
    }
    /// <summary>
    /// Class is the index modulo 5; for example 37 gives 2 (RARE) and 104 gives 4 (LEGEND).
    /// Out-of-range indices return 0, the same as a class 0 relic.
    /// </summary>
    public int GetClass(int index)
    {
        if (index >= 0 && index < MAXITEMCOUNT)
        {
            return index % 5;
        }
        return 0;
    }

    /// <summary>
    /// Labels run from 0 (COMMON) up to 4 (LEGEND); any other level gives "None".
    /// </summary>
    public string GetClassText(int level)
    {
        switch (level)
        {
            case 0:
                return "COMMON";
            case 1:
                return "NORMAL";
            case 2:
                return "RARE";
            case 3:
                return "EPIC";
            case 4:
                return "LEGEND";
        }
        return "None";
    }

    /// <summary>
    /// The three-argument Color constructor sets alpha to 1, so every color returned is opaque; an
    /// unknown level gives black.
    /// </summary>
    public Color GetClassColor(int level)
    {
        switch (level)
        {
            case 0:
                return new Color(0.75f, 0.75f, 0.75f);
            case 1:
                return new Color(1f, 1f, 1f);
            case 2:
                return new Color(1f, 0.37f, 0f, 1f);
            case 3:
                return new Color(0f, 0.33f, 1f, 1f);
            case 4:
                return new Color(0f, 0.84f, 1f);
        }
        return new Color(0f, 0f, 0f, 1f);
    }

    /// <summary>
    /// Passes a new ItemStateData by ref to PlayDataManager.AddItemStateData for this index, then
    /// builds one line for each nonzero stat as the localized label, ":+" and the value. HP has no
    /// percent sign; the other five do. Every line ends in a newline, so when DAMAGE is 5, HP is 20
    /// and the rest are 0, the result is the label of message 76 with ":+5%", then the label of
    /// message 77 with ":+20". When all six stats are 0 the result is empty.
    /// </summary>
    public string ItemStateDataToString(int index)
    {
        ItemStateData stateData = new ItemStateData();
        PlayDataManager.current.AddItemStateData(index, ref stateData);
        string str = string.Empty;
        if (stateData.DAMAGE != 0)
            str += LanguageMgr.current.GetMsg(76) + ":+" + stateData.DAMAGE + "%\n";
        if (stateData.HP != 0)
            str += LanguageMgr.current.GetMsg(77) + ":+" + stateData.HP + "\n";
        if (stateData.PROTECT != 0)
            str += LanguageMgr.current.GetMsg(78) + ":+" + stateData.PROTECT + "%\n";
        if (stateData.CRIDAM != 0)
            str += LanguageMgr.current.GetMsg(79) + ":+" + stateData.CRIDAM + "%\n";
        if (stateData.CRIRATIO != 0)
            str += LanguageMgr.current.GetMsg(80) + ":+" + stateData.CRIRATIO + "%\n";
        if (stateData.DODGE != 0)
            str += LanguageMgr.current.GetMsg(81) + ":+" + stateData.DODGE + "%\n";

        return str;
    }
}
