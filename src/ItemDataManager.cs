/*
 * Acts as the single lookup for item data keyed by an integer index: sprite, localized name and
 * story text, price, a true/false type flag and stat bonuses. Awake registers the instance in the
 * static `current`, publishes the sprite count to GlobalData.ItemMaxIndex, and sizes and rolls the
 * price table, so GetItemPrice must not run before Awake. Names, stories and labels come from
 * LanguageMgr.current message ids, each table using a fixed offset from the item index.
 * AddItemStateData adds one item's bonuses into a caller-owned ItemStateData;
 * ItemStateDataToString uses it to build the stat lines that GetItemState appends after its
 * range-and-time header.
 */
using UnityEngine;
using FreeNet;

/// <summary>
/// The sprite array length sets the index range for images and prices, while the text, type and
/// stat tables use their own hard-coded case ranges (0 to 100 for names and stories, 0 to 99 for
/// types and bonuses), so the two ranges can differ if the sprite count changes.
/// </summary>
public class ItemDataManager : MonoBehaviour
{
    /// <summary>
    /// Runs once when the component loads. The first instance becomes `current`; a later instance
    /// only logs an error, but it still goes on to overwrite GlobalData.ItemMaxIndex and build its
    /// own price list from its own sprite array.
    /// </summary>
    void Awake()
    {
        // Unity's overloaded == also reports a destroyed component as null, so a new instance can
        // take over `current` after the previous one has been destroyed.
        if (current == null)
        {
            current = this;
        }
        else
            Debug.LogError("Not Single ItemDataManager");

        // ItemMaxIndex is the sprite count, not the highest index: with 40 sprites it is 40, and
        // the indices GetItemImage maps to a real sprite run from 0 to 39.
        GlobalData.ItemMaxIndex = ItemImage.Length;
        // 아이템 가격 초기화
        PriceList = new int[ItemImage.Length];
        // Must come after the allocation above, because PriceRefresh only overwrites existing
        // slots and never resizes the array.
        PriceRefresh();
    }

    /// <summary>
    /// Rerolls every base price in place and discards the previous values. It is public, so it can
    /// be called again after Awake; calling it before Awake has allocated PriceList throws on the
    /// null array.
    /// </summary>
    public void PriceRefresh()
    {
        for (int i = 0; i < PriceList.Length; i++)
        {
            // Unity's integer Random.Range excludes its upper bound, so each base price falls
            // between 15 and 59 inclusive, before GetItemPrice adds the stage number.
            PriceList[i] = Random.Range(15, 60);
        }
    }

