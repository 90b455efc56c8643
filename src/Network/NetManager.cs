/*
 * Keeps one MQTT connection to the game server and carries protobuf requests and replies across
 * threads. Each request method builds a message and calls Send, which queues it in pending under
 * gate, connects if needed and flushes in order; a failed connect hands off to a background
 * Reconnect loop. Replies and link events arrive on the network thread and go into inbox. Update
 * drains inbox on the main thread, where Receive tracks login and session state and dispatches
 * each message through EventManager. The session id from an Ok login lets Reconnect resume with
 * HDRequestReconnection after a dropped link.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Common;
using Game;
using Game.Data;
using Google.Protobuf;
using Proto;
using Sollavan;
using uPLibrary.Networking.M2Mqtt;
using uPLibrary.Networking.M2Mqtt.Messages;
using UnityEngine;

namespace Network
{
    /// <summary>
    /// The link to the game server over MQTT. Each request goes out on its ProtoDic topic; each reply
    /// is parsed on the network thread and dispatched as a typed event on the main thread (Update).
    /// </summary>
    public class NetManager : MonoBehaviour
    {
        [SerializeField] private string host = "127.0.0.1";
        [SerializeField] private int port = 1883;
        /// <summary>
        /// Reconnect makes this many tries and sleeps reconnectDelay seconds before each one; with
        /// 3 and 1f, the last try starts at least three seconds after the drop.
        /// </summary>
        [SerializeField] private int reconnectTries = 3;
        [SerializeField] private float reconnectDelay = 1f;

        static NetManager instance;

        public static NetManager Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// True once the server answered a login with Ok; false after Disconnect or a failed reconnection.
        /// </summary>
        public static bool IsLoggedIn { get; private set; }

        // Every reply topic: the ProtoDic topics of the HDResponse messages.
        static readonly string[] replyTopics = typeof(HDResponseLogin).Assembly.GetTypes()
            .Where(t => t.Namespace == "Sollavan" && t.Name.StartsWith("HDResponse"))
            .Select(t => ProtoDic.GetMessageTopic(t)).Where(t => t != null).ToArray();

        /// <summary>
        /// Serializes connecting, publishing and the pending and reconnecting bookkeeping between
        /// the main thread and the Reconnect worker.
        /// </summary>
        private readonly object gate = new object();
        // Parsed replies (IMessage) and net events (string) waiting for the main thread.
        private readonly ConcurrentQueue<object> inbox = new ConcurrentQueue<object>();
        // Requests not sent yet, in order: they go out once the link is up, or end in Event_Net_ReconnectFail.
        private readonly Queue<IMessage> pending = new Queue<IMessage>();
        /// <summary>
        /// Set while a Reconnect task runs, so StartReconnect starts no second one; Reconnect
        /// clears it on both of its exits.
        /// </summary>
        private bool reconnecting;
        private MqttClient client;
        /// <summary>
        /// Empty means there is no session to resume, and Reconnect then only reports
        /// Event_Net_Reconnected.
        /// </summary>
        private string sessionId = "";
        /// <summary>
        /// Volatile because the network thread and the Reconnect worker read it without gate;
        /// Connect clears it.
        /// </summary>
        private volatile bool closing;

        void Awake()
        {
            instance = this;
            DontDestroyOnLoad(gameObject);
            if (!Connect())
            {
                StartReconnect();
            }
        }

        void Update()
        {
            object item;
            while (inbox.TryDequeue(out item))
            {
                string evt = item as string;
                // Strings in inbox are event names; anything else is a parsed reply.
                if (evt == null)
                {
                    Receive((IMessage)item);
                }
                else
                {
                    // A failed reconnection drops the session here, on the main thread, before any
                    // listener hears of it.
                    if (evt == Events.Event_Net_ReconnectFail)
                    {
                        IsLoggedIn = false;
                        sessionId = "";
                    }
                    EventManager.Instance.Dispatch(evt);
                }
            }
        }

        void OnDestroy()
        {
            Disconnect();
        }

        public void TryGetVersion()
        {
            Send(new HDRequestVersion { ClientVersion = GameConfs.bundleVersion });
        }

        public void TryLogin(EnumLoginType loginType, EnumChannel channel, string code, string wxid)
        {
            // Null becomes an empty string because protobuf string fields reject null.
            Send(new HDRequestLogin { LoginType = loginType, Channel = channel, Account = code ?? "", Wxid = wxid ?? "" });
        }

        public void RequestGameOver(int chapter, int level, int serialLevel, int star, int score, bool isPass, List<KeyVal<int, int>> items)
        {
            var msg = new HDRequestGameover
            {
                Uid = GameSave.PlayerData.uid,
                Record = new DataUserGameRecord { Chapter = chapter, Gamelevel = level, Gamelevelserial = serialLevel, Star = star, Score = score },
                Ispass = isPass ? EnumIs.Yes : EnumIs.No,
            };
            // Each key is cast to EnumItems; an empty list sends no item data.
            foreach (var kv in items)
            {
                msg.Itemdata.Add(new HDRequestGameover.Types.ItemData { Item = (EnumItems)kv.key, Num = kv.val });
            }
            Send(msg);
        }

        public void RequestRank()
        {
            Send(new HDRequestRank { Uid = GameSave.PlayerData.uid });
        }

        public void RequestSignin()
        {
            Send(new HDRequestSignin { Uid = GameSave.PlayerData.uid });
        }

        public void RequestSigninExecute(bool isAd)
        {
            Send(new HDRequestSigninExecute { Uid = GameSave.PlayerData.uid, Isad = isAd ? EnumIs.Yes : EnumIs.No });
        }

        public void RequestGuide(int guideKey)
        {
            Send(new HDRequestGuide { Uid = GameSave.PlayerData.uid, GuideKey = guideKey });
        }

        /// <summary>
        /// Logs out and closes the connection; the next request connects again.
        /// </summary>
        public void Disconnect()
        {
            IsLoggedIn = false;
            sessionId = "";
            // Set before the client closes, so the ConnectionClosed that old.Disconnect raises is
            // ignored, and a running Reconnect stops at its next check.
            closing = true;
            lock (gate)
            {
                MqttClient old = client;
                // With client null, the next Send builds a new connection through Connect.
                client = null;
                if (old != null && old.IsConnected)
                {
                    try
                    {
                        old.Disconnect();
                    }
                    catch (Exception e)
                    {
                        // The link broke before its drop was noticed: it is closed anyway.
                        Debug.LogWarning("NetManager: disconnect: " + e.Message);
                    }
                }
            }
        }

        private void Send(IMessage msg)
        {
            lock (gate)
            {
                // The request is queued before connecting, so while the link is down it waits for
                // Reconnect to flush it; only a failed reconnection clears it.
                pending.Enqueue(msg);
                if (Connect())
                {
                    Flush();
                }
                else
                {
                    StartReconnect();
                }
            }
        }

        // Under gate: sends the waiting requests in order; one that cannot go out stays first for the next link.
        private void Flush()
        {
            // Peek before Dequeue keeps a failed request at the head: with A, B and C waiting and
            // B failing, A leaves, and B then C stay.
            while (pending.Count > 0 && Publish(pending.Peek()))
            {
                pending.Dequeue();
            }
        }

        private bool Publish(IMessage msg)
        {
            try
            {
                // Serialization and publish errors alike end in false.
                client.Publish(ProtoDic.GetMessageTopic(msg.GetType()), msg.ToByteArray());
                return true;
            }
            catch (Exception e)
            {
                Debug.LogWarning("NetManager: " + msg.GetType().Name + " not sent: " + e.Message);
                return false;
            }
        }

        private void StartReconnect()
        {
            lock (gate)
            {
                if (!reconnecting)
                {
                    reconnecting = true;
                    // Runs on a thread-pool thread, so the sleeps in Reconnect do not stall the
                    // frame.
                    Task.Run(Reconnect);
                }
            }
        }

        /// <summary>
        /// Connects and subscribes unless already connected; false when the server cannot be reached.
        /// </summary>
        private bool Connect()
        {
            lock (gate)
            {
                // A live client is reused, so a call while connected neither resubscribes nor
                // raises Event_Net_Connected.
                if (client != null && client.IsConnected)
                {
                    return true;
                }
                closing = false;
                // Each attempt makes a fresh client; OnConnectionClosed compares sender with
                // client to ignore the closures of replaced ones.
                client = new MqttClient(host, port);
                client.MqttMsgPublishReceived += OnMessage;
                client.ConnectionClosed += OnConnectionClosed;
                try
                {
                    // Each connection gets its own client id: game_ plus 32 hex digits.
                    client.Connect("game_" + Guid.NewGuid().ToString("N"));
                    // new byte[n] subscribes every reply topic at QoS 0 (at most once).
                    client.Subscribe(replyTopics, new byte[replyTopics.Length]);
                }
                catch (Exception e)
                {
                    Debug.LogWarning("NetManager: cannot connect to " + host + ":" + port + ": " + e.Message);
                    client = null;
                    return false;
                }
                inbox.Enqueue(Events.Event_Net_Connected);
                return true;
            }
        }

        // Network thread.
        private void OnMessage(object sender, MqttMsgPublishEventArgs e)
        {
            // Topics without a parser are dropped; parsing happens here, and only the finished
            // message crosses to Update.
            MessageParser parser = ProtoDic.GetMessageParser(e.Topic);
            if (parser == null)
            {
                return;
            }
            inbox.Enqueue(parser.ParseFrom(e.Message));
        }

        // Network thread.
        private void OnConnectionClosed(object sender, EventArgs e)
        {
            if (closing || sender != client)
            {
                return;
            }
            inbox.Enqueue(Events.Event_Net_Disconnected);
            StartReconnect();
        }

        // Worker thread: a few tries, then the session is resumed with HDRequestReconnection and the
        // waiting requests go out.
        private void Reconnect()
        {
            for (int i = 0; i < reconnectTries; i++)
            {
                // The sleep comes before every try, the first included.
                Thread.Sleep((int)(reconnectDelay * 1000));
                if (closing)
                {
                    break;
                }
                if (Connect())
                {
                    lock (gate)
                    {
                        reconnecting = false;
                        string session = sessionId;
                        // With a session, the server is asked to resume it, and Receive later
                        // turns HDResponseReconnection into the outcome event; without one, the
                        // new link itself counts as reconnected.
                        if (string.IsNullOrEmpty(session))
                        {
                            inbox.Enqueue(Events.Event_Net_Reconnected);
                        }
                        else
                        {
                            Publish(new HDRequestReconnection { Sessionid = session });
                        }
                        // The reconnection request goes out ahead of the queued requests.
                        Flush();
                    }
                    return;
                }
            }
            lock (gate)
            {
                reconnecting = false;
                // After the last try the waiting requests are dropped; Update clears the session
                // when it dequeues Event_Net_ReconnectFail.
                pending.Clear();
            }
            // A Disconnect during the loop ends it without an event.
            if (!closing)
            {
                inbox.Enqueue(Events.Event_Net_ReconnectFail);
            }
        }

        private void Receive(IMessage msg)
        {
            var login = msg as HDResponseLogin;
            // Only an Ok login stores the session and marks the player logged in.
            if (login != null && login.Result == EnumMessageCode.Ok)
            {
                IsLoggedIn = true;
                sessionId = login.Sessionid;
            }
            // Each reply, HDResponseReconnection included, is dispatched by its type before the
            // reconnection outcome event.
            EventManager.Instance.Dispatch(msg.GetType(), msg);
            var reconnection = msg as HDResponseReconnection;
            if (reconnection != null)
            {
                if (reconnection.Result == EnumMessageCode.Ok)
                {
                    sessionId = reconnection.Sessionid;
                    EventManager.Instance.Dispatch(Events.Event_Net_Reconnected);
                }
                else
                {
                    IsLoggedIn = false;
                    sessionId = "";
                    EventManager.Instance.Dispatch(Events.Event_Net_ReconnectFail);
                }
            }
        }
    }
}
