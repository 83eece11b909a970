/*
 * Exchanges gems for coins at three fixed rates picked by a button index, spending gems only when
 * the balance covers the price. Each outcome prints a message through the message printer.
 */
using UnityEngine;

public class ChangeCoin : MonoBehaviour
{
    #region Member Function Region.
    public void OnClick(int index)
    {
        // Index 0 trades 100 gems for 250 coins, 1 trades 1000 for 2700 and 2 trades 10000 for
        // 28000; any other index does nothing and prints nothing.
        switch (index)
        {
            case 0:
                if(PlayDataManager.current.GetGem() >= 100)
                {
                    // Gems are deducted before coins are added, and message 103 follows a
                    // completed exchange while message 104 follows a shortfall.
                    PlayDataManager.current.AddGem(-100);
                    PlayDataManager.current.AddCoin(250);
                    MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg(103));
                }
                else
                {
                    MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg(104));
                }
                break;

            case 1:
                if (PlayDataManager.current.GetGem() >= 1000)
                {
                    PlayDataManager.current.AddGem(-1000);
                    PlayDataManager.current.AddCoin(2700);
                    MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg(103));
                }
                else
                {
                    MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg(104));
                }
                break;

            case 2:
                if (PlayDataManager.current.GetGem() >= 10000)
                {
                    PlayDataManager.current.AddGem(-10000);
                    PlayDataManager.current.AddCoin(28000);
                    MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg(103));
                }
                else
                {
                    MsgPrinter.current.PrintMsg(LanguageMgr.current.GetMsg(104));
                }
                break;
        }
    }
    #endregion
}
