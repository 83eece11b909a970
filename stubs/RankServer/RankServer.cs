// Stand-in of the game's ranking server: plain and in memory. It answers from what clients sent:
// serial numbers, names, best scores and messages, ranks, saved accounts, rewards and coupons.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using FreeNet;
using GameServer;

public class RankServer
{
    class Player
    {
        public int Sn;
        public string Name;
        public string Msg = string.Empty;
        public int Score;
        public bool Ranked;
        public bool Rewarded;
        public bool CouponUsed;
    }

    readonly Dictionary<int, Player> players = new Dictionary<int, Player>();
    readonly HashSet<string> names = new HashSet<string>();
    readonly Dictionary<int, CPacket> accounts = new Dictionary<int, CPacket>();
    readonly HashSet<int> banned = new HashSet<int>();
    readonly System.Random random = new System.Random();
    readonly TcpListener listener;
    readonly short version;
    int nextSn = 1000;

    public RankServer(int port, short version)
    {
        listener = new TcpListener(IPAddress.Loopback, port);
        this.version = version;
    }

    public static void Main(string[] args)
    {
        short version = args.Length > 1 && args[0] == "--version" ? short.Parse(args[1]) : (short)1;
        RankServer server = new RankServer(36363, version);
        server.Start();
        Console.WriteLine("rank server on 127.0.0.1:36363, version " + version + " (commands: ban SN, list, quit)");
        string line;
        while ((line = Console.ReadLine()) != null && line != "quit")
        {
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 2 && words[0] == "ban") server.Ban(int.Parse(words[1]));
            else if (words.Length == 1 && words[0] == "list") Console.Write(server.Describe());
        }
        server.Stop();
    }

    public void Start()
    {
        listener.Start();
        new Thread(() =>
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }) { IsBackground = true }.Start();
    }

    public void Stop() { listener.Stop(); }

    /// <summary>From now on every request with this serial number is answered with SN_USER_BAN.</summary>
    public void Ban(int sn)
    {
        lock (players) banned.Add(sn);
        Console.WriteLine("banned " + sn);
    }

    public string Describe()
    {
        lock (players)
            return string.Concat(Ranking().Select((p, i) => i + " " + p.Sn + " " + p.Name + " " + p.Score + " " + p.Msg + "\n"));
    }

    void Serve(TcpClient client)
    {
        using (client)
        {
            NetworkStream stream = client.GetStream();
            try
            {
                CPacket msg;
                while ((msg = CPacket.read(stream)) != null)
                {
                    CPacket reply;
                    lock (players) reply = Answer(msg);
                    if (reply != null) CPacket.write(stream, reply);
                }
            }
            catch (Exception e) when (e is System.IO.IOException || e is System.IO.InvalidDataException) { }
        }
    }

    List<Player> Ranking()
    {
        return players.Values.Where(p => p.Ranked).OrderByDescending(p => p.Score).ThenBy(p => p.Sn).ToList();
    }

    Player Get(int sn)
    {
        if (!players.TryGetValue(sn, out Player p))
        {
            p = new Player { Sn = sn };
            players[sn] = p;
        }
        return p;
    }

    CPacket Answer(CPacket msg)
    {
        short id = msg.pop_protocol_id();
        if (id == (short)PROTOCOL.FIRST_SN_REQ)
        {
            msg.pop_int32();
            Player p = Get(nextSn++);
            Console.WriteLine("new player " + p.Sn);
            CPacket reply = CPacket.create((short)PROTOCOL.FIRST_SN_REQ);
            reply.push(p.Sn);
            return reply;
        }
        if (id == (short)PacketType.NAMESETTING_REQ)
        {
            string name = msg.pop_string();
            bool free = names.Add(name);
            CPacket reply = CPacket.create((short)PROTOCOL.FIRST_NAME_REQ);
            reply.push((byte)(free ? 1 : 0));
            return reply;
        }
        if (id == (short)PacketType.USER_LOAD_REQ)
        {
            int code = msg.pop_int32();
            if (accounts.TryGetValue(code, out CPacket account)) return Load(code, account);
            CPacket reply = CPacket.create((short)PROTOCOL.LOAD_USER_REQ);
            reply.push(0);
            return reply;
        }

        int sn = msg.pop_int32();
        if (banned.Contains(sn)) return CPacket.create((short)PROTOCOL.SN_USER_BAN);
        Player player = Get(sn);
        List<Player> ranking = Ranking();
        int rank = player.Ranked ? ranking.IndexOf(player) : ranking.Count;

        switch (id)
        {
            case (short)PacketType.MYRANK_REQ:
                {
                    CPacket reply = CPacket.create((short)PROTOCOL.MY_RANK_REQ);
                    reply.push(rank);
                    return reply;
                }
            case (short)PacketType.RANKLIST_REQ:
                {
                    CPacket reply = CPacket.create((short)PROTOCOL.RANK_LIST_REQ);
                    PushSelf(reply, player, rank);
                    List<Player> top = ranking.Take(10).ToList();
                    PushList(reply, top);
                    return reply;
                }
            case (short)PacketType.RANKNEARLIST_REQ:
                {
                    // From the nearest above the player upwards; a player in the top ten sees the
                    // top ten from tenth to first.
                    CPacket reply = CPacket.create((short)PROTOCOL.RANK_NEAR_LIST_REQ);
                    int self = player.Ranked ? rank : 0;
                    PushSelf(reply, player, self);
                    int from = self <= 10 ? Math.Min(10, ranking.Count) : self;
                    List<Player> near = new List<Player>();
                    for (int i = from - 1; i >= 0 && near.Count < 10; i--) near.Add(ranking[i]);
                    PushList(reply, near);
                    return reply;
                }
            case (short)PacketType.USER_SAVE_REQ:
                {
                    int score = msg.pop_int32();
                    string name = msg.pop_string();
                    string text = msg.pop_string();
                    msg.pop_int32();
                    msg.pop_int32();
                    if (msg.pop_int16() < version) return CPacket.create((short)PROTOCOL.VERSION_CHECK_REQ);
                    player.Name = name;
                    player.Msg = text;
                    player.Score = Math.Max(player.Score, score);
                    player.Ranked = true;
                    Console.WriteLine("score " + sn + " " + name + " " + score);
                    return null;
                }
            case (short)PacketType.REWARD_REQ:
                {
                    CPacket reply = CPacket.create((short)PROTOCOL.REWARD_REQ);
                    if (!player.Ranked || player.Rewarded)
                    {
                        reply.push((byte)0);
                        return reply;
                    }
                    player.Rewarded = true;
                    int gem = rank == 0 ? 100 : rank < 10 ? 50 : 10;
                    reply.push((byte)1);
                    reply.push(rank + 1);
                    reply.push(gem * 10);
                    reply.push(gem);
                    return reply;
                }
            case (short)PacketType.COUPON_REQ:
                {
                    CPacket reply = CPacket.create((short)PROTOCOL.COUPON_REQ);
                    reply.push((byte)(player.CouponUsed ? 0 : 1));
                    player.CouponUsed = true;
                    return reply;
                }
            case (short)PacketType.NOTRANK_USER_SAVE_REQ:
                {
                    int code;
                    do { code = random.Next(100000, 1000000); } while (accounts.ContainsKey(code));
                    CPacket account = CPacket.create(0);
                    account.push(sn);
                    account.push(msg.pop_string());
                    for (int i = 0; i < 2; i++) account.push(msg.pop_int32());
                    for (int i = 0; i < 2; i++) account.push(msg.pop_int64());
                    for (int i = 0; i < 14; i++) account.push(msg.pop_int32());
                    msg.pop_int16();
                    for (int i = 0; i < 3; i++) account.push(msg.pop_byte());
                    for (int i = 0; i < 2; i++) account.push(msg.pop_int64());
                    accounts[code] = account;
                    Console.WriteLine("saved " + sn + " as " + code);
                    CPacket reply = CPacket.create((short)PROTOCOL.SAVE_USER_REQ);
                    reply.push(code);
                    return reply;
                }
        }
        return null;
    }

    static void PushSelf(CPacket reply, Player player, int rank)
    {
        reply.push((byte)(player.Ranked ? 1 : 0));
        if (!player.Ranked) return;
        reply.push(rank);
        reply.push(player.Name);
        reply.push(player.Msg);
        reply.push(player.Score);
    }

    static void PushList(CPacket reply, List<Player> list)
    {
        reply.push(list.Count);
        foreach (Player p in list)
        {
            reply.push(p.Name);
            reply.push(p.Msg);
            reply.push(p.Score);
        }
    }

    static CPacket Load(int code, CPacket account)
    {
        // The account was kept in the order the client pops it.
        CPacket reply = CPacket.create((short)PROTOCOL.LOAD_USER_REQ);
        reply.push(code);
        account.pop_protocol_id();
        reply.push(account.pop_int32());
        reply.push(account.pop_string());
        for (int i = 0; i < 2; i++) reply.push(account.pop_int32());
        for (int i = 0; i < 2; i++) reply.push(account.pop_int64());
        for (int i = 0; i < 14; i++) reply.push(account.pop_int32());
        for (int i = 0; i < 3; i++) reply.push(account.pop_byte());
        for (int i = 0; i < 2; i++) reply.push(account.pop_int64());
        return reply;
    }
}
