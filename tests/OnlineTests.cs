/*
 * Runs the lobby against a RankServer started inside the test process on port 36363. Other players
 * are played by a separate TcpClient that writes protocol packets to the same port. The
 * constructor starts the server at version 1 and sets the flow to the lobby, and Dispose stops
 * whichever server is current. Replies arrive in real time, so checks go through Until, which
 * pumps frames and sleeps for up to five seconds. The player's serial number is read from the
 * SecurityPlayerPrefs key "SN", where 0 means none has been assigned yet.
 */
extern alias server;
using System;
using System.Diagnostics;
using System.Net.Sockets;
using System.Threading;
using FreeNet;
using GameServer;
using UnityEngine;
using Xunit;
using RankServer = server::RankServer;

/// <summary>
/// The lobby against the rank server stand-in on this machine (game-server.example points here).
/// Other players are made by talking the protocol over a socket of their own.
/// </summary>
public class OnlineTests : HostTest
{
    /// <summary>
    /// A test may replace this with a server of another version; Dispose stops the current one.
    /// </summary>
    RankServer server;

    public OnlineTests()
    {
        server = Serve(1);
        Flow(3);
    }

    static RankServer Serve(short version)
    {
        // The port must match the one Other connects to.
        RankServer s = new RankServer(36363, version);
        s.Start();
        return s;
    }

    public override void Dispose()
    {
        server.Stop();
        base.Dispose();
    }

    /// <summary>Runs frames, letting real time pass for the replies, until the condition holds.</summary>
    static bool Until(Func<bool> condition)
    {
        Stopwatch clock = Stopwatch.StartNew();
        // Frames keep running while the client waits, so replies are handled. The condition is
        // checked once more after the 5000 ms bound, so the final state decides the result.
        while (!condition() && clock.ElapsedMilliseconds < 5000)
        {
            Commands.Frames(1);
            Thread.Sleep(2);
        }
        return condition();
    }

    static int Sn { get { return SecurityPlayerPrefs.GetInt("SN", 0); } }

    /// <summary>Loads the lobby and waits until it is connected and has a serial number.</summary>
    static void Online()
    {
        Load("Lobby");
        Assert.True(Until(() => !Active("Offline") && Sn != 0));
    }

    sealed class Other : IDisposable
    {
        /// <summary>
        /// Each Other opens its own connection when it is created and closes it in Dispose.
        /// </summary>
        readonly TcpClient tcp = new TcpClient("127.0.0.1", 36363);

        public CPacket Ask(CPacket msg)
        {
            // Ask writes one packet and blocks until one reply packet is read; Tell writes without
            // reading.
            CPacket.write(tcp.GetStream(), msg);
            return CPacket.read(tcp.GetStream());
        }

        public void Tell(CPacket msg) { CPacket.write(tcp.GetStream(), msg); }

        /// <summary>A new player with a name, a score and a message, as the game registers one.</summary>
        public int Join(string name, int score, string text)
        {
            // A serial request with 0 gets a new number, which follows the protocol id in the
            // reply. The name is then set on the same connection, and the score is saved without
            // waiting for an answer.
            CPacket first = CPacket.create((short)PROTOCOL.FIRST_SN_REQ);
            first.push(0);
            CPacket reply = Ask(first);
            reply.pop_protocol_id();
            int sn = reply.pop_int32();
            CPacket naming = CPacket.create((short)PacketType.NAMESETTING_REQ);
            naming.push(name);
            Ask(naming);
            Tell(Score(sn, score, name, text, 1));
            return sn;
        }

        /// <summary>
        /// The field order is serial, score, name, message, two zeros and the client version. The
        /// server checks the version, as the refused-score test shows.
        /// </summary>
        public static CPacket Score(int sn, int score, string name, string text, short version)
        {
            CPacket msg = CPacket.create((short)PacketType.USER_SAVE_REQ);
            msg.push(sn);
            msg.push(score);
            msg.push(name);
            msg.push(text);
            msg.push(0);
            msg.push(0);
            msg.push(version);
            return msg;
        }

        public void Dispose() { tcp.Dispose(); }
    }

    [Fact]
    public void NewPlayerGetsASerialAndAKnownOneSeesItsRank()
    {
        Load("Lobby");
        Assert.True(Active("Offline"));
        Assert.True(Until(() => Sn != 0));
        Assert.False(Active("Offline"));

        using (Other other = new Other())
        {
            // Ann 500, Bob 300 and the player's own serial at 200 under the name Kim put the
            // player third.
            other.Join("Ann", 500, "hi");
            other.Join("Bob", 300, "yo");
            other.Tell(Other.Score(Sn, 200, "Kim", "", 1));
        }
        // ID is set so that the reloaded lobby shows the player as Kim.
        SecurityPlayerPrefs.SetString("ID", "Kim");
        Online();
        Assert.True(Until(() => Text("RankText") != ""));
        Assert.Equal("Rank.3 Kim", Text("RankText"));
    }

