/*
 * Turns a numeric message index into display text in Korean, Japanese or English, chosen from the
 * device's system language, and holds the font that text should be drawn with. Awake registers the
 * first instance as the static current and, on a Japanese system, replaces BaseFont with the
 * serialized JapanFont. GetMsg reads the language through GetMyLanguage and dispatches to one of
 * three switch tables. Each table maps indices 0 to 875 to literal strings, and the three tables
 * use the same index for the same message, so indices must stay aligned when text is added or
 * changed. Any language other than Korean or Japanese falls through to the English table.
 */
using UnityEngine;

/// <summary>
/// Scene component expected to exist once, reached by other code through current. It keeps no
/// message data in fields: all text lives in string literals inside the three table methods. Adding
/// a message therefore means adding the same case number to GetKorean, GetEnglish and GetJapan; a
/// number present in only one table falls to the default branch in the other two.
/// </summary>
public class LanguageMgr : MonoBehaviour {
    /// <summary>
    /// Static handle set by the first Awake to run. It keeps pointing at that first instance even
    /// if later instances wake, and it is null until some instance has run Awake, so a caller
    /// reading it from another object's Awake, whose order against this one Unity does not fix, can
    /// get null.
    /// </summary>
    public static LanguageMgr current;

    /// <summary>
    /// Font callers should use for message text. It keeps its Inspector value on Korean, English
    /// and all other systems; only on a Japanese system does Awake overwrite it, so reading it
    /// before this object's Awake gives the Inspector value even on a Japanese device.
    /// </summary>
    public Font BaseFont;

    /// <summary>
    /// Private but serialized, so it is assigned in the Inspector and not from code. It is read
    /// only in Awake, where it replaces BaseFont on Japanese systems; if it was never assigned,
    /// that replacement puts a null reference into BaseFont.
    /// </summary>
    [SerializeField]
    Font JapanFont;

    /// <summary>
    /// Runs once when the component loads, before any Start. Registration and font choice both
    /// happen here, so they are in place for any caller that runs after this object has woken.
    /// </summary>
    void Awake() {
        // Only the first instance to wake claims current; a later one keeps working fields of its
        // own but cannot be reached through current.
        if (current == null) {
            current = this;
        } else {
            // A duplicate is only logged. It is neither destroyed nor disabled, so it stays in the
            // scene, and execution continues to the font swap below on the duplicate's own
            // BaseFont.
            Debug.LogError("not Single LanguageMgr");
        }

        // The font choice reads the same language source as GetMsg, so on a Japanese system the
        // Japanese table and JapanFont are selected together. Korean systems keep the Inspector
        // font for Korean text, since there is no Korean-specific branch here.
        if (GetMyLanguage() == SystemLanguage.Japanese) {
            // Plain reference assignment: afterwards BaseFont and JapanFont point at the same Font
            // asset, and this component no longer holds the Inspector value that BaseFont had.
            BaseFont = JapanFont;
        }
    }

    /// <summary>
    /// Public entry point. Example: on a Korean system GetMsg(3) returns the Korean quit label from
    /// GetKorean; on a French system the same call goes to GetEnglish and returns "Quit Game".
    /// Indices outside 0 to 875 are not rejected here; they reach the chosen table's default
    /// branch, which returns an empty string for Korean and Japanese and "none" for English.
    /// </summary>
    public string GetMsg(int iIndex) {
        // The language is fetched on every call instead of being cached in a field, so each lookup
        // makes one call to GetMyLanguage.
        SystemLanguage systemLanguage = GetMyLanguage();

        // Only two languages have their own table. The switch names Korean and Japanese explicitly
        // and sends every other value, including SystemLanguage.Unknown, to English.
        switch (systemLanguage) {
            // Korean text is drawn with whatever BaseFont holds from the Inspector, because Awake
            // only swaps the font for Japanese.
            case SystemLanguage.Korean: {
                return GetKorean(iIndex);
            }
            // Japanese is the one case where both text and font change: this table here and
            // JapanFont in Awake.
            case SystemLanguage.Japanese: {
                return GetJapan(iIndex);
            }
            // Default branch: Chinese, German and any other value read the English table, and
            // therefore receive "none" rather than an empty string for an unknown index.
            default: {
                return GetEnglish(iIndex);
            }
        }
    }