   /// <summary>
   /// Bounds-checked sprite lookup: any index outside 0 to ItemImage.Length minus one returns the
   /// inspector's placeholder instead of throwing. For example, with 40 sprites both -1 and 40
   /// yield nullImage, while 39 yields the last sprite.
   /// </summary>
   public Sprite GetItemImage(int index)
    {

        if (ItemImage.Length <= index || 0 > index)
        {
            return nullImage;
        }

        return ItemImage[index];
    }

    
    /// <summary>
    /// Returns the localized name, whose message id is the index plus 378 for indices 0 to 100; for
    /// example, item 5 reads message 383. Any other index returns an empty string without calling
    /// LanguageMgr.
    /// </summary>
    public string GetItemName(int index)
    {
        switch (index)
        {
            // Index 0 reads message 378 and index 100 reads 478, so the name ids end just before
            // GetItemStory's ids begin at 479; inserting an item in the middle of either table
            // would shift every later id.
            case 0: return LanguageMgr.current.GetMsg(378);
            case 1: return LanguageMgr.current.GetMsg(379);
            case 2: return LanguageMgr.current.GetMsg(380);
            case 3: return LanguageMgr.current.GetMsg(381);
            case 4: return LanguageMgr.current.GetMsg(382);
            case 5: return LanguageMgr.current.GetMsg(383);
            case 6: return LanguageMgr.current.GetMsg(384);
            case 7: return LanguageMgr.current.GetMsg(385);
            case 8: return LanguageMgr.current.GetMsg(386);
            case 9: return LanguageMgr.current.GetMsg(387);
            case 10: return LanguageMgr.current.GetMsg(388);
            case 11: return LanguageMgr.current.GetMsg(389);
            case 12: return LanguageMgr.current.GetMsg(390);
            case 13: return LanguageMgr.current.GetMsg(391);
            case 14: return LanguageMgr.current.GetMsg(392);
            case 15: return LanguageMgr.current.GetMsg(393);
            case 16: return LanguageMgr.current.GetMsg(394);
            case 17: return LanguageMgr.current.GetMsg(395);
            case 18: return LanguageMgr.current.GetMsg(396);
            case 19: return LanguageMgr.current.GetMsg(397);
            case 20: return LanguageMgr.current.GetMsg(398);
            case 21: return LanguageMgr.current.GetMsg(399);
            case 22: return LanguageMgr.current.GetMsg(400);
            case 23: return LanguageMgr.current.GetMsg(401);
            case 24: return LanguageMgr.current.GetMsg(402);
            case 25: return LanguageMgr.current.GetMsg(403);
            case 26: return LanguageMgr.current.GetMsg(404);
            case 27: return LanguageMgr.current.GetMsg(405);
            case 28: return LanguageMgr.current.GetMsg(406);
            case 29: return LanguageMgr.current.GetMsg(407);
            case 30: return LanguageMgr.current.GetMsg(408);
            case 31: return LanguageMgr.current.GetMsg(409);
            case 32: return LanguageMgr.current.GetMsg(410);
            case 33: return LanguageMgr.current.GetMsg(411);
            case 34: return LanguageMgr.current.GetMsg(412);
            case 35: return LanguageMgr.current.GetMsg(413);
            case 36: return LanguageMgr.current.GetMsg(414);
            case 37: return LanguageMgr.current.GetMsg(415);
            case 38: return LanguageMgr.current.GetMsg(416);
            case 39: return LanguageMgr.current.GetMsg(417);
            case 40: return LanguageMgr.current.GetMsg(418);
            case 41: return LanguageMgr.current.GetMsg(419);
            case 42: return LanguageMgr.current.GetMsg(420);
            case 43: return LanguageMgr.current.GetMsg(421);
            case 44: return LanguageMgr.current.GetMsg(422);
            case 45: return LanguageMgr.current.GetMsg(423);
            case 46: return LanguageMgr.current.GetMsg(424);
            case 47: return LanguageMgr.current.GetMsg(425);
            case 48: return LanguageMgr.current.GetMsg(426);
            case 49: return LanguageMgr.current.GetMsg(427);
            case 50: return LanguageMgr.current.GetMsg(428);
            case 51: return LanguageMgr.current.GetMsg(429);
            case 52: return LanguageMgr.current.GetMsg(430);
            case 53: return LanguageMgr.current.GetMsg(431);
            case 54: return LanguageMgr.current.GetMsg(432);
            case 55: return LanguageMgr.current.GetMsg(433);
            case 56: return LanguageMgr.current.GetMsg(434);
            case 57: return LanguageMgr.current.GetMsg(435);
            case 58: return LanguageMgr.current.GetMsg(436);
            case 59: return LanguageMgr.current.GetMsg(437);
            case 60: return LanguageMgr.current.GetMsg(438);
            case 61: return LanguageMgr.current.GetMsg(439);
            case 62: return LanguageMgr.current.GetMsg(440);
            case 63: return LanguageMgr.current.GetMsg(441);
            case 64: return LanguageMgr.current.GetMsg(442);
            case 65: return LanguageMgr.current.GetMsg(443);
            case 66: return LanguageMgr.current.GetMsg(444);
            case 67: return LanguageMgr.current.GetMsg(445);
            case 68: return LanguageMgr.current.GetMsg(446);
            case 69: return LanguageMgr.current.GetMsg(447);
            case 70: return LanguageMgr.current.GetMsg(448);
            case 71: return LanguageMgr.current.GetMsg(449);
            case 72: return LanguageMgr.current.GetMsg(450);
            case 73: return LanguageMgr.current.GetMsg(451);
            case 74: return LanguageMgr.current.GetMsg(452);
            case 75: return LanguageMgr.current.GetMsg(453);
            case 76: return LanguageMgr.current.GetMsg(454);
            case 77: return LanguageMgr.current.GetMsg(455);
            case 78: return LanguageMgr.current.GetMsg(456);
            case 79: return LanguageMgr.current.GetMsg(457);
            case 80: return LanguageMgr.current.GetMsg(458);
            case 81: return LanguageMgr.current.GetMsg(459);
            case 82: return LanguageMgr.current.GetMsg(460);
            case 83: return LanguageMgr.current.GetMsg(461);
            case 84: return LanguageMgr.current.GetMsg(462);
            case 85: return LanguageMgr.current.GetMsg(463);
            case 86: return LanguageMgr.current.GetMsg(464);
            case 87: return LanguageMgr.current.GetMsg(465);
            case 88: return LanguageMgr.current.GetMsg(466);
            case 89: return LanguageMgr.current.GetMsg(467);
            case 90: return LanguageMgr.current.GetMsg(468);
            case 91: return LanguageMgr.current.GetMsg(469);
            case 92: return LanguageMgr.current.GetMsg(470);
            case 93: return LanguageMgr.current.GetMsg(471);
            case 94: return LanguageMgr.current.GetMsg(472);
            case 95: return LanguageMgr.current.GetMsg(473);
            case 96: return LanguageMgr.current.GetMsg(474);
            case 97: return LanguageMgr.current.GetMsg(475);
            case 98: return LanguageMgr.current.GetMsg(476);
            case 99: return LanguageMgr.current.GetMsg(477);
            case 100: return LanguageMgr.current.GetMsg(478);
            // Negative indices and those above 100 land here, so the caller gets an empty name
            // instead of an exception.
            default: return string.Empty;
        }
    }