    [Fact]
    public void WithoutTheServerTheOfflineSignStaysAndTheRankMenuSaysSo()
    {
        server.Stop();
        Load("Lobby");
        // The condition never holds, so this simply lets the full five seconds of retries pass.
        Until(() => false);
        Assert.True(Active("Offline"));
        Run("call RankMenu OnClick");
        Assert.Equal("Possible when internet connection is success", Text("MsgText"));
        Assert.False(Active("RankWindow"));
    }

    [Fact]
    public void RankListsShowTheTopAndTheNearPlayers()
    {
        Online();
        using (Other other = new Other())
        {
            // P1 to P12 score 100 to 1200, the player 50 and Z 1, so the player is 13th. Row 0 of
            // each list is the player's own rank. P12's message shows as "*", and the top list
            // ends at 10.P3.
            for (int i = 1; i <= 12; i++) other.Join("P" + i, i * 100, i == 12 ? "sex" : "m" + i);
            other.Tell(Other.Score(Sn, 50, "Kim", "me", 1));
            other.Join("Z", 1, "");
        }
        Run("call RankMenu OnClick", "call RankWindow SetRankActive");
        Assert.True(Until(() => Active("Top10")));
        Assert.Equal("13.Kim", Text("Top0Name"));
        Assert.Equal("1.P12", Text("Top1Name"));
        Assert.Equal("1200p", Text("Top1Score"));
        Assert.Equal("*", Text("Top1Msg"));
        Assert.Equal("10.P3", Text("Top10Name"));

        Run("call RankWindow SetNearRankActive");
        Assert.True(Until(() => Active("Near10")));
        Assert.False(Active("RankTop"));
        // The near list shows the ten players above the player, from 12.P1 up to 3.P10.
        Assert.Equal("13.Kim", Text("Near0Name"));
        Assert.Equal("12.P1", Text("Near1Name"));
        Assert.Equal("3.P10", Text("Near10Name"));
    }

    [Fact]
    public void NameIsCheckedAndTheScoreSent()
    {
        // 120 rank points with no ID saved makes the lobby ask for a name.
        PlayerPrefs.SetInt("RankPoint", 120);
        using (Other other = new Other()) other.Join("Taken", 10, "");
        Online();
        Assert.True(Active("NameSend"));

        // A one-letter name is refused locally; "Taken" was registered by Other, so the server
        // refuses it.
        Run("type RankName A", "call RankSend OnSendName");
        Assert.Equal("Name is too short", Text("MsgText"));
        Run("type RankName Taken", "call RankSend OnSendName");
        Assert.True(Until(() => Text("MsgText") == "The name already exist!"));
        Run("type RankName Kim", "call RankSend OnSendName");
        Assert.True(Until(() => Text("MsgText") == "Complete!"));
        Assert.Equal("Kim", SecurityPlayerPrefs.GetString("ID", "???"));
        Assert.True(Active("RankConnect"));
        Assert.StartsWith("120 points registered", Text("RankScore"));

        // Sending the message registers the 120 points and resets the rank points to 0. The server
        // then lists the serial, name, score and message.
        Run("type RankMsg hello", "call RankSend OnSendMsg");
        Assert.Equal("Register Complete!", Text("MsgText"));
        Assert.Equal(0, Data.GetRankPoint());
        Assert.False(Active("RankSend"));
        Assert.True(Until(() => server.Describe().Contains(Sn + " Kim 120 hello")));
    }

    [Fact]
    public void AScoreFromAnOlderVersionIsRefused()
    {
        // The server is restarted at version 2 while the client sends version 1, so the score is
        // refused and Kim never appears.
        server.Stop();
        server = Serve(2);
        PlayerPrefs.SetInt("RankPoint", 120);
        PlayerPrefs.SetString("ID", "Kim");
        Online();
        Run("call RankSend OnSendMsg");
        Assert.True(Until(() => Text("MsgText").StartsWith("Due to low version")));
        Assert.DoesNotContain("Kim", server.Describe());
    }

    [Fact]
    public void RankRewardIsPaidOnce()
    {
        Online();
        // With no score on the server, no reward is owed.
        Run("call RankMenu OnClick", "call RankWindow SendRankRewardCheck");
        Assert.True(Until(() => Text("MsgText") == "There is no reward to receive."));

        // 900 points as the only player is rank 1, which pays 1000 coins and 100 gems once; the
        // repeat check finds nothing.
        using (Other other = new Other()) other.Tell(Other.Score(Sn, 900, "Kim", "", 1));
        Load("Lobby");
        Assert.True(Until(() => !Active("Offline")));
        Run("call RankMenu OnClick", "call RankWindow SendRankRewardCheck");
        Assert.True(Until(() => Text("MsgText").StartsWith("RANK : 1")));
        Assert.Equal("RANK : 1\nCOIN +1000\nGEM +100", Text("MsgText"));
        Assert.Equal(1000, Data.GetCoin());
        Assert.Equal(100, Data.GetGem());

        Load("Lobby");
        Assert.True(Until(() => !Active("Offline")));
        Run("call RankMenu OnClick", "call RankWindow SendRankRewardCheck");
        Assert.True(Until(() => Text("MsgText") == "There is no reward to receive."));
    }