    /// <summary>
    /// Korean table: one case per index, each returning a string literal, so a lookup builds no new
    /// string and returns the same interned instance every time for a given index. It covers every
    /// index from 0 to 875 without gaps, as do the other two tables.
    /// </summary>
    string GetKorean(int iIndex) {
        switch (iIndex) {
            // Indices 0 to 3 are title-menu labels: 0 starts the game, 1 describes the
            // jewel-to-coin exchange and 2 labels it, 3 quits. Index 28 carries the quit meaning
            // again as a confirmation question; it is a separate entry, not a reuse of 3.
            case 0: {
                return "게임 시작";
            }
            case 1: {
                return "보석을 코인과 교환한다.";
            }
            case 2: {
                return "환전";
            }
            case 3: {
                return "게임 종료";
            }
            // Indices 4 to 8 pair mode labels with prompts: 4 and 5 are the story mode label and
            // its subtitle, 6 and 7 the hell mode label and its question, and 8 the refusal line.
            case 4: {
                return "스토리";
            }
            case 5: {
                return "감동 스토리";
            }
            case 6: {
                return "지옥모드";
            }
            case 7: {
                return "지옥을 보고 싶나?";
            }
            case 8: {
                return "너는 아직 준비가 안 되었다.";
            }
            // Index 9 offers an item for watching an ad; 691 is the separate ad offer that doubles
            // coin and jewel rewards, and 757 and 758 label the ad-removal purchase.
            case 9: {
                return "광고 보고 아이템 받기";
            }
            // Indices 10 to 18 cover starting and resuming: 10 is the start question, 11 a receipt
            // notice, 12 a two-line resume prompt whose \n splits it inside the text box, 13 and
            // 14 the generic yes and no replies, and 15 to 18 the code-entry load screen.
            case 10: {
                return "모험을 시작하시겠습니까?";
            }
            case 11: {
                return "수령완료";
            }
            case 12: {
                return "이전 플레이 정보가 남아있습니다.\n이어서 플레이하시겠습니까?";
            }
            case 13: {
                return "그래";
            }
            case 14: {
                return "아니";
            }
            case 15: {
                return "불러올 코드를 입력하세요.";
            }
            case 16: {
                return "불러오기";
            }
            case 17: {
                return "뒤로가기";
            }
            case 18: {
                return "발급받은 코드를 입력하세요.";
            }
            // Indices 19 to 24 form a rating prompt written as banter: 19 and 22 are the
            // questions, 20 and 21 answer the first, 23 and 24 the second. In all three tables the
            // agreeing answer comes first, at 20 and at 23.
            case 19: {
                return "아이고 행님 이게임\n지리는 갓게임 인거 인지용~?";
            }
            case 20: {
                return "응~인정";
            }
            case 21: {
                return "응~노인정";
            }
            case 22: {
                return "행님 그럼 당연히 별점도 찍으셨겠지요?";
            }
            case 23: {
                return "지금 쓴다.";
            }
            case 24: {
                return "응~ 안써";
            }
            // Indices 25 to 28 are transition and exit texts: a travel notice, a loot banner, a
            // back-to-reality button and the quit confirmation.
            case 25: {
                return "떠나는중...";
            }
            case 26: {
                return "전리품 획득!";
            }
            case 27: {
                return "현실로";
            }
            case 28: {
                return "게임을 종료하시겠습니까?";
            }
            // Indices 29 to 33 label the settings panel: sound, apply, background music, sound
            // effects and the panel title.
            case 29: {
                return "소리";
            }
            case 30: {
                return "적용";
            }
            case 31: {
                return "배경음악";
            }
            case 32: {
                return "효과음";
            }
            case 33: {
                return "설정";
            }
            // Indices 34 to 39 are menu tab titles. The ability tab at 37 holds the same Korean
            // word as index 90, so both indices give identical text in this table.
            case 34: {
                return "오프라인";
            }
            case 35: {
                return "업적";
            }
            case 36: {
                return "장비";
            }
            case 37: {
                return "능력치";
            }
            case 38: {
                return "스킨";
            }
            case 39: {
                return "통신";
            }
            // Indices 40 to 44 hold two speaker names, each followed by that speaker's lines: 40
            // with 41 and 42, 43 with 44. The text of 40 is stored again at 140 and 170, three
            // separate entries with equal text, so renaming that speaker means editing all three.
            case 40: {
                return "장인어른";
            }
            case 41: {
                return "전리품을 많이 모아야 하네.";
            }
            case 42: {
                return "얻은 전리품";
            }
            case 43: {
                return "바보형";
            }
            case 44: {
                return "형이 돈이 많아서 싸게\n파는 거야 으흐흐";
            }
            // Indices 45 to 48 label the skin picker: the prompt, the select button, the equipped
            // marker and the locked marker.
            case 45: {
                return "스킨을 선택하세요.";
            }
            case 46: {
                return "선택";
            }
            case 47: {
                return "착용중.";
            }
            case 48: {
                return "잠김";
            }
            // Indices 49 to 75 are skins as name-then-description entries. From 49 to 54 names sit
            // on odd indices with their descriptions right after (49 with 50, 51 with 52, 53 with
            // 54); 55 and 56 are both names, and from 56 on names sit on even indices (56, 58 ...
            // 74) with descriptions on the odd ones (57 ... 75). Index 49 is also the hero's name,
            // repeated at 158.
            case 49: {
                return "뽀식이";
            }
            case 50: {
                return "29세,백수,솔로";
            }
            case 51: {
                return "미래전사";
            }
            case 52: {
                return "헬멧을 쓰면 두려움이 사라진다.";
            }
            case 53: {
                return "십자군";
            }
            case 54: {
                return "교회 다니다 갑자기 십자군이 되었다.";
            }
            case 55: {
                return "신사";
            }
            case 56: {
                return "공사장 아저씨";
            }
            case 57: {
                return "노동으로 다져진 근육이 가장 강하다.";
            }
            case 58: {
                return "목사";
            }
            case 59: {
                return "신을 믿지 않는 사람은 전부 죽인다.";
            }
            case 60: {
                return "삐에로";
            }
            case 61: {
                return "내가 웃는 게 웃는 게 아니다.";
            }
            case 62: {
                return "경찰";
            }
            case 63: {
                return "내가 뜨면 모든 것이 끝난다. 철컹 철컹";
            }
            case 64: {
                return "붉은 쫄쫄이";
            }
            case 65: {
                return "붉은 쫄쫄이는 기분을 좋게 만든다.";
            }
            case 66: {
                return "붉은 두건";
            }
            case 67: {
                return "가릴수록 잘생겨진다.\n니 얼굴처럼";
            }
            case 68: {
                return "로보캅";
            }
            case 69: {
                return "미래 경찰이지만 소름돋게 촌스럽다.";
            }
            case 70: {
                return "맨몸뽀식이";
            }
            case 71: {
                return "남자는 자신감이 생명이다. 하지만 솔로다.";
            }
            case 72: {
                return "박사";
            }
            case 73: {
                return "박사지만 취직이 안된다.";
            }
            case 74: {
                return "해적왕";
            }
            case 75: {
                return "왠지 해적왕이 생각난다.";
            }
            // Indices 76 to 81 are stat labels in the order weapon attack, max health, defense,
            // critical damage, critical rate, dodge. The upgrade texts at 97 to 102 list the same
            // six stats in another order, so there is no single offset between them: 78 + 21 = 99
            // are both defense and 81 + 21 = 102 are both dodge, but 76 + 21 = 97 is health, not
            // weapon attack.
            case 76: {
                return "무기공격";
            }
            case 77: {
                return "최대체력";
            }
            case 78: {
                return "방어력";
            }
            case 79: {
                return "치명타";
            }
            case 80: {
                return "치명률";
            }
            case 81: {
                return "회피율";
            }
            // Index 82 is a speaker name with that speaker's line at 83; a longer form of the same
            // nickname is stored separately at 145.
            case 82: {
                return "찔찔이";
            }
            case 83: {
                return "행님 인생 뭐있습니까 원래 돈 많은놈이 제일 쎈겁니다,";
            }
            // Indices 84 to 89 name six equipment slots: weapon, shield, helmet, body, pants and
            // shoes.
            case 84: {
                return "무기";
            }
            case 85: {
                return "방패";
            }
            case 86: {
                return "투구";
            }
            case 87: {
                return "몸";
            }
            case 88: {
                return "바지";
            }
            case 89: {
                return "신발";
            }
            // Indices 90 to 94 serve the upgrade screen: the title at 90, the screen name at 91,
            // the button at 92, the cap message at 93 and the coin shortage at 94. The jewel
            // shortage is a separate entry at 104 and a max-level notice exists separately at 377.
            case 90: {
                return "능력치";
            }
            case 91: {
                return "장비 강화";
            }
            case 92: {
                return "강화";
            }
            case 93: {
                return "더 이상 올릴 수 없습니다.";
            }
            case 94: {
                return "코인이 부족합니다.";
            }
            // Index 95 names a shop speaker and 96 is that speaker's two-line pitch; 218 stores
            // the same name again for the story scene, as its own entry.
            case 95: {
                return "약쟁이";
            }
            case 96: {
                return "강해지는건 아주 쉽지\n돈을 쓰면 바로 강해질 수 있어!";
            }
            // Upgrade texts 97 to 102: each Korean entry is the stat name followed by a
            // parenthesised explanation, unlike the plain labels at 76 to 81.
            case 97: {
                return "체력 (체력이 증가한다)";
            }
            case 98: {
                return "무기공격 (무기 공격력이 증가한다.)";
            }
            case 99: {
                return "방어력 (방어력이 증가한다.)";
            }
            case 100: {
                return "치명률 (치명타 확률이 증가한다.)";
            }
            case 101: {
                return "치명타 (치명타 공격력이 증가한다.)";
            }
            case 102: {
                return "회피율 (공격회피 확률이 증가한다.)";
            }
            // 103 confirms a purchase; 104 is the jewel counterpart of the coin shortage at 94.
            case 103: {
                return "구매 성공!";
            }
            case 104: {
                return "보석이 부족합니다.";
            }
            // Indices 105 to 114 label the ranking, weekly reward, coupon and server-save menu
            // items as title and subtitle pairs (105 and 106, 107 and 108, 109 and 110, 111 and
            // 112, 113 and 114); 115 to 117 are three panel headings.
            case 105: {
                return "TOP 10";
            }
            case 106: {
                return "고인물 10명";
            }
            case 107: {
                return "주변 순위";
            }
            case 108: {
                return "내 주변 친구들 순위";
            }
            case 109: {
                return "주간보상";
            }
            case 110: {
                return "주간 보상을 받는다.";
            }
            case 111: {
                return "쿠폰 사용";
            }
            case 112: {
                return "쿠폰을 사용합니다.";
            }
            case 113: {
                return "저장";
            }
            case 114: {
                return "서버에 저장하기";
            }
            case 115: {
                return "세계 랭킹 TOP 10";
            }
            case 116: {
                return "내 주변 순위";
            }
            case 117: {
                return "주간 랭킹 보상";
            }
            // Indices 118 to 124 are reward tier labels from first place through the brackets of
            // 10, 100, 500, 1000 and 5000, then the base payout at 124. Index 125 explains the
            // Monday payout and 126 labels the check button.
            case 118: {
                return "1등";
            }
            case 119: {
                return "10위권";
            }
            case 120: {
                return "100위권";
            }
            case 121: {
                return "500위권";
            }
            case 122: {
                return "1000위권";
            }
            case 123: {
                return "5000위권";
            }
            case 124: {
                return "기본지급";
            }
            case 125: {
                return "매주 월요일 랭킹에따라 코인과 보석을 받을 수 있습니다.";
            }
            case 126: {
                return "보상 확인";
            }
            // Indices 127 to 134 guide issuing a device-transfer code: description, warning,
            // request button, back button, screenshot hint, loss warning and wait notice. 130
            // repeats the back label of 17, and 134 repeats 131 word for word, so each pair has to
            // be edited together to keep identical text.
            case 127: {
                return "기기 이동용 코드를 발급받습니다.";
            }
            case 128: {
                return "기기기를 변경하는 경우가 아니면 절대 사용하지 마세요.";
            }
            case 129: {
                return "발급요청";
            }
            case 130: {
                return "뒤로가기";
            }
            case 131: {
                return "화면을 캡쳐하여 코드를 기억하세요.";
            }
            case 132: {
                return "코드 분실 시 캐릭터 복구가 불가능합니다.\n종료 전에 반드시 번호를 기억해두세요.";
            }
            case 133: {
                return "잠시만 기다려주세요..";
            }
            case 134: {
                return "화면을 캡쳐하여 코드를 기억하세요.";
            }
            // Indices 135 to 138 drive coupon entry: the prompt, the input placeholder, the
            // invalid-number error and the already-used error.
            case 135: {
                return "사용하실 쿠폰 번호를 입력하세요.";
            }
            case 136: {
                return "여기에 쿠폰 번호를 입력하세요.";
            }
            case 137: {
                return "쿠폰 번호가 잘못되었습니다.";
            }
            case 138: {
                return "이미 쿠폰을 사용하였습니다.";
            }
            // Indices 139 to 157 are nineteen short headings of one or two words. Index 140 holds
            // the same text as 40 and 170, and 145 a longer form of the nickname at 82, but each
            // is a separate entry chosen by its own number.
            case 139: {
                return "전설의 시작";
            }
            case 140: {
                return "장인어른";
            }
            case 141: {
                return "의리";
            }
            case 142: {
                return "자비";
            }
            case 143: {
                return "귀인";
            }
            case 144: {
                return "빨갱이";
            }
            case 145: {
                return "코찔찔이";
            }
            case 146: {
                return "우두머리";
            }
            case 147: {
                return "아버지";
            }
            case 148: {
                return "사랑";
            }
            case 149: {
                return "어머니";
            }
            case 150: {
                return "아들";
            }
            case 151: {
                return "동생";
            }
            case 152: {
                return "은인";
            }
            case 153: {
                return "평등";
            }
            case 154: {
                return "신념";
            }
            case 155: {
                return "진실";
            }
            case 156: {
                return "악마";
            }
            case 157: {
                return "노인";
            }
            // Indices 158 to 181 are the opening dialogue between the hero, named at 158 with the
            // same text as 49, and the old man named at 157. The entries hold only the spoken
            // text, with no speaker stored alongside.
            case 158: {
                return "뽀식이";
            }
            case 159: {
                return "설마 자네.. 오!! 용자가.. 용자가 왔구나!";
            }
            case 160: {
                return "아 아닙니다.";
            }
            case 161: {
                return "용자여 혹시 시간이 남는다면 날 도와주지 않겠나?";
            }
            case 162: {
                return "대악마의 부활로 지구가 위험에 빠졌다네.";
            }
            case 163: {
                return "지구를 구원 해주겠나?";
            }
            case 164: {
                return "아니요.";
            }
            case 165: {
                return "사실 내 첫째 딸이 대악마에게 납치되었네. 대 악마를 처치하면 내 딸아이를 자네에게 주겠네.";
            }
            case 166: {
                return "이건 내 딸아이 사진일세";
            }
            case 167: {
                return "장인어른, 명령만 내리십시오.";
            }
            case 168: {
                return "잘 생각했네. 자네라면 반드시 악마를 잡을 수 있을 거네";
            }
            case 169: {
                return "아직 무기가 없는 거 같으니 내가 젊을 때 쓰던 칼과 권총을 주겠네! 따라오게";
            }
            case 170: {
                return "장인어른";
            }
            case 171: {
                return "눈은 마음의 창이라고 하잖아.\n자네 눈에서는 밝은 빛이 나는군";
            }
            case 172: {
                return "성장 속도가 대단하군 역시 내가 사람을 제대로 보았어.";
            }
            case 173: {
                return "잘 해보겠습니다!";
            }
            case 174: {
                return "악마와 충돌하면 피해를 입으니 악마에게 닿지 않도록 조심하게.";
            }
            case 175: {
                return "그럼 피해를 입으면 어떻게 되는 거죠!?";
            }
            case 176: {
                return "아.. 방금 말하지 않았나. 엄청 아프지.";
            }
            case 177: {
                return "체력이 모두 소진되면 사망하게 되니 항상 회복을 해줘야 하네.";
            }
            case 178: {
                return "역시 사랑의 힘은 위대하지.";
            }
            case 179: {
                return "다른 아이템들도 밝을 때 먹으면 점수를 두배로 얻을 수 있지!";
            }
            case 180: {
                return "알겠습니다!";
            }
            case 181: {
                return "습득력이 굉장하군! 악마를 꼭 잡아 오게나!!";
            }
            // Indices 182 to 188 are captions: three character labels, two labels for the heart
            // and the double bonus, and two multi-line explanations at 185 and 188 that break with
            // \n.
            case 182: {
                return "첫째 딸";
            }
            case 183: {
                return "나";
            }
            case 184: {
                return "악마";
            }
            case 185: {
                return "붉은 부분이 서로 충돌하면 피해를 입게되니\n악마에게 닿지 않게 조심하도록.";
            }
            case 186: {
                return "하트";
            }
            case 187: {
                return "두배";
            }
            case 188: {
                return "하트를 먹으면 체력이 회복된다네.\n가장 밝을때 먹으면 두배로 회복 할 수 있지!";
            }
            // Index 189 names a new speaker and 190 to 204 are the conversation with the hero; the
            // eight years in 194 is a number that exists only inside this text.
            case 189: {
                return "벗은사람";
            }
            case 190: {
                return "아이고 행님 이게 얼마 만입니까?";
            }
            case 191: {
                return "누구세요.";
            }
            case 192: {
                return "아니 이행님 너무하시네! 접니다 찔찔이";
            }
            case 193: {
                return "아니 니가 그 찔찔이란 말이냐!?";
            }
            case 194: {
                return "8년 전에 군대 가신다고 하시더니 전역 하신 겁니까?";
            }
            case 195: {
                return "그래 전쟁이 끝나면서 전역했지.";
            }
            case 196: {
                return "아이고 행님 무슨 소리십니까 아직도 악마들이 동네에 득실거립니다.";
            }
            case 197: {
                return "악마 놈들이 제 옷도 다 가져갔다고요!";
            }
            case 198: {
                return "그래 알고 있다. 내 여자친구도 악마에게 잡혀갔지.";
            }
            case 199: {
                return "아이고 행님이 여자친구가 어디 있습니까. 말도 안 되는 소리를";
            }
            case 200: {
                return "훗 나는 곧 결혼할 사람이다.";
            }
            case 201: {
                return "음.. 뒷동네에 악마에 씌인 달팽이왕이 있습니다.";
            }
            case 202: {
                return "그놈이 제 옷을 가져갔는데 잡아 주시면 그 말을 믿어 드리겠습니다.";
            }
            case 203: {
                return "좋다. 어차피 가는 길이니 처리 해주지.";
            }
            case 204: {
                return "그리고 무기 필요하시면 저에게 오십시오!";
            }
            // Index 205 names the first boss, and 206 to 217 are the exchange around that fight.
            // The question at 206 reappears word for word at 311 as a separate entry.
            case 205: {
                return "달팽이왕";
            }
            case 206: {
                return "왜 우리를 공격하는 것이냐.";
            }
            case 207: {
                return "달팽이가 말을 하다니!? 역시 악마에 씌인게 분명하군";
            }
            case 208: {
                return "말 못 하는 생명도 생명이다. 생명을 소중히 하라.";
            }
            case 209: {
                return "닥쳐라! 네놈이 내 동생의 옷을 뺏어갔다고 들었다.";
            }
            case 210: {
                return "그놈은 처음부터 옷이 없었다!";
            }
            case 211: {
                return "우리 영역을 침범해서 공격했을 뿐이지.";
            }
            case 212: {
                return "시끄럽다! 죽어라. 악마!";
            }
            case 213: {
                return "나는 악마가 아니다. 그 증거로 진짜 악마의 위치를 알려주지.";
            }
            case 214: {
                return "그.. 그게 어디냐!";
            }
            case 215: {
                return "파란 머리를 가진 녀석이지. 그놈이 진짜 악마다!";
            }
            case 216: {
                return "알겠다. 목숨은 살려주지. 하지만 그냥 갈 수는 없지!";
            }
            case 217: {
                return "네 옷도 가져가겠다.";
            }
            // Indices 218 to 227 are the shop speaker's story scene; 218 repeats the name stored
            // at 95.
            case 218: {
                return "약쟁이";
            }
            case 219: {
                return "강해지고 싶나?";
            }
            case 220: {
                return "저는 이미 강합니다.";
            }
            case 221: {
                return "너는 아직 나약하다. 내가 너를 더욱 강하게 만들어주겠다.";
            }
            case 222: {
                return "어떻게 하면 되죠?";
            }
            case 223: {
                return "내 손에 있는 이 생명수를 먹으면 너도 강해질 수 있네.";
            }
            case 224: {
                return "저 주시는 겁니까!?";
            }
            case 225: {
                return "생명수는 공짜로 먹으면 효과가 없지.";
            }
            case 226: {
                return "얼마입니까";
            }
            case 227: {
                return "마을에 있는 날 찾아오게";
            }
            // Index 228 names the next boss and 229 to 241 hold its dialogue, which ends by
            // pointing to a frog, the boss named at 254.
            case 228: {
                return "파란대가리";
            }
            case 229: {
                return "실력이 대단하군. 군대는 다녀왔나?";
            }
            case 230: {
                return "우선 마지막으로 물어보지. 내 밑에서 일해보지 않겠나?";
            }
            case 231: {
                return "무슨 소리냐. 너는 이미 죽어있다.";
            }
            case 232: {
                return "이기는 게 꼭 중요한 건 아냐";
            }
            case 233: {
                return "최선을 다 했다는 게 중요하지.";
            }
            case 234: {
                return "시끄럽다 악마. 죽을 장소는 고르게 해주지.";
            }
            case 235: {
                return "나는 생명을 소중히 하는 아주 착한 놈이다.";
            }
            case 236: {
                return "거짓말하지 말아라!";
            }
            case 237: {
                return "일단 이걸 입에 넣고.";
            }
            case 238: {
                return "내 머리를 보게. 파란색이지 않은";
            }
            case 239: {
                return "파란색은 착한 색이네. 빨갱이들이 나쁜 놈들이지!";
            }
            case 240: {
                return "아주 설득력 있는 소리군. 그럼 다른 악마를 말하라!";
            }
            case 241: {
                return "저기 뒷동네로 가면 악마 개구리가 있지. 그놈이 진짜 악마다.";
            }
            // Indices 242 to 253 are a reunion scene; 250 and 253 use the same laugh as the line
            // at 44.
            case 242: {
                return "엇! 너는!?";
            }
            case 243: {
                return "아이고! 형님!! 이게 얼마 만입니까요.";
            }
            case 244: {
                return "그래 군대 갔다 왔다는 말은 들었다. 취직은 했니?";
            }
            case 245: {
                return "준비 중입니다.";
            }
            case 246: {
                return "애인은 있니? 연애 좀 해야지.";
            }
            case 247: {
                return "곧 생길 겁니다!";
            }
            case 248: {
                return "쯧쯧, 나이가 몇인데 슬슬 결혼해야지.";
            }
            case 249: {
                return "아니, 형님은 취직하셨습니까!?";
            }
            case 250: {
                return "으흐흐, 엄마가 얼마 전에 건물을 줬어.";
            }
            case 251: {
                return "요 옆부터 저기까지 건물이 내꺼야.";
            }
            case 252: {
                return "형님, 너무 멋있습니다. 명령만 내리십시오.";
            }
            case 253: {
                return "으흐흐, 그래 요즘 옷가게 운영하고 있으니 한번 놀러 오너라.";
            }
            // Indices 254 and 255 are two boss names stored side by side, followed by the dialogue
            // for both fights from 256 to 266.
            case 254: {
                return "개구리왕";
            }
            case 255: {
                return "슬라임왕";
            }
            case 256: {
                return "으.. 인간..";
            }
            case 257: {
                return "잘 가라 악마. 죽을 장소는 고르게 해주지.";
            }
            case 258: {
                return "악마라는 단어에 가장 가까운 생명은 인간이다!";
            }
            case 259: {
                return "그게 무슨 말도 안 되는 소리냐!";
            }
            case 260: {
                return "지구 온난화로 우리 개구리들이 멸종되고 있다.";
            }
            case 261: {
                return "인간의 번영보다 생물 전체를 생각하라! 그래야 만물의 영장이다!";
            }
            case 262: {
                return "지구온난화는 내 잘못이 아니다!";
            }
            case 263: {
                return "닥쳐라 나약한 생물들!";
            }
            case 264: {
                return "우리 슬라임이 가장 강한 생명이 될 것이다!";
            }
            case 265: {
                return "아닙니다. 형님 제가 처리하겠습니다.";
            }
            case 266: {
                return "시끄럽다 나약한 개구리. 내가 처리하겠다.";
            }
            // Index 267 names the next boss; 268 to 279 hold its farewell and the challenge of the
            // speaker who follows.
            case 267: {
                return "벌왕";
            }
            case 268: {
                return "으.. 인간답지 않게 강하군. 내 아들만한 나이야.. 젊구먼..";
            }
            case 269: {
                return "사실 나는 아내도 없고 아들도 없다네.";
            }
            case 270: {
                return "그래도.. 아들 같은 젊은이들은 많이 있었지. 보게 내 아들이라네.";
            }
            case 271: {
                return "아..! 아버지!!";
            }
            case 272: {
                return "너무 슬퍼 마라 기분은 썩 나쁘지 않구나..";
            }
            case 273: {
                return "잘 있거라. 아들아.";
            }
            case 274: {
                return "으.. 아버지의 원수 내가 죽이겠다!!";
            }
            case 275: {
                return "보잘것없는 실력이라면 용서치 않겠다.";
            }
            case 276: {
                return "아버지를 쓰러뜨린 네놈은 내 살아생전 본적도 없을 만치 강한 남자라야 한다.";
            }
            case 277: {
                return "벌.. 슬라임이 어떻게 너의 아버지가 될 수 있지?";
            }
            case 278: {
                return "어려서부터 내 스승이자 아버지셨다. 우린 인간처럼 서로 다르다고 차별하지 않는다!";
            }
            case 279: {
                return "그.. 그렇군.";
            }
            // Index 280 names a boss; 281 to 289 hold its farewell and the reactions of others.
            case 280: {
                return "원숭이왕";
            }
            case 281: {
                return "흑흑, 여왕 밑에서 죽어라 일만 하다 이렇게 떠나는구나..";
            }
            case 282: {
                return "이렇게 죽을 줄 알았으면 가족들과 시간을 더 보냈을 텐데..";
            }
            case 283: {
                return "여보 나는 먼저 떠나오. 아이들을 잘 부탁하오..";
            }
            case 284: {
                return "자.. 자기야!! 아이들은 어쩌고.. ";
            }
            case 285: {
                return "이.. 악마! 내가 복수해 주겠다!";
            }
            case 286: {
                return "이게 무슨...";
            }
            case 287: {
                return "눈앞에 장애물이 보인다는 건 목표에서 눈을 돌렸기 때문이다.";
            }
            case 288: {
                return "그.. 그런가요?";
            }
            case 289: {
                return "뭐하느냐! 어서 저 악마를 처치하지 않고!!";
            }
            // Index 290 names a boss; 291 to 299 continue with a mother and son speaking.
            case 290: {
                return "외계인왕";
            }
            case 291: {
                return "어린 시절 품었던 꿈에 대한 타오르는 정열도 이제 보잘것없이 쪼그라들어 버렸구나.";
            }
            case 292: {
                return "어.. 어머니!! 이렇게 가시면.. ";
            }
            case 293: {
                return "이 못 나고 나약한 아들이 아버지도 제대로 못 지켜드렸는데 이제는 어머니마저..";
            }
            case 294: {
                return "약한 사람은 자기를 약하다고 하지 않지. 너는 이미 약한 자가 아니란다.";
            }
            case 295: {
                return "강해지려 노력하는 자. 이미 그 첫걸음을 뗀 게야.";
            }
            case 296: {
                return "내 아들아.. 점점 아버지를 닮아가는구나, 너로 인해 정말 행복한 인생이었다.";
            }
            case 297: {
                return "사랑하는 어머니, 이 못난 아들 제대로 효도도 못 해드렸는데...";
            }
            case 298: {
                return "너무 원망하지 마쇼, 나는 집도 없고 마누라와 자식도 없다오.";
            }
            case 299: {
                return "닥쳐라!!!!!";
            }
            // Index 300 names a boss; 301 to 308 are the lines around that fight.
            case 300: {
                return "독수리왕";
            }
            case 301: {
                return "진짜 목숨이 오락가락하는 상황을 만날 일은 내겐 없을 거라고 확신했는데...";
            }
            case 302: {
                return "아니 나는 바보다. 사나이답게 죽자.";
            }
            case 303: {
                return "내 동생.. 아버지가 물려주신 무사의 피 역시 형보다 아우가 더 많이 이어받은 거 같구나.";
            }
            case 304: {
                return "신기하게도 샘이 나지 않는구나. 형은 그저 기쁘다.";
            }
            case 305: {
                return "똑똑히 지켜봤다. 좋은 승부였다. 저렇게 빠른 검에 당했으니 고통은 없었겠지...";
            }
            case 306: {
                return "도망치는게 이기는 것이라는 말도 있지.";
            }
            case 307: {
                return "자네 같은 젊은이를 이런 곳에서 만나지 않기를 바랬건만. 이런 곳에서 만난 이상 죽일 수밖에 없다.";
            }
            case 308: {
                return "대등한 상대가 없다는 건 참 슬픈 일이지..";
            }
            // Index 309 names a boss; 310 to 318 follow, with 311 holding the same question as
            // 206.
            case 309: {
                return "해골왕";
            }
            case 310: {
                return "마지막으로 하나만 묻지";
            }
            case 311: {
                return "왜 우리를 공격하는 것이냐.";
            }
            case 312: {
                return "나는 그저 악마에게 잡혀간 내 여자를 찾을 뿐이다.";
            }
            case 313: {
                return "여자라.. 악마에 가장 가까운 건 네 놈인 것 같군.";
            }
            case 314: {
                return "눈물만 나오는구나..";
            }
            case 315: {
                return "저놈이다. 딱 봐도 저놈이야!!";
            }
            case 316: {
                return "나는 지금까지 두 번 천하제일을 자처하는 생명과 시합을 했으나, 이상하게 아직 진 적이 없소.";
            }
            case 317: {
                return "첫 번째는 신의 도우심인가 했지만 두 번이나 이긴 것은 어째서인지.";
            }
            case 318: {
                return "세 번을 이기면 나도 확신 할 수 있겠소. 이것은 신의 가호가 아니라 내가 바로 천하제일이라는 것을.";
            }
            // Index 319 names a boss; 320 to 331 include 326 to 328, where the speaker named at
            // 309 is addressed and replies.
            case 319: {
                return "오리왕";
            }
            case 320: {
                return "요즘은 개나 소나 천하제일을 외치는 세상이지. 하지만 너는 진짜군";
            }
            case 321: {
                return "이제 내 여자를 내놔라.";
            }
            case 322: {
                return "무슨 소리지. 나는 여자가 없다.";
            }
            case 323: {
                return "그럼 너보다 강한 자를 알려다오.";
            }
            case 324: {
                return "어르신은 평생 노예로 살다 갈 신세였던 우리를 거둬주신 분이지.";
            }
            case 325: {
                return "착한 눈을 가지고 있다며 흙만 파던 우리에게 눈길을 주시고 미래를 만들어 주셨지.";
            }
            case 326: {
                return "해골아 이게 무슨 일이냐!?";
            }
            case 327: {
                return "어르신 저는 먼저 가겠습니다.";
            }
            case 328: {
                return "그동안 감사했습니다.";
            }
            case 329: {
                return "네놈이구나! 정체를 밝혀라.";
            }
            case 330: {
                return "우리는 청년 봉사단이다! 가난한 노인들과 아이들을 돕고 있지.";
            }
            case 331: {
                return "거짓말.. 저놈이야!!! 저놈을 잡아라!!";
            }
            // Index 332 names a boss; 333 to 341 are its lines.
            case 332: {
                return "귀신왕";
            }
            case 333: {
                return "나는 평생 가난한 사람들을 위해 살아왔다.";
            }
            case 334: {
                return "서민들이 잘사는 평등한 사회를 만들고 싶었는데..";
            }
            case 335: {
                return "평등이란 한낱 말에 불과하구나..";
            }
            case 336: {
                return "끝난 건가?";
            }
            case 337: {
                return "오리왕 어르신은 평생 부당한 대우를 받는 노동자들을 위해 부자들과 싸워왔다.";
            }
            case 338: {
                return "자네는 부자인가? 노동을 하지 않느냐는 말이다.";
            }
            case 339: {
                return "나는 취직도 하지 못한 백수다. 일하고 싶어도 아무도 시켜주지 않는다.";
            }
            case 340: {
                return "알만하군.. 죽을 각오도 없이 덤벼드는 자를 죽여봤자 흥도 나지 않는다.";
            }
            case 341: {
                return "시작하지.";
            }
            // Index 342 names the last boss of the twelve listed in the conditions at 644 to 655;
            // 343 to 359 run through to the reveal about the old man.
            case 342: {
                return "다람쥐왕";
            }
            case 343: {
                return "혼자서 일천 군사를 베어 넘길수 있는 그런 사나이가 되고팠던 나는";
            }
            case 344: {
                return "적을 10명 베고 20명 베고 40명이 넘었을 무렵 헤아리기를 그만두었다.";
            }
            case 345: {
                return "베면 벨수록 보이지 않게 되었으니까, 나라의 독립을 위해 싸워왔건만.. ";
            }
            case 346: {
                return "내가 원하던 것이 진정 이런 것이었던가..";
            }
            case 347: {
                return "대단하군. 소문은 들었네. 자네가 뽀식이 인가?";
            }
            case 348: {
                return "그렇다. 네놈이 악마인가.";
            }
            case 349: {
                return "악마라.. 한때 모두가 나에게 악마라고 손가락질하던 시절은 있었지..";
            }
            case 350: {
                return "그렇다면 확실하군. 승부를 보자.";
            }
            case 351: {
                return "역시 강하군. 네놈의 목적이 뭐냐.";
            }
            case 352: {
                return "내 여자를 찾으러 왔다!";
            }
            case 353: {
                return "여자? 고작 여자 하나 때문에 그 많은 생명을 죽인 것이냐?";
            }
            case 354: {
                return "닥쳐라 나는 결혼을 하고 싶을 뿐이다.";
            }
            case 355: {
                return "혹시 어느 노인이 딸을 준다고 접근하지 않았나?";
            }
            case 356: {
                return "악마! 패배했으면 헛소리 말고 여자를 내놔라!!!!";
            }
            case 357: {
                return "네놈이 찾는 분은 지금 생신 잔치를 하고 있지. 오늘이 칠순이거든.";
            }
            case 358: {
                return "나도 그놈에게 속아 너처럼 여기까지 왔지.진짜 악마는 그 노인이다.";
            }
            case 359: {
                return "으.. 으아!!!";
            }
            // Indices 360 to 373 are the closing monologue, the last story lines in the table.
            case 360: {
                return "자네에게 자유의지가 있다고 생각하나?";
            }
            case 361: {
                return "악마. 내가 죽이겠다.";
            }
            case 362: {
                return "어리석군..";
            }
            case 363: {
                return "혹시 내가 악마로 보이나?";
            }
            case 364: {
                return "이 세계는 지구라는 곳에 사는 진짜 악마, 그들의 즐거움을 위해 창조되었다.";
            }
            case 365: {
                return "자네는 그곳에 사는 악마들에게 조종 당하고 있다. 아니 악마가 아니라 신이라고 해야 하나..";
            }
            case 366: {
                return "그저 그들의 꼭두각시에 불과 하다는 말이지.";
            }
            case 367: {
                return "이 대화가 끝나면 자네는 아무것도 모른 체 다시 달팽이를 잡으러 가겠지..";
            }
            case 368: {
                return "말도 안 되는 소리 하지 말아라!";
            }
            case 369: {
                return "내가 이 이야기를 왜 하는지 알겠나?";
            }
            case 370: {
                return "이제 만들어놓은 이야기가 끝났다는 뜻이지.";
            }
            case 371: {
                return "우린 그저 그들의 즐거움을 위해 태어난 존재들이라네.";
            }
            case 372: {
                return "항상 웃음을 잃지 말게나. 그들이 원하는 것은 그것뿐이야..";
            }
            case 373: {
                return "그럼 나는 이만 가보겠네.";
            }
            // Indices 374 to 377 are inventory and upgrade notices. 376 starts with a particle and
            // has no subject, so it reads as a sentence only with an item name in front of it; the
            // English and Japanese entries at 376 are suffixes as well.
            case 374: {
                return "별이 부족합니다.";
            }
            case 375: {
                return "인벤토리가 가득 찼습니다.";
            }
            case 376: {
                return "을 획득했습니다.";
            }
            case 377: {
                return "최대 레벨입니다.";
            }
            // Indices 378 to 478 are 101 item names; their descriptions sit at 479 to 579, exactly
            // 101 places later. Example: 383 names a gun and 383 + 101 = 484 describes it piercing
            // up to four monsters. Inserting an entry inside either range would shift this pairing
            // for every later item.
            case 378: {
                return "단검";
            }
            case 379: {
                return "권총";
            }
            case 380: {
                return "대검";
            }
            case 381: {
                return "작두";
            }
            case 382: {
                return "따발총";
            }
            case 383: {
                return "납총";
            }
            case 384: {
                return "티셔츠";
            }
            case 385: {
                return "싸구려갑주";
            }
            case 386: {
                return "신병갑주";
            }
            case 387: {
                return "황금갑주";
            }
            case 388: {
                return "장군갑주";
            }
            case 389: {
                return "지휘관갑주";
            }
            case 390: {
                return "라이더자켓";
            }
            case 391: {
                return "조총";
            }
            case 392: {
                return "연발사기";
            }
            case 393: {
                return "더블권총";
            }
            case 394: {
                return "전방샷건";
            }
            case 395: {
                return "아래샷건";
            }
            case 396: {
                return "로켓포";
            }
            case 397: {
                return "바나나총";
            }
            case 398: {
                return "식칼";
            }
            case 399: {
                return "파칼";
            }
            case 400: {
                return "레이피어";
            }
            case 401: {
                return "수리검";
            }
            case 402: {
                return "로또검";
            }
            case 403: {
                return "목검";
            }
            case 404: {
                return "다크소드";
            }
            case 405: {
                return "더블숏소드";
            }
            case 406: {
                return "금색단검";
            }
            case 407: {
                return "거대칼날";
            }
            case 408: {
                return "빗소드";
            }
            case 409: {
                return "그린소드";
            }
            case 410: {
                return "중급권총";
            }
            case 411: {
                return "소형로켓";
            }
            case 412: {
                return "연발로켓";
            }
            case 413: {
                return "신병의투구";
            }
            case 414: {
                return "기사의투구";
            }
            case 415: {
                return "장군의투구";
            }
            case 416: {
                return "용사의투구";
            }
            case 417: {
                return "부자의투구";
            }
            case 418: {
                return "마법사모자";
            }
            case 419: {
                return "바이킹투구";
            }
            case 420: {
                return "싸구려방패";
            }
            case 421: {
                return "은색방패";
            }
            case 422: {
                return "구리방패";
            }
            case 423: {
                return "악마의 방패";
            }
            case 424: {
                return "조개 방패";
            }
            case 425: {
                return "거울 방패";
            }
            case 426: {
                return "가죽 장갑";
            }
            case 427: {
                return "은 장갑";
            }
            case 428: {
                return "금 장갑";
            }
            case 429: {
                return "합금 장갑";
            }
            case 430: {
                return "대장군의 장갑";
            }
            case 431: {
                return "가죽 망또";
            }
            case 432: {
                return "개구리 망또";
            }
            case 433: {
                return "실크 망또";
            }
            case 434: {
                return "마법사 망또";
            }
            case 435: {
                return "왕구슬 망또";
            }
            case 436: {
                return "가죽 신발";
            }
            case 437: {
                return "고급 신발";
            }
            case 438: {
                return "은 신발";
            }
            case 439: {
                return "금 신발";
            }
            case 440: {
                return "대장군 신발";
            }
            case 441: {
                return "합금 신발";
            }
            case 442: {
                return "마법귀걸이";
            }
            case 443: {
                return "안경";
            }
            case 444: {
                return "색안경";
            }
            case 445: {
                return "목줄";
            }
            case 446: {
                return "마법의 반지";
            }
            case 447: {
                return "힘의 반지";
            }
            case 448: {
                return "지력의 반지";
            }
            case 449: {
                return "지혜의 반지";
            }
            case 450: {
                return "은 목걸이";
            }
            case 451: {
                return "진주 목걸이";
            }
            case 452: {
                return "알사탕";
            }
            case 453: {
                return "나무잎";
            }
            case 454: {
                return "주사기";
            }
            case 455: {
                return "독수리깃털";
            }
            case 456: {
                return "피의탕약";
            }
            case 457: {
                return "힘의탕약";
            }
            case 458: {
                return "사각캔디";
            }
            case 459: {
                return "도토리";
            }
            case 460: {
                return "뱀술";
            }
            case 461: {
                return "개꿀";
            }
            case 462: {
                return "알약";
            }
            case 463: {
                return "용의 지느러미";
            }
            case 464: {
                return "용의 얼굴뼈";
            }
            case 465: {
                return "용의 뼈";
            }
            case 466: {
                return "용의 눈알";
            }
            case 467: {
                return "호롤로 식물";
            }
            case 468: {
                return "철판";
            }
            case 469: {
                return "아만디움광석";
            }
            case 470: {
                return "미네랄";
            }
            case 471: {
                return "슈퍼 미네랄";
            }
            case 472: {
                return "구리알갱이";
            }
            case 473: {
                return "에메랄드";
            }
            case 474: {
                return "금 조각";
            }
            case 475: {
                return "용의 심장";
            }
            case 476: {
                return "물방울";
            }
            case 477: {
                return "초록리본";
            }
            case 478: {
                return "눈알조개";
            }
            // Description range: 479 + n describes the item at 378 + n for n from 0 to 100, so 579
            // is the last description and matches the name at 478.
            case 479: {
                return "기본 단검이다.";
            }
            case 480: {
                return "권총 빵야 빵야 빵야";
            }
            case 481: {
                return "무거운 큰 칼";
            }
            case 482: {
                return "작두 타는 작두";
            }
            case 483: {
                return "따발총 따당 따당 따당";
            }
            case 484: {
                return "최대 4마리의 몬스터를 뚫어 버린다.";
            }
            case 485: {
                return "가볍고 쿨한 티셔츠";
            }
            case 486: {
                return "고철로 만든 갑주";
            }
            case 487: {
                return "군대 가면 받는 갑주";
            }
            case 488: {
                return "귀족들이 입는 갑주";
            }
            case 489: {
                return "장군들은 이걸 입는다.";
            }
            case 490: {
                return "노멀하고 클래식하다.";
            }
            case 491: {
                return "덥지만 입어 줘야한다. 멋있으니까";
            }
            case 492: {
                return "한발 한발 강하게 쏜다.";
            }
            case 493: {
                return "남자의 로망 연사력은 최고다.";
            }
            case 494: {
                return "한 번에 두 발이 장전된다.";
            }
            case 495: {
                return "전방에 모든 친구들을 지운다.";
            }
            case 496: {
                return "밑에 있는 모든 친구를 지운다.";
            }
            case 497: {
                return "로켓을 발사하여 불지옥을 만든다.";
            }
            case 498: {
                return "바나나 모양으로 총을 발사한다.";
            }
            case 499: {
                return "강력하고 무섭다.";
            }
            case 500: {
                return "빠른 속도로 적을 제압한다.";
            }
            case 501: {
                return "찌르기에 강하다.";
            }
            case 502: {
                return "짧고 굵게 찌른다.";
            }
            case 503: {
                return "제대로 찌르면 다 죽는다.";
            }
            case 504: {
                return "가벼운 나무칼 맞으면 아프다.";
            }
            case 505: {
                return "어둠이 서려 있는 무기";
            }
            case 506: {
                return "빠르게 두번 때린다";
            }
            case 507: {
                return "빠르게 두번 찌른다";
            }
            case 508: {
                return "크고 아름다운 칼날";
            }
            case 509: {
                return "뾰족한 부분으로 쓸어버린다.";
            }
            case 510: {
                return "초록 손잡이.";
            }
            case 511: {
                return "권총이지만 나름 좋다.";
            }
            case 512: {
                return "약하지만 빠르게 로켓을 발사한다.";
            }
            case 513: {
                return "로켓을 연속으로 2발 발사한다.";
            }
            case 514: {
                return "군대 가면 받는 투구";
            }
            case 515: {
                return "숙련된 기사들이 쓰는 투구";
            }
            case 516: {
                return "이걸 쓰면 너도 대장군";
            }
            case 517: {
                return "멋쟁이 용사들이 쓰는 투구, 모양만 멋있다.";
            }
            case 518: {
                return "투구에 돈 지랄을 해놨다.";
            }
            case 519: {
                return "고대 대마법사가 사용했다고 하면 있어 보인다.";
            }
            case 520: {
                return "코끼리 이빨을 머리에 달아놨다. 불쌍한 코끼리";
            }
            case 521: {
                return "싸구려지만 없는 거보다 좋다.";
            }
            case 522: {
                return "은근히 잘 막아진다.";
            }
            case 523: {
                return "금이 아니다. 구리다.";
            }
            case 524: {
                return "악마의 혀를 잘라 만든 방패";
            }
            case 525: {
                return "조개껍데기를 보고 만든 방패";
            }
            case 526: {
                return "충격적인 당신의 얼굴을 보게 된다.";
            }
            case 527: {
                return "가죽으로 만든 장갑.";
            }
            case 528: {
                return "은으로 만든 장갑.";
            }
            case 529: {
                return "금으로 만든 장갑";
            }
            case 530: {
                return "합금으로 만든 장갑";
            }
            case 531: {
                return "대장군의 장갑";
            }
            case 532: {
                return "가죽으로 만든 망또";
            }
            case 533: {
                return "개구리 껍질로 만든 망또";
            }
            case 534: {
                return "실크로만든 망또";
            }
            case 535: {
                return "마법사의 검은 망또";
            }
            case 536: {
                return "왕구슬 망또";
            }
            case 537: {
                return "가죽으로 만든 신발";
            }
            case 538: {
                return "조금 고급진 신발";
            }
            case 539: {
                return "은으로 만든 신발";
            }
            case 540: {
                return "금으로 만든 신발";
            }
            case 541: {
                return "대장군이 신던 신발";
            }
            case 542: {
                return "합금으로 만든 신발";
            }
            case 543: {
                return "마법이 서려 있는 귀걸이";
            }
            case 544: {
                return "시력이 좋아진다.";
            }
            case 545: {
                return "눈알을 보호해준다.";
            }
            case 546: {
                return "목이 든든해진다.";
            }
            case 547: {
                return "주먹이 강해진다.";
            }
            case 548: {
                return "힘이 강해진다.";
            }
            case 549: {
                return "머리가 좋아진다.";
            }
            case 550: {
                return "기분이 좋아진다.";
            }
            case 551: {
                return "목이 무거워진다.";
            }
            case 552: {
                return "알이 만져진다.";
            }
            case 553: {
                return "초코맛이 없다.";
            }
            case 554: {
                return "들고있으면 좋다.";
            }
            case 555: {
                return "간호사가 된 기분이다.";
            }
            case 556: {
                return "보고만 있어도 간질간질하다.";
            }
            case 557: {
                return "먹지 마세요 들고 계세요.";
            }
            case 558: {
                return "먹으면 큰일 난다.";
            }
            case 559: {
                return "입에 넣으면 찔린다.";
            }
            case 560: {
                return "토리토리도토리";
            }
            case 561: {
                return "힘이 불끈불끈";
            }
            case 562: {
                return "달다 달아";
            }
            case 563: {
                return "아프기 전에 들고 있자.";
            }
            case 564: {
                return "용이 잘 때 뜯어왔다.";
            }
            case 565: {
                return "용이 아닐 수도 있다.";
            }
            case 566: {
                return "강아지가 물고 있었다.";
            }
            case 567: {
                return "카리스마!";
            }
            case 568: {
                return "호롤로로";
            }
            case 569: {
                return "그냥 철판";
            }
            case 570: {
                return "가지고 있으면 몸이 좋아진다.";
            }
            case 571: {
                return "미네랄은 유용하다.";
            }
            case 572: {
                return "아주 유용하다.";
            }
            case 573: {
                return "알갱이가 씹힌다.";
            }
            case 574: {
                return "모양이 멋있다.";
            }
            case 575: {
                return "구리 일수도..";
            }
            case 576: {
                return "뜨겁다.";
            }
            case 577: {
                return "차갑다.";
            }
            case 578: {
                return "목에 걸면 청순해진다.";
            }
            case 579: {
                return "눈알 모양 조개";
            }
            // Indices 580 and 581 are two more stat labels, attack power and attack speed, kept
            // apart from the list at 76 to 81.
            case 580: {
                return "공격력";
            }
            case 581: {
                return "공격속도";
            }
            // Indices 582 to 592 are tutorial prompts in order: move right, move left, dash by
            // double tap, a remark, jump, praise for the jump, attack, close-range hint, switch to
            // a ranged weapon, monster warning and a press prompt.
            case 582: {
                return "오른쪽으로 이동해 보자.";
            }
            case 583: {
                return "왼쪽으로 이동해 보자.";
            }
            case 584: {
                return "같은 방향으로 빠르게 두 번 누르면 빠르게 이동 할 수 있어.";
            }
            case 585: {
                return "한번 달리기 시작하면 멈출 수 없어\n우리의 인생 또한 그러하지.";
            }
            case 586: {
                return "그럼 이제 점프를 해볼까?";
            }
            case 587: {
                return "점프력이 높군! 적의 공격은 점프해서 피하면 된다네.";
            }
            case 588: {
                return "이제 공격을 해보자.";
            }
            case 589: {
                return "악마를 만나면 가까이 가서 버튼을 누르면 되네.";
            }
            case 590: {
                return "이번엔 장거리 무기로 교체해 보지.";
            }
            case 591: {
                return "이제 곧 몬스터가 나올걸세.";
            }
            case 592: {
                return "누르세요!";
            }
            // Indices 593 and 594 are short labels; 595 to 598 cover name entry with the question,
            // the placeholder, the register button and the data-load label.
            case 593: {
                return "이야기..";
            }
            case 594: {
                return "집으로..";
            }
            case 595: {
                return "참..자네 이름이 뭐지?";
            }
            case 596: {
                return "여기에 사용하실 이름을 입력하세요..";
            }
            case 597: {
                return "등록";
            }
            case 598: {
                return "데이터 로드";
            }
            // Indices 599 to 608 are ranking-registration messages. 600 starts with the points
            // unit and no number, so it reads as a sentence only with the score in front of it;
            // 605 warns that refusing discards the score.
            case 599: {
                return "버전이 낮아 랭킹 등록이 불가능합니다.\n업데이트를 받으세요.";
            }
            case 600: {
                return "점을 기록 했습니다.\n서버에 저장 할까요?";
            }
            case 601: {
                return "등록 완료!";
            }
            case 602: {
                return "이미 존재하는 이름입니다!";
            }
            case 603: {
                return "이름이 너무 짧습니다.";
            }
            case 604: {
                return "서버 연결 실패\n인터넷 연결을 확인해주세요.";
            }
            case 605: {
                return "서버 연결 실패\n등록을 거부하면 획득한 점수가 지워집니다.";
            }
            case 606: {
                return "랭킹 등록 완료!";
            }
            case 607: {
                return "랭킹에 등록할 말을 입력하세요..";
            }
            case 608: {
                return "안해요";
            }
            // Index 609 labels play time, the measure also named in the conditions at 664 to 667.
            case 609: {
                return "플레이시간";
            }
            // Indices 610 to 643 describe the items named at 719 to 752; the name for description
            // d is at d + 109. Example: 610 describes the snail shell named at 719, and 643 the
            // gift named at 752.
            case 610: {
                return "달팽이가 입고 있던 껍데기를 벗겨왔다";
            }
            case 611: {
                return "파란 대가리가 먹던 사탕.";
            }
            case 612: {
                return "개구리의 눈물을 모아놓았다.";
            }
            case 613: {
                return "슬라임에게 뺏어온 물고기.";
            }
            case 614: {
                return "벌에게 착취한 벌꿀";
            }
            case 615: {
                return "원숭이 가문의 가보.";
            }
            case 616: {
                return "외계인이 가져온 막대기";
            }
            case 617: {
                return "독수리가 들고 있던 문어";
            }
            case 618: {
                return "해골이 쓰고 있던 해골";
            }
            case 619: {
                return "날아다니는 오리가 낳은 알을 훔쳐 왔다.";
            }
            case 620: {
                return "귀신이 뒤집어 쓰고 있던 실크";
            }
            case 621: {
                return "다람쥐가 던진 걸 가져왔다.";
            }
            case 622: {
                return "초보 탈출 기념으로 쓰레기장에서 주워왔다.";
            }
            case 623: {
                return "중급 탈출 기념으로 나에게 선물해줬다..";
            }
            case 624: {
                return "고수의 상징으로 상당히 있어 보인다.";
            }
            case 625: {
                return "그동안 몬스터에게 빼앗아온 금으로 칼을 만들었다.";
            }
            case 626: {
                return "어쩌다 얻은 도끼, 멋은 없다.";
            }
            case 627: {
                return "뭔가 멋있게 휘어져 있지만, 나무는 잘 안 패진 다.";
            }
            case 628: {
                return "알록달록 으흐흐.";
            }
            case 629: {
                return "도끼는 역시 금도끼다.";
            }
            case 630: {
                return "지팡이는 역시 나무지";
            }
            case 631: {
                return "이게 짚어지는지 의문이다.";
            }
            case 632: {
                return "곧 불타 없어질 것 같다.";
            }
            case 633: {
                return "내 얼굴이 보인다. 버리고 싶다.";
            }
            case 634: {
                return "응 그냥 단검";
            }
            case 635: {
                return "먹지 마라. 옥수수같이 보일 뿐이다.";
            }
            case 636: {
                return "인생이 그렇듯 이것도 찔리면 아프다.";
            }
            case 637: {
                return "등이 가려운가? 이것만 있으면 걱정 없다.";
            }
            case 638: {
                return "강력한 티타늄으로 만든 장갑으로 집에 놓으면 멋있을 듯";
            }
            case 639: {
                return "여기 긁히면 너도 좀비";
            }
            case 640: {
                return "장난치면 손모가지 날아간다.";
            }
            case 641: {
                return "전장에서 이 무기를 든 자를 본다면 그는 꼭 너의 편이어야 한다.";
            }
            case 642: {
                return "오함마가 용이 된다!!!";
            }
            case 643: {
                return "운영자 : 일단 받아둬.";
            }
            // Indices 644 to 677 are unlock conditions: twelve boss defeats (644 to 655), four
            // score, four combo and four play-time thresholds, three skin counts, three coin
            // amounts, three gem amounts and one review, 34 entries in all. Numbers such as 200 at
            // 656 exist only as text; this class compares nothing against them.
            case 644: {
                return "조건:달팽이왕 처치";
            }
            case 645: {
                return "조건:파란대가리왕 처치";
            }
            case 646: {
                return "조건:초록개구리왕 처치";
            }
            case 647: {
                return "조건:슬라임왕 처치";
            }
            case 648: {
                return "조건:벌왕 처치";
            }
            case 649: {
                return "조건:원숭이왕 처치";
            }
            case 650: {
                return "조건:외계인왕 처치";
            }
            case 651: {
                return "조건:독수리왕 처치";
            }
            case 652: {
                return "조건:해골왕 처치";
            }
            case 653: {
                return "조건:오리왕 처치";
            }
            case 654: {
                return "조건:귀신왕 처치";
            }
            case 655: {
                return "조건:다람쥐왕 처치";
            }
            case 656: {
                return "조건:최대점수 200점";
            }
            case 657: {
                return "조건:최대점수 500점";
            }
            case 658: {
                return "조건:최대점수 1000점";
            }
            case 659: {
                return "조건:최대점수 5000점";
            }
            case 660: {
                return "조건:최대콤보 100";
            }
            case 661: {
                return "조건:최대콤보 200";
            }
            case 662: {
                return "조건:최대콤보 500";
            }
            case 663: {
                return "조건:최대콤보 1000";
            }
            case 664: {
                return "조건:플레이시간 10분";
            }
            case 665: {
                return "조건:플레이시간 1시간";
            }
            case 666: {
                return "조건:플레이시간 10시간";
            }
            case 667: {
                return "조건:플레이시간 100시간";
            }
            case 668: {
                return "조건:스킨 4개 구매";
            }
            case 669: {
                return "조건:스킨 9개 구매";
            }
            case 670: {
                return "조건:스킨 모두 구매";
            }
            case 671: {
                return "조건:보유코인 500개";
            }
            case 672: {
                return "조건:보유코인 1000개";
            }
            case 673: {
                return "조건:보유코인 10000개";
            }
            case 674: {
                return "조건:보유젬 250개";
            }
            case 675: {
                return "조건:보유젬 500개";
            }
            case 676: {
                return "조건:보유젬 5000개";
            }
            case 677: {
                return "조건:리뷰 작성";
            }
            // Index 678 is a general notice that a feature needs a connection; 689 says the same
            // for extra rewards as a separate entry.
            case 678: {
                return "인터넷 연결 성공 시 사용 가능합니다.";
            }
            // Indices 679 to 682 are in-play banners and counters: death, boss arrival, the
            // remaining-kill text and the bare points unit at 682.
            case 679: {
                return "사 망";
            }
            case 680: {
                return "보스 등장";
            }
            case 681: {
                return "킬 남음";
            }
            case 682: {
                return "점";
            }
            // Indices 683 to 692 belong to the results screen. 683 and 690 hold identical text, so
            // either index gives the same heading.
            case 683: {
                return "결과";
            }
            case 684: {
                return "최고점수";
            }
            case 685: {
                return "얻은 코인";
            }
            case 686: {
                return "얻은 보석";
            }
            case 687: {
                return "최대 콤보";
            }
            case 688: {
                return "확인";
            }
            case 689: {
                return "추가보상은 네트워크 연결이 필요합니다.";
            }
            case 690: {
                return "결과";
            }
            case 691: {
                return "광고보고 코인,보석 2배로 받기";
            }
            case 692: {
                return "코인,보석 지급 완료";
            }
            // Indices 693 to 698 are assorted labels: inventory, photo mode, phrase input, go-home
            // confirmation, shop and server failure.
            case 693: {
                return "인벤토리";
            }
            case 694: {
                return "촬영 모드";
            }
            case 695: {
                return "멋진 문구를 입력하세요.";
            }
            case 696: {
                return "집으로 가시겠습니까?";
            }
            case 697: {
                return "상점";
            }
            case 698: {
                return "서버 접속 실패";
            }
            // Indices 699 to 712 are seven food items as name and description on even and odd
            // indices: 699 with 700 through 711 with 712.
            case 699: {
                return "닭다리";
            }
            case 700: {
                return "닭다리를 먹으면 맛있다.";
            }
            case 701: {
                return "감자";
            }
            case 702: {
                return "헝그리 정신";
            }
            case 703: {
                return "맥주";
            }
            case 704: {
                return "캬아아아아";
            }
            case 705: {
                return "사과";
            }
            case 706: {
                return "아침에는 사과";
            }
            case 707: {
                return "씨감자";
            }
            case 708: {
                return "맛은 없다.";
            }
            case 709: {
                return "벌레";
            }
            case 710: {
                return "비위가 좋아진다.";
            }
            case 711: {
                return "꿀";
            }
            case 712: {
                return "꿀을 빨자";
            }
            // Indices 713 and 714 are recovery and health labels; 715 to 718 are the equip,
            // unequip and discard buttons and the slot-choice prompt.
            case 713: {
                return "체력회복";
            }
            case 714: {
                return "체력";
            }
            case 715: {
                return "장착";
            }
            case 716: {
                return "해제";
            }
            case 717: {
                return "버림";
            }
            case 718: {
                return "장착할 슬롯을 선택하세요.";
            }
            // Indices 719 to 752 are the names whose descriptions are at 610 to 643 (name minus
            // 109). Index 730 holds the same Korean word as 459, yet the two have different
            // descriptions, 621 and 560.
            case 719: {
                return "달팽이 껍데기";
            }
            case 720: {
                return "맛있는 사탕";
            }
            case 721: {
                return "눈물주";
            }
            case 722: {
                return "물고기";
            }
            case 723: {
                return "벌꿀";
            }
            case 724: {
                return "돌 인형";
            }
            case 725: {
                return "외계 막대기";
            }
            case 726: {
                return "문어";
            }
            case 727: {
                return "해골빠가지";
            }
            case 728: {
                return "오리알";
            }
            case 729: {
                return "흰색 실크";
            }
            case 730: {
                return "도토리";
            }
            case 731: {
                return "초보자용 검";
            }
            case 732: {
                return "중급자용 검";
            }
            case 733: {
                return "용의 검";
            }
            case 734: {
                return "황금 검";
            }
            case 735: {
                return "그냥 도끼";
            }
            case 736: {
                return "휘어진 도끼";
            }
            case 737: {
                return "무지개 도끼";
            }
            case 738: {
                return "황금 도끼";
            }
            case 739: {
                return "나무 지팡이";
            }
            case 740: {
                return "풀로만든 지팡이";
            }
            case 741: {
                return "불 타고있는 지팡이";
            }
            case 742: {
                return "거울 지팡이";
            }
            case 743: {
                return "그냥 단검";
            }
            case 744: {
                return "옥수수 단검";
            }
            case 745: {
                return "고드름 단검";
            }
            case 746: {
                return "가죽 손꾸락";
            }
            case 747: {
                return "티타늄 손꾸락";
            }
            case 748: {
                return "썩은 손꾸락";
            }
            case 749: {
                return "금 오함마";
            }
            case 750: {
                return "티타늄 오함마";
            }
            case 751: {
                return "용의 오함마";
            }
            case 752: {
                return "운영자의 선물";
            }
            // Indices 753 to 759 are shop and connection labels. 754 starts with a space in this
            // table and in English but not in Japanese, so text joined in front of it is set apart
            // by a blank only in the first two.
            case 753: {
                return "구매";
            }
            case 754: {
                return " 스테이지 클리어!";
            }
            case 755: {
                return "재접속";
            }
            case 756: {
                return "등록거부";
            }
            case 757: {
                return "동영상 광고제거";
            }
            case 758: {
                return "광고를 보지 않고 보상을 받는다.";
            }
            case 759: {
                return "초특가 세일";
            }
            // Indices 760 to 770 belong to the relic feature: titles, a named speaker with a quote
            // at 762 and 763, a success notice, list and draw screens, and the two draw tiers at
            // 769 and 770.
            case 760: {
                return "유물";
            }
            case 761: {
                return "얻은 유물";
            }
            case 762: {
                return "스티브";
            }
            case 763: {
                return "항상 갈망하라. 바보짓을 두려워 말라";
            }
            case 764: {
                return "획득 성공!";
            }
            case 765: {
                return "유물 목록";
            }
            case 766: {
                return "가지고있는 유물을 보여줍니다.";
            }
            case 767: {
                return "유물 얻기";
            }
            case 768: {
                return "유물을 얻습니다";
            }
            case 769: {
                return "일반 뽑기";
            }
            case 770: {
                return "고급 뽑기";
            }
            // Indices 771 to 805 are seven weapon families of five names each, starting at 771
            // (swords), 776 (spears), 781 (claws), 786 (hammers), 791 (bows), 796 (staves) and 801
            // (axes); here 780, 785, 790, 795, 800 and 805 all name a dragon item. 789, 790 and
            // 796 repeat the text of 750, 751 and 739 as separate entries, and no range holds
            // descriptions for this block.
            case 771: {
                return "짧은 검";
            }
            case 772: {
                return "넓은 검";
            }
            case 773: {
                return "어둠의 검";
            }
            case 774: {
                return "불꽃의 검";
            }
            case 775: {
                return "황금의 검";
            }
            case 776: {
                return "나무 창";
            }
            case 777: {
                return "철제 창";
            }
            case 778: {
                return "공주의 창";
            }
            case 779: {
                return "삼지창";
            }
            case 780: {
                return "용의 창";
            }
            case 781: {
                return "가죽 클로";
            }
            case 782: {
                return "구리 클로";
            }
            case 783: {
                return "티타늄 클로";
            }
            case 784: {
                return "썩은 클로";
            }
            case 785: {
                return "용의 클로";
            }
            case 786: {
                return "나무 오함마";
            }
            case 787: {
                return "철제 오함마";
            }
            case 788: {
                return "구리 오함마";
            }
            case 789: {
                return "티타늄 오함마";
            }
            case 790: {
                return "용의 오함마";
            }
            case 791: {
                return "나무 활";
            }
            case 792: {
                return "철제 활";
            }
            case 793: {
                return "초록 활";
            }
            case 794: {
                return "어둠의 활";
            }
            case 795: {
                return "용의 활";
            }
            case 796: {
                return "나무 지팡이";
            }
            case 797: {
                return "요정 지팡이";
            }
            case 798: {
                return "불의 지팡이";
            }
            case 799: {
                return "유리 지팡이";
            }
            case 800: {
                return "용의 지팡이";
            }
            case 801: {
                return "나무 도끼";
            }
            case 802: {
                return "쇠 도끼";
            }
            case 803: {
                return "금 도끼";
            }
            case 804: {
                return "어둠의 도끼";
            }
            case 805: {
                return "용의 도끼";
            }
            // Indices 806 to 875 are seventy further relic names with no descriptions in any
            // table; 847 repeats the text of 726 and 837 nearly repeats 724, each still its own
            // index.
            case 806: {
                return "새싹";
            }
            case 807: {
                return "비석";
            }
            case 808: {
                return "손거울";
            }
            case 809: {
                return "곰돌이";
            }
            case 810: {
                return "빨간책";
            }
            case 811: {
                return "러브레터";
            }
            case 812: {
                return "계약서";
            }
            case 813: {
                return "편지";
            }
            case 814: {
                return "노트";
            }
            case 815: {
                return "데스노트";
            }
            case 816: {
                return "장미";
            }
            case 817: {
                return "선물";
            }
            case 818: {
                return "카드";
            }
            case 819: {
                return "탐지기";
            }
            case 820: {
                return "디스크";
            }
            case 821: {
                return "폭탄";
            }
            case 822: {
                return "네모철";
            }
            case 823: {
                return "네잎클로버";
            }
            case 824: {
                return "금화";
            }
            case 825: {
                return "세계지도";
            }
            case 826: {
                return "은귀걸이";
            }
            case 827: {
                return "금귀걸이";
            }
            case 828: {
                return "항아리";
            }
            case 829: {
                return "금메달";
            }
            case 830: {
                return "소라";
            }
            case 831: {
                return "붉은보석";
            }
            case 832: {
                return "하늘보석";
            }
            case 833: {
                return "자연보석";
            }
            case 834: {
                return "어둠보석";
            }
            case 835: {
                return "황금보석";
            }
            case 836: {
                return "은보석";
            }
            case 837: {
                return "돌인형";
            }
            case 838: {
                return "황금알";
            }
            case 839: {
                return "외계알";
            }
            case 840: {
                return "외계보석";
            }
            case 841: {
                return "비싼보석";
            }
            case 842: {
                return "다이아몬드";
            }
            case 843: {
                return "용의비늘";
            }
            case 844: {
                return "검은용 비늘";
            }
            case 845: {
                return "파레트";
            }
            case 846: {
                return "시계";
            }
            case 847: {
                return "문어";
            }
            case 848: {
                return "붉은돌";
            }
            case 849: {
                return "하늘돌";
            }
            case 850: {
                return "자연돌";
            }
            case 851: {
                return "빨간조각";
            }
            case 852: {
                return "파란조각";
            }
            case 853: {
                return "합친조각";
            }
            case 854: {
                return "해골폭탄";
            }
            case 855: {
                return "과일폭탄";
            }
            case 856: {
                return "가짜수류탄";
            }
            case 857: {
                return "다이너마이트";
            }
            case 858: {
                return "미끼";
            }
            case 859: {
                return "황금 종";
            }
            case 860: {
                return "황금 나팔";
            }
            case 861: {
                return "하프";
            }
            case 862: {
                return "표창";
            }
            case 863: {
                return "빠따";
            }
            case 864: {
                return "국자";
            }
            case 865: {
                return "장난감";
            }
            case 866: {
                return "반죽봉";
            }
            case 867: {
                return "우산";
            }
            case 868: {
                return "부메랑";
            }
            case 869: {
                return "슈퍼 종";
            }
            case 870: {
                return "풀 죽";
            }
            case 871: {
                return "샌드위치";
            }
            case 872: {
                return "파이";
            }
            case 873: {
                return "사과파이";
            }
            case 874: {
                return "사과샌드위치";
            }
            case 875: {
                return "설탕";
            }
            // Any index outside 0 to 875, negatives included, returns an empty string here, so a
            // missing Korean entry shows up as blank text rather than as an error.
            default: {
                return "";
            }
        }
    }