    /// <summary>
    /// Builds a multi-line stat text: the message-580 label, a range such as 3~7, a newline, the
    /// message-581 label with a time in seconds, and then any bonus lines from
    /// ItemStateDataToString. Only indices 0 to 5 and 13 to 34 get this range-and-time header.
    /// </summary>
    public string GetItemState(int index)
    {
        string state = string.Empty;
        // The header label is added before the index is examined; the default branch discards it
        // for items that have no range-and-time entry.
        state += LanguageMgr.current.GetMsg(580) + " : ";

        switch (index)
        {
            case 0:
                // Example for index 0: the message-580 text, " : 3~7", a newline, the message-581
                // text, " : 0.5s" and a newline, followed by the bonus lines (none for index 0).
                state += "3~7\n" + LanguageMgr.current.GetMsg(581) + " : 0.5s\n";
                break;
            case 1:
                state += "3~5\n" + LanguageMgr.current.GetMsg(581) + " : 1s\n";
                break;
            case 2:
                state += "5~20\n" + LanguageMgr.current.GetMsg(581) + " : 1s\n";
                break;
            case 3:
                state += "4~10\n" + LanguageMgr.current.GetMsg(581) + " : 0.5s\n";
                break;
            case 4:
                state += "1~3\n" + LanguageMgr.current.GetMsg(581) + " : 0.2s\n";
                break;
            case 5:
                state += "5~12\n" + LanguageMgr.current.GetMsg(581) + " : 3s\n";
                break;
            // The header cases jump from 5 to 13, so items 6 to 12 fall to default and show only
            // their bonus lines.
            case 13:
                state += "5~12\n" + LanguageMgr.current.GetMsg(581) + " : 1.7s\n";
                break;
            case 14:
                state += "1~5\n" + LanguageMgr.current.GetMsg(581) + " : 3s\n";
                break;
            case 15:
                state += "5~13\n" + LanguageMgr.current.GetMsg(581) + " : 1.5s\n";
                break;
            case 16:
                state += "2~6\n" + LanguageMgr.current.GetMsg(581) + " : 2s\n";
                break;
            case 17:
                state += "2~6\n" + LanguageMgr.current.GetMsg(581) + " : 0.5s\n";
                break;
            case 18:
                state += "4~12\n" + LanguageMgr.current.GetMsg(581) + " : 1.6s\n";
                break;
            case 19:
                state += "1~4\n" + LanguageMgr.current.GetMsg(581) + " : 1.6s\n";
                break;
            case 20:
                state += "8~10\n" + LanguageMgr.current.GetMsg(581) + " : 1s\n";
                break;
            case 21:
                state += "4~8\n" + LanguageMgr.current.GetMsg(581) + " : 0.3s\n";
                break;
            case 22:
                state += "5~12\n" + LanguageMgr.current.GetMsg(581) + " : 0.6s\n";
                break;
            case 23:
                state += "8~12\n" + LanguageMgr.current.GetMsg(581) + " : 0.6s\n";
                break;
            case 24:
                state += "1~20\n" + LanguageMgr.current.GetMsg(581) + " : 0.8s\n";
                break;
            case 25:
                state += "5~7\n" + LanguageMgr.current.GetMsg(581) + " : 0.6s\n";
                break;
            case 26:
                state += "10~12\n" + LanguageMgr.current.GetMsg(581) + " : 1.5s\n";
                break;
            case 27:
                state += "3~7\n" + LanguageMgr.current.GetMsg(581) + " : 0.8s\n";
                break;
            case 28:
                state += "4~8\n" + LanguageMgr.current.GetMsg(581) + " : 0.8s\n";
                break;
            case 29:
                state += "15~30\n" + LanguageMgr.current.GetMsg(581) + " : 1.8s\n";
                break;
            case 30:
                state += "4~13\n" + LanguageMgr.current.GetMsg(581) + " : 0.7s\n";
                break;
            case 31:
                state += "8~17\n" + LanguageMgr.current.GetMsg(581) + " : 0.7s\n";
                break;
            case 32:
                state += "7~13\n" + LanguageMgr.current.GetMsg(581) + " : 1s\n";
                break;
            case 33:
                state += "2~6\n" + LanguageMgr.current.GetMsg(581) + " : 1.3s\n";
                break;
            case 34:
                state += "1~3\n" + LanguageMgr.current.GetMsg(581) + " : 1s\n";
                break;
            default:
                // Resetting the string drops the dangling label added before the switch, so for
                // these indices the result is only the bonus lines, or empty if the item has no
                // bonuses.
                state = string.Empty;
                break;
        }

        // Runs for every index, including those that hit default. For example, index 6 has no
        // header, so its whole text is the HP line "+2" followed by the PROTECT line "+5%".
        state += ItemStateDataToString(index);

        return state;
    }

