// Stand-in for the game's server: an MQTT broker (MQTTnet.Server) on 127.0.0.1 that answers every request topic of ProtoDic from players kept in memory.
using System;
using System.Buffers;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Google.Protobuf;
using MQTTnet;
using MQTTnet.Server;
using Proto;
using Sollavan;

namespace Stubs
{
    /// <summary>
    /// Replies go only to the client that asked: each reply is injected with that client as its sender,
    /// and the enqueue hook drops it for every other receiver.
    /// </summary>
    public class GameServer
    {
        class Player
        {
            public DataUser User;
            public string Wxid;
            public Dictionary<(int, int), DataUserGameRecord> Records = new Dictionary<(int, int), DataUserGameRecord>();
            public int LatestSerial;
            public SortedDictionary<EnumItems, int> Items = new SortedDictionary<EnumItems, int>();
            public List<long> Guides = new List<long>();
            public int Signs;
            public DateTime LastSign;

            public int Stars
            {
                get { return Records.Values.Sum(r => r.Star); }
            }
        }

        // The seven-day sign-in table (server data): day, item, amount, amount when an ad is watched.
        static readonly DataSigninConfig[] signTable = Enumerable.Range(1, 7).Select(d => new DataSigninConfig
        {
            Day = d, Item = (EnumItems)(d - 1), Num = d == 7 ? 3 : 1, AdNum = d == 7 ? 6 : 2,
        }).ToArray();

        const int RankRows = 10;
        const int StartItems = 3;
        const string AvatarPng = "iVBORw0KGgoAAAANSUhEUgAAAAgAAAAICAIAAABLbSncAAAAIklEQVR42mP4dafiWYUGBCGzGbCKAtkMWEWhOrCaxkAHOwAnDW4Bq4beRAAAAABJRU5ErkJggg==";

        readonly Dictionary<long, Player> players = new Dictionary<long, Player>();
        readonly Dictionary<string, long> sessions = new Dictionary<string, long>();
        readonly HashSet<string> usedCodes = new HashSet<string>();
        readonly string avatarUrl;
        MqttServer broker;

        public int Port { get; private set; }

        /// <summary>The server's current client version, answered to HDRequestVersion.</summary>
        public int Version { get; set; }

        /// <summary>Where a newer version is downloaded (an .apk or any other url).</summary>
        public string Url { get; set; }

        public bool Verbose { get; set; }

        GameServer(int port, int version, string url)
        {
            Port = port;
            Version = version;
            Url = url ?? "";
            string dir = Path.Combine(Path.GetTempPath(), "gameserver");
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "avatar.png");
            File.WriteAllBytes(file, Convert.FromBase64String(AvatarPng));
            avatarUrl = new Uri(file).AbsoluteUri;
        }

        public static GameServer Start(int port, int version = Game.GameConfs.bundleVersion, string url = "")
        {
            var server = new GameServer(port, version, url);
            var factory = new MqttServerFactory();
            var options = factory.CreateServerOptionsBuilder().WithDefaultEndpoint()
                .WithDefaultEndpointBoundIPAddress(IPAddress.Loopback)
                .WithDefaultEndpointBoundIPV6Address(IPAddress.None)
                .WithDefaultEndpointPort(port).Build();
            server.broker = factory.CreateMqttServer(options);
            server.broker.InterceptingPublishAsync += server.OnPublish;
            server.broker.InterceptingClientEnqueueAsync += e =>
            {
                if (e.ApplicationMessage.Topic.Contains("HD_response_"))
                {
                    e.AcceptEnqueue = e.SenderClientId == e.ReceiverClientId;
                }
                return Task.CompletedTask;
            };
            server.broker.StartAsync().GetAwaiter().GetResult();
            return server;
        }

        public void Stop()
        {
            broker.StopAsync(new MqttServerStopOptions()).GetAwaiter().GetResult();
            broker.Dispose();
        }