    /// <summary>
    /// English table, and the fallback for every language other than Korean and Japanese. Same
    /// index layout as GetKorean, but some entries are shorter: 97 to 102 hold only the stat name
    /// without an explanation, and 112 repeats the text of 111 instead of a separate subtitle.
    /// </summary>
    string GetEnglish(int iIndex) {
        switch (iIndex) {
            // Title labels 0 to 3; 3 and 28 differ only by the question mark, yet they are
            // separate entries.
            case 0: {
                return "Start Game";
            }
            case 1: {
                return "Change jewels with coin";
            }
            case 2: {
                return "Exchange";
            }
            case 3: {
                return "Quit Game";
            }
            case 4: {
                return "Story";
            }
            case 5: {
                return "Impressive Story";
            }
            case 6: {
                return "Hell Mode";
            }
            case 7: {
                return "DO you want to see the hell?";
            }
            case 8: {
                return "You are not ready yet";
            }
            case 9: {
                return "Watch ads, and get items";
            }
            case 10: {
                return "Would you like to start your adventure?";
            }
            case 11: {
                return "Receipt Complete";
            }
            // Index 12 ends with a newline after the question, which the Korean and Japanese
            // entries at 12 do not have, so a text area that honours it gets an empty last line.
            case 12: {
                return "Previous play information remains.\nContinue?\n";
            }
            case 13: {
                return "Yes";
            }
            case 14: {
                return "No";
            }
            case 15: {
                return "Enter code to load";
            }
            case 16: {
                return "Load";
            }
            case 17: {
                return "Back";
            }
            case 18: {
                return "Enter code you received";
            }
            // Index 19 breaks with \n followed by a space, so its second line starts with a blank;
            // the same pattern occurs at 44, 67, 132, 171, 185, 188, 585, 599, 600, 604 and 605,
            // while 96 breaks without a space.
            case 19: {
                return "Hey brother do you agree that this game\n is a god game?";
            }
            case 20: {
                return "Yes~ I agree";
            }
            case 21: {
                return "Nope";
            }
            case 22: {
                return "You also gave a rating right?";
            }
            case 23: {
                return "I’ll do it now";
            }
            case 24: {
                return "Not interested~";
            }
            case 25: {
                return "Leaving...";
            }
            case 26: {
                return "Got trophy!";
            }
            case 27: {
                return "Back to reality";
            }
            case 28: {
                return "Quit Game?";
            }
            case 29: {
                return "Sound";
            }
            case 30: {
                return "Confirm";
            }
            case 31: {
                return "BGM";
            }
            case 32: {
                return "Sound Effect";
            }
            case 33: {
                return "Setting";
            }
            case 34: {
                return "Off-Line";
            }
            case 35: {
                return "Achievements";
            }
            case 36: {
                return "Equipment";
            }
            case 37: {
                return "Ability";
            }
            case 38: {
                return "Skin";
            }
            case 39: {
                return "Communication";
            }
            case 40: {
                return "Father in law";
            }
            case 41: {
                return "You must get a lot of trophy";
            }
            case 42: {
                return "Got trophy";
            }
            case 43: {
                return "Idiot";
            }
            case 44: {
                return "I’m selling in a low price\n because you have lot of money huh huh";
            }
            case 45: {
                return "Select Skin";
            }
            case 46: {
                return "Select";
            }
            case 47: {
                return "Equipped.";
            }
            case 48: {
                return "Locked";
            }
            // Skins as in the Korean layout. The hero's name at 49 is also at 158, inside 70, and
            // inside the question at 347, so renaming the hero in English touches those four
            // entries.
            case 49: {
                return "Beavas";
            }
            case 50: {
                return "29 year old,Jobless,Single";
            }
            case 51: {
                return "Future Warrior";
            }
            case 52: {
                return "When he puts on the helmet, fear is lost";
            }
            case 53: {
                return "Crusader";
            }
            case 54: {
                return "While going to church, he suddenly became a crusader";
            }
            case 55: {
                return "Gentleman";
            }
            case 56: {
                return "Mr. construction site";
            }
            case 57: {
                return "The muscles that are made from work are strongest";
            }
            case 58: {
                return "Pastor";
            }
            case 59: {
                return "Everyone who does not believe in God is killed";
            }
            case 60: {
                return "Piero";
            }
            case 61: {
                return "My laughing is not really laughing";
            }
            case 62: {
                return "Police";
            }
            case 63: {
                return "If I appear, everything overs. You’re under arrest!";
            }
            case 64: {
                return "Red-Skirt";
            }
            case 65: {
                return "Red-Skirt makes me happy";
            }
            case 66: {
                return "Red-Hood";
            }
            case 67: {
                return "Looks handsome when you cover more\n Like your face";
            }
            case 68: {
                return "Robo Cop";
            }
            case 69: {
                return "He is a future cop but, his style is too creepy";
            }
            case 70: {
                return "Naked Beavas";
            }
            case 71: {
                return "Self-confidence is everything for man but, he is single";
            }
            case 72: {
                return "Doctor";
            }
            case 73: {
                return "Even though he’s a doctor, he can not get a job";
            }
            case 74: {
                return "Pirate King";
            }
            case 75: {
                return "Somehow I think of the pirate king.";
            }
            // Index 580 holds the same text as 76, 78 the same as 99 and 81 the same as 102, while
            // 79 and 80 appear again at 101 and 100 in swapped order; equal English text here does
            // not mean equal index.
            case 76: {
                return "Damage";
            }
            case 77: {
                return "Max Health";
            }
            case 78: {
                return "Armor";
            }
            case 79: {
                return "Critical hit";
            }
            case 80: {
                return "Critical rate";
            }
            case 81: {
                return "Dodge rate";
            }
            case 82: {
                return "Jerk";
            }
            case 83: {
                return "That’s life dude, strongest man is the one who has a lot of money";
            }
            case 84: {
                return "Weapon";
            }
            case 85: {
                return "Shield";
            }
            case 86: {
                return "Helmet";
            }
            case 87: {
                return "Body";
            }
            case 88: {
                return "Pants";
            }
            case 89: {
                return "Shoe";
            }
            case 90: {
                return "Ability";
            }
            case 91: {
                return "Upgrade Equipment";
            }
            case 92: {
                return "Upgrade";
            }
            case 93: {
                return "Can’t upgrade anymore";
            }
            case 94: {
                return "Not enough coin";
            }
            case 95: {
                return "Junkie";
            }
            case 96: {
                return "It is easy to get strong\nUse money, you can be strong right away!";
            }
            // Indices 97 to 102 are bare stat names in English, while the Korean and Japanese
            // entries add a parenthesised explanation.
            case 97: {
                return "Health";
            }
            case 98: {
                return "Weapon damage";
            }
            case 99: {
                return "Armor";
            }
            case 100: {
                return "Critical rate";
            }
            case 101: {
                return "Critical hit";
            }
            case 102: {
                return "Dodge rate";
            }
            case 103: {
                return "Purchase Success!";
            }
            case 104: {
                return "Not enough jewel";
            }
            case 105: {
                return "TOP 10";
            }
            case 106: {
                return "10 of old users";
            }
            case 107: {
                return "Around Ranking";
            }
            case 108: {
                return "Ranking around me";
            }
            case 109: {
                return "Weekly Reward";
            }
            case 110: {
                return "Receive weekly reward";
            }
            // Indices 111 and 112 carry the same text, so the coupon item's title and subtitle
            // read identically in English.
            case 111: {
                return "Use Coupon";
            }
            case 112: {
                return "Use Coupon";
            }
            case 113: {
                return "Save";
            }
            case 114: {
                return "Save to server";
            }
            case 115: {
                return "World Top 10";
            }
            case 116: {
                return "Ranking around Me";
            }
            case 117: {
                return "Weekly Ranking reward";
            }
            // Tier labels: 118 is an ordinal, and 119 to 123 pair the word Top with the same
            // bracket numbers written in the other two tables.
            case 118: {
                return "1st";
            }
            case 119: {
                return "Top 10";
            }
            case 120: {
                return "Top 100";
            }
            case 121: {
                return "Top 500";
            }
            case 122: {
                return "Top 1000";
            }
            case 123: {
                return "Top 5000";
            }
            case 124: {
                return "Basic Reward";
            }
            case 125: {
                return "Every Monday you can get coins and jewels depend on  your ranking";
            }
            case 126: {
                return "Check Reward";
            }
            // Device-code flow as in the Korean layout; 130 equals 17 and 134 equals 131 in this
            // table as well.
            case 127: {
                return "Get code for device movement";
            }
            case 128: {
                return "Do not use it unless you change the device";
            }
            case 129: {
                return "Request for is suance";
            }
            case 130: {
                return "Back";
            }
            case 131: {
                return "Remember the code by capturing the screen";
            }
            case 132: {
                return "You will not be able to recover your character if you lose the code. \n Please remember the number before you quit";
            }
            case 133: {
                return "Please Wait..";
            }
            case 134: {
                return "Remember the code by capturing the screen";
            }
            case 135: {
                return "Enter coupon number";
            }
            case 136: {
                return "Enter coupon number here";
            }
            case 137: {
                return "Invalid coupon number";
            }
            case 138: {
                return "You already used a coupon";
            }
            // The nineteen headings 139 to 157; here 145 holds the same word as 82, whereas the
            // Korean entries at those two indices differ.
            case 139: {
                return "The beginning of legend";
            }
            case 140: {
                return "Father in law";
            }
            case 141: {
                return "Loyalty";
            }
            case 142: {
                return "Mercy";
            }
            case 143: {
                return "Noble Man";
            }
            case 144: {
                return "Commie";
            }
            case 145: {
                return "Jerk";
            }
            case 146: {
                return "Boss";
            }
            case 147: {
                return "Father";
            }
            case 148: {
                return "Love";
            }
            case 149: {
                return "Mother";
            }
            case 150: {
                return "Son";
            }
            case 151: {
                return "Brother";
            }
            case 152: {
                return "Savior";
            }
            case 153: {
                return "Equality";
            }
            case 154: {
                return "Belief";
            }
            case 155: {
                return "Truth";
            }
            case 156: {
                return "Devil";
            }
            case 157: {
                return "Old man";
            }
            // Opening dialogue; 158 repeats the hero's name from 49, and 170 holds the
            // father-in-law title again after 40 and 140, differing from them only in
            // capitalisation.
            case 158: {
                return "Beavas";
            }
            case 159: {
                return "No way! is it you? Oh!! hero..hero has come!";
            }
            case 160: {
                return "Uh....no huh huh";
            }
            case 161: {
                return "Hero, will you help me if you have some time?";
            }
            case 162: {
                return "The earth is in danger because of the resurrection of the great demon";
            }
            case 163: {
                return "Will you save the earth?";
            }
            case 164: {
                return "Huh huh ummm no";
            }
            case 165: {
                return "In fact, my first daughter was kidnapped by the great devil. I will give my daughter if you kill him.";
            }
            case 166: {
                return "This is my daugther’s picture";
            }
            case 167: {
                return "Give me a command father!";
            }
            case 168: {
                return "Good. You will surely be able to catch the devil";
            }
            case 169: {
                return "Follow me. Since you don’t have any weapon, I will give my sword and gun";
            }
            case 170: {
                return "Father in Law";
            }
            case 171: {
                return "They say eyes are spear of the heart\n You have a bright light in your eyes.";
            }
            case 172: {
                return "Your growth speed is great. I have seen the person correct as well";
            }
            case 173: {
                return "I will do my best!";
            }
            case 174: {
                return "If you crash with devil you will be damaged, so be care not to crash with them";
            }
            case 175: {
                return "What happens if I got damaged!?";
            }
            case 176: {
                return "Didn’t I say to you right now? It hurts a lot";
            }
            case 177: {
                return "If you lose all of your health you will be dead, so you should always be restored";
            }
            case 178: {
                return "Power of love is great as well";
            }
            case 179: {
                return "Other items can double your score if you get when they are bright!";
            }
            case 180: {
                return "Alright";
            }
            case 181: {
                return "Good, you learn well! Now go get the devils";
            }
            case 182: {
                return "First Daughter";
            }
            case 183: {
                return "Me";
            }
            case 184: {
                return "Devil";
            }
            case 185: {
                return "If the red parts crashes with each other you will be damaged \n Be careful not to crash with the devil.";
            }
            case 186: {
                return "Heart";
            }
            case 187: {
                return "Double";
            }
            case 188: {
                return "If you get the heart, your health will be recovered\n When it is brightest you can double your recovery ";
            }
            case 189: {
                return "Naked Person";
            }
            // Indices 192 and 193 use the nickname stored at 82 inside the sentence, so in English
            // that word appears at 82, 145, 192 and 193.
            case 190: {
                return "Wow dude long time no see";
            }
            case 191: {
                return "Who are you?";
            }
            case 192: {
                return "What the!? it’s me Jerk! Don’t you remember?";
            }
            case 193: {
                return "Oh you were that Jerk?";
            }
            case 194: {
                return "As I remember you said you will go to the army 8 years ago. Did you discharged from the army?";
            }
            case 195: {
                return "Yeah, when the war was over I had discharged from there";
            }
            case 196: {
                return "What are you talking about dude, still there are a lot of devils inside the town";
            }
            case 197: {
                return "They have taken my clothes!";
            }
            case 198: {
                return "Yeah I know. My girl friend was also taken by them";
            }
            case 199: {
                return "Don’t make me laugh dude, you don’t have a girl friend";
            }
            case 200: {
                return "I’m about to be married";
            }
            case 201: {
                return "Umm.. There is a snail king in the backyard which was covered by the devil";
            }
            case 202: {
                return "That took my clothes, if you defeat him I’ll believe your words";
            }
            case 203: {
                return "Well then. I’ll take care of it";
            }
            case 204: {
                return "And if you need Weapon come to me!";
            }
            // Boss names read "X King" at 205, 254, 255, 267, 280, 290, 300, 309, 319, 332 and
            // 342, while 228 has no King. The conditions at 644 to 655 repeat these names, with
            // 645 adding King to the name at 228 and 646 adding a colour to the one at 254, so a
            // rename needs both places.
            case 205: {
                return "Snail King";
            }
            case 206: {
                return "Why are you attacking us";
            }
            case 207: {
                return "The snail is talking!? It must been devilish";
            }
            case 208: {
                return "Life that can not speak is also a life. Take care of life";
            }
            case 209: {
                return "Shut up! I heard that you are the one who took my bro’s clothes";
            }
            case 210: {
                return "He had no clothes from the beginning!";
            }
            case 211: {
                return "He invaded our territory and that’s why I attacked him";
            }
            case 212: {
                return "Shut up! Die you little devil!";
            }
            case 213: {
                return "I’m not a devil, for evidence I’ll let you know the real location of the devil";
            }
            case 214: {
                return "Whe..Where is it!";
            }
            case 215: {
                return "The one who has blue hair. He is the real devil!";
            }
            case 216: {
                return "Ok. I’ll save your life. But you can not just go!!";
            }
            case 217: {
                return "I’ll take your clothes!";
            }
            case 218: {
                return "Junkie";
            }
            case 219: {
                return "Wanna be strong?";
            }
            case 220: {
                return "I’m already strong";
            }
            case 221: {
                return "You are still weak. I’ll make you more stronger";
            }
            case 222: {
                return "How should I do?";
            }
            case 223: {
                return "If you drink this water in my hand you’ll be more stronger";
            }
            case 224: {
                return "Are you giving it to me!?";
            }
            case 225: {
                return "It is not effective when you drink for free";
            }
            case 226: {
                return "How much is it";
            }
            case 227: {
                return "Come to me in the village";
            }
            case 228: {
                return "Blue Head";
            }
            case 229: {
                return "Your skills are great. Have you went to the army?";
            }
            case 230: {
                return "First, let me ask you, won’t you work for me?";
            }
            case 231: {
                return "What are you talking about. You are already dead";
            }
            case 232: {
                return "Winning is not really important";
            }
            case 233: {
                return "Doing your best is the most important thing";
            }
            case 234: {
                return "Shut up devil. I’ll give you a choice where you can die";
            }
            case 235: {
                return "I’am a very good person who values \u200B\u200Blife";
            }
            case 236: {
                return "Don’t lie to me!";
            }
            case 237: {
                return "First, take this in your mouth";
            }
            case 238: {
                return "Look at my hair, is in it blue?";
            }
            case 239: {
                return "Blue is a kind color. Bad are commie!";
            }
            case 240: {
                return "Sounds very convincing. Then tell me the other devil!";
            }
            case 241: {
                return "There's a devil frog out there in the back yard. He is the real devil";
            }
            case 242: {
                return "Oh! You are!?";
            }
            case 243: {
                return "Oh my god! bro!! long time no see";
            }
            case 244: {
                return "Yeah I heard that you discharged from the army, did you get a job?";
            }
            case 245: {
                return "I’m preparing";
            }
            case 246: {
                return "Do you have a girl friend? You Should love";
            }
            case 247: {
                return "Soon I will have one!";
            }
            case 248: {
                return "tsk tsk, look at your age, you should get married soon";
            }
            case 249: {
                return "What the, bro did you get a job!!?";
            }
            case 250: {
                return "Ha Ha, my mom just gave me building";
            }
            case 251: {
                return "from here to there are my buildings";
            }
            case 252: {
                return "Bro, you are so awesome. just give me a order";
            }
            case 253: {
                return "Ha Ha, well, I’m running on my clothing store these days, come and play";
            }
            case 254: {
                return "Frog King";
            }
            case 255: {
                return "Slime King";
            }
            case 256: {
                return "Oh.. Human..";
            }
            case 257: {
                return "Good mye devil. I’ll give you a choice where you can die";
            }
            case 258: {
                return "The closest life about the word devil is human being";
            }
            case 259: {
                return "What's that supposed to mean?!";
            }
            case 260: {
                return "Frogs are dying because of the global warming";
            }
            case 261: {
                return "Think of the whole organism rather than human prosperity!That’s the warrant of all things!";
            }
            case 262: {
                return "Global warming is not my fault!";
            }
            case 263: {
                return "Shut up, weak creatures!";
            }
            case 264: {
                return "Slime will be the strongest life!";
            }
            case 265: {
                return "It’s ok. I’ll handle it bro";
            }
            case 266: {
                return "Shut up, weak frog, I’ll handle it";
            }
            case 267: {
                return "Bee King";
            }
            case 268: {
                return "Oh.. You are strong not like human being. You look just like my son..";
            }
            case 269: {
                return "Actually I have no wife or son";
            }
            case 270: {
                return "But.. There were a lot of young people like my son. Look this is my son";
            }
            case 271: {
                return "Fa..! Father!!";
            }
            case 272: {
                return "Don’t feel so sad son, I don’t feel so bad right now";
            }
            case 273: {
                return "Farewel my son";
            }
            case 274: {
                return "Grrrrr.. I’ll kill my father’s enemy!!";
            }
            case 275: {
                return "I will not forgive you if your skills are worthless";
            }
            case 276: {
                return "You! the one who killed my father should be a strong man who I never met before";
            }
            case 277: {
                return "Bee.. How can a slime could be your father??";
            }
            case 278: {
                return "From childhood  he was my teacher and also a father. We do not discriminate against each other like humans";
            }
            case 279: {
                return "Oh.. I see";
            }
            case 280: {
                return "Monkey King";
            }
            case 281: {
                return "Geez, I worked most of the life for the queen and now I’m leaving like this..";
            }
            case 282: {
                return "If I new I was gonna die, I should have spent more time with my family";
            }
            case 283: {
                return "Honey I’m leaving. Please take care of our children";
            }
            case 284: {
                return "Ho..honey!! What about the children.. ";
            }
            case 285: {
                return "You.. devil! I’ll revenge for you!";
            }
            case 286: {
                return "What the...";
            }
            case 287: {
                return "If you see obstacles in front of your eye means that you turned your eyes from the goal";
            }
            case 288: {
                return "Is.. that so?";
            }
            case 289: {
                return "What are you doing! Hurry defeat that devil!!!";
            }
            case 290: {
                return "Alien King";
            }
            case 291: {
                return "The blazing passion for my dreams that I had in my childhood is now almost gone";
            }
            case 292: {
                return "Mo.. Mother!! If you go like this..";
            }
            case 293: {
                return "Your poor son could not save his father...now even his mother..";
            }
            case 294: {
                return "A weak person does not say him-self weak. You are not a weak person";
            }
            case 295: {
                return "The one who desire to be strong, he already took the first step";
            }
            case 296: {
                return "My son.. you look just like as your father. My life was happy because of you";
            }
            case 297: {
                return "Dear mother, your poor son could not act properly...";
            }
            case 298: {
                return "Don’t blame me, I have no home, no wife, no children";
            }
            case 299: {
                return "Shut up!!!!";
            }
            case 300: {
                return "Eagle King";
            }
            case 301: {
                return "I was pretty sure that I would not have a chance to meet a real life situation...";
            }
            case 302: {
                return "No, I’m just stupid. Let’s die like a man";
            }
            case 303: {
                return "My brother.. it seems that you have taken the blood of the samurai that our father handed over to us more than me";
            }
            case 304: {
                return "Interesting, I’m very glad";
            }
            case 305: {
                return "I watched carefully. It was a nice battle. Since he was suffered by a such a fast sword he would not have pain";
            }
            case 306: {
                return "There is a saying, running is winning";
            }
            case 307: {
                return "I wished not to meet a young man like you in these places, but since I have met you at I must kill you";
            }
            case 308: {
                return "It’s sad that there is no equal partner";
            }
            case 309: {
                return "Skeleton King";
            }
            case 310: {
                return "Let me ask you something for last";
            }
            case 311: {
                return "Why are you attacking us";
            }
            case 312: {
                return "I’m just looking for my girl who was kidnapped by the devil";
            }
            case 313: {
                return "A girl.. The one who is closest to devil might be you";
            }
            case 314: {
                return "Only my tears flow..";
            }
            case 315: {
                return "It’s him!!";
            }
            case 316: {
                return "In my life I have fought twice with the world’s best, but strangely I could not win yet";
            }
            case 317: {
                return "At the first time, I though it was a God’s help, but why did I won twice";
            }
            case 318: {
                return "If I win three times I can be sure that this is not a God’s blessing. I’m the world best!";
            }
            case 319: {
                return "Duck King";
            }
            case 320: {
                return "These days every one yells that they are the world best but, you are real";
            }
            case 321: {
                return "Now give my girl back";
            }
            case 322: {
                return "What are you talking about. I don’t have a girl";
            }
            case 323: {
                return "Then let me know who is stronger than you";
            }
            case 324: {
                return "Elder is the person who took us from the slave life";
            }
            case 325: {
                return "He said we had good eyes and gave chance to make the future";
            }
            case 326: {
                return "Hey Skeleton what’s going on!?";
            }
            case 327: {
                return "Elder I’ll leave first";
            }
            case 328: {
                return "Thank you very much for the all time";
            }
            case 329: {
                return "It was you! Identify your-self";
            }
            case 330: {
                return "We are Teenage volunteers! We help old man and children";
            }
            case 331: {
                return "It’s a lie.. It’s him!!! Catch him!!";
            }
            case 332: {
                return "Ghost King";
            }
            case 333: {
                return "I spent all my life for the poor people";
            }
            case 334: {
                return "I wanted to create an equal society where the common people can live well..";
            }
            case 335: {
                return "Equality is just a word..";
            }
            case 336: {
                return "Is it finished?";
            }
            case 337: {
                return "Elder has been fighting against to the rich for workers who were treated unfairly";
            }
            case 338: {
                return "Are you rich? Don’t you work?";
            }
            case 339: {
                return "I am a pauper who can not even get a job. Nobody doesn't allow me to work";
            }
            case 340: {
                return "I see.. It is not exciting to kill a man who is not prepared to die";
            }
            case 341: {
                return "Let’s begin";
            }
            case 342: {
                return "Squirrel King";
            }
            case 343: {
                return "I wanted be a man that can kill 1000 of soldier";
            }
            case 344: {
                return "When I killed 10,20,40 I stopped to count";
            }
            case 345: {
                return "Because when I kill more, I started to see nothing, since I was fighting for only independence";
            }
            case 346: {
                return "Is this What I really wanted..";
            }
            case 347: {
                return "Tremendous. I heard about you. Are you Beavas?";
            }
            case 348: {
                return "Yeah. Are you the devil";
            }
            case 349: {
                return "Devil hmmm.. There used to be times when everyone was pointing at me as a demon..";
            }
            case 350: {
                return "Then you are sure. Let’s fight";
            }
            case 351: {
                return "As I expected you are strong. What is your purpose";
            }
            case 352: {
                return "I came to find my girl!";
            }
            case 353: {
                return "Girl? You killed such an many lives because of a girl?";
            }
            case 354: {
                return "Shut up, I just wanted to get married";
            }
            case 355: {
                return "Just in case, let me ask you one thing, did an elderly came to you and said that he will give his daughter to you?";
            }
            case 356: {
                return "Devil! Don’t say a word if you've been defeated, give me a girl!!";
            }
            case 357: {
                return "The one you are looking for is having a birthday party now.Today is his 70th";
            }
            case 358: {
                return "I was also deceived by him and came here like you. The real demon is the old man.";
            }
            case 359: {
                return "Ah.. Ahhhhhhhh!!!";
            }
            case 360: {
                return "Do you think you have a free will?";
            }
            case 361: {
                return "Devil. I will kill you";
            }
            case 362: {
                return "Fool..";
            }
            case 363: {
                return "Just in case, Do I look like devil?";
            }
            case 364: {
                return "This world was created by the real devil to enjoy themselves";
            }
            case 365: {
                return "You are being controlled by demons, oh should I say Gods?";
            }
            case 366: {
                return "You just a puppet of them";
            }
            case 367: {
                return "When this conversation is over, you will remember anything and go back to catch the snail..";
            }
            case 368: {
                return "Do not be ridiculous!";
            }
            case 369: {
                return "Do you realize why I’m talking about this?";
            }
            case 370: {
                return "It means that the story is over";
            }
            case 371: {
                return "We are just created to make them fun";
            }
            case 372: {
                return "Never forget smile. That’s all they want..";
            }
            case 373: {
                return "Well done, I should leave now";
            }
            // Index 376 starts with a space, so a name joined in front of it stays separated by a
            // blank; the Korean entry at 376 starts directly with a particle.
            case 374: {
                return "Not enough Stars";
            }
            case 375: {
                return "Inventory is full";
            }
            case 376: {
                return " Obtained";
            }
            case 377: {
                return "Max Level";
            }
            // Item names with the same 101 offset to descriptions; for example 397 names the
            // banana gun and 397 + 101 = 498 describes its banana-shaped shot.
            case 378: {
                return "Short Sword";
            }
            case 379: {
                return "Hand Gun";
            }
            case 380: {
                return "Large Sword";
            }
            case 381: {
                return "Straw Cutter";
            }
            case 382: {
                return "Machine Gun";
            }
            case 383: {
                return "Lead Gun";
            }
            case 384: {
                return "T-Shirt";
            }
            case 385: {
                return "Cheap Armor";
            }
            case 386: {
                return "Recruit Armor";
            }
            case 387: {
                return "Golden Armor";
            }
            case 388: {
                return "General’s Armor";
            }
            case 389: {
                return "Commander’s Armor";
            }
            case 390: {
                return "Rider’s Jacket";
            }
            case 391: {
                return "Rifle";
            }
            case 392: {
                return "Rapid Rifle";
            }
            case 393: {
                return "Double Gun";
            }
            case 394: {
                return "Foward Shot-Gun";
            }
            case 395: {
                return "Doward Shot-Gun";
            }
            case 396: {
                return "Rocket Launcher";
            }
            case 397: {
                return "Banana-Gun";
            }
            case 398: {
                return "Kitchen Knife";
            }
            case 399: {
                return "Onion Sword";
            }
            case 400: {
                return "Rapier";
            }
            case 401: {
                return "Shuriken";
            }
            case 402: {
                return "Lotto Sword";
            }
            case 403: {
                return "Wooden Sword";
            }
            case 404: {
                return "Dark Sword";
            }
            case 405: {
                return "Double SHort Sword";
            }
            case 406: {
                return "Golden Knife";
            }
            case 407: {
                return "Giant Sword";
            }
            case 408: {
                return "Comb Sword";
            }
            case 409: {
                return "Green Sword";
            }
            case 410: {
                return "Middle Grade Gun";
            }
            case 411: {
                return "Little Rocket";
            }
            case 412: {
                return "Double Rocket";
            }
            case 413: {
                return "Recurits Helm";
            }
            case 414: {
                return "Knight’s Helm";
            }
            case 415: {
                return "General’s Helm";
            }
            case 416: {
                return "Heros’ Helm";
            }
            case 417: {
                return "Rich’s Helm";
            }
            case 418: {
                return "Magician’s hat";
            }
            case 419: {
                return "Biking Helm";
            }
            case 420: {
                return "Cheap Shield";
            }
            case 421: {
                return "Silver shield";
            }
            case 422: {
                return "Copper Shield";
            }
            case 423: {
                return "Devil’s Shield";
            }
            case 424: {
                return "Shell Shield";
            }
            case 425: {
                return "Mirror Shield";
            }
            case 426: {
                return "Skin glove";
            }
            case 427: {
                return "Silver glove";
            }
            case 428: {
                return "Golden glove";
            }
            case 429: {
                return "Alloy glove";
            }
            case 430: {
                return "General’s glove";
            }
            case 431: {
                return "Skin Mantle";
            }
            case 432: {
                return "Frog Mantle";
            }
            case 433: {
                return "Silk Mantle";
            }
            case 434: {
                return "Magician’s Mantle";
            }
            case 435: {
                return "Big Marble Mantle";
            }
            case 436: {
                return "Skin Shoes";
            }
            case 437: {
                return "Luxury Shoes";
            }
            case 438: {
                return "Silver Shoes";
            }
            case 439: {
                return "Golden Shoes";
            }
            case 440: {
                return "General’s Shoes";
            }
            case 441: {
                return "Alloy Shoes";
            }
            case 442: {
                return "Magic earing";
            }
            case 443: {
                return "Eyeglass";
            }
            case 444: {
                return "Sunglass";
            }
            case 445: {
                return "Neckless";
            }
            case 446: {
                return "Magic Ring";
            }
            case 447: {
                return "Power Ring";
            }
            case 448: {
                return "Intelligence Ring";
            }
            case 449: {
                return "Wisdom Ring";
            }
            case 450: {
                return "Silver Neckless";
            }
            case 451: {
                return "Pearl Neckless";
            }
            case 452: {
                return "Drops";
            }
            case 453: {
                return "Leaf";
            }
            case 454: {
                return "Syringe";
            }
            case 455: {
                return "Eagle Feather";
            }
            case 456: {
                return "Blood Herbal";
            }
            case 457: {
                return "Power Herbal";
            }
            case 458: {
                return "Square Candy";
            }
            case 459: {
                return "Acorn";
            }
            case 460: {
                return "Snake Wine";
            }
            case 461: {
                return "Great Honey";
            }
            case 462: {
                return "Capsule";
            }
            case 463: {
                return "Dragon’s skin";
            }
            case 464: {
                return "Dragons’ skull";
            }
            case 465: {
                return "Dragon’s bone";
            }
            case 466: {
                return "Dragon’s eyeball";
            }
            case 467: {
                return "Hurrah Plants";
            }
            case 468: {
                return "Iron Plate";
            }
            case 469: {
                return "Amandium Ore";
            }
            case 470: {
                return "Mineral";
            }
            case 471: {
                return "Super Mineral";
            }
            case 472: {
                return "Cotter grain";
            }
            case 473: {
                return "Emerald";
            }
            case 474: {
                return "Golden piece";
            }
            case 475: {
                return "Dragon’s Heart";
            }
            case 476: {
                return "Water Drop";
            }
            case 477: {
                return "Green Ribbon";
            }
            case 478: {
                return "Eyeball shell";
            }
            // Descriptions 479 to 579; 479 and 634 are nearly the same phrase but belong to
            // different items, 378 through the 101 offset and 743 through the 109 offset.
            case 479: {
                return "It’s just a sword";
            }
            case 480: {
                return "Bang Bang Bang";
            }
            case 481: {
                return "Heavy big sword";
            }
            case 482: {
                return "Straw cutter ridding straw cutter";
            }
            case 483: {
                return "Machine gun bang bang";
            }
            case 484: {
                return "Pierce up to 4 monster";
            }
            case 485: {
                return "Cool T-shirt";
            }
            case 486: {
                return "Armor made with scrap";
            }
            case 487: {
                return "Can get it from the army";
            }
            case 488: {
                return "Noble’s armor";
            }
            case 489: {
                return "General’s wear this";
            }
            case 490: {
                return "It’s normal and classic";
            }
            case 491: {
                return "It’s hot but, you must wear. Because it’s awesome";
            }
            case 492: {
                return "Shoots strongly";
            }
            case 493: {
                return "Man’s romance, rapid shot is the best";
            }
            case 494: {
                return "Can reload two bullets";
            }
            case 495: {
                return "Erase all the enemy in forward";
            }
            case 496: {
                return "Erase all the enemy in downward";
            }
            case 497: {
                return "Makes hellfire by shooting rockets";
            }
            case 498: {
                return "Shoots in banana shape";
            }
            case 499: {
                return "Strong and scary";
            }
            case 500: {
                return "Defeats enemy very quick";
            }
            case 501: {
                return "It is strong at stabbing";
            }
            case 502: {
                return "Stabs short and thick";
            }
            case 503: {
                return "If you poke properly, every one will die";
            }
            case 504: {
                return "Light knife. It hurts if it hits";
            }
            case 505: {
                return "Darkness weapon";
            }
            case 506: {
                return "Quickly hits twice";
            }
            case 507: {
                return "Quickly stabs twice";
            }
            case 508: {
                return "Such an big and beautiful sword";
            }
            case 509: {
                return "It wipes out with a sharp point.";
            }
            case 510: {
                return "Green grip";
            }
            case 511: {
                return "Even though it’s a gun it’s nice";
            }
            case 512: {
                return "It’s weak but, can launch rocket quickly";
            }
            case 513: {
                return "Shoots 2 rockets";
            }
            case 514: {
                return "Military helm which you can get from army";
            }
            case 515: {
                return "Helm for experienced";
            }
            case 516: {
                return "If you put this, you are now general";
            }
            case 517: {
                return "Helm used by fashionable warriors, looks cool";
            }
            case 518: {
                return "Helm decorated with money";
            }
            case 519: {
                return "It seems to been used by the ancient wizard.";
            }
            case 520: {
                return "The elephant put his teeth on his head. Poor elephant";
            }
            case 521: {
                return "It's cheap but, better than nothing";
            }
            case 522: {
                return "It quietly blocks well";
            }
            case 523: {
                return "It is not a gold. It’s a copper ";
            }
            case 524: {
                return "A shield made by cutting off the devil's tongue";
            }
            case 525: {
                return "Shield made from shell";
            }
            case 526: {
                return "Your see your shocking face";
            }
            case 527: {
                return "Glove made with skin";
            }
            case 528: {
                return "Glove made with silver";
            }
            case 529: {
                return "Glove made with gold";
            }
            case 530: {
                return "Glove made with alloy";
            }
            case 531: {
                return "General's Glove";
            }
            case 532: {
                return "Mantle made with skin";
            }
            case 533: {
                return "Mantle made with frog skin";
            }
            case 534: {
                return "Mantle made with silk";
            }
            case 535: {
                return "Magician’s black mantle";
            }
            case 536: {
                return "Big marble mantle";
            }
            case 537: {
                return "Shoes made with skin";
            }
            case 538: {
                return "A little luxury shoes";
            }
            case 539: {
                return "Shoes made with silver";
            }
            case 540: {
                return "Shoes made with gold";
            }
            case 541: {
                return "Shoes of the high commander";
            }
            case 542: {
                return "Shoes made with alloy";
            }
            case 543: {
                return "An enchanted earring";
            }
            case 544: {
                return "Your eyesight gets better";
            }
            case 545: {
                return "Protects your eye ball";
            }
            case 546: {
                return "The throat gets better";
            }
            case 547: {
                return "Fist gets stronger";
            }
            case 548: {
                return "Power gets stronger";
            }
            case 549: {
                return "My head gets better";
            }
            case 550: {
                return "I’m feeling better";
            }
            case 551: {
                return "My neck is getting heavy";
            }
            case 552: {
                return "You can touch the eggs";
            }
            case 553: {
                return "There is no Chocolate flavor";
            }
            case 554: {
                return "If you carry, it feels good";
            }
            case 555: {
                return "I feel like being a nurse.";
            }
            case 556: {
                return "If I watch it, it tickles";
            }
            case 557: {
                return "Do not eat, take it";
            }
            case 558: {
                return "You’ll be in big trouble if you eat";
            }
            case 559: {
                return "You’ll be cut if you eat it";
            }
            case 560: {
                return "Corn Corn Acorn";
            }
            case 561: {
                return "What a power";
            }
            case 562: {
                return "So sweet";
            }
            case 563: {
                return "Let's hold it before it hurts";
            }
            case 564: {
                return "Brought it when the dragon was sleeping";
            }
            case 565: {
                return "It might not be a dragon";
            }
            case 566: {
                return "Dog was biting";
            }
            case 567: {
                return "Charisma!";
            }
            case 568: {
                return "Hurray";
            }
            case 569: {
                return "Just an iron plate";
            }
            case 570: {
                return "If you have it, your body gets better";
            }
            case 571: {
                return "Minerals are useful";
            }
            case 572: {
                return "Very useful";
            }
            case 573: {
                return "Can chew eggs";
            }
            case 574: {
                return "Shape is Awesome";
            }
            case 575: {
                return "It might be a cotter..";
            }
            case 576: {
                return "It’s hot";
            }
            case 577: {
                return "It’s cold";
            }
            case 578: {
                return "When you put it on your neck, it becomes pure";
            }
            case 579: {
                return "Eye-shaped shell";
            }
            // Index 580 repeats the text of 76 as a separate entry.
            case 580: {
                return "Damage";
            }
            case 581: {
                return "Attack Speed";
            }
            case 582: {
                return "Let’s try to move right";
            }
            case 583: {
                return "Now let’s move left";
            }
            case 584: {
                return "If you touch the same button twice quickly you can move quickly";
            }
            case 585: {
                return "Once you start running, you can not stop \n Just like our life";
            }
            case 586: {
                return "Now, lets try to jump";
            }
            case 587: {
                return "What a great jump! You can doge attacks by jumping";
            }
            case 588: {
                return "Now Let’s try to attack";
            }
            case 589: {
                return "If you met the devil go close and just touch the button";
            }
            case 590: {
                return "Now, let’s try to change the weapon into long distance";
            }
            case 591: {
                return "Soon the monster will appear";
            }
            case 592: {
                return "Press!";
            }
            case 593: {
                return "Story..";
            }
            case 594: {
                return "Back to home..";
            }
            case 595: {
                return "By the way..What is your name?";
            }
            case 596: {
                return "Enter name..";
            }
            case 597: {
                return "Register";
            }
            case 598: {
                return "Data load";
            }
            case 599: {
                return "Due to low version, Ranking is not possible\n Please update";
            }
            // Index 600 starts with a space before the unit word, so a number placed in front is
            // kept apart; the Japanese entry at 600 starts directly with the unit character.
            case 600: {
                return " points registered\n Would you like to save at server?";
            }
            case 601: {
                return "Complete!";
            }
            case 602: {
                return "The name already exist!";
            }
            case 603: {
                return "Name is too short";
            }
            case 604: {
                return "Failed to connect server\n Please check the internet connection";
            }
            case 605: {
                return "Failed to connect server\n If you refuse to register, your points will be erased";
            }
            case 606: {
                return "Register Complete!";
            }
            case 607: {
                return "Enter a word for Ranking..";
            }
            case 608: {
                return "No, thanks";
            }
            case 609: {
                return "Play Time";
            }
            // Descriptions 610 to 643 for the names at 719 to 752, offset 109 as in the other
            // tables; 622 to 625 describe the four swords at 731 to 734.
            case 610: {
                return "Stripped the snails shell";
            }
            case 611: {
                return "Candy that Blue Head was eating";
            }
            case 612: {
                return "Gathered the tears of the frog";
            }
            case 613: {
                return "A fish that has been taken by slime";
            }
            case 614: {
                return "Honey exploited by bees";
            }
            case 615: {
                return "Monkey families treasure";
            }
            case 616: {
                return "A stick brought by an alien";
            }
            case 617: {
                return "An octopus hold by eagle";
            }
            case 618: {
                return "Skull that the skeleton was wearing";
            }
            case 619: {
                return "Stoled it from the flying ducks";
            }
            case 620: {
                return "The silk that the ghost was wearing";
            }
            case 621: {
                return "Brought from the squirrel";
            }
            case 622: {
                return "Picked it up at the dumpster as a commemorative escape";
            }
            case 623: {
                return "Gave it to me as a commemorative escape";
            }
            case 624: {
                return "It seems to be quite a symbol of adherence";
            }
            case 625: {
                return "Knife made with a gold which were taken away from the monster";
            }
            case 626: {
                return "Axe that I have gained accidentally. It’s not fancy";
            }
            case 627: {
                return "Something that is  curved awesome, but the tree does not cut well";
            }
            case 628: {
                return "Colorful~!.";
            }
            case 629: {
                return "Golden axe is the best";
            }
            case 630: {
                return "Wooden stick is the best stick";
            }
            case 631: {
                return "It is doubtful whether this will be spotted";
            }
            case 632: {
                return "It seems to be burned soon";
            }
            case 633: {
                return "I can see my face. I want to throw it away";
            }
            case 634: {
                return "Yeah~ it’s just a sword";
            }
            case 635: {
                return "Don’t eat. You’ll look like corn";
            }
            case 636: {
                return "Like life, it hurts if it gets stabbed";
            }
            case 637: {
                return "Does it tickle your back? This will settle it ";
            }
            case 638: {
                return "Made with strong titanium gloves. If you put it in your home it will look nice";
            }
            case 639: {
                return "If you get scratched you are also a zombie";
            }
            case 640: {
                return "Don’t be fool, your hands might be cutted";
            }
            case 641: {
                return "If you find a man who has this weapon you must make him to your side";
            }
            case 642: {
                return "The war hammer becomes me!!!";
            }
            case 643: {
                return "Administrator : Take it";
            }
            case 644: {
                return "Condition:Defeat Snail King";
            }
            case 645: {
                return "Condition:Defeat Blue Head King";
            }
            case 646: {
                return "Condition:Defeat Green Frog King";
            }
            case 647: {
                return "Condition:Defeat Slime King";
            }
            case 648: {
                return "Condition:Defeat Bee King";
            }
            case 649: {
                return "Condition:Defeat Monkey King";
            }
            case 650: {
                return "Condition:Defeat Alien King";
            }
            case 651: {
                return "Condition:Defeat Eagle King";
            }
            case 652: {
                return "Condition:Defeat Skeleton King";
            }
            case 653: {
                return "Condition:Defeat Duck King";
            }
            case 654: {
                return "Condition:Defeat Ghost King";
            }
            case 655: {
                return "Condition:Defeat squirrel King";
            }
            // Condition texts; thresholds appear as plain digits, such as 10000 at 673, with no
            // thousands separator, as in the other two tables.
            case 656: {
                return "Condition:Score 200 point";
            }
            case 657: {
                return "Condition:Score 500 point";
            }
            case 658: {
                return "Condition:Score 1000 point";
            }
            case 659: {
                return "Condition:Score 5000 point";
            }
            case 660: {
                return "Condition:Max Combo 100";
            }
            case 661: {
                return "Condition:Max Combo 200";
            }
            case 662: {
                return "Condition:Max Combo 500";
            }
            case 663: {
                return "Condition:Max Combo 1000";
            }
            case 664: {
                return "Condition:Play 10min";
            }
            case 665: {
                return "Condition:Play 1hr";
            }
            case 666: {
                return "Condition:Play 10hr";
            }
            case 667: {
                return "Condition:Play 100hr";
            }
            case 668: {
                return "Condition:Purchase 4 skins";
            }
            case 669: {
                return "Condition:Purchase 9 skins";
            }
            case 670: {
                return "Condition:Purchase all the skins";
            }
            case 671: {
                return "Condition:Hold 500 coin";
            }
            case 672: {
                return "Condition:Hold 1000 coin";
            }
            case 673: {
                return "Condition:Hold 10000 coin";
            }
            case 674: {
                return "Condition:Hold 250 gem";
            }
            case 675: {
                return "Condition:Hold 500 gem";
            }
            case 676: {
                return "Condition:Hold 5000 gem";
            }
            case 677: {
                return "Condition:Write review";
            }
            case 678: {
                return "Possible when internet connection is success";
            }
            case 679: {
                return "Dead";
            }
            case 680: {
                return "Boss!!";
            }
            case 681: {
                return "Kills left";
            }
            // Index 682 is the one-letter points unit p, the same as the Japanese entry, while the
            // Korean table uses its own unit character.
            case 682: {
                return "p";
            }
            case 683: {
                return "Result";
            }
            case 684: {
                return "High Score";
            }
            case 685: {
                return "Gained Coin";
            }
            case 686: {
                return "Gained Jewel";
            }
            case 687: {
                return "Max Combo";
            }
            case 688: {
                return "Confirm";
            }
            case 689: {
                return "Additional reward needs to be connected to network";
            }
            // Index 690 holds the same text as 683.
            case 690: {
                return "Result";
            }
            case 691: {
                return "Watch ads,Get double Coins,Jewels";
            }
            case 692: {
                return "Coins,Jewels payment completed";
            }
            case 693: {
                return "Inventory";
            }
            case 694: {
                return "Photo Mode";
            }
            case 695: {
                return "Enter an awesome word";
            }
            case 696: {
                return "Would you like to go home?";
            }
            case 697: {
                return "Shop";
            }
            case 698: {
                return "Failed to connect server";
            }
            case 699: {
                return "Chicken Leg";
            }
            case 700: {
                return "Yeah~ Chicken leg!!";
            }
            case 701: {
                return "Potato";
            }
            case 702: {
                return "Hungry Spirit";
            }
            case 703: {
                return "Beer";
            }
            case 704: {
                return "Ah~Yeah~";
            }
            case 705: {
                return "Apple";
            }
            case 706: {
                return "An apple in the morning";
            }
            case 707: {
                return "Seed Potato";
            }
            case 708: {
                return "Not tasty";
            }
            case 709: {
                return "Bug";
            }
            case 710: {
                return "Stomach gets better";
            }
            case 711: {
                return "Honey";
            }
            case 712: {
                return "Let’s drink honey";
            }
            case 713: {
                return "Recover HP";
            }
            case 714: {
                return "MAXHP";
            }
            case 715: {
                return "Equip";
            }
            case 716: {
                return "Remove";
            }
            case 717: {
                return "Drop";
            }
            case 718: {
                return "Please select a slot.";
            }
            // Relic names; 711 and 723 both read Honey and 459 and 730 both read Acorn, each with
            // its own description elsewhere.
            case 719: {
                return "Snails shell";
            }
            case 720: {
                return "Delicious candy";
            }
            case 721: {
                return "Tears";
            }
            case 722: {
                return "Fish";
            }
            case 723: {
                return "Honey";
            }
            case 724: {
                return "Stone doll";
            }
            case 725: {
                return "Extraterrestrial stick";
            }
            case 726: {
                return "Octopus";
            }
            case 727: {
                return "Skull head";
            }
            case 728: {
                return "duck egg";
            }
            case 729: {
                return "White silk";
            }
            case 730: {
                return "Acorn";
            }
            case 731: {
                return "Beginner's sword";
            }
            case 732: {
                return "Intermediate sword";
            }
            case 733: {
                return "Dragon's Sword";
            }
            case 734: {
                return "Golden sword";
            }
            case 735: {
                return "Just an axe";
            }
            case 736: {
                return "Curved axe";
            }
            case 737: {
                return "Rainbow axe";
            }
            case 738: {
                return "Golden axe";
            }
            case 739: {
                return "Wooden stick";
            }
            case 740: {
                return "A stick made of grass";
            }
            case 741: {
                return "A burning cane";
            }
            case 742: {
                return "Mirror wand";
            }
            case 743: {
                return "Just a dagger";
            }
            case 744: {
                return "Corn dagger";
            }
            case 745: {
                return "Icicle dagger";
            }
            case 746: {
                return "Leather finger";
            }
            case 747: {
                return "Titanium finger";
            }
            case 748: {
                return "Rotten finger";
            }
            case 749: {
                return "Golden hammer";
            }
            case 750: {
                return "Titanium hammer";
            }
            case 751: {
                return "Dragon's hammer";
            }
            case 752: {
                return "Administrator's gift";
            }
            case 753: {
                return "Buy";
            }
            // Index 754 starts with a space, as the Korean entry does.
            case 754: {
                return " Stage Clear!";
            }
            case 755: {
                return "Reconnect";
            }
            case 756: {
                return "Cancel";
            }
            case 757: {
                return "Remove Ads";
            }
            case 758: {
                return "You do not have to see the ads.";
            }
            case 759: {
                return "Super Sale";
            }
            case 760: {
                return "Artifact";
            }
            case 761: {
                return "Got Artifact";
            }
            case 762: {
                return "Steve";
            }
            case 763: {
                return "Stay Hungry. Stay Foolish";
            }
            case 764: {
                return "NEW ITEM!";
            }
            case 765: {
                return "Artifact list";
            }
            case 766: {
                return "List of artifacts";
            }
            case 767: {
                return "Getting Artifacts";
            }
            case 768: {
                return "Do you want to get artifacts?";
            }
            case 769: {
                return "Normal";
            }
            case 770: {
                return "Super";
            }
            // Weapon families of five, as laid out in the Korean table; 750 and 789 both read
            // Titanium hammer, so two indices share that English name.
            case 771: {
                return "short sword";
            }
            case 772: {
                return "wide sword";
            }
            case 773: {
                return "Sword of the Darkness";
            }
            case 774: {
                return "Sword of Flame";
            }
            case 775: {
                return "Sword of the Golden";
            }
            case 776: {
                return "Tree spear";
            }
            case 777: {
                return "Iron spear";
            }
            case 778: {
                return "Princess spear";
            }
            case 779: {
                return "Titanium spear";
            }
            case 780: {
                return "Dragon spear";
            }
            case 781: {
                return "Leather claw";
            }
            case 782: {
                return "Copper claw";
            }
            case 783: {
                return "Titanium claw";
            }
            case 784: {
                return "rotten claw";
            }
            case 785: {
                return "Claw";
            }
            case 786: {
                return "Tree hammer";
            }
            case 787: {
                return "Iron hammer";
            }
            case 788: {
                return "Guru hammer";
            }
            case 789: {
                return "Titanium hammer";
            }
            case 790: {
                return "Dragon hammer";
            }
            case 791: {
                return "Wooden bow";
            }
            case 792: {
                return "Iron Bow";
            }
            case 793: {
                return "abstract bow";
            }
            case 794: {
                return "The bow of the darkness";
            }
            case 795: {
                return "bow for";
            }
            case 796: {
                return "wooden stick";
            }
            case 797: {
                return "Fairy wand";
            }
            case 798: {
                return "Fire Wand";
            }
            case 799: {
                return "glass wand";
            }
            case 800: {
                return "Dragon's Staff";
            }
            case 801: {
                return "tree ax";
            }
            case 802: {
                return "ax";
            }
            case 803: {
                return "gold ax";
            }
            case 804: {
                return "Ax of Darkness";
            }
            case 805: {
                return "Ax for Dragon";
            }
            // Relic names without descriptions; 837 and 724 differ only in capitalisation, and so
            // do 847 and 726.
            case 806: {
                return "sprout";
            }
            case 807: {
                return "monument";
            }
            case 808: {
                return "hand";
            }
            case 809: {
                return "Bear";
            }
            case 810: {
                return "red book";
            }
            case 811: {
                return "Love letter";
            }
            case 812: {
                return "Contract";
            }
            case 813: {
                return "letter";
            }
            case 814: {
                return "Notes";
            }
            case 815: {
                return "Death Note";
            }
            case 816: {
                return "rose";
            }
            case 817: {
                return "gift";
            }
            case 818: {
                return "card";
            }
            case 819: {
                return "detector";
            }
            case 820: {
                return "disk";
            }
            case 821: {
                return "bomb";
            }
            case 822: {
                return "square";
            }
            case 823: {
                return "Four-leaf clover";
            }
            case 824: {
                return "Gold coins";
            }
            case 825: {
                return "world map";
            }
            case 826: {
                return "earrings";
            }
            case 827: {
                return "gold earrings";
            }
            case 828: {
                return "jar";
            }
            case 829: {
                return "gold medal";
            }
            case 830: {
                return "Sora";
            }
            case 831: {
                return "red gem";
            }
            case 832: {
                return "sky gem";
            }
            case 833: {
                return "natural jewelry";
            }
            case 834: {
                return "dark gem";
            }
            case 835: {
                return "golden jewelry";
            }
            case 836: {
                return "jewelry";
            }
            case 837: {
                return "stone doll";
            }
            case 838: {
                return "golden egg";
            }
            case 839: {
                return "outer alias";
            }
            case 840: {
                return "outer jewel";
            }
            case 841: {
                return "expensive jewelry";
            }
            case 842: {
                return "diamond";
            }
            case 843: {
                return "scales of dragons";
            }
            case 844: {
                return "black dragon scales";
            }
            case 845: {
                return "Palette";
            }
            case 846: {
                return "clock";
            }
            case 847: {
                return "octopus";
            }
            case 848: {
                return "red stone";
            }
            case 849: {
                return "sky stone";
            }
            case 850: {
                return "natural stone";
            }
            case 851: {
                return "red piece";
            }
            case 852: {
                return "blue slice";
            }
            case 853: {
                return "combined";
            }
            case 854: {
                return "skeleton bomb";
            }
            case 855: {
                return "Fruit bomb";
            }
            case 856: {
                return "fake grenade";
            }
            case 857: {
                return "dynamite";
            }
            case 858: {
                return "bait";
            }
            case 859: {
                return "Golden Species";
            }
            case 860: {
                return "Golden Trump";
            }
            case 861: {
                return "half";
            }
            case 862: {
                return "Recognition";
            }
            case 863: {
                return "pata";
            }
            case 864: {
                return "scoop";
            }
            case 865: {
                return "toy";
            }
            case 866: {
                return "dough stick";
            }
            case 867: {
                return "umbrella";
            }
            case 868: {
                return "boomerang";
            }
            case 869: {
                return "super species";
            }
            case 870: {
                return "Fill";
            }
            case 871: {
                return "sandwich";
            }
            case 872: {
                return "pie";
            }
            case 873: {
                return "apple pie";
            }
            case 874: {
                return "apple sandwich";
            }
            case 875: {
                return "sugar";
            }
            // Unknown indices return the literal word "none" rather than an empty string. Example:
            // GetMsg(876) on an English or any other non-Korean, non-Japanese system returns
            // "none", while the same call on a Korean system returns an empty string.
            default: {
                return "none";
            }
        }
    }