    /// <summary>
    /// Returns the localized story text, whose message id is the index plus 479 for indices 0 to
    /// 100. Any other index returns an empty string without calling LanguageMgr.
    /// </summary>
    public string GetItemStory(int index)
    {
        switch (index)
        {
            // Example: index 0 reads message 479, index 50 reads 529 and index 100 reads 579,
            // which is the id just below the label GetItemState uses.
            case 0: return LanguageMgr.current.GetMsg(479);
            case 1: return LanguageMgr.current.GetMsg(480);
            case 2: return LanguageMgr.current.GetMsg(481);
            case 3: return LanguageMgr.current.GetMsg(482);
            case 4: return LanguageMgr.current.GetMsg(483);
            case 5: return LanguageMgr.current.GetMsg(484);
            case 6: return LanguageMgr.current.GetMsg(485);
            case 7: return LanguageMgr.current.GetMsg(486);
            case 8: return LanguageMgr.current.GetMsg(487);
            case 9: return LanguageMgr.current.GetMsg(488);
            case 10: return LanguageMgr.current.GetMsg(489);
            case 11: return LanguageMgr.current.GetMsg(490);
            case 12: return LanguageMgr.current.GetMsg(491);
            case 13: return LanguageMgr.current.GetMsg(492);
            case 14: return LanguageMgr.current.GetMsg(493);
            case 15: return LanguageMgr.current.GetMsg(494);
            case 16: return LanguageMgr.current.GetMsg(495);
            case 17: return LanguageMgr.current.GetMsg(496);
            case 18: return LanguageMgr.current.GetMsg(497);
            case 19: return LanguageMgr.current.GetMsg(498);
            case 20: return LanguageMgr.current.GetMsg(499);
            case 21: return LanguageMgr.current.GetMsg(500);
            case 22: return LanguageMgr.current.GetMsg(501);
            case 23: return LanguageMgr.current.GetMsg(502);
            case 24: return LanguageMgr.current.GetMsg(503);
            case 25: return LanguageMgr.current.GetMsg(504);
            case 26: return LanguageMgr.current.GetMsg(505);
            case 27: return LanguageMgr.current.GetMsg(506);
            case 28: return LanguageMgr.current.GetMsg(507);
            case 29: return LanguageMgr.current.GetMsg(508);
            case 30: return LanguageMgr.current.GetMsg(509);
            case 31: return LanguageMgr.current.GetMsg(510);
            case 32: return LanguageMgr.current.GetMsg(511);
            case 33: return LanguageMgr.current.GetMsg(512);
            case 34: return LanguageMgr.current.GetMsg(513);
            case 35: return LanguageMgr.current.GetMsg(514);
            case 36: return LanguageMgr.current.GetMsg(515);
            case 37: return LanguageMgr.current.GetMsg(516);
            case 38: return LanguageMgr.current.GetMsg(517);
            case 39: return LanguageMgr.current.GetMsg(518);
            case 40: return LanguageMgr.current.GetMsg(519);
            case 41: return LanguageMgr.current.GetMsg(520);
            case 42: return LanguageMgr.current.GetMsg(521);
            case 43: return LanguageMgr.current.GetMsg(522);
            case 44: return LanguageMgr.current.GetMsg(523);
            case 45: return LanguageMgr.current.GetMsg(524);
            case 46: return LanguageMgr.current.GetMsg(525);
            case 47: return LanguageMgr.current.GetMsg(526);
            case 48: return LanguageMgr.current.GetMsg(527);
            case 49: return LanguageMgr.current.GetMsg(528);
            case 50: return LanguageMgr.current.GetMsg(529);
            case 51: return LanguageMgr.current.GetMsg(530);
            case 52: return LanguageMgr.current.GetMsg(531);
            case 53: return LanguageMgr.current.GetMsg(532);
            case 54: return LanguageMgr.current.GetMsg(533);
            case 55: return LanguageMgr.current.GetMsg(534);
            case 56: return LanguageMgr.current.GetMsg(535);
            case 57: return LanguageMgr.current.GetMsg(536);
            case 58: return LanguageMgr.current.GetMsg(537);
            case 59: return LanguageMgr.current.GetMsg(538);
            case 60: return LanguageMgr.current.GetMsg(539);
            case 61: return LanguageMgr.current.GetMsg(540);
            case 62: return LanguageMgr.current.GetMsg(541);
            case 63: return LanguageMgr.current.GetMsg(542);
            case 64: return LanguageMgr.current.GetMsg(543);
            case 65: return LanguageMgr.current.GetMsg(544);
            case 66: return LanguageMgr.current.GetMsg(545);
            case 67: return LanguageMgr.current.GetMsg(546);
            case 68: return LanguageMgr.current.GetMsg(547);
            case 69: return LanguageMgr.current.GetMsg(548);
            case 70: return LanguageMgr.current.GetMsg(549);
            case 71: return LanguageMgr.current.GetMsg(550);
            case 72: return LanguageMgr.current.GetMsg(551);
            case 73: return LanguageMgr.current.GetMsg(552);
            case 74: return LanguageMgr.current.GetMsg(553);
            case 75: return LanguageMgr.current.GetMsg(554);
            case 76: return LanguageMgr.current.GetMsg(555);
            case 77: return LanguageMgr.current.GetMsg(556);
            case 78: return LanguageMgr.current.GetMsg(557);
            case 79: return LanguageMgr.current.GetMsg(558);
            case 80: return LanguageMgr.current.GetMsg(559);
            case 81: return LanguageMgr.current.GetMsg(560);
            case 82: return LanguageMgr.current.GetMsg(561);
            case 83: return LanguageMgr.current.GetMsg(562);
            case 84: return LanguageMgr.current.GetMsg(563);
            case 85: return LanguageMgr.current.GetMsg(564);
            case 86: return LanguageMgr.current.GetMsg(565);
            case 87: return LanguageMgr.current.GetMsg(566);
            case 88: return LanguageMgr.current.GetMsg(567);
            case 89: return LanguageMgr.current.GetMsg(568);
            case 90: return LanguageMgr.current.GetMsg(569);
            case 91: return LanguageMgr.current.GetMsg(570);
            case 92: return LanguageMgr.current.GetMsg(571);
            case 93: return LanguageMgr.current.GetMsg(572);
            case 94: return LanguageMgr.current.GetMsg(573);
            case 95: return LanguageMgr.current.GetMsg(574);
            case 96: return LanguageMgr.current.GetMsg(575);
            case 97: return LanguageMgr.current.GetMsg(576);
            case 98: return LanguageMgr.current.GetMsg(577);
            case 99: return LanguageMgr.current.GetMsg(578);
            case 100: return LanguageMgr.current.GetMsg(579);
            default: return string.Empty;
        }
    }

