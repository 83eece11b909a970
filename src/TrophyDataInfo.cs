/*
 * Looks up each trophy's sprite, name, description and condition by index. The three text getters
 * map trophy indexes 0 to 33 onto consecutive LanguageMgr message IDs, each with its own fixed
 * offset, and return an empty string for any other index. GetImage reads the sprite array
 * directly. QuestInfo, QuestBtn and GetTrophyWindow all call these with the same index, so an
 * index must line up across the sprite array, the three message ranges and the collection grid's
 * child order.
 */
using UnityEngine;

public class TrophyDataInfo : MonoBehaviour {

    /// <summary>
    /// Ordered by trophy index; its length bounds what GetImage accepts.
    /// </summary>
    [SerializeField] private Sprite[] spriteImage;

    /// <summary>
    /// Unlike the text getters there is no default case, so an index outside the array throws
    /// IndexOutOfRangeException instead of returning an empty value.
    /// </summary>
    public Sprite GetImage(int index)
    {
        return spriteImage[index];
    }
    /// <summary>
    /// Returns message 719 + index for indexes 0 to 33, so index 5 gives message 724.
    /// </summary>
    public string GetTrophyName(int index)
    {
        // Each of the 34 cases returns its own message directly, so changing one trophy's name ID
        // means editing only its case.
        switch(index)
        {
            case 0:

                return LanguageMgr.current.GetMsg(719);
        
            case 1:

                return LanguageMgr.current.GetMsg(720);
            case 2:

                return LanguageMgr.current.GetMsg(721);
            case 3:

                return LanguageMgr.current.GetMsg(722);
            case 4:

                return LanguageMgr.current.GetMsg(723);
            case 5:

                return LanguageMgr.current.GetMsg(724);
            case 6:

                return LanguageMgr.current.GetMsg(725);
            case 7:

                return LanguageMgr.current.GetMsg(726);
            case 8:

                return LanguageMgr.current.GetMsg(727);
            case 9:

                return LanguageMgr.current.GetMsg(728);
            case 10:

                // Index 10 maps to 729; the ID grows by exactly one per case, with no gaps.
                return LanguageMgr.current.GetMsg(729);
            case 11:

                return LanguageMgr.current.GetMsg(730);
            case 12:

                return LanguageMgr.current.GetMsg(731);
            case 13:

                return LanguageMgr.current.GetMsg(732);
            case 14:

                return LanguageMgr.current.GetMsg(733);
            case 15:

                return LanguageMgr.current.GetMsg(734);
            case 16:

                return LanguageMgr.current.GetMsg(735);
            case 17:

                return LanguageMgr.current.GetMsg(736);
            case 18:

                return LanguageMgr.current.GetMsg(737);
            case 19:

                return LanguageMgr.current.GetMsg(738);
            case 20:

                return LanguageMgr.current.GetMsg(739);
            case 21:

                return LanguageMgr.current.GetMsg(740);
            // Case 22 maps to 741, keeping the 719 + index rule that runs through every case.
            case 22:

                return LanguageMgr.current.GetMsg(741);
            case 23:

                return LanguageMgr.current.GetMsg(742);
            case 24:

                return LanguageMgr.current.GetMsg(743);
            case 25:

                return LanguageMgr.current.GetMsg(744);
            case 26:

                return LanguageMgr.current.GetMsg(745);
            case 27:

                return LanguageMgr.current.GetMsg(746);
            case 28:

                return LanguageMgr.current.GetMsg(747);
            case 29:

                return LanguageMgr.current.GetMsg(748);
            case 30:

                return LanguageMgr.current.GetMsg(749);
            case 31:

                return LanguageMgr.current.GetMsg(750);
            case 32:

                return LanguageMgr.current.GetMsg(751);
            // Index 33 is the last trophy with a name, at message 752; ReviewOpen requests this
            // index.
            case 33:

                return LanguageMgr.current.GetMsg(752);
            // Indexes below 0 or above 33 get an empty name rather than an exception.
            default:
                return string.Empty;

        }

    }
    /// <summary>
    /// Returns the description, message 610 + index for indexes 0 to 33, so index 5 gives 615.
    /// </summary>
    public string GetContant(int index)
    {
        // Same structure as GetTrophyName, with its own base ID and the same 0 to 33 range.
        switch (index)
        {
            // The description range runs from 610 for index 0 to 643 for index 33, ending just
            // below the condition range's first message, 644.
            case 0:

                return LanguageMgr.current.GetMsg(610);

            case 1:

                return LanguageMgr.current.GetMsg(611);
            case 2:

                return LanguageMgr.current.GetMsg(612);
            case 3:

                return LanguageMgr.current.GetMsg(613);
            case 4:

                return LanguageMgr.current.GetMsg(614);
            case 5:

                return LanguageMgr.current.GetMsg(615);
            case 6:

                return LanguageMgr.current.GetMsg(616);
            case 7:

                return LanguageMgr.current.GetMsg(617);
            case 8:

                return LanguageMgr.current.GetMsg(618);
            case 9:

                return LanguageMgr.current.GetMsg(619);
            case 10:

                return LanguageMgr.current.GetMsg(620);
            case 11:

                return LanguageMgr.current.GetMsg(621);
            case 12:

                return LanguageMgr.current.GetMsg(622);
            case 13:

                return LanguageMgr.current.GetMsg(623);
            case 14:

                return LanguageMgr.current.GetMsg(624);
            case 15:

                return LanguageMgr.current.GetMsg(625);
            case 16:

                return LanguageMgr.current.GetMsg(626);
            case 17:

                return LanguageMgr.current.GetMsg(627);
            case 18:

                return LanguageMgr.current.GetMsg(628);
            case 19:

                return LanguageMgr.current.GetMsg(629);
            case 20:

                return LanguageMgr.current.GetMsg(630);
            case 21:

                return LanguageMgr.current.GetMsg(631);
            case 22:

                return LanguageMgr.current.GetMsg(632);
            case 23:

                return LanguageMgr.current.GetMsg(633);
            case 24:

                return LanguageMgr.current.GetMsg(634);
            case 25:

                return LanguageMgr.current.GetMsg(635);
            case 26:

                return LanguageMgr.current.GetMsg(636);
            case 27:

                return LanguageMgr.current.GetMsg(637);
            case 28:

                return LanguageMgr.current.GetMsg(638);
            case 29:

                return LanguageMgr.current.GetMsg(639);
            case 30:

                return LanguageMgr.current.GetMsg(640);
            case 31:

                return LanguageMgr.current.GetMsg(641);
            case 32:

                return LanguageMgr.current.GetMsg(642);
            case 33:

                return LanguageMgr.current.GetMsg(643);
            // Out-of-range indexes return an empty description, which GetTrophyWindow would then
            // show as blank body text.
            default:
                return string.Empty;
        }
    }
    /// <summary>
    /// Returns the unlock condition, message 644 + index for indexes 0 to 33, so index 5 gives 649.
    /// </summary>
    public string GetCondition(int index)
    {
        // The condition range runs from 644 to 677, directly after the description range.
        switch (index)
        {
            // QuestInfo shows this text even for trophies the player does not own, unlike the name
            // and description.
            case 0:

                return LanguageMgr.current.GetMsg(644);

            case 1:

                return LanguageMgr.current.GetMsg(645);
            case 2:

                return LanguageMgr.current.GetMsg(646);
            case 3:

                return LanguageMgr.current.GetMsg(647);
            case 4:

                return LanguageMgr.current.GetMsg(648);
            case 5:

                return LanguageMgr.current.GetMsg(649);
            case 6:

                return LanguageMgr.current.GetMsg(650);
            case 7:

                return LanguageMgr.current.GetMsg(651);
            case 8:

                return LanguageMgr.current.GetMsg(652);
            case 9:

                return LanguageMgr.current.GetMsg(653);
            case 10:

                return LanguageMgr.current.GetMsg(654);
            case 11:

                return LanguageMgr.current.GetMsg(655);
            case 12:

                return LanguageMgr.current.GetMsg(656);
            case 13:

                return LanguageMgr.current.GetMsg(657);
            case 14:

                return LanguageMgr.current.GetMsg(658);
            case 15:

                return LanguageMgr.current.GetMsg(659);
            case 16:

                return LanguageMgr.current.GetMsg(660);
            case 17:

                return LanguageMgr.current.GetMsg(661);
            case 18:

                return LanguageMgr.current.GetMsg(662);
            case 19:

                return LanguageMgr.current.GetMsg(663);
            case 20:

                return LanguageMgr.current.GetMsg(664);
            case 21:

                return LanguageMgr.current.GetMsg(665);
            case 22:

                return LanguageMgr.current.GetMsg(666);
            case 23:

                return LanguageMgr.current.GetMsg(667);
            case 24:

                return LanguageMgr.current.GetMsg(668);
            case 25:

                return LanguageMgr.current.GetMsg(669);
            case 26:

                return LanguageMgr.current.GetMsg(670);
            case 27:

                return LanguageMgr.current.GetMsg(671);
            case 28:

                return LanguageMgr.current.GetMsg(672);
            case 29:

                return LanguageMgr.current.GetMsg(673);
            case 30:

                return LanguageMgr.current.GetMsg(674);
            case 31:

                return LanguageMgr.current.GetMsg(675);
            case 32:

                return LanguageMgr.current.GetMsg(676);
            case 33:

                return LanguageMgr.current.GetMsg(677);
            // Any other index yields an empty condition.
            default:
                return string.Empty;
        }
    }
}