    /// <summary>
    /// Japanese table, used only when the system language is exactly Japanese, which is also the
    /// one case where Awake installs JapanFont, so every string here is drawn with that font. The
    /// text is mostly full-width, with a few half-width katakana entries at 113, 114, 393 and 405.
    /// </summary>
    string GetJapan(int iIndex) {
        switch (iIndex) {
            // Title labels; as in the other tables 3 is a plain label and 28 the quit question.
            case 0: {
                return "ゲ-ム スタート";
            }
            case 1: {
                return "宝石をコインと交換する";
            }
            case 2: {
                return "両替";
            }
            case 3: {
                return "終了";
            }
            case 4: {
                return "スト－リ－";
            }
            case 5: {
                return "感動 物語";
            }
            case 6: {
                return "地獄 モ－ド";
            }
            case 7: {
                return "地獄を見たいか？";
            }
            case 8: {
                return "おまえは まだ準備が できていない";
            }
            case 9: {
                return "広告を見て アイテムを もらう";
            }
            case 10: {
                return "冒険を始めますか?";
            }
            case 11: {
                return "受領 完了";
            }
            case 12: {
                return "前のプレイ デ－タ 残っています\n 続けて プレイ しますか?";
            }
            case 13: {
                return "はい";
            }
            case 14: {
                return "いいえ";
            }
            case 15: {
                return "ロ－ドする コ－ドを 入力してください";
            }
            case 16: {
                return "ロ－ド";
            }
            case 17: {
                return "後ろへ";
            }
            case 18: {
                return "受け取ったコ－ドを 入力してください";
            }
            case 19: {
                return "よ～ 兄貴 この ゲ－ム\n しびれるくらい かみゲ-じゃ ないっすか?";
            }
            case 20: {
                return "ああ たしかに";
            }
            case 21: {
                return "ぜんぜん";
            }
            case 22: {
                return "なら 兄貴も 当然 評価しましたよね?";
            }
            case 23: {
                return "今 書きに行く";
            }
            case 24: {
                return "書かない";
            }
            case 25: {
                return "移動中...";
            }
            case 26: {
                return "戦利品 ゲット!";
            }
            case 27: {
                return "現実へ";
            }
            case 28: {
                return "ゲ－ムを 終了しますか?";
            }
            case 29: {
                return "サウンド";
            }
            // Index 30 is the Latin OK and 31 the Latin BGM, so these two labels use only Latin
            // letters even in the Japanese table.
            case 30: {
                return "OK";
            }
            case 31: {
                return "BGM";
            }
            case 32: {
                return "効果音";
            }
            case 33: {
                return "設定";
            }
            case 34: {
                return "オフライン";
            }
            case 35: {
                return "業績";
            }
            case 36: {
                return "装備";
            }
            case 37: {
                return "能力値";
            }
            case 38: {
                return "アバタ－";
            }
            case 39: {
                return "通信";
            }
            case 40: {
                return "義父";
            }
            case 41: {
                return "戦利品をいっぱい 集めるのじゃ";
            }
            case 42: {
                return "獲得した 戦利品";
            }
            case 43: {
                return "愚か者";
            }
            case 44: {
                return "兄貴が金持ちだから \n 安く 売っているんだ ふふふ";
            }
            case 45: {
                return "アバタ－を 選んでください";
            }
            case 46: {
                return "選択";
            }
            case 47: {
                return "着用中";
            }
            case 48: {
                return "ロック";
            }
            // The hero's name varies within this table: 49 and 70 write it in hiragana, while 158
            // and 347 use katakana. Renaming the hero in Japanese means editing all four entries.
            case 49: {
                return "島田 けん";
            }
            case 50: {
                return "29才,ニ－ト,童貞";
            }
            case 51: {
                return "未来戦士";
            }
            case 52: {
                return "ヘルメットを かぶると おびえが 消える";
            }
            case 53: {
                return "クルセ－ダ－";
            }
            case 54: {
                return "教会に かよってたら いきなり クルセ－ダ－に なった";
            }
            case 55: {
                return "紳士";
            }
            case 56: {
                return "工事場の おじさん";
            }
            case 57: {
                return "労働で鍛えられた筋肉が 一番 強い";
            }
            case 58: {
                return "牧師";
            }
            case 59: {
                return "神を信じない人は皆 殺す";
            }
            case 60: {
                return "ピエロ";
            }
            case 61: {
                return "おれの笑いは 本当の 笑いではない";
            }
            case 62: {
                return "警察";
            }
            case 63: {
                return "おれが 現れると 全てが 終わる";
            }
            case 64: {
                return "赤いスパン";
            }
            case 65: {
                return "赤いスパンは 気持を 良くしてくれる";
            }
            case 66: {
                return "赤い頭巾";
            }
            case 67: {
                return "隠せば 隠すほど かっこよくなる\n あんたの 顔みたいに";
            }
            case 68: {
                return "ロボ カップ";
            }
            case 69: {
                return "未来の警察だが 怖いくらい きもい";
            }
            case 70: {
                return "裸のけん";
            }
            case 71: {
                return "男は自信感が 命だ. しかし 童貞だ";
            }
            case 72: {
                return "博士";
            }
            case 73: {
                return "博士だが 就職ができない";
            }
            case 74: {
                return "海賊王";
            }
            case 75: {
                return "なぜだか 海賊王が うかぶ";
            }
            case 76: {
                return "武器攻撃";
            }
            case 77: {
                return "最大HP";
            }
            case 78: {
                return "防御力";
            }
            case 79: {
                return "会心";
            }
            case 80: {
                return "会心率";
            }
            case 81: {
                return "回避率";
            }
            case 82: {
                return "泣き虫";
            }
            case 83: {
                return "兄貴 人生 金持ちが 一番 強いんですよ";
            }
            case 84: {
                return "武器";
            }
            case 85: {
                return "盾";
            }
            case 86: {
                return "兜";
            }
            case 87: {
                return "鎧";
            }
            case 88: {
                return "ズボン";
            }
            case 89: {
                return "靴";
            }
            case 90: {
                return "能力値";
            }
            case 91: {
                return "装備 強化";
            }
            case 92: {
                return "強化";
            }
            case 93: {
                return "これ以上 上げることは できません";
            }
            case 94: {
                return "コインが 足りません";
            }
            case 95: {
                return "麻薬中毒者";
            }
            case 96: {
                return "強くなるのは 実に 簡単だ\n金を使えば すぐ 強くなれるぞ!";
            }
            // Upgrade texts keep the stat-then-parenthesis shape of the Korean entries, unlike the
            // English ones.
            case 97: {
                return "体力 (体力が上がる)";
            }
            case 98: {
                return "武器攻撃 (武器攻撃力が 上がる)";
            }
            case 99: {
                return "防御力 (防御力が 上がる)";
            }
            case 100: {
                return "会心率 (会心率が 上がる)";
            }
            case 101: {
                return "会心 (会心のダメ－ジ 上がる)";
            }
            case 102: {
                return "回避率 (攻撃 回避率が 上がる)";
            }
            case 103: {
                return "購買 成功!";
            }
            case 104: {
                return "宝石が 足りません";
            }
            case 105: {
                return "トップ 10";
            }
            case 106: {
                return "ガチ勢 10人";
            }
            case 107: {
                return "周りの 順位";
            }
            case 108: {
                return "周りの 友だちの 順位";
            }
            case 109: {
                return "週間 報酬";
            }
            case 110: {
                return "週間 報酬を 受け取る.";
            }
            case 111: {
                return "ク－ポンを 使用";
            }
            case 112: {
                return "ク－ポンを 使用します";
            }
            // Indices 113 and 114 use half-width katakana, which takes half the width of the
            // full-width katakana used elsewhere in the table.
            case 113: {
                return "ｾｰﾌﾞ";
            }
            case 114: {
                return "サーバーに ｾｰﾌﾞ";
            }
            case 115: {
                return "世界 ランキング トップ 10";
            }
            case 116: {
                return "自分の 周りの 順位";
            }
            case 117: {
                return "週間 ランキング 報酬";
            }
            // Tier labels use ASCII digits for the bracket size followed by the rank characters,
            // as 118 does for first place.
            case 118: {
                return "1位";
            }
            case 119: {
                return "10位圏";
            }
            case 120: {
                return "100位圏";
            }
            case 121: {
                return "500位圏";
            }
            case 122: {
                return "1000位圏";
            }
            case 123: {
                return "5000位圏";
            }
            case 124: {
                return "基本支給";
            }
            case 125: {
                return "毎週 月曜日 ランキングにより コインと宝石を 受け取ることができます";
            }
            case 126: {
                return "報酬 確認";
            }
            case 127: {
                return "機器 移動用の コ－ドを 発行します";
            }
            case 128: {
                return "機器を変更するので なければ ぜったいに 使わないでください";
            }
            case 129: {
                return "発行を要請";
            }
            case 130: {
                return "後ろへ";
            }
            case 131: {
                return "画面とり コ－ドを 覚えてください";
            }
            case 132: {
                return "コ－ドを 無くした 場合 キャラクタ－の 復旧は 不可能となります\n 終了前に 必ず 番号を 覚えてください";
            }
            case 133: {
                return "お待ちください..";
            }
            case 134: {
                return "画面をとり コ－ドを 覚えてください";
            }
            case 135: {
                return "使用する ク－ポンの 番号を 入力してください";
            }
            case 136: {
                return "ここに ク－ポンの 番号を 入力してください";
            }
            case 137: {
                return "間違った 番号です";
            }
            case 138: {
                return "すでに ク－ポンを 使いました";
            }
            case 139: {
                return "伝説の始まり";
            }
            case 140: {
                return "義父";
            }
            case 141: {
                return "義理";
            }
            case 142: {
                return "慈悲";
            }
            case 143: {
                return "貴人";
            }
            // Index 144 is a single character, the shortest of the headings from 139 to 157.
            case 144: {
                return "赤";
            }
            case 145: {
                return "泣き虫";
            }
            case 146: {
                return "おやぶん";
            }
            case 147: {
                return "親父";
            }
            case 148: {
                return "愛";
            }
            case 149: {
                return "御袋";
            }
            case 150: {
                return "息子";
            }
            case 151: {
                return "弟";
            }
            case 152: {
                return "恩人";
            }
            case 153: {
                return "平等";
            }
            case 154: {
                return "信念";
            }
            case 155: {
                return "真実";
            }
            case 156: {
                return "悪魔";
            }
            case 157: {
                return "老人";
            }
            case 158: {
                return "島田 ケン";
            }
            case 159: {
                return "もしかして おぬし.. おお!! 勇者が.. 勇者が きおった!";
            }
            case 160: {
                return "い..いえ 人違いです";
            }
            case 161: {
                return "勇者よ もし 時間が あれば わしを 助けてはくれぬか?";
            }
            case 162: {
                return "大悪魔の 復活にようって 地球が 危ないのじゃ";
            }
            case 163: {
                return "地球を 救ってくれぬか?";
            }
            case 164: {
                return "いいえ";
            }
            case 165: {
                return "実は わしの 長女が 大悪魔に さらわれたのじゃ. 大悪魔をやっつけてくれれば わが 娘を おぬしに 与えよう";
            }
            case 166: {
                return "これが 娘の 写真じゃ";
            }
            case 167: {
                return "義父, 今すぐ 命令を";
            }
            case 168: {
                return "良く 考えたの～. そなたなら 必ず 悪魔を たおせるぞよ";
            }
            case 169: {
                return "まだ 武器がないみたいじゃが わしが 若いころ 使った 剣と 銃を わたそう こっちじゃ";
            }
            case 170: {
                return "義父";
            }
            case 171: {
                return "目は 心の槍とも 言うよの～\n そなたの 目からは 光が 光っておる";
            }
            case 172: {
                return "成長 速度が すごいの～ さすが わしが 見込んだ 者じゃ";
            }
            case 173: {
                return "頑張ります!";
            }
            case 174: {
                return "悪魔と 衝突すれば 被害を 受けるので 悪魔に 当たらないよう きおつけるのじゃ";
            }
            case 175: {
                return "被害を受けたら どうなるんですか!?";
            }
            case 176: {
                return "今 言ったであろう. かなり 痛いじゃの";
            }
            case 177: {
                return "体力を 全て 失えば 死ぬからの～ 常に 体力を 回復するのじゃ";
            }
            case 178: {
                return "さすが 愛の力は 偉大だな";
            }
            case 179: {
                return "他の アイテムも 一番 輝いたときに 得ると ポイントを ２倍 得ることが できるぞ!";
            }
            case 180: {
                return "わかりました!";
            }
            case 181: {
                return "さすがの 習得力じゃ! あくまを 必ず 倒してくるにじゃ!!";
            }
            case 182: {
                return "長女";
            }
            case 183: {
                return "俺";
            }
            case 184: {
                return "悪魔";
            }
            case 185: {
                return "赤い部分が 互いに 当たると ダメ－ジを 受けるので\n悪魔に 当たらないよう きおつけるのじゃ";
            }
            case 186: {
                return "ハ－ト";
            }
            case 187: {
                return "２倍";
            }
            case 188: {
                return "ハ－トを 得ると 体力が 回復するのじゃ\n一番 輝いているときに 得れば２倍 じゃぞ!";
            }
            case 189: {
                return "裸の人";
            }
            case 190: {
                return "久しぶりだな 兄貴 いついらいだっけ?";
            }
            case 191: {
                return "誰だ";
            }
            case 192: {
                return "悲しいな 俺ですよ 俺 泣き虫!";
            }
            case 193: {
                return "なに!? おまえが あの 泣き虫だと!?";
            }
            case 194: {
                return "8年前に 軍隊に 行くと 聞きましたが もう 除隊したんすか?";
            }
            case 195: {
                return "ああ 戦争が 終わったとたん 除隊したんだ";
            }
            case 196: {
                return "何 言ってんすか 兄貴 まだ 悪魔達は 町に 山ほど いるっすよ";
            }
            case 197: {
                return "悪魔達が 俺の 服も 盗んでいったんすよ!";
            }
            case 198: {
                return "ああ しってるぜ. 俺の 彼女も 悪魔にさらわれたんだ";
            }
            case 199: {
                return "なに 冗談 言ってんすか 兄貴に 彼女なんて いたこと ないっすよ";
            }
            case 200: {
                return "ふっ 俺はもうじき 結婚する 人だよ";
            }
            case 201: {
                return "うむむ.. あそこの 町に 悪魔に 取り付かれた カタツムリが いるっすよ";
            }
            case 202: {
                return "そいつが 俺の 持っていったんですが そいつを 倒してくれたら そのことばを 信じますよ";
            }
            case 203: {
                return "いいだろう. どうせ 行く途中だし かたずけてやろう";
            }
            case 204: {
                return "それと 武器が必要ならば おれにきてくだせい!";
            }
            // Boss names take the form of a noun followed by の王 at 205, 254, 255, 267, 280, 290,
            // 300, 309, 319, 332 and 342, while 228 has no suffix; the conditions at 645 add the
            // suffix to the name at 228.
            case 205: {
                return "カタツムリの王";
            }
            case 206: {
                return "なぜ 俺達を 攻撃するのだ";
            }
            case 207: {
                return "カタツムリが しゃべるとはな!? 悪魔に 取り付かれたのに ちがいないな";
            }
            case 208: {
                return "しゃべれない 生物を 生物だ. 命を 大切にするのだ";
            }
            case 209: {
                return "だまれ! 貴様が 俺の 弟の 服を 盗んだと 聞いたぞ";
            }
            case 210: {
                return "やつは 最初から 服など なかったぞ!";
            }
            case 211: {
                return "我らの なわばりを 犯したので 攻撃しただけだ";
            }
            case 212: {
                return "うるせえ! 死ね. 悪魔!";
            }
            case 213: {
                return "俺は 悪魔ではない. のそ 証拠に 本当の 悪魔の居場所を 教えてやろう";
            }
            case 214: {
                return "そ.. それは どこだ!";
            }
            case 215: {
                return "青い 髪をした やつだ. そいつが 本当の 悪魔だ!";
            }
            case 216: {
                return "いいだろう. 命だけは 助けてやる. だがで 行かせる わけには いかないな!";
            }
            case 217: {
                return "きさまの 服も 貰っていくぞ";
            }
            case 218: {
                return "麻薬中毒者";
            }
            case 219: {
                return "強くなりたいか?";
            }
            case 220: {
                return "私は すでに もう 強いですが.";
            }
            case 221: {
                return "おまえは まだ よわい. 私が おまえを もっと 強くして あげよう";
            }
            case 222: {
                return "どうすれば いいのですか?";
            }
            case 223: {
                return "私の手にある この 生命の水を 飲めば おまえも 強くなれる";
            }
            case 224: {
                return "私に くれるのですか!?";
            }
            case 225: {
                return "生命の水は ただで 飲めば 何の 効果もないのだ";
            }
            case 226: {
                return "いくらですか";
            }
            case 227: {
                return "町に いる 私を 訪ねてくるがよい";
            }
            case 228: {
                return "青い頭";
            }
            case 229: {
                return "すごい 実力だな. 軍隊は 行ってきたのか?";
            }
            case 230: {
                return "まず 最後に聞こう. 私の 下で 働かないか?";
            }
            case 231: {
                return "何のことだ. おまえは もう 死んでいる";
            }
            case 232: {
                return "勝つことが 必ずも 重要な 事ではない";
            }
            case 233: {
                return "さいぜんを 尽くしたことが 重要なのだ";
            }
            case 234: {
                return "黙れ 悪魔め. 死ぬ場所 くらい 選ばせてやるよ";
            }
            case 235: {
                return "私は 命を 大切にする 優しいやつだ";
            }
            case 236: {
                return "嘘をつくな!";
            }
            case 237: {
                return "まず これを 口に加えて";
            }
            case 238: {
                return "私の 頭を見ろ. 青色ではないだろか";
            }
            case 239: {
                return "青色は 優しい色だ. 赤が悪いやつらだ!";
            }
            case 240: {
                return "相当 説得力が ある 話だな. では 他の 悪魔を なのれ!";
            }
            case 241: {
                return "あそこに 行けば たぶん カエルが いるだろう. そいつが 本当の 悪魔だ";
            }
            case 242: {
                return "あっ! おまえは!?";
            }
            case 243: {
                return "兄貴!! おひさぶりです";
            }
            case 244: {
                return "おお 除隊 したとは 聞いたぞ. 就職はしたか?";
            }
            case 245: {
                return "まだ 準備中です";
            }
            case 246: {
                return "彼女は いるのか? おまえも 恋愛しないとな～";
            }
            case 247: {
                return "もうすぐ できます!";
            }
            case 248: {
                return "やれやれ, おまえも 年を考えると そろそろ 結婚しないとな";
            }
            case 249: {
                return "兄貴は就職しましたか!?";
            }
            case 250: {
                return "ふふふ, 御袋が この間 建物を くれてな";
            }
            case 251: {
                return "ここから あそこまで 全部 俺の 建物だ";
            }
            case 252: {
                return "兄貴, かっこいいっす. 何でも 命令してください";
            }
            case 253: {
                return "ふふふ, よし よし 最近 ふくやを 運営してるから 一度 遊びに こい";
            }
            case 254: {
                return "カエルの王";
            }
            case 255: {
                return "スライムの王";
            }
            case 256: {
                return "うう.. 人間..";
            }
            case 257: {
                return "さらばだ 悪魔よ. 死ぬ場所は 選べさせてやろう";
            }
            case 258: {
                return "悪魔と 言う 言葉に 一番 近い 生物は 人間だ!";
            }
            case 259: {
                return "冗談を 言え!";
            }
            case 260: {
                return "地球温暖化のせいで 俺達カエルは 絶滅している";
            }
            case 261: {
                return "人間の繁栄より 生き物 全体を 考えるのだ! それでこそ 万物の 令状だ!";
            }
            case 262: {
                return "地球温暖化は 俺のせいじゃない!";
            }
            case 263: {
                return "黙れ 弱い 生物どもめ!";
            }
            case 264: {
                return "俺達 スライムが 一番 強い 生物に なるのだ!";
            }
            case 265: {
                return "大丈夫です. 兄貴 私が かたずけます";
            }
            case 266: {
                return "黙るのだ 弱い カエルめ. 俺が かたずける";
            }
            case 267: {
                return "ハチの王";
            }
            case 268: {
                return "うう.. 人間しては 強いな. 俺の 息子と 同じ 年くらいだ..若いな..";
            }
            case 269: {
                return "実は 俺は 妻も息子もいないのだ";
            }
            case 270: {
                return "だが.. 息子みたいな 若者たちが たくさんいたんだ. 見よ 俺の息子だ";
            }
            case 271: {
                return "お..! 親父!!";
            }
            case 272: {
                return "そう 悲しむな 気分は 悪くないんだ..";
            }
            case 273: {
                return "さらばだ. 息子よ";
            }
            case 274: {
                return "うう.. 親父の かたきは 俺が必ず 殺す!!";
            }
            case 275: {
                return "つまらない 実力なら 許さないぞ";
            }
            case 276: {
                return "親父を 倒した 貴様は 俺が これまで 会ったことのないほど 強い男でなければならない";
            }
            case 277: {
                return "ハチよ.. スライムが どうやって おまえの 父親になることができたんだ?";
            }
            case 278: {
                return "幼いころから 俺の 師匠であり 父親だったんだ. 俺達は人間みたいに お互い 違っても 差別はしない!";
            }
            case 279: {
                return "そ.. そうか";
            }
            case 280: {
                return "サルの王";
            }
            case 281: {
                return "しくしく, 女王の下で 死ぬほど 働いて こう 死ぬのか..";
            }
            case 282: {
                return "こうやって 死ぬのだったら もっと 家族と 時間を 過ごしたのに..";
            }
            case 283: {
                return "先に 行くよ. 子供たちをよろしく..";
            }
            case 284: {
                return "あ.. あなた!! 子供たちは どうするの.. ";
            }
            case 285: {
                return "この.. 悪魔! 私が 復習するは!";
            }
            case 286: {
                return "これは なんと...";
            }
            case 287: {
                return "目の前に 障害物が見えるという言うのは 目標から 目をそらしたからだ";
            }
            case 288: {
                return "そ.. そうなんですか?";
            }
            case 289: {
                return "何をしている! 早く あの 悪魔を やっつけるのだ!!";
            }
            case 290: {
                return "エイリアンの王";
            }
            case 291: {
                return "幼いころ 胸に抱いた 夢に対する 情熱も 今は もう 意味も無くなったな";
            }
            case 292: {
                return "は.. 母上!! このように 行ってしまえば 私は.. ";
            }
            case 293: {
                return "この できそこなくて 弱い 息子が 父上も まともに 守れなかったのに 母上まで..";
            }
            case 294: {
                return "弱い人は 自分を 弱いとは 言わない. おまえは もう 弱虫ではないのだ";
            }
            case 295: {
                return "強くなろうと する者よ. すでに 一歩を 踏み出したのだ";
            }
            case 296: {
                return "我が息子よ.. ますます お父さんに にていくのね, あなたの おかげで 本当に 幸せだったわ";
            }
            case 297: {
                return "愛する 母上, この できそこなった 息子 ちゃんとした 親孝行も できなかったのに...";
            }
            case 298: {
                return "あまり うらまないでくれよ, 俺は 家も，妻も，息子も いないんだからな";
            }
            case 299: {
                return "だまれ!!!!!";
            }
            case 300: {
                return "タカの王";
            }
            case 301: {
                return "命が 狙われる 状況が 私には 無いと 確信していたのだが...";
            }
            case 302: {
                return "いや 私は 愚か者だ. いさぎよく 死のう";
            }
            case 303: {
                return "我が 弟よ.. 父上が くださった 武士の血は やはり 俺より おまえが もっと 受け継いだようだな";
            }
            case 304: {
                return "不思議なことに うらやましくはないな. 俺は 嬉しいぞ";
            }
            case 305: {
                return "よく 見物させて いただいたぞ. 言い勝負だった. あのような 早い 剣に やられたのだ 苦しみは 無かっただろう...";
            }
            case 306: {
                return "逃げることが 勝つことだと言う 言葉もある";
            }
            case 307: {
                return "そなたのような 若者を こんなところで 会わないよう 願ったが. ここで あった以上 殺さなければならない";
            }
            case 308: {
                return "対等な 相手が いないと言う 事は 悲しいことだ..";
            }
            case 309: {
                return "骸骨の王";
            }
            case 310: {
                return "最後に 一つだけ 聞こう";
            }
            case 311: {
                return "なぜ 俺達を 攻撃するのだ";
            }
            case 312: {
                return "俺は ただ 悪魔に さらわれた 俺の 女を 探しているだけだ";
            }
            case 313: {
                return "女か.. 悪魔に 一番 近いのは おまえかも知れないな";
            }
            case 314: {
                return "泣けるな..";
            }
            case 315: {
                return "やつだ. やつに 違いない!!";
            }
            case 316: {
                return "俺は 今まで 二度 天下を任ずる 生物と 戦ったが 不思議に まだ負けたことがない";
            }
            case 317: {
                return "最初は神の助けだと思ったが 二回も 勝ったのはなぜだ";
            }
            case 318: {
                return "三回 勝てば 俺も 確信できそうだ. これは 神の ご加護 ではなく 俺が 天下一だと 言うことが";
            }
            case 319: {
                return "あひるの王";
            }
            case 320: {
                return "さいきんは 誰もが 天下一を 叫んでる 世界だが おまえは 本物だな";
            }
            case 321: {
                return "俺の 女を 返せ";
            }
            case 322: {
                return "何を言っているのだ. 俺に 女は ない";
            }
            case 323: {
                return "では おまえより 強いやつを 教えてくれ";
            }
            case 324: {
                return "だんな様は 一生を 奴隷として 生きて 死ぬ 身だった 俺達を 取り入れてくださった 方だ";
            }
            case 325: {
                return "優しい 目を もっているなと 土だけ ほっていた 俺達に 未来を作ってくださったのだ";
            }
            case 326: {
                return "おい 骸骨 これは どう言う事だ!?";
            }
            case 327: {
                return "だんな様 私は 先に行きます";
            }
            case 328: {
                return "今まで 感謝いたしました";
            }
            case 329: {
                return "きさまか! 招待を明かせ";
            }
            case 330: {
                return "俺達は 青年奉仕団だ! 貧しい 老人達と 子供たちを 助けているのだ";
            }
            case 331: {
                return "嘘だ.. やつだ!!! やつを 倒せ!!";
            }
            case 332: {
                return "お化けの王";
            }
            case 333: {
                return "俺は 一生を 貧しい人々のために 生きてきた";
            }
            case 334: {
                return "庶民達が 良く暮せる 平等な 社会を 作りたかったのに..";
            }
            case 335: {
                return "平等とは 言葉に過ぎなかったか..";
            }
            case 336: {
                return "終わったのか?";
            }
            case 337: {
                return "あひるの だんなは 一生を 不当な待遇を 受けた 労働者達のために 金持ちと 戦ってきたのだ";
            }
            case 338: {
                return "そなたは 金持ちか? 労働をしないと 言うのか";
            }
            case 339: {
                return "俺は 就職もでけなかった ニ－トだ. 働きたくても 誰も 俺を やとってはくれなかった";
            }
            case 340: {
                return "なるほど.. 死ぬかくごもなしに かかってくる 者を 殺しても 面白くない無いな";
            }
            case 341: {
                return "では 始めよう";
            }
            case 342: {
                return "りすの王";
            }
            case 343: {
                return "一人で 千の兵士を 切れる そのような 男になりたかった 俺は";
            }
            case 344: {
                return "敵を 10人 切り 20人 きり 40人が 越えるころ 数えるのを やめたのだ";
            }
            case 345: {
                return "切れば切るほど 見えなくなったのだ, 国の独立のために 戦ってきたのだが.. ";
            }
            case 346: {
                return "俺が 求めていたのは 本当に これだったのか..";
            }
            case 347: {
                return "さすがだな. うわさは 聞いたぞ. おまえが ケンか?";
            }
            case 348: {
                return "そうだ. 貴様が 悪魔なのか.";
            }
            case 349: {
                return "悪魔か.. 昔は 皆 俺を 悪魔だと 言っていたころが あったな..";
            }
            case 350: {
                return "ならば 確実だな. 真剣勝負だ";
            }
            case 351: {
                return "さすがに 強いな. 貴様の目的は何だ";
            }
            case 352: {
                return "俺の 女を探しに来たんだ!";
            }
            case 353: {
                return "女だと? たかが 女 一人のために 多くの 命を 殺したのか?";
            }
            case 354: {
                return "だまれ 俺は 結婚がしたい だけだ";
            }
            case 355: {
                return "もしや ある 老人が 娘をくれると 言って ちかずいて 来なかったか?";
            }
            case 356: {
                return "悪魔め! 負けたなら さっさと 女を よこせ!!!!";
            }
            case 357: {
                return "きさまが 探している お方は 今 誕生日会を しておっしゃる. 今日で 七十才だからな";
            }
            case 358: {
                return "俺も おまえと 同じく そいつに だまされ ここまで 来たのだ. 本当の 悪魔は その 老人だ";
            }
            case 359: {
                return "う.. うああああ!!!";
            }
            case 360: {
                return "そなたに 自由意志が あると思うかね?";
            }
            case 361: {
                return "悪魔. 俺が 殺す";
            }
            case 362: {
                return "おろかだな..";
            }
            case 363: {
                return "もしや 私が 悪魔に 見えるかね?";
            }
            case 364: {
                return "この世界は 地球と言う 居場所に 住んでいる 本当の悪魔, 彼達の 楽しみによって 作られたのだ";
            }
            case 365: {
                return "そなたは そこに 住んでいる 悪魔達に 操られているのだ. いや 悪魔ではなく 神と言う べきかな..";
            }
            case 366: {
                return "ただ 彼らの 操り人形に すぎないと 言いたいのだ";
            }
            case 367: {
                return "この 会話が 終われば そなたは すべとを忘れ また カタツムリを 倒しに行くだろう..";
            }
            case 368: {
                return "冗談なことを!";
            }
            case 369: {
                return "なぜ 私が この話を するのか わかるかね?";
            }
            case 370: {
                return "もう お話は 終わったと 言う事だ";
            }
            case 371: {
                return "私達は ただ 彼らの 楽しみのために 生まれた 存在なのだ";
            }
            case 372: {
                return "笑顔を 忘れるな. 彼らが 求めているのは それだけだ..";
            }
            case 373: {
                return "では 私は これで さらばだ";
            }
            case 374: {
                return "星が足りません";
            }
            case 375: {
                return "持ち物が いっぱいです";
            }
            // Index 376 starts with the object particle, so it completes a sentence only after an
            // item name, the same role the Korean suffix plays.
            case 376: {
                return "を 獲得しました";
            }
            case 377: {
                return "最大Lvです";
            }
            // Item names with the 101 offset to descriptions; for example 381 and 381 + 101 = 482
            // use the same noun.
            case 378: {
                return "短剣";
            }
            case 379: {
                return "拳銃";
            }
            case 380: {
                return "大剣";
            }
            case 381: {
                return "押し切り";
            }
            case 382: {
                return "マシンガン";
            }
            case 383: {
                return "蠟銃";
            }
            case 384: {
                return "ティーシャツ";
            }
            case 385: {
                return "安い鎧";
            }
            case 386: {
                return "新兵の鎧";
            }
            case 387: {
                return "黄金の鎧";
            }
            case 388: {
                return "将軍の鎧";
            }
            case 389: {
                return "司令官の鎧";
            }
            case 390: {
                return "ライダ－ジャケット";
            }
            case 391: {
                return "鳥銃";
            }
            case 392: {
                return "連射幾";
            }
            case 393: {
                return "ﾀﾞﾌﾞﾙ拳銃";
            }
            case 394: {
                return "前方ショットガン";
            }
            case 395: {
                return "下ショットガン";
            }
            case 396: {
                return "ロケット砲";
            }
            case 397: {
                return "バナナ銃";
            }
            case 398: {
                return "包丁";
            }
            case 399: {
                return "ネギ刀";
            }
            case 400: {
                return "レイピア";
            }
            case 401: {
                return "手裏剣";
            }
            case 402: {
                return "宝くじ剣";
            }
            case 403: {
                return "木刀";
            }
            case 404: {
                return "ダ－クソ－ド";
            }
            case 405: {
                return "ﾀﾞﾌﾞﾙショ－トソ－ド";
            }
            case 406: {
                return "金色の短剣";
            }
            case 407: {
                return "巨大な刃物";
            }
            case 408: {
                return "くしソ－ド";
            }
            case 409: {
                return "グリ－ン ソ－ド";
            }
            case 410: {
                return "中級拳銃";
            }
            case 411: {
                return "小型ロケット";
            }
            case 412: {
                return "連発ロケット";
            }
            case 413: {
                return "新兵の兜";
            }
            case 414: {
                return "騎士の兜";
            }
            case 415: {
                return "将軍の兜";
            }
            case 416: {
                return "勇者の兜";
            }
            case 417: {
                return "金持ちの兜";
            }
            case 418: {
                return "魔法使いの帽子";
            }
            case 419: {
                return "バイキングの兜";
            }
            case 420: {
                return "安い盾";
            }
            case 421: {
                return "銀の盾";
            }
            case 422: {
                return "銅の盾";
            }
            case 423: {
                return "悪魔の盾";
            }
            case 424: {
                return "貝殻の盾";
            }
            case 425: {
                return "鏡の盾";
            }
            case 426: {
                return "皮の手袋";
            }
            case 427: {
                return "銀の手袋";
            }
            case 428: {
                return "金の手袋";
            }
            case 429: {
                return "合金の手袋";
            }
            case 430: {
                return "大将軍の手袋";
            }
            case 431: {
                return "皮ののマント";
            }
            case 432: {
                return "カエルのマント";
            }
            case 433: {
                return "シルクのマント";
            }
            case 434: {
                return "魔法使いのマント";
            }
            case 435: {
                return "おお玉のマント";
            }
            case 436: {
                return "皮の靴";
            }
            case 437: {
                return "高級な靴";
            }
            case 438: {
                return "銀の靴";
            }
            case 439: {
                return "金の靴";
            }
            case 440: {
                return "大将軍の靴";
            }
            case 441: {
                return "合金の靴";
            }
            case 442: {
                return "魔法のイアリング";
            }
            case 443: {
                return "眼鏡";
            }
            case 444: {
                return "サングラス";
            }
            case 445: {
                return "ネックレス";
            }
            case 446: {
                return "魔法の指輪";
            }
            case 447: {
                return "ちからの指輪";
            }
            case 448: {
                return "知の指輪";
            }
            case 449: {
                return "知恵の指輪";
            }
            case 450: {
                return "銀の首輪";
            }
            case 451: {
                return "真珠の首輪";
            }
            case 452: {
                return "あめ玉";
            }
            case 453: {
                return "木の葉";
            }
            case 454: {
                return "注射器";
            }
            case 455: {
                return "タカの羽";
            }
            case 456: {
                return "血のとうやく";
            }
            case 457: {
                return "力のとうやく";
            }
            case 458: {
                return "キャンデ－";
            }
            case 459: {
                return "どんぐり";
            }
            case 460: {
                return "蛇酒";
            }
            case 461: {
                return "ラッキ－ハチミツ";
            }
            case 462: {
                return "カプセル";
            }
            case 463: {
                return "竜のヒレ";
            }
            case 464: {
                return "竜の 骸骨";
            }
            case 465: {
                return "竜の 骨";
            }
            case 466: {
                return "竜の 目玉";
            }
            case 467: {
                return "ホロロ植物";
            }
            case 468: {
                return "鉄板";
            }
            case 469: {
                return "アマンジウム鉱石";
            }
            case 470: {
                return "ミネラル";
            }
            case 471: {
                return "ス－パ－ミネラル";
            }
            case 472: {
                return "銅の端くれ";
            }
            case 473: {
                return "エメラルド";
            }
            case 474: {
                return "金の端くれ";
            }
            case 475: {
                return "竜の心臓";
            }
            case 476: {
                return "水玉";
            }
            case 477: {
                return "緑のリボン";
            }
            case 478: {
                return "目玉貝殻";
            }
            case 479: {
                return "基本の短剣だ";
            }
            case 480: {
                return "拳銃 バン バン バン";
            }
            case 481: {
                return "重い 刀";
            }
            case 482: {
                return "押し切りを 乗る 押し切り";
            }
            case 483: {
                return "マシンガン だ だ だ だ";
            }
            case 484: {
                return "最大 4匹まで モンスタ－を 貫くことができる";
            }
            case 485: {
                return "軽くて クールな ティーシャツ";
            }
            case 486: {
                return "スクラップで 作った 鎧";
            }
            case 487: {
                return "軍隊に 行けば 貰える 鎧";
            }
            case 488: {
                return "貴族達が 着る 鎧";
            }
            case 489: {
                return "将軍達は これを 着る";
            }
            case 490: {
                return "ノ－マルで クラシックだ";
            }
            case 491: {
                return "熱いけど 着なければならない.かっこいいから";
            }
            case 492: {
                return "一発ずつ 強く 撃つ";
            }
            case 493: {
                return "男のロマン 連謝は 最高だ";
            }
            case 494: {
                return "いっぺんに 二発 リロ－ドできる";
            }
            case 495: {
                return "前方に いる 全ての 友だちを 消してしまう";
            }
            case 496: {
                return "下に いる全ての 友だちを 消してしまう";
            }
            case 497: {
                return "ロケットを発射し 地獄を作る";
            }
            case 498: {
                return "バナナの形に 弾を発射する";
            }
            case 499: {
                return "強力すぎて 怖い";
            }
            case 500: {
                return "素早く 敵を 背圧する";
            }
            case 501: {
                return "刺すのに 強い";
            }
            case 502: {
                return "太く 短く 刺す";
            }
            case 503: {
                return "きちんと 刺せば 全部 死ぬ";
            }
            case 504: {
                return "軽い 木の刀 当たったら 痛い";
            }
            case 505: {
                return "闇が宿っている 武器";
            }
            case 506: {
                return "素早く 二度 たたく";
            }
            case 507: {
                return "素早く 二度 刺す";
            }
            case 508: {
                return "大きくて 美しい 刃物";
            }
            case 509: {
                return "とがった 部分で 払う";
            }
            case 510: {
                return "緑のハンドル";
            }
            case 511: {
                return "拳銃だが 結構 いい";
            }
            case 512: {
                return "弱いけど 素早い ロケットを 発射する";
            }
            case 513: {
                return "ロケットを 連続に 二発 発射する";
            }
            case 514: {
                return "軍隊に 行くと 貰える 兜";
            }
            case 515: {
                return "熟練した 騎士達が かぶる 兜";
            }
            case 516: {
                return "これを かぶれば 俺も 大将軍";
            }
            case 517: {
                return "かっこいい 勇者達が かぶる 兜, 形だけ かっこいい";
            }
            case 518: {
                return "兜を お金で 張るまった";
            }
            case 519: {
                return "古代の 魔法使いが 使ったと言うと うける";
            }
            case 520: {
                return "象の 歯を 頭に 着けてある. かわいそうな 象さん";
            }
            case 521: {
                return "安いけど 無いよりはましだ";
            }
            case 522: {
                return "思ったより 良く 防げる";
            }
            case 523: {
                return "金ではない 銅だ";
            }
            case 524: {
                return "悪魔の舌を 切って 作った 盾";
            }
            case 525: {
                return "貝殻を 見て 作った盾";
            }
            case 526: {
                return "衝撃的な あなたの 顔を見ることになる";
            }
            case 527: {
                return "皮で 作った 手袋.";
            }
            case 528: {
                return "銀で 作った 手袋.";
            }
            case 529: {
                return "金で 作った 手袋";
            }
            case 530: {
                return "合金で 作った 手袋";
            }
            case 531: {
                return "大将軍の 手袋";
            }
            case 532: {
                return "皮で 作った マント";
            }
            case 533: {
                return "カエルの 皮で 作った マント";
            }
            case 534: {
                return "シルクを 作って マント";
            }
            case 535: {
                return "魔法使いの 黒い マント";
            }
            case 536: {
                return "おお玉 マント";
            }
            case 537: {
                return "皮で 作った 靴";
            }
            case 538: {
                return "少し 高級な 靴";
            }
            case 539: {
                return "銀で 作った 靴";
            }
            case 540: {
                return "金で 作った 靴";
            }
            case 541: {
                return "大将軍が はいていた 靴";
            }
            case 542: {
                return "合金で 作った 靴";
            }
            case 543: {
                return "魔法が 宿っている イアリング";
            }
            case 544: {
                return "視力が 良くなる";
            }
            case 545: {
                return "目玉を 守ってくれる";
            }
            case 546: {
                return "首が 心強よくなる";
            }
            case 547: {
                return "拳が 強よくなる";
            }
            case 548: {
                return "力が 強よくなる";
            }
            case 549: {
                return "頭が 良くなる";
            }
            case 550: {
                return "気持が 良くなる.";
            }
            case 551: {
                return "首が 重くなる";
            }
            case 552: {
                return "玉に 触れる";
            }
            case 553: {
                return "チョコの 味がない";
            }
            case 554: {
                return "持っていれば よい";
            }
            case 555: {
                return "看護師に なった 気分だ";
            }
            case 556: {
                return "見ているだけで くすぐったい";
            }
            case 557: {
                return "食べないでください 持っていなさい";
            }
            case 558: {
                return "食べたら たいへんだ";
            }
            case 559: {
                return "口に 入れると 刺さる";
            }
            case 560: {
                return "ぐりぐり どんぐり";
            }
            case 561: {
                return "力が むき むき";
            }
            case 562: {
                return "あまい すごく あまい";
            }
            case 563: {
                return "痛む 前に 持っておこう";
            }
            case 564: {
                return "竜が 寝ている 間に ちぎってきた";
            }
            case 565: {
                return "竜では 無いかもしれない";
            }
            case 566: {
                return "犬が 噛んでいた";
            }
            case 567: {
                return "カリスマ!";
            }
            case 568: {
                return "ホロロロ";
            }
            case 569: {
                return "ただの 鉄板";
            }
            case 570: {
                return "持っていれば 体が 良くなる";
            }
            case 571: {
                return "ミネラルは 役に立つ";
            }
            case 572: {
                return "すごく 役に立つ";
            }
            case 573: {
                return "粒を 噛むことができる";
            }
            case 574: {
                return "形が かっこいい";
            }
            case 575: {
                return "銅かもしれない..";
            }
            case 576: {
                return "熱い";
            }
            case 577: {
                return "冷える";
            }
            case 578: {
                return "首に着けると 清純になる";
            }
            case 579: {
                return "目玉の貝殻";
            }
            case 580: {
                return "攻撃力";
            }
            case 581: {
                return "攻撃 速度";
            }
            case 582: {
                return "右に 移動してみよう";
            }
            case 583: {
                return "左に 移動してみよう";
            }
            case 584: {
                return "同じ方向に 素早く 二回 押すと 早く 移動できるぞ";
            }
            case 585: {
                return "一度 走れば 止まることができない\n俺達の 人生も そうだ";
            }
            case 586: {
                return "では ジャンプを してみようか?";
            }
            case 587: {
                return "すごい ジャンプ力だ! 敵の 攻撃は ジャンプして よければ いいのじゃ";
            }
            case 588: {
                return "次は 攻撃をしてみよう";
            }
            case 589: {
                return "悪魔に 会ったら 近くに 行って 攻撃ボタンを 押せばいいのじゃ";
            }
            case 590: {
                return "次は 遠距離 武器に 変えてみよう";
            }
            case 591: {
                return "もうすぐ モンスタ－が 現れるぞ";
            }
            case 592: {
                return "押すのじゃ!";
            }
            case 593: {
                return "物語..";
            }
            case 594: {
                return "家へ..";
            }
            case 595: {
                return "そうだ..おぬし 名は 何と 言う?";
            }
            case 596: {
                return "ここに 使用される 名前を 入力してください..";
            }
            case 597: {
                return "登録";
            }
            case 598: {
                return "デ－タ ロ－ド";
            }
            case 599: {
                return "低い バ－ジョンなので ランキング 登録が 不可能です\n アップデートをしてください";
            }
            // Index 600 begins directly with the points character, without the leading space of
            // the English entry.
            case 600: {
                return "点を 記録しました.\nサ－バ－に 登録しますか?";
            }
            case 601: {
                return "登録 完了!";
            }
            case 602: {
                return "すでに 存在する名前です!";
            }
            case 603: {
                return "名前が短すぎます.";
            }
            case 604: {
                return "サ－バ－接続 失敗\nインタ－ネットを 確認してください";
            }
            case 605: {
                return "サ－バ－接続 失敗\n登録を 拒否すると 獲得した 点数が 消えます";
            }
            case 606: {
                return "ランキング 登録 完了!";
            }
            case 607: {
                return "ランキングに 登録する 言葉を 書いてください..";
            }
            case 608: {
                return "しない";
            }
            case 609: {
                return "プレイタイム";
            }
            case 610: {
                return "カタツムリが着ていた 殻を はがしてきた";
            }
            case 611: {
                return "青い頭が 食べていた あめ";
            }
            case 612: {
                return "カエルの 涙を 集めてある";
            }
            case 613: {
                return "スライムから 盗んできた 魚";
            }
            case 614: {
                return "ハチから ぶんどった ハチミツ";
            }
            case 615: {
                return "サルの 家門の 家宝";
            }
            case 616: {
                return "エイリアンが 持ってきた 棒";
            }
            case 617: {
                return "タカが 持っていた タコ";
            }
            case 618: {
                return "骸骨が かぶっていた 骸骨";
            }
            case 619: {
                return "飛んでいた あひるが 産んだ 卵を 盗んできた";
            }
            case 620: {
                return "お化けが かぶっていた シルク";
            }
            case 621: {
                return "りすが 投げていたものを 持ってきた";
            }
            case 622: {
                return "初心者 脱出 記念に ゴミ場から 拾ってきた";
            }
            case 623: {
                return "中級者 脱出 記念に 自分に プレゼントした..";
            }
            case 624: {
                return "達人の 象徴 すごく 雰囲気がある";
            }
            case 625: {
                return "これまで モンスタ－から 奪った 金で 剣を 作った";
            }
            case 626: {
                return "偶然 拾った 斧, ださい";
            }
            case 627: {
                return "なぜか かっこよく 曲がっているが , 木は なぜか よく切れない";
            }
            case 628: {
                return "カラフル ふふふ.";
            }
            case 629: {
                return "斧は やはり 金の斧だ";
            }
            case 630: {
                return "棒は やはり 木だ";
            }
            case 631: {
                return "これが つくかどうか 疑問だ";
            }
            case 632: {
                return "もうすぐ 焼けて 消えそうだ";
            }
            case 633: {
                return "俺の 顔が見える. 捨てたい";
            }
            case 634: {
                return "そうだよ～ ただの 短剣だよ～";
            }
            case 635: {
                return "食べるな. とうもろこし見たいに 見えるだけだ";
            }
            case 636: {
                return "人生と 同じく これも 刺されば 痛い";
            }
            case 637: {
                return "背中がかゆいのか? これさえ あれば 問題なし";
            }
            case 638: {
                return "強力な チタニウムで 作った 手袋 いれてみれば かっこいいかも";
            }
            case 639: {
                return "ここを 掻かれると おまえも ゾンビ";
            }
            case 640: {
                return "ふざけると 手首が飛んでいく";
            }
            case 641: {
                return "戦場で この武器を 持っている 者を 見たら 必ず 味方にしなければならない";
            }
            case 642: {
                return "ウォ－ハンマ－が 我が身に 宿す!!!";
            }
            case 643: {
                return "運営者 : 一旦 持っていて";
            }
            case 644: {
                return "条件:カタツムリの王 処置";
            }
            case 645: {
                return "条件:青い頭の王 処置";
            }
            case 646: {
                return "条件:カエルの王 処置";
            }
            case 647: {
                return "条件:スライムの王 処置";
            }
            case 648: {
                return "条件:ハチの王 処置";
            }
            case 649: {
                return "条件:サルの王 処置";
            }
            case 650: {
                return "条件:エイリアンの王 処置";
            }
            case 651: {
                return "条件:タカの王 処置";
            }
            case 652: {
                return "条件:骸骨の王 処置";
            }
            case 653: {
                return "条件:あひるの王 処置";
            }
            case 654: {
                return "条件:お化けの王 処置";
            }
            case 655: {
                return "条件:りすの王 処置";
            }
            case 656: {
                return "条件:最大点数 200点";
            }
            case 657: {
                return "条件:最大点数 500点";
            }
            case 658: {
                return "条件:最大点数 1000点";
            }
            case 659: {
                return "条件:最大点数 5000点";
            }
            case 660: {
                return "条件:最大コンボ 100";
            }
            case 661: {
                return "条件:最大コンボ 200";
            }
            case 662: {
                return "条件:最大コンボ 500";
            }
            case 663: {
                return "条件:最大コンボ 1000";
            }
            case 664: {
                return "条件:プレイ時間 10分";
            }
            case 665: {
                return "条件:プレイ時間 1時間";
            }
            case 666: {
                return "条件:プレイ時間 10時間";
            }
            case 667: {
                return "条件:プレイ時間 100時間";
            }
            // Conditions 668 to 670 count skins with the same word this table uses for the skin
            // tab at 38 and the picker prompt at 45.
            case 668: {
                return "条件:アバタ－ 4個 購買";
            }
            case 669: {
                return "条件:アバタ－ 9個 購買";
            }
            case 670: {
                return "条件:全ての アバタ－ 購買";
            }
            case 671: {
                return "条件:保有コイン 500個";
            }
            case 672: {
                return "条件:保有コイン 1000個";
            }
            case 673: {
                return "条件:保有コイン 10000個";
            }
            case 674: {
                return "条件:保有ジャム 250個";
            }
            case 675: {
                return "条件:保有ジャム 500個";
            }
            case 676: {
                return "条件:保有ジャム 5000個";
            }
            case 677: {
                return "条件:レビュ- 作成";
            }
            case 678: {
                return "インタ－ネット 接続 成功し 使用可能です";
            }
            case 679: {
                return "死亡";
            }
            case 680: {
                return "ボス登場";
            }
            // Index 681 is only the word for remaining, while the other tables also name the
            // kills; 682 uses the Latin p like English.
            case 681: {
                return "残り";
            }
            case 682: {
                return "p";
            }
            case 683: {
                return "結果";
            }
            case 684: {
                return "最高点数";
            }
            case 685: {
                return "得た コイン";
            }
            case 686: {
                return "得た 宝石";
            }
            case 687: {
                return "最大コンボ";
            }
            case 688: {
                return "確認";
            }
            case 689: {
                return "追加報酬は ネットワ－ク 接続が 必要です";
            }
            case 690: {
                return "結果";
            }
            case 691: {
                return "広告を見 コイン,宝石 2倍 獲得";
            }
            case 692: {
                return "コイン,宝石 支給 完了";
            }
            case 693: {
                return "インベントリ";
            }
            case 694: {
                return "撮影モ－ド";
            }
            case 695: {
                return "かっこいい 文句を かいてください";
            }
            case 696: {
                return "家に 戻りますか?";
            }
            case 697: {
                return "ショップ";
            }
            case 698: {
                return "サ－バ－ 接続 失敗";
            }
            case 699: {
                return "フライドチキン";
            }
            case 700: {
                return "フライドチキンを 食べると美味しい";
            }
            case 701: {
                return "ジャガイモ";
            }
            case 702: {
                return "ハングリ－スピリット";
            }
            case 703: {
                return "ビ－ル";
            }
            case 704: {
                return "く～～～";
            }
            case 705: {
                return "リンゴ";
            }
            case 706: {
                return "朝には リンゴ";
            }
            case 707: {
                return "種芋";
            }
            case 708: {
                return "まずい";
            }
            case 709: {
                return "虫";
            }
            case 710: {
                return "お腹が よくなる";
            }
            case 711: {
                return "ハチミツ";
            }
            case 712: {
                return "ただで 食べよう";
            }
            case 713: {
                return "体力回復";
            }
            case 714: {
                return "体力";
            }
            case 715: {
                return "装着";
            }
            case 716: {
                return "解除";
            }
            case 717: {
                return "捨てる";
            }
            case 718: {
                return "スロットを 選んでください";
            }
            case 719: {
                return "カタツムリの殻";
            }
            case 720: {
                return "美味しいキャンデ－";
            }
            case 721: {
                return "涙";
            }
            case 722: {
                return "魚";
            }
            case 723: {
                return "ハチミツ";
            }
            case 724: {
                return "石人形";
            }
            case 725: {
                return "エイリアンの棒";
            }
            case 726: {
                return "タコ";
            }
            case 727: {
                return "骸骨";
            }
            case 728: {
                return "あひるの卵";
            }
            case 729: {
                return "白いシルク";
            }
            case 730: {
                return "どんぐり";
            }
            case 731: {
                return "初心者の剣";
            }
            case 732: {
                return "中級者の剣";
            }
            case 733: {
                return "ドラゴンの剣";
            }
            case 734: {
                return "金の剣";
            }
            case 735: {
                return "ただの斧";
            }
            case 736: {
                return "曲がった斧";
            }
            case 737: {
                return "虹の斧";
            }
            case 738: {
                return "金の斧";
            }
            case 739: {
                return "木の杖";
            }
            case 740: {
                return "草の杖";
            }
            case 741: {
                return "燃える杖";
            }
            case 742: {
                return "鏡の杖";
            }
            case 743: {
                return "ただの ダガ－";
            }
            case 744: {
                return "とうもろこしの ダガ－";
            }
            case 745: {
                return "アイシクル ダガ－";
            }
            case 746: {
                return "皮の 指";
            }
            case 747: {
                return "チタニウムの  指";
            }
            case 748: {
                return "腐った 指";
            }
            case 749: {
                return "金の ハンマ－";
            }
            case 750: {
                return "チタニウムの ハンマ－";
            }
            case 751: {
                return "ドラゴンの ハンマ－";
            }
            case 752: {
                return "運営者の プレゼント";
            }
            case 753: {
                return "買う";
            }
            // Index 754 has no leading space, unlike the Korean and English entries.
            case 754: {
                return "ステ－ジ クリア!";
            }
            case 755: {
                return "再接続";
            }
            case 756: {
                return "キャンセル";
            }
            case 757: {
                return "広告を削除";
            }
            case 758: {
                return "広告を見なくても補償を受ける。";
            }
            case 759: {
                return "特価販売";
            }
            case 760: {
                return "遺物";
            }
            case 761: {
                return "獲得した 遺物";
            }
            case 762: {
                return "スティーブ";
            }
            case 763: {
                return "恐れず、迷わず、捉われず、信じた道を行け";
            }
            case 764: {
                return "新アイテム！";
            }
            case 765: {
                return "遺物のリスト";
            }
            case 766: {
                return "持っている遺物を示しています。";
            }
            case 767: {
                return "遺物 抜く";
            }
            case 768: {
                return "遺物を取得します。";
            }
            case 769: {
                return "一般";
            }
            case 770: {
                return "高級";
            }
            // Weapon families of five starting at 771, 776, 781, 786, 791, 796 and 801, as in the
            // other tables; 803 repeats the text of 738 as a separate entry.
            case 771: {
                return "短い剣";
            }
            case 772: {
                return "広い剣";
            }
            case 773: {
                return "闇の剣";
            }
            case 774: {
                return "炎の剣";
            }
            case 775: {
                return "黄金の剣";
            }
            case 776: {
                return "木ウィンドウ";
            }
            case 777: {
                return "鉄の窓";
            }
            case 778: {
                return "姫の窓";
            }
            case 779: {
                return "トライデント";
            }
            case 780: {
                return "用の窓";
            }
            case 781: {
                return "レザークロ";
            }
            case 782: {
                return "銅クロ";
            }
            case 783: {
                return "チタンクロ";
            }
            case 784: {
                return "腐った爪";
            }
            case 785: {
                return "用の爪";
            }
            case 786: {
                return "木オハンマー";
            }
            case 787: {
                return "鉄オハンマー";
            }
            case 788: {
                return "銅オハンマー";
            }
            case 789: {
                return "チタンオハムマ";
            }
            case 790: {
                return "用のオハムマ";
            }
            case 791: {
                return "木の弓";
            }
            case 792: {
                return "鉄の弓";
            }
            case 793: {
                return "緑の弓";
            }
            case 794: {
                return "闇の弓";
            }
            case 795: {
                return "用の弓";
            }
            case 796: {
                return "木の棒";
            }
            case 797: {
                return "妖精の杖";
            }
            case 798: {
                return "火の杖";
            }
            case 799: {
                return "ガラス棒";
            }
            case 800: {
                return "用の杖";
            }
            case 801: {
                return "木斧";
            }
            case 802: {
                return "鉄斧";
            }
            case 803: {
                return "金の斧";
            }
            case 804: {
                return "闇の斧";
            }
            case 805: {
                return "用の斧";
            }
            // Relic names without descriptions; 837 is a separate entry from 724 although both
            // name a stone doll, and 847 repeats the text of 726.
            case 806: {
                return "芽";
            }
            case 807: {
                return "ゼオライト";
            }
            case 808: {
                return "手鏡";
            }
            case 809: {
                return "クマ";
            }
            case 810: {
                return "赤い本";
            }
            case 811: {
                return "ラブレター";
            }
            case 812: {
                return "契約";
            }
            case 813: {
                return "メール";
            }
            case 814: {
                return "ノート";
            }
            case 815: {
                return "デスノート";
            }
            case 816: {
                return "バラ";
            }
            case 817: {
                return "ギフト";
            }
            case 818: {
                return "カード";
            }
            case 819: {
                return "検出器";
            }
            case 820: {
                return "ディスク";
            }
            case 821: {
                return "爆弾";
            }
            case 822: {
                return "四角の鉄";
            }
            case 823: {
                return "四つ葉のクローバー";
            }
            case 824: {
                return "金貨";
            }
            case 825: {
                return "世界地図";
            }
            case 826: {
                return "は、イヤリング";
            }
            case 827: {
                return "金のイヤリング";
            }
            case 828: {
                return "壷";
            }
            case 829: {
                return "金メダル";
            }
            case 830: {
                return "そら";
            }
            case 831: {
                return "赤い宝石";
            }
            case 832: {
                return "空の宝石";
            }
            case 833: {
                return "自然の宝石";
            }
            case 834: {
                return "闇の宝石";
            }
            case 835: {
                return "ゴールドジュエリー";
            }
            case 836: {
                return "は、宝石";
            }
            case 837: {
                return "石の人形";
            }
            case 838: {
                return "金の卵";
            }
            case 839: {
                return "地球外知る";
            }
            case 840: {
                return "地球外宝石";
            }
            case 841: {
                return "高価な宝石";
            }
            case 842: {
                return "ダイヤモンド";
            }
            case 843: {
                return "用の鱗";
            }
            case 844: {
                return "黒の鱗";
            }
            case 845: {
                return "パレット";
            }
            case 846: {
                return "時計";
            }
            case 847: {
                return "タコ";
            }
            case 848: {
                return "赤い石";
            }
            case 849: {
                return "空石";
            }
            case 850: {
                return "自然石";
            }
            case 851: {
                return "赤い部分";
            }
            case 852: {
                return "青い部分";
            }
            case 853: {
                return "合わせた作品";
            }
            case 854: {
                return "スケルトン爆弾";
            }
            case 855: {
                return "フルーツ爆弾";
            }
            case 856: {
                return "偽手榴弾";
            }
            case 857: {
                return "ダイナマイト";
            }
            case 858: {
                return "餌";
            }
            case 859: {
                return "黄金の種";
            }
            case 860: {
                return "黄金ラッパ";
            }
            case 861: {
                return "ハーフ";
            }
            case 862: {
                return "表彰";
            }
            case 863: {
                return "パタ";
            }
            case 864: {
                return "スコップ";
            }
            case 865: {
                return "おもちゃ";
            }
            case 866: {
                return "練り棒";
            }
            case 867: {
                return "傘";
            }
            case 868: {
                return "ブーメラン";
            }
            case 869: {
                return "スーパー種";
            }
            case 870: {
                return "フル粥";
            }
            case 871: {
                return "サンドイッチ";
            }
            case 872: {
                return "パイ";
            }
            case 873: {
                return "アップルパイ";
            }
            case 874: {
                return "リンゴのサンドイッチ";
            }
            case 875: {
                return "砂糖";
            }
            // Returns string.Empty, the same value as the Korean table's empty literal, so Korean
            // and Japanese behave alike for unknown indices and only English returns "none".
            default: {
                return string.Empty;
            }
        }
    }

    /// <summary>
    /// Thin wrapper over Application.systemLanguage, the device language Unity reports. Both Awake
    /// and GetMsg go through this method, so changing it changes the language used for the font
    /// choice and for the text table together.
    /// </summary>
    public SystemLanguage GetMyLanguage() {
        return Application.systemLanguage;
    }
}
