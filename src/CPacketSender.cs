/*
 * Builds every outgoing request to the ranking and save server and passes it to one shared network
 * manager. It also provides the word filter that ranking rows apply to names and messages from the
 * server. Each SEND method creates a CPacket with a PacketType code, pushes its fields in a fixed
 * order and calls network_manager.send, so the receiver must read the fields in that same order.
 * network_manager is assigned from outside and must be set before any SEND call, because only
 * DisConnect checks it first. The player serial and name come from the SecurityPlayerPrefs keys
 * "SN" and "ID", and game values come from PlayDataManager.current.
 */
using FreeNet;
using UnityEngine;

public static class CPacketSender {
	// 네트워크 매니저
	public static CNetworkManager network_manager { get; set; }

	// 버전 1
	private const short ClientVersion = 1;

    #region 패킷
	// 패킷 보내기 상태 반환 함수
	public static bool isNetManager()
	{
		// True as soon as a manager is assigned; this does not show whether the connection is
		// open.
		return network_manager != null;
	}
	// 연결 끊기
	public static void DisConnect()
	{
		if(isNetManager())
		{
			// The guard turns DisConnect into a no-op when no manager has been assigned yet.
			network_manager.Disconnect();
		}
	}
	/// <summary>
	/// Each listed term is replaced as a whole by one "*", not one star per character, so "abcsex"
	/// becomes "abc*". string.Replace(string, string) is ordinal and case-sensitive: "SEX" passes
	/// through unchanged, and only "Fuck" in exactly that case is changed. An empty string comes
	/// back empty, and a null argument throws on the first Replace.
	/// </summary>
	public static string CheckList(string msg)
	{
		// Replacements run one after another on text that earlier steps have already changed. A
		// term that contains an earlier term can therefore match only what those steps left in
		// place, so reordering the lines can change the output. A repeated term finds nothing on
		// its second pass, because an inserted "*" can never be part of a term.
		msg = msg.Replace("강간", "*");
		msg = msg.Replace("살인", "*");
		msg = msg.Replace("장기매매", "*");
		msg = msg.Replace("매춘", "*");
		msg = msg.Replace("창녀", "*");
		msg = msg.Replace("오피", "*");
		msg = msg.Replace("오피녀", "*");
		msg = msg.Replace("룸사롱", "*");
		msg = msg.Replace("풀싸롱", "*");
		msg = msg.Replace("풀사롱", "*");
		msg = msg.Replace("소라넷", "*");
		msg = msg.Replace("스와핑", "*");
		msg = msg.Replace("토렌트", "*");
		msg = msg.Replace("민주화", "*");
		msg = msg.Replace("조센징", "*");
		msg = msg.Replace("춍", "*");
		msg = msg.Replace("바카라", "*");
		msg = msg.Replace("사다리", "*");
		msg = msg.Replace("장애", "*");
		msg = msg.Replace("간통", "*");
		msg = msg.Replace("꽃뱀", "*");
		msg = msg.Replace("홍어", "*");
		msg = msg.Replace("마약", "*");
		msg = msg.Replace("농약", "*");
		msg = msg.Replace("대포차", "*");
		msg = msg.Replace("대포통장", "*");
		msg = msg.Replace("대포폰", "*");
		msg = msg.Replace("망가", "*");
		msg = msg.Replace("민증위조", "*");
		msg = msg.Replace("스너프", "*");
		msg = msg.Replace("엑스터시", "*");
		msg = msg.Replace("헤로인", "*");
		msg = msg.Replace("히로뽕", "*");
		msg = msg.Replace("suicide", "*");
		msg = msg.Replace("zassal", "*");
		msg = msg.Replace("대딸", "*");
		msg = msg.Replace("립방", "*");
		msg = msg.Replace("유리방", "*");
		msg = msg.Replace("사행성", "*");

		msg = msg.Replace("주민등록증", "*");
		msg = msg.Replace("주민등록번", "*");
		msg = msg.Replace("민증번호", "*");
		msg = msg.Replace("주민번호", "*");
		msg = msg.Replace("민증", "*");
		msg = msg.Replace("p2p", "*");
		msg = msg.Replace("조건녀", "*");
		msg = msg.Replace("조건만남", "*");
		msg = msg.Replace("현피", "*");
		// Digit sequences are masked wherever they appear, including inside longer numbers: "2010"
		// becomes "2*".
		msg = msg.Replace("010", "*");
		msg = msg.Replace("070", "*");
		msg = msg.Replace("룸망주", "*");
		msg = msg.Replace("룸녀", "*");
		msg = msg.Replace("벙개", "*");
		msg = msg.Replace("만남", "*");
		msg = msg.Replace("화대", "*");
		msg = msg.Replace("화간", "*");
		msg = msg.Replace("떡값", "*");

		msg = msg.Replace("시발", "*");
		msg = msg.Replace("씨발", "*");
		msg = msg.Replace("좆", "*");
		msg = msg.Replace("좆나", "*");
		msg = msg.Replace("존나", "*");
		msg = msg.Replace("창녀", "*");
		msg = msg.Replace("샹년", "*");
		msg = msg.Replace("썅년", "*");
		msg = msg.Replace("샹놈", "*");
		msg = msg.Replace("썅놈", "*");
		msg = msg.Replace("개새끼", "*");
		msg = msg.Replace("씹새끼", "*");
		msg = msg.Replace("좆같은새끼", "*");
		msg = msg.Replace("시발년", "*");
		msg = msg.Replace("시발놈", "*");
		msg = msg.Replace("씨발년", "*");
		msg = msg.Replace("씨발놈", "*");
		msg = msg.Replace("좆년", "*");
		msg = msg.Replace("좆놈", "*");
		msg = msg.Replace("좆새끼", "*");
		msg = msg.Replace("니애미", "*");
		msg = msg.Replace("앰창", "*");
		msg = msg.Replace("애미창년", "*");
		msg = msg.Replace("애비", "*");
		msg = msg.Replace("니애비", "*");
		msg = msg.Replace("애비창놈", "*");
		msg = msg.Replace("느금마", "*");
		msg = msg.Replace("느검마", "*");
		msg = msg.Replace("느그엄마", "*");
		msg = msg.Replace("니엄마", "*");
		msg = msg.Replace("네엄마", "*");
		msg = msg.Replace("육시랄", "*");
		msg = msg.Replace("좆같은년", "*");
		msg = msg.Replace("시부랄", "*");
		msg = msg.Replace("시부럴", "*");
		msg = msg.Replace("씨부랄", "*");
		msg = msg.Replace("씨부럴", "*");
		msg = msg.Replace("sibal", "*");
		msg = msg.Replace("cibal", "*");
		msg = msg.Replace("개년", "*");
		msg = msg.Replace("시팔", "*");
		msg = msg.Replace("씨팔", "*");
		msg = msg.Replace("씨벌", "*");
		msg = msg.Replace("시펄", "*");
		msg = msg.Replace("씨펄", "*");
		msg = msg.Replace("쓰벌년", "*");
		msg = msg.Replace("쓰부럴년", "*");
		msg = msg.Replace("싀발", "*");
		msg = msg.Replace("씌발", "*");
		msg = msg.Replace("자지", "*");
		msg = msg.Replace("보지", "*");
		msg = msg.Replace("좆", "*");
		msg = msg.Replace("씹", "*");
		msg = msg.Replace("불알", "*");
		msg = msg.Replace("젖", "*");
		msg = msg.Replace("섹스", "*");
		msg = msg.Replace("쎅스", "*");
		msg = msg.Replace("섹", "*");
		msg = msg.Replace("쎅", "*");
		msg = msg.Replace("입싸", "*");
		msg = msg.Replace("입사", "*");
		msg = msg.Replace("질싸", "*");
		msg = msg.Replace("질사", "*");
		msg = msg.Replace("귀두", "*");
		msg = msg.Replace("사까시", "*");
		msg = msg.Replace("자위", "*");
		msg = msg.Replace("씹질", "*");
		msg = msg.Replace("후장", "*");
		msg = msg.Replace("짬지", "*");
		msg = msg.Replace("잠지", "*");
		msg = msg.Replace("씹보지", "*");
		msg = msg.Replace("씹자지", "*");
		msg = msg.Replace("오랄", "*");
		msg = msg.Replace("오럴", "*");
		msg = msg.Replace("창녀", "*");
		msg = msg.Replace("blowjob", "*");
		// Plain Replace also matches inside other words: "moral" becomes "m*".
		msg = msg.Replace("oral", "*");
		msg = msg.Replace("sex", "*");
		msg = msg.Replace("boji", "*");
		msg = msg.Replace("jaji", "*");
		msg = msg.Replace("jot", "*");
		// The \b boundaries restrict this match to the whole word: "ero" alone becomes "*", while
		// "hero" and "zero" are left unchanged.
		msg = System.Text.RegularExpressions.Regex.Replace(msg, @"\bero\b", "*");
		msg = msg.Replace("porno", "*");
		msg = msg.Replace("씹물", "*");
		msg = msg.Replace("블로우잡", "*");
		msg = msg.Replace("파이즈리", "*");
		msg = msg.Replace("질내사정", "*");
		msg = msg.Replace("보짓물", "*");
		msg = msg.Replace("보지물", "*");
		msg = msg.Replace("정액", "*");
		msg = msg.Replace("망가", "*");
		msg = msg.Replace("포르노", "*");
		msg = msg.Replace("에로", "*");
		msg = msg.Replace("섹스코리아", "*");
		msg = msg.Replace("소라넷", "*");
		msg = msg.Replace("강간", "*");
		msg = msg.Replace("야동", "*");
		msg = msg.Replace("창년", "*");
		msg = msg.Replace("페티쉬", "*");
		msg = msg.Replace("누드", "*");
		msg = msg.Replace("딸딸이", "*");
		msg = msg.Replace("떡치기", "*");
		msg = msg.Replace("떢치기", "*");
		msg = msg.Replace("돌림빵", "*");
		msg = msg.Replace("뽀르노", "*");
		msg = msg.Replace("성기", "*");
		msg = msg.Replace("뒷치기", "*");
		msg = msg.Replace("유두", "*");
		msg = msg.Replace("전립선", "*");
		msg = msg.Replace("로리타", "*");
		msg = msg.Replace("미아리", "*");
		msg = msg.Replace("빠구리", "*");
		msg = msg.Replace("색스", "*");
		msg = msg.Replace("야설", "*");
		msg = msg.Replace("야한동영상", "*");
		msg = msg.Replace("야사", "*");
		msg = msg.Replace("성폭행", "*");
		msg = msg.Replace("색마", "*");
		msg = msg.Replace("섹마", "*");
		msg = msg.Replace("체위", "*");
		msg = msg.Replace("성인용품", "*");
		msg = msg.Replace("클리토리스", "*");
		msg = msg.Replace("자궁", "*");
		msg = msg.Replace("자살", "*");
		msg = msg.Replace("개세끼", "*");
		msg = msg.Replace("오피", "*");
		msg = msg.Replace("뒤치기", "*");
		msg = msg.Replace("sex", "*");
		// This is the only entry whose replacement is not "*", and it keeps the original length.
		msg = msg.Replace("Fuck", "Fxxk");
		return msg;
    }
    #endregion
    #region 응답
    // 패킷 보내기 요청
    public static void PROGRAM_VER_REQ_SEND(){
	}
	// 게임 종료 입력 함수
	public static void SEND_END_GAME_REQ(string RankMsg)
	{
		int SN = SecurityPlayerPrefs.GetInt ("SN", 0);
		if (SN == 0) {// 넘버 없는 사람은 등록 불가
			return;
		}
		// This runs only after the SN check passes. Neither early return tells the caller that
		// nothing was sent.
		int rankpoint = PlayDataManager.current.GetRankPoint ();
		if (rankpoint == 0) {// 0점은 등록 자체가 안된다
			return;
		}
		// A message that is too long is cleared rather than trimmed: a message of 20 characters is
		// sent as is, and one of 21 is sent empty.
		if (RankMsg.Length >= 21) {
			RankMsg = string.Empty;
		}
		// Field order: serial (int), rank points (int), name, message, coins, gems, ClientVersion
		// (short).
		CPacket send_msg = CPacket.create ((short)PacketType.USER_SAVE_REQ);
		send_msg.push (SN);
		send_msg.push (rankpoint);
		// "???" is the same placeholder that RankSendWindow treats as "no name set".
		send_msg.push (SecurityPlayerPrefs.GetString("ID","???"));
		send_msg.push (RankMsg);
		send_msg.push (PlayDataManager.current.GetCoin ());
		send_msg.push (PlayDataManager.current.GetGem ());
		send_msg.push (ClientVersion);
		network_manager.send (send_msg);
	}
	// 랭킹 리스트 요청
	public static void SEND_RANK_LIST_REQ()
	{
		// Unlike SEND_END_GAME_REQ, the rank requests have no guard, so a player without a serial
		// still sends 0. The same pattern is used in the two methods below.
		int SN = SecurityPlayerPrefs.GetInt ("SN", 0);
		CPacket send_msg = CPacket.create ((short)PacketType.RANKLIST_REQ);
		send_msg.push (SN);
		network_manager.send (send_msg);
	}
	// 주변 랭킹 리스트 요청
	public static void SEND_RANK_NEAR_LIST_REQ()
	{
		int SN = SecurityPlayerPrefs.GetInt ("SN", 0);
		CPacket send_msg = CPacket.create ((short)PacketType.RANKNEARLIST_REQ);
		send_msg.push (SN);
		network_manager.send (send_msg);
	}
	// 랭킹 정보 요청
	public static void SEND_MY_RANK_REQ()
	{
		int SN = SecurityPlayerPrefs.GetInt ("SN", 0);
		CPacket send_msg = CPacket.create ((short)PacketType.MYRANK_REQ);
		send_msg.push (SN);
		network_manager.send (send_msg);
	}
	// 처음 이름 설정 요청
	public static void SEND_FIRST_NAME_REQ(string newname)
	{
		CPacket send_msg = CPacket.create ((short)PacketType.NAMESETTING_REQ);
		// The stored ID takes priority. newname is sent only when no "ID" value has been stored,
		// so once a name is saved the argument is ignored.
		send_msg.push ( SecurityPlayerPrefs.GetString("ID",newname));
		network_manager.send (send_msg);
	}
	// 랭킹 보상 요청
	public static void SEND_REWARD_REQ()
	{
		CPacket send_msg = CPacket.create ((short)PacketType.REWARD_REQ);
		send_msg.push (SecurityPlayerPrefs.GetInt("SN",0));
		network_manager.send (send_msg);
	}