        async Task OnPublish(InterceptingPublishEventArgs e)
        {
            MessageParser parser = ProtoDic.GetMessageParser(e.ApplicationMessage.Topic);
            if (parser == null || !e.ApplicationMessage.Topic.Contains("HD_request_"))
            {
                return;
            }
            e.ProcessPublish = false;
            List<IMessage> replies;
            try
            {
                IMessage request = parser.ParseFrom(e.ApplicationMessage.Payload.ToArray());
                lock (players)
                {
                    replies = Answer(request);
                }
                if (Verbose)
                {
                    Console.WriteLine(e.ClientId + ": " + request.GetType().Name + " " + request + " -> "
                        + string.Join(", ", replies.Select(r => r.GetType().Name + " " + r)));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("GameServer: " + ex);
                return;
            }
            foreach (IMessage reply in replies)
            {
                var msg = new MqttApplicationMessageBuilder().WithTopic(ProtoDic.GetMessageTopic(reply.GetType()))
                    .WithPayload(reply.ToByteArray()).Build();
                await broker.InjectApplicationMessage(new InjectedMqttApplicationMessage(msg) { SenderClientId = e.ClientId });
            }
        }

        List<IMessage> Answer(IMessage request)
        {
            switch (request)
            {
                case HDRequestVersion r:
                    return new List<IMessage> { new HDResponseVersion { Result = EnumMessageCode.Ok, Version = Version, Url = Url } };
                case HDRequestLogin r:
                    return Login(r);
                case HDRequestReconnection r:
                    bool known = sessions.ContainsKey(r.Sessionid);
                    return new List<IMessage> { new HDResponseReconnection
                    {
                        Result = known ? EnumMessageCode.Ok : EnumMessageCode.ReconnectionError, Sessionid = known ? r.Sessionid : "",
                    } };
            }
            Player p;
            long uid = request switch
            {
                HDRequestGameover r => r.Uid,
                HDRequestRank r => r.Uid,
                HDRequestSignin r => r.Uid,
                HDRequestSigninExecute r => r.Uid,
                HDRequestGuide r => r.Uid,
                _ => 0,
            };
            if (!players.TryGetValue(uid, out p))
            {
                IMessage refusal = request switch
                {
                    HDRequestGameover => new HDResponseGameover { Result = EnumMessageCode.WrongUid },
                    HDRequestRank => new HDResponseRank { Result = EnumMessageCode.WrongUid },
                    HDRequestSignin => new HDResponseSignin { Result = EnumMessageCode.WrongUid, Today = EnumIs.No },
                    HDRequestSigninExecute => new HDResponseSigninExecute { Result = EnumMessageCode.WrongUid },
                    _ => null,
                };
                return refusal == null ? new List<IMessage>() : new List<IMessage> { refusal };
            }
            switch (request)
            {
                case HDRequestGameover r:
                    return GameOver(p, r);
                case HDRequestRank r:
                    return new List<IMessage> { Rank(p) };
                case HDRequestSignin r:
                    return new List<IMessage> { Signin(p) };
                case HDRequestSigninExecute r:
                    return SigninExecute(p, r.Isad == EnumIs.Yes);
                case HDRequestGuide r:
                    if (!p.Guides.Contains(r.GuideKey))
                    {
                        p.Guides.Add(r.GuideKey);
                    }
                    break;
            }
            return new List<IMessage>();
        }

        List<IMessage> Login(HDRequestLogin r)
        {
            Player p = null;
            var code = EnumMessageCode.Ok;
            if (r.LoginType != EnumLoginType.Wechat)
            {
                code = EnumMessageCode.ErrorLogintype;
            }
            else if (r.Account != "")
            {
                // A WeChat code is good once: it makes a new player.
                if (!usedCodes.Add(r.Account))
                {
                    code = EnumMessageCode.WxLoginErrorCode;
                }
                else
                {
                    p = NewPlayer(r);
                }
            }
            else
            {
                p = players.Values.FirstOrDefault(x => r.Wxid != "" && x.Wxid == r.Wxid);
                code = p != null ? EnumMessageCode.Ok : r.Wxid == "" ? EnumMessageCode.WxLoginErrorCode : EnumMessageCode.WxLoginErrorWxid;
                if (p != null)
                {
                    p.User.Isnew = EnumIs.No;
                }
            }
            if (p == null)
            {
                return new List<IMessage> { new HDResponseLogin { Result = code, Err = code.ToString() } };
            }
            p.User.LoginNum++;
            string session = Guid.NewGuid().ToString("N");
            sessions[session] = p.User.Uid;
            var login = new HDResponseLogin { Result = EnumMessageCode.Ok, User = p.User.Clone(), Wxid = p.Wxid, Sessionid = session };
            login.GuideKey.Add(p.Guides);
            var data = new HDResponseGamedata();
            data.Record.Add(p.Records.Values.Select(x => x.Clone()));
            return new List<IMessage> { login, data, Items(p) };
        }

        Player NewPlayer(HDRequestLogin r)
        {
            long uid = 10001 + players.Count;
            var p = new Player { Wxid = "wx_" + Guid.NewGuid().ToString("N") };
            p.User = new DataUser
            {
                Uid = uid, Nickname = "玩家" + uid, Headimgurl = avatarUrl, Openid = p.Wxid, LoginType = r.LoginType,
                Account = r.Account, Channel = r.Channel, Isnew = EnumIs.Yes,
            };
            foreach (EnumItems item in Enum.GetValues(typeof(EnumItems)))
            {
                p.Items[item] = StartItems;
            }
            players[uid] = p;
            return p;
        }

        static HDResponseItem Items(Player p)
        {
            var msg = new HDResponseItem();
            msg.Itemdata.Add(p.Items.Select(kv => new HDResponseItem.Types.ItemData { Item = kv.Key, Num = kv.Value }));
            return msg;
        }

        static List<IMessage> GameOver(Player p, HDRequestGameover r)
        {
            DataUserGameRecord rec = r.Record ?? new DataUserGameRecord();
            DataUserGameRecord old;
            p.Records.TryGetValue((rec.Chapter, rec.Gamelevel), out old);
            if (r.Ispass == EnumIs.Yes)
            {
                if (old == null || rec.Star > old.Star || (rec.Star == old.Star && rec.Score > old.Score))
                {
                    p.Records[(rec.Chapter, rec.Gamelevel)] = rec.Clone();
                }
                p.LatestSerial = Math.Max(p.LatestSerial, rec.Gamelevelserial);
            }
            foreach (var item in r.Itemdata)
            {
                p.Items[item.Item] = item.Num;
            }
            return new List<IMessage> { new HDResponseGameover { Result = EnumMessageCode.Ok, LatestGamelevelserial = p.LatestSerial } };
        }

        /// <summary>
        /// Players with stars, most first (ties by uid); a player with none is not ranked (rank 0).
        /// </summary>
        HDResponseRank Rank(Player me)
        {
            var ranked = players.Values.Where(x => x.Stars > 0).OrderByDescending(x => x.Stars).ThenBy(x => x.User.Uid).ToList();
            var msg = new HDResponseRank
            {
                Result = EnumMessageCode.Ok, Myrank = ranked.IndexOf(me) + 1, Myname = me.User.Nickname,
                Mystar = me.Stars, Myimg = me.User.Headimgurl,
            };
            msg.Rank.Add(ranked.Take(RankRows).Select((x, i) => new DataRank
            {
                Rank = i + 1, Nickname = x.User.Nickname, Headimgurl = x.User.Headimgurl, Star = x.Stars, Uid = x.User.Uid,
            }));
            return msg;
        }

        static bool SignedToday(Player p)
        {
            return p.Signs > 0 && p.LastSign == DateTime.Today;
        }

        // Days signed in the current seven-day round.
        static int SignedInRound(Player p)
        {
            int before = SignedToday(p) ? p.Signs - 1 : p.Signs;
            return p.Signs - before / 7 * 7;
        }

        static HDResponseSignin Signin(Player p)
        {
            int signed = SignedInRound(p);
            bool today = SignedToday(p);
            var msg = new HDResponseSignin
            {
                Result = EnumMessageCode.Ok, Today = today ? EnumIs.Yes : EnumIs.No, Day = today ? signed : signed + 1,
            };
            foreach (var row in signTable)
            {
                var item = row.Clone();
                item.Isget = row.Day <= signed ? EnumIs.Yes : EnumIs.No;
                msg.SigninItem.Add(item);
            }
            return msg;
        }

        static List<IMessage> SigninExecute(Player p, bool isAd)
        {
            if (SignedToday(p))
            {
                return new List<IMessage> { new HDResponseSigninExecute { Result = EnumMessageCode.Repeated } };
            }
            var row = signTable[SignedInRound(p) % 7].Clone();
            row.Isget = EnumIs.Yes;
            int num = isAd ? row.AdNum : row.Num;
            p.Items[row.Item] = (p.Items.TryGetValue(row.Item, out int have) ? have : 0) + num;
            p.Signs++;
            p.LastSign = DateTime.Today;
            return new List<IMessage> { new HDResponseSigninExecute { Result = EnumMessageCode.Ok, SigninItem = row }, Items(p) };
        }

        public static void Main(string[] args)
        {
            string env = Environment.GetEnvironmentVariable("GAME_SERVER_PORT");
            int port = string.IsNullOrEmpty(env) ? 1883 : int.Parse(env);
            int version = Game.GameConfs.bundleVersion;
            string url = "";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--version": version = int.Parse(args[i + 1]); break;
                    case "--url": url = args[i + 1]; break;
                }
            }
            var server = Start(port, version, url);
            server.Verbose = true;
            Console.WriteLine("Game server on 127.0.0.1:" + port + ", version " + version + ", url '" + url + "'. Ctrl+C stops it.");
            var done = new ManualResetEventSlim();
            Console.CancelKeyPress += (s, e) =>
            {
                e.Cancel = true;
                done.Set();
            };
            done.Wait();
            server.Stop();
        }
    }
}
