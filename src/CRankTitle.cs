/*
 * Drives the rank screen's session with the game server and applies its replies to local save data
 * and the rank UI. Start attaches a CNetworkManager to this GameObject and calls enter, which
 * makes this object the packet receiver and either connects or goes straight to on_connected.
 * on_connected asks for a serial number when none is stored and otherwise requests the player's
 * rank. Every reply arrives in on_recv, which reads the protocol id and then that reply's fields
 * in a fixed order, so a change to a reply's layout needs the same change here.
 */
using System.Collections;
using UnityEngine;
using System.Net.Sockets;
using FreeNetUnity;
using FreeNet;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class CRankTitle : MonoBehaviour
{
    public CNetworkManager network_manager;

    enum USER_STATE
    {
        NOT_CONNECTED,
        CONNECTED,
        WAITING_MATCHING
    }
    USER_STATE user_state;

    [SerializeField]
    private Text RankText;

    public GameObject LoadingImage;
    
    //랭크 확인 
    public LobbyRankWindow RankLobbyWin;
    public RankSendWindow RankSendWin;

    void Awake()
    {
        
    }

    /// <summary>
    /// The loading image shown at the end stays visible until on_connected hides it.
    /// </summary>
    void Start()
    {
        RankText.font = LanguageMgr.current.BaseFont;
        network_manager = gameObject.AddComponent<CNetworkManager>();
        user_state = USER_STATE.NOT_CONNECTED;
        enter();
        LoadingImage.SetActive(true);
    }

    void OnDisable()
    {
        // Leaving the screen ends the connection; Disconnect does nothing when no connection is
        // open.
        network_manager.Disconnect();
    }

    public void OnDisConnectServer()
    {
        network_manager.Disconnect();
    }

    /// <summary>
    /// 서버 접속 시도
    /// </summary>
    public void enter()
    {
        // Stopping any running after_connected first keeps a repeated enter and on_connected from
        // leaving two copies of the coroutine running.
        StopCoroutine("after_connected");
        network_manager.message_receiver = this; //message를 받을 곳.

        if (network_manager.is_connected() == false)//게임서버가 연결 안되어
        {
            // The state is set before the attempt finishes; on_connected sets CONNECTED again once
            // the connected event arrives.
            user_state = USER_STATE.CONNECTED;//연결중.
            network_manager.connect(0);//연결 시도.
        }
        else
        {
            on_connected();//이미 되어있으면 연결되었다고 알림.
        }
    }

    /// <summary>
    /// Waits for the end of the current frame, then polls every frame; once it sees CONNECTED it
    /// moves to WAITING_MATCHING and stops itself by name, which works because on_connected starts
    /// it by the same string.
    /// </summary>
    IEnumerator after_connected()
    {
        yield return new WaitForEndOfFrame();

        while (true)
        {
            if (user_state == USER_STATE.CONNECTED)
            {
                user_state = USER_STATE.WAITING_MATCHING;

                StopCoroutine("after_connected");
            }

            yield return 0;
        }
    }

    /// <summary>
    /// 접속이 성공하면 아래 함수가 호출된다.
    /// </summary>
    public void on_connected()
    {
        user_state = USER_STATE.CONNECTED;
        
        // 로딩이미지 비활성화
        LoadingImage.SetActive(false);

        

        StartCoroutine("after_connected");

        // A stored SN of 0, also the default when the key is missing, marks a device with no
        // serial number yet; the request carries that 0 and the FIRST_SN_REQ case in on_recv
        // stores the reply.
        int firstSN = SecurityPlayerPrefs.GetInt("SN", 0);

        if (firstSN == 0)
        {
            CPacket msg = CPacket.create((short)GameServer.PROTOCOL.FIRST_SN_REQ);
            msg.push(firstSN);
            network_manager.send(msg);
        }
        else
        {
            // With a serial number already stored, only the player's rank is requested; a
            // MY_RANK_REQ reply is what fills RankText.
            CPacketSender.SEND_MY_RANK_REQ();
        }
    }

    /// <summary>
    /// 접속이 끊기면 아래 함수가 호출된다.
    /// </summary>
    public void on_Disconnected()
    {       
    }

    public void on_recv(CPacket msg)
    {
        // The protocol id is read first; ids without a case are ignored, and each case pops only
        // its own fields.
        switch ((GameServer.PROTOCOL)msg.pop_protocol_id())
        {
            
            case GameServer.PROTOCOL.FIRST_SN_REQ:
                {
                    int sn = msg.pop_int32();

                    SecurityPlayerPrefs.SetInt("SN", sn);
                    // Saving at once keeps the new serial number even if nothing else saves later.
                    SecurityPlayerPrefs.Save();
                }break;

            case GameServer.PROTOCOL.SAVE_USER_REQ:
                {
                    int check = msg.pop_int32();

                    // The window receives the code before the local wipe below, whatever the code
                    // is.
                    LobbyRankWindow.current.RecvSaveCode(check);

                    // Code 0 means the save failed, so local save data is only wiped after a real code.
                    if (check != 0)
                        SecurityPlayerPrefs.DeleteAll();
                }
                break;

            case GameServer.PROTOCOL.LOAD_USER_REQ:
                {
                    int code = msg.pop_int32();

                    if (code == 0)
                    {
                        MsgPrinter.current.PrintMsg("Load Failed!");
                        LobbyRankWindow.current.RecvLoadResult();
                    }
                    else
                    {
                        // Every local key is cleared first so nothing from the previous profile
                        // survives; the fields then follow in this order: SN, ID, coin, gem, skin
                        // and trophy bits, Stf, play time, six stage values, six item levels,
                        // three purchase flags and two relic words.
                        SecurityPlayerPrefs.DeleteAll();

                        // 고유번호
                        SecurityPlayerPrefs.SetInt("SN", msg.pop_int32());

                        //닉네임
                        SecurityPlayerPrefs.SetString("ID", msg.pop_string());

                        // 코인, 젬
                        SecurityPlayerPrefs.SetInt("Coin", msg.pop_int32());
                        SecurityPlayerPrefs.SetInt("Gem", msg.pop_int32());

                        // 스킨, 트로피 해금
                        SecurityPlayerPrefs.SetLong("SkinData", msg.pop_int64());
                        SecurityPlayerPrefs.SetLong("TrophyData", msg.pop_int64());

                        // 스테이지UI, 플레이타임, 스테이지 정보
                        SecurityPlayerPrefs.SetInt("Stf", msg.pop_int32());
                        SecurityPlayerPrefs.SetInt("PlayTime", msg.pop_int32());

                        // Keys st0 to st5 and, below, ITLvl0 to ITLvl5 each take one 32-bit value,
                        // twelve reads in all.
                        for (int i = 0; i < 6; ++i)
                        {
                            SecurityPlayerPrefs.SetInt("st" + i, msg.pop_int32());
                        }

                        // 아이템 레벨
                        for (int i = 0; i < 6; ++i)
                        {
                            SecurityPlayerPrefs.SetInt("ITLvl" + i, msg.pop_int32());
                        }
                        //이벤트, 광고제거
              
                        if (msg.pop_byte() == 1)
                        {
                            PlayDataManager.current.SetEvent1Buy();
                        }
                        if (msg.pop_byte() == 1)
                        {
                            PlayDataManager.current.SetEvent2Buy();
                        }
                      
                        if (msg.pop_byte() == 1)
                        {
                            PlayDataManager.current.SetRevomeAds();
                        }
    
                        // Each of the three flag bytes above acts only when it equals 1; any other
                        // value leaves that purchase unchanged.
                        SecurityPlayerPrefs.SetLong("RelicsData0", msg.pop_int64());
                        SecurityPlayerPrefs.SetLong("RelicsData1", msg.pop_int64());

                        MsgPrinter.current.PrintMsg("Load Complate!");

                        SceneManager.LoadScene("Logo");
                    }                   
                }
                break;


            case GameServer.PROTOCOL.RANK_LIST_REQ:
                {
                    // The list is cleared first, so each reply replaces the previous one.
                    RankLobbyWin.ClearRank();
                    
                    byte nick_is_valid = msg.pop_byte();

                    string name = "???";
                    int score = 0;
                    string country = string.Empty;

                    // The player's own row is present only when this byte is 1; otherwise the
                    // reply goes straight to the count.
                    if (nick_is_valid == 1)
                    {
                        int rank = msg.pop_int32();
                        name = msg.pop_string();
                        country = msg.pop_string();
                        score = msg.pop_int32();
                        // The received rank is shown plus one, so a received 0 appears as rank 1.
                        RankLobbyWin.SetMyPlayer(rank + 1, name, score, country);
                    }
                   
                    int count = msg.pop_int32();

                    for(int i = 0; i < count; ++i)
                    {
                        name = msg.pop_string();
                        country = msg.pop_string();
                        score = msg.pop_int32();

                        // Other entries are numbered by position: the third entry (i = 2) gets
                        // slot 3 and rank 3.
                        RankLobbyWin.SetOther(i +1, i+1, name, score, country);
                    }
                }break;
            case GameServer.PROTOCOL.REWARD_REQ:
                {                    
                    byte check = msg.pop_byte();

                    // Rank and amounts follow only when this byte is 1; for any other value
                    // nothing more is read and no coin or gem is added.
                    if (check == 1)
                    {
                        int rank = msg.pop_int32();
                        int add_coin = msg.pop_int32();
                        int add_gem = msg.pop_int32();
                        PlayDataManager.current.AddCoin(add_coin);
                        PlayDataManager.current.AddGem(add_gem);

                        MsgPrinter.current.PrintMsg("RANK : " + rank + "\n" + "COIN +" +  add_coin + "\n" + "GEM +" + add_gem  );
                    }
                    else
                    {
                        MsgPrinter.current.PrintMsg("There is no reward to receive.");
                    }
                }
                break;

            case GameServer.PROTOCOL.MY_RANK_REQ:
                {
                    // 서버에서 받아오는 등수가 이상해서 수정함.
                    int rank = msg.pop_int32();

                    // For example a received 4 becomes 5, shown as "Rank.5 " plus the stored ID,
                    // or ??? when no ID is saved.
                    rank++;

                    RankText.text = "Rank." + rank + " " + SecurityPlayerPrefs.GetString("ID", "???");
                }break;

            case GameServer.PROTOCOL.RANK_NEAR_LIST_REQ:
                {
                    RankLobbyWin.ClearNearRank();

                    byte nick_is_valid = msg.pop_byte();

                    string name = "???";
                    string country = string.Empty;
                    int score = 0;
                    // myRank stays 0 when the player's own row is absent, which selects the first
                    // branch in the loop.
                    int myRank = 0;
                    if (nick_is_valid == 1)
                    {
                        myRank = msg.pop_int32();
                        name = msg.pop_string();
                        country = msg.pop_string();
                        score = msg.pop_int32();
                        RankLobbyWin.NearSetMyPlayer(myRank + 1, name, score, country);

                    }

                    int count = msg.pop_int32();

                    for (int i = 0; i < count; ++i)
                    {
                        name = msg.pop_string();
                        country = msg.pop_string();
                        score = msg.pop_int32();

                        // Labels count down from the raw rank: with myRank 25 the entries read 25,
                        // 24, 23 while the player shows as 26; at myRank 10 or less they start
                        // from 10 instead, giving 10, 9, 8.
                        if (myRank <= 10)
                        {
                            RankLobbyWin.NearSetOther(i + 1, 10 - i, name, score, country);
                        }
                        else
                        {
                            RankLobbyWin.NearSetOther(i + 1, myRank - i, name, score, country);
                        }
                    }
                }break;
            case GameServer.PROTOCOL.FIRST_NAME_REQ:
                {
                    byte check = msg.pop_byte();

                    // Only a byte of 1 passes true to NameSetting; every other value passes false.
                    RankSendWin.NameSetting(check == 1);
                }break;

            case GameServer.PROTOCOL.SN_USER_BAN:
                {
                    SecurityPlayerPrefs.SetInt("Ban", 1818);

                    PlayDataManager.current.EndApplication1();
                }
                break;

            case GameServer.PROTOCOL.VERSION_CHECK_REQ:
                {
                    RankSendWin.FailedRank();
                }
                break;

            case GameServer.PROTOCOL.COUPON_REQ:
                {
                    byte check = msg.pop_byte();

                    // CouponS is set to 1 only on success, so a refused coupon leaves the local
                    // flag as it was.
                    if(check == 0)
                    {
                        MsgPrinter.current.PrintMsg("This coupon has already been used.");
                    }
                    else
                    {
                        MsgPrinter.current.PrintMsg("received 100 Gem");
                        PlayDataManager.current.AddGem(100);
                        SecurityPlayerPrefs.SetInt("CouponS", 1);
                    }
                }
                break;
        }       
    }

    void OnApplicationPause(bool pause)
    {
        if (pause)
        {
        }
    }
}