	// 캐릭터 저장 요청
	public static void SEND_SAVE_USER_REQ()
	{
		// Field order: serial, name, coins, gems, skin bits (default 1), trophy bits (default 0),
		// story flow, play time, six states, six item levels, ClientVersion, three purchase flags
		// and two relic values.
		CPacket send_msg = CPacket.create ((short)PacketType.NOTRANK_USER_SAVE_REQ);
		send_msg.push (SecurityPlayerPrefs.GetInt("SN",0));
		send_msg.push (SecurityPlayerPrefs.GetString("ID","???"));
		send_msg.push (PlayDataManager.current.GetCoin());
		send_msg.push (PlayDataManager.current.GetGem());
		send_msg.push (SecurityPlayerPrefs.GetLong("SkinData",1));
		send_msg.push (SecurityPlayerPrefs.GetLong("TrophyData",0));
		send_msg.push (PlayDataManager.current.GetStoryFlow());
		send_msg.push (PlayDataManager.current.GetPlayTime());
		// Exactly six values are sent in each loop, for indices 0 to 5; the receiver relies on
		// this count to find the fields that follow.
		for (int i = 0; i < 6; ++i) {
			send_msg.push (PlayDataManager.current.GetState(i));
		}
		for (int i = 0; i < 6; ++i) {
			send_msg.push (PlayDataManager.current.GetItemLevel(i));
		}
		send_msg.push (ClientVersion);
		// Each boolean is sent as a byte, 1 for true and 0 for false.
		send_msg.push ((byte)((PlayDataManager.current.GetEvent1Buy())?1:0));
		send_msg.push ((byte)((PlayDataManager.current.GetEvent2Buy())?1:0));
		send_msg.push ((byte)((PlayDataManager.current.GetRevomeAds())?1:0));
        send_msg.push(SecurityPlayerPrefs.GetLong("RelicsData0", 0));
        send_msg.push(SecurityPlayerPrefs.GetLong("RelicsData1", 0));
		network_manager.send (send_msg);
	}
	public static void SEND_LOAD_USER_REQ(int code)
	{
		CPacket send_msg = CPacket.create ((short)PacketType.USER_LOAD_REQ);
		// The code is sent as given; LobbyRankWindow passes 0 when the typed text is not a number.
		send_msg.push (code);
		network_manager.send (send_msg);
	}
	public static void SEND_COUPON_REQ()
	{
		CPacket send_msg = CPacket.create ((short)PacketType.COUPON_REQ);
		// Only the serial is sent. The typed coupon code is checked locally in CouponWin.
		send_msg.push (SecurityPlayerPrefs.GetInt("SN",0));
		network_manager.send (send_msg);
	}
    #endregion
}