    [Fact]
    public void AccountIsSavedUnderACodeAndLoadedBack()
    {
        PlayerPrefs.SetInt("Coin", 77);
        PlayerPrefs.SetInt("Gem", 5);
        PlayerPrefs.SetInt("st2", 9);
        PlayerPrefs.SetInt("ITLvl5", 4);
        PlayerPrefs.SetString("SkinData", "7");
        PlayerPrefs.SetString("RelicsData1", long.MinValue.ToString());
        PlayerPrefs.SetString("ID", "Kim");
        Online();
        int sn = Sn;
        Data.SetEvent1Buy();
        Run("call RankMenu OnClick");
        // A save reply carrying 0 is delivered directly; that failed save leaves the coins at 77.
        CPacket failed = CPacket.create((short)PROTOCOL.SAVE_USER_REQ);
        failed.push(0);
        Get<CRankTitle>("RankTitle").on_recv(failed);
        Assert.Equal(77, Data.GetCoin());
        // A successful save shows a code and clears local coins to 0. The back button is hidden
        // until about 8 s have passed.
        Run("call RankWindow CharacterSave");
        Assert.False(Active("RankBack"));
        Assert.True(Until(() => Text("SaveCode").Length > 1));
        int code = int.Parse(Text("SaveCode"));
        Assert.Equal(0, Data.GetCoin());
        Wait(8f);
        Assert.True(Active("RankBack"));

        // Code 1 fails to load. The real code sends the game back to Logo with the serial, name
        // and every seeded value restored.
        Run("type LoadCode 1", "call RankWindow SaveCodeLoad");
        Assert.True(Until(() => Text("MsgText") == "Load Failed!"));
        Run("type LoadCode " + code, "call RankWindow SaveCodeLoad");
        Assert.True(Until(() => EngineHost.SceneName == "Logo"));
        Assert.Equal(sn, Sn);
        Assert.Equal("Kim", SecurityPlayerPrefs.GetString("ID", "???"));
        Assert.Equal(77, SecurityPlayerPrefs.GetInt("Coin", 0));
        Assert.Equal(5, SecurityPlayerPrefs.GetInt("Gem", 0));
        Assert.Equal(9, SecurityPlayerPrefs.GetInt("st2", 0));
        Assert.Equal(4, SecurityPlayerPrefs.GetInt("ITLvl5", 0));
        // Stf 3 is the flow the constructor set; Ev1 is read back as 55 after SetEvent1Buy.
        Assert.Equal(3, SecurityPlayerPrefs.GetInt("Stf", 0));
        Assert.Equal(7L, SecurityPlayerPrefs.GetLong("SkinData", 1));
        // long.MinValue has only the top bit set, so it checks that the highest relic bit survives
        // the save and load.
        Assert.Equal(long.MinValue, SecurityPlayerPrefs.GetLong("RelicsData1", 0));
        Assert.Equal(55, SecurityPlayerPrefs.GetInt("Ev1", 0));
        Assert.Equal(0, SecurityPlayerPrefs.GetInt("RvAds", 0));
    }

    [Fact]
    public void CouponNeedsAKnownCodeAndIsPaidOnce()
    {
        Online();
        Run("call Coupon SetActive true", "type CouponCode GIFT", "call Coupon SendSuc");
        Assert.Equal("Invalid coupon number", Text("MsgText"));

        ((System.Collections.Generic.List<string>)Field(Get<CouponWin>("Coupon"), "CodeList")).Add("GIFT");
        Run("call Coupon SendSuc");
        Assert.True(Until(() => Text("MsgText") == "received 100 Gem"));
        Assert.Equal(100, Data.GetGem());
        Run("call Coupon SendSuc");
        Assert.Equal("You already used a coupon", Text("MsgText"));

        // Clearing the local CouponS mark lets the request reach the server, which refuses the
        // already-used code, so no more gems are paid.
        PlayerPrefs.SetInt("CouponS", 0);
        Run("call Coupon SendSuc");
        Assert.True(Until(() => Text("MsgText") == "This coupon has already been used."));
        Assert.Equal(100, Data.GetGem());
    }

    [Fact]
    public void BannedPlayerIsToldAndTheGameQuitsAtEveryStart()
    {
        Online();
        // After the server bans the serial, the reload shows the suspension, stores Ban as 1818
        // and requests quit about 3 s later.
        server.Ban(Sn);
        Load("Lobby");
        Assert.True(Until(() => Text("MsgText").StartsWith("Your account has been suspended")));
        Assert.Equal(1818, SecurityPlayerPrefs.GetInt("Ban", 0));
        Wait(3.1f);
        Assert.True(EngineHost.QuitRequested);

        // The scenes are set up again with the saved prefs. The logo still routes to the lobby,
        // and quit is requested again within 4.6 s.
        Scenes.Setup(Prefs);
        Load("Logo");
        Wait(1.2f);
        Assert.Equal("Lobby", EngineHost.SceneName);
        Wait(4.6f);
        Assert.True(EngineHost.QuitRequested);
    }
}