    /// <summary>
    /// Final price is the rolled base plus the stage number from PlayDataManager.current; for
    /// example, a base of 30 on stage 4 gives 34. There is no bounds check, so the index must be 0
    /// to PriceList.Length minus one and Awake must already have run, or the array access throws.
    /// </summary>
    public int GetItemPrice(int index)
    {
        return PriceList[index] + PlayDataManager.current.GetStageNum();
    }

    // false = 장착, true = 소모
    public bool GetItemType(int index)
    {
        // Returns true for indices 6 to 12 and 35 to 99, and false for 0 to 5 and 13 to 34. Index
        // 100, which has a name and story, and any out-of-range index also fall to the default and
        // return false.
        switch (index)
        {
            case 0: return false;
            case 1: return false;
            case 2: return false;
            case 3: return false;
            case 4: return false;
            case 5: return false;
            case 6: return true;
            case 7: return true;
            case 8: return true;
            case 9: return true;
            case 10: return true;
            case 11: return true;
            case 12: return true;
            case 13: return false;
            case 14: return false;
            case 15: return false;
            case 16: return false;
            case 17: return false;
            case 18: return false;
            case 19: return false;
            case 20: return false;
            case 21: return false;
            case 22: return false;
            case 23: return false;
            case 24: return false;
            case 25: return false;
            case 26: return false;
            case 27: return false;
            case 28: return false;
            case 29: return false;
            case 30: return false;
            case 31: return false;
            case 32: return false;
            case 33: return false;
            case 34: return false;
            case 35: return true;
            case 36: return true;
            case 37: return true;
            case 38: return true;
            case 39: return true;
            case 40: return true;
            case 41: return true;
            case 42: return true;
            case 43: return true;
            case 44: return true;
            case 45: return true;
            case 46: return true;
            case 47: return true;
            case 48: return true;
            case 49: return true;
            case 50: return true;
            case 51: return true;
            case 52: return true;
            case 53: return true;
            case 54: return true;
            case 55: return true;
            case 56: return true;
            case 57: return true;
            case 58: return true;
            case 59: return true;
            case 60: return true;
            case 61: return true;
            case 62: return true;
            case 63: return true;
            case 64: return true;
            case 65: return true;
            case 66: return true;
            case 67: return true;
            case 68: return true;
            case 69: return true;
            case 70: return true;
            case 71: return true;
            case 72: return true;
            case 73: return true;
            case 74: return true;
            case 75: return true;
            case 76: return true;
            case 77: return true;
            case 78: return true;
            case 79: return true;
            case 80: return true;
            case 81: return true;
            case 82: return true;
            case 83: return true;
            case 84: return true;
            case 85: return true;
            case 86: return true;
            case 87: return true;
            case 88: return true;
            case 89: return true;
            case 90: return true;
            case 91: return true;
            case 92: return true;
            case 93: return true;
            case 94: return true;
            case 95: return true;
            case 96: return true;
            case 97: return true;
            case 98: return true;
            case 99: return true;
            default: return false;
        }
    }
    /// <summary>
    /// Builds the bonus text for one item. It hands a new ItemStateData to AddItemStateData, then
    /// writes a line for each nonzero stat in a fixed order: DAMAGE, HP, PROTECT, CRIDAM, CRIRATIO,
    /// DODGE. Each line is the stat's localized label (messages 76 to 81), ":+", the value and a
    /// newline.
    /// </summary>
    string ItemStateDataToString(int index)
    {
        // Passed by ref so AddItemStateData's additions land in this local. That method only adds,
        // so any field an item does not touch keeps the value the new instance starts with.
        ItemStateData stateData = new ItemStateData();
        AddItemStateData(index, ref stateData);
        string str = string.Empty;

        // Zero fields are skipped, so an item with no bonuses gives an empty string. HP lines
        // carry no percent sign, while the other five stats end in %. For example, index 7 gives
        // the message-76 text with ":+2%", then the message-78 text with ":+4%", because DAMAGE is
        // printed before PROTECT.
        if (0 != stateData.DAMAGE)
            str += LanguageMgr.current.GetMsg(76) + ":+" + stateData.DAMAGE + "%\n";
        if (0 != stateData.HP)
            str += LanguageMgr.current.GetMsg(77) +":+" + stateData.HP + "\n";
        if (0 != stateData.PROTECT)
            str += LanguageMgr.current.GetMsg(78) +":+" + stateData.PROTECT + "%\n";
        if (0 != stateData.CRIDAM)
            str += LanguageMgr.current.GetMsg(79) +":+" + stateData.CRIDAM + "%\n";
        if (0 != stateData.CRIRATIO)
            str += LanguageMgr.current.GetMsg(80) +":+" + stateData.CRIRATIO + "%\n";
        if (0 != stateData.DODGE)
            str += LanguageMgr.current.GetMsg(81) + ":+" + stateData.DODGE + "%\n";

        return str;
    }

    /// <summary>
    /// Adds one item's bonuses on top of whatever `data` already holds rather than overwriting it,
    /// so calling it once per item sums several items into one ItemStateData. Indices with no bonus
    /// entry leave `data` unchanged: 0, 2 to 5, 13 to 19, 26 to 31, 33, 34, 100 and anything out of
    /// range.
    /// </summary>
    public void AddItemStateData(int index, ref ItemStateData data)
    {
        switch (index)
        {
            // Empty cases such as this one behave the same as a missing case: nothing is added.
            case 0:
                break;
            case 1:
                // Index 1 is the only item from 0 to 5 with a bonus, so its GetItemState text is
                // its header followed by one CRIDAM line.
                data.CRIDAM += 10;
                break;
            case 2:
                break;
            case 3:
                break;
            case 4:
                break;
            case 5:
                break;
            case 6:
                data.PROTECT += 5;
                data.HP += 2;
                break;
            case 7:
                data.PROTECT += 4;
                data.DAMAGE += 2;
                break;
            case 8:
                data.PROTECT += 7;
                data.HP += 1;
                break;
            case 9:
                data.PROTECT += 8;
                data.HP += 2;
                break;
            case 10:
                data.PROTECT += 10;
                data.HP += 3;
                break;
            case 11:
                data.PROTECT += 10;
                data.CRIDAM += 5;
                break;
            case 12:
                data.CRIRATIO += 5;
                data.CRIDAM += 5;
                break;
            // Example of accumulation: applying index 20 and then index 24 to the same data gives
            // HP +3 and CRIDAM +25.
            case 20:
                data.HP += 3;
                data.CRIDAM += 5;
                break;
            case 21:
                data.DODGE += 8;
                break;
            case 22:
                data.CRIRATIO += 8;
                break;
            case 23:
                data.CRIRATIO += 8;
                break;
            case 24:
                data.CRIDAM += 20;
                break;
            case 25:
                data.DODGE += 15;
                break;
            case 32:
                data.PROTECT += 5;
                break;
            case 35:
                data.PROTECT += 6;
                break;
            case 36:
                data.PROTECT += 9;
                break;
            case 37:
                data.PROTECT += 10;
                data.HP += 3;
                break;
            case 38:
                data.PROTECT += 7;
                data.DODGE += 7;
                break;
            case 39:
                data.PROTECT += 7;
                data.DODGE += 7;
                break;
            case 40:
                data.CRIRATIO += 5;
                data.DAMAGE += 3;
                break;
            case 41:
                data.PROTECT += 7;
                data.DAMAGE += 3;
                break;
            case 42:
                data.PROTECT += 8;
                break;
            case 43:
                data.PROTECT += 10;
                break;
            case 44:
                data.PROTECT += 12;
                break;
            case 45:
                data.PROTECT += 15;
                break;
            case 46:
                data.PROTECT += 8;
                data.HP += 3;
                break;
            case 47:
                data.DODGE += 5;
                data.HP += 5;
                break;
            case 48:
                data.DAMAGE += 3;
                data.CRIRATIO += 3;
                break;
            case 49:
                data.DAMAGE += 5;
                data.CRIRATIO += 5;
                break;
            case 50:
                data.DAMAGE += 7;
                data.CRIRATIO += 7;
                break;
            case 51:
                data.DAMAGE += 10;
                data.CRIRATIO += 8;
                break;
            case 52:
                data.DAMAGE += 14;
                data.CRIRATIO += 7;
                break;
            case 53:
                data.DODGE += 3;
                data.PROTECT += 3;
                break;
            case 54:
                data.DODGE += 5;
                data.PROTECT += 5;
                break;
            case 55:
                data.DODGE += 7;
                data.PROTECT += 7;
                break;
            case 56:
                data.DODGE += 10;
                data.PROTECT += 8;
                break;
            case 57:
                data.DODGE += 14;
                data.PROTECT += 7;
                break;
            case 58:
                data.DODGE += 3;
                data.CRIRATIO += 3;
                break;
            case 59:
                data.DODGE += 5;
                data.CRIRATIO += 5;
                break;
            case 60:
                data.DODGE += 7;
                data.CRIRATIO += 7;
                break;
            case 61:
                data.DODGE += 10;
                data.CRIRATIO += 8;
                break;
            case 62:
                data.DODGE += 14;
                data.CRIRATIO += 7;
                break;
            case 63:
                data.DODGE += 14;
                data.DAMAGE += 7;
                break;
            case 64:
                data.CRIDAM += 8;
                data.CRIRATIO += 8;
                break;
            case 65:
                data.CRIRATIO += 10;
                break;
            case 66:
                data.CRIRATIO += 15;
                break;
            case 67:
                data.CRIDAM += 7;
                data.CRIRATIO += 7;
                break;
            case 68:
                data.CRIDAM += 15;
                break;
            case 69:
                data.DAMAGE += 10;
                break;
            case 70:
                data.DODGE += 10;
                break;
            case 71:
                data.DODGE += 13;
                break;
            case 72:
                data.HP += 8;
                break;
            case 73:
                data.HP += 13;
                break;
            // One of the few items that touch three fields; each field accumulates on its own, so
            // index 74 alone shows DAMAGE, PROTECT and DODGE lines, all +5%.
            case 74:
                data.PROTECT += 5;
                data.DODGE += 5;
                data.DAMAGE += 5;
                break;
            case 75:
                data.PROTECT += 7;
                data.DODGE += 7;
                break;
            case 76:
                data.CRIRATIO += 7;
                data.HP += 5;
                break;
            case 77:
                data.DODGE += 3;
                data.DAMAGE += 3;
                break;
            case 78:
                data.DODGE += 3;
                data.DAMAGE += 3;
                data.PROTECT += 4;
                break;
            case 79:
                data.DODGE += 5;
                data.DAMAGE += 5;
                data.PROTECT += 7;
                break;
            case 80:
                data.CRIDAM += 5;
                data.CRIRATIO += 5;
                data.DODGE += 5;
                break;
            case 81:
                data.DODGE += 10;
                data.HP += 5;
                break;
            case 82:
                data.DAMAGE += 8;
                data.CRIDAM += 5;
                break;
            case 83:
                data.PROTECT += 8;
                data.CRIDAM += 5;
                break;
            case 84:
                data.DAMAGE += 5;
                data.CRIDAM += 5;
                data.CRIRATIO += 5;
                break;
            case 85:
                data.DAMAGE += 7;
                data.CRIDAM += 3;
                data.CRIRATIO += 3;
                break;
            case 86:
                data.DAMAGE += 8;
                data.CRIDAM += 4;
                data.CRIRATIO += 4;
                break;
            case 87:
                data.DAMAGE += 13;
                data.CRIRATIO += 4;
                break;
            case 88:
                data.CRIRATIO += 13;
                break;
            case 89:
                data.PROTECT += 13;
                break;
            case 90:
                data.PROTECT += 5;
                break;
            case 91:
                data.DODGE += 5;
                break;
            case 92:
                data.CRIRATIO += 5;
                break;
            case 93:
                data.PROTECT += 5;
                break;
            case 94:
                data.HP += 5;
                break;
            case 95:
                data.DODGE += 5;
                break;
            case 96:
                data.CRIDAM += 5;
                break;
            case 97:
                data.DAMAGE += 13;
                break;
            case 98:
                data.DAMAGE += 5;
                break;
            // Last bonus case. Index 100 has a name and story but adds nothing here, and
            // GetItemType returns false for it.
            case 99:
                data.DODGE += 8;
                break;
        }
    }

    /// <summary>
    /// Placeholder that GetItemImage returns for any index outside the sprite array; it is assigned
    /// in the inspector.
    /// </summary>
    [SerializeField]
    Sprite nullImage;
    /// <summary>
    /// Its length sets GlobalData.ItemMaxIndex and the size of PriceList, so adding or removing
    /// sprites changes the valid image and price index range at the next Awake.
    /// </summary>
    [SerializeField]
    Sprite[] ItemImage;

    /// <summary>
    /// Null until Awake runs; after that it holds one rolled base price per sprite, without the
    /// stage number that GetItemPrice adds.
    /// </summary>
    int[] PriceList = null;

    /// <summary>
    /// Set by the first instance's Awake; a second instance's Awake leaves it unchanged, and
    /// nothing in this class ever sets it back to null.
    /// </summary>
    public static ItemDataManager current = null;

}
