// Stand-in for M2Mqtt's uPLibrary.Networking.M2Mqtt.MqttClient (and its MqttMsgPublishEventArgs): the members NetManager calls, on MQTTnet.
using System;
using System.Buffers;
using System.Threading.Tasks;
using MQTTnet;
using MQTTnet.Protocol;
using uPLibrary.Networking.M2Mqtt.Messages;

namespace uPLibrary.Networking.M2Mqtt
{
    public class MqttClient
    {
        public delegate void MqttMsgPublishEventHandler(object sender, MqttMsgPublishEventArgs e);
        public delegate void ConnectionClosedEventHandler(object sender, EventArgs e);

        // Raised on MQTTnet's thread, as M2Mqtt raises them on its own.
        public event MqttMsgPublishEventHandler MqttMsgPublishReceived;
        public event ConnectionClosedEventHandler ConnectionClosed;

        private readonly string host;
        private readonly int port;
        private readonly IMqttClient client;

        public MqttClient(string brokerHostName, int brokerPort)
        {
            host = brokerHostName;
            port = brokerPort;
            client = new MqttClientFactory().CreateMqttClient();
            client.ApplicationMessageReceivedAsync += e =>
            {
                var msg = e.ApplicationMessage;
                MqttMsgPublishReceived?.Invoke(this, new MqttMsgPublishEventArgs(msg.Topic, msg.Payload.ToArray()));
                return Task.CompletedTask;
            };
            client.DisconnectedAsync += e =>
            {
                // Like M2Mqtt, raised whenever a connection that was up is closed, by either side.
                if (e.ClientWasConnected)
                {
                    ConnectionClosed?.Invoke(this, EventArgs.Empty);
                }
                return Task.CompletedTask;
            };
        }

        public MqttProtocolVersion ProtocolVersion { get; set; } = MqttProtocolVersion.Version_3_1_1;

        public bool IsConnected
        {
            get { return client.IsConnected; }
        }

        /// <summary>
        /// Blocks until the broker accepts (returns 0, M2Mqtt's CONN_ACCEPTED) or throws when it cannot connect.
        /// </summary>
        public byte Connect(string clientId)
        {
            var options = new MqttClientOptionsBuilder()
                .WithTcpServer(host, port)
                .WithClientId(clientId)
                .WithCleanSession()
                .WithTimeout(TimeSpan.FromSeconds(5))
                .WithProtocolVersion(ProtocolVersion == MqttProtocolVersion.Version_3_1
                    ? MQTTnet.Formatter.MqttProtocolVersion.V310
                    : MQTTnet.Formatter.MqttProtocolVersion.V311)
                .Build();
            client.ConnectAsync(options).GetAwaiter().GetResult();
            return 0;
        }

        public ushort Subscribe(string[] topics, byte[] qosLevels)
        {
            var builder = new MqttClientSubscribeOptionsBuilder();
            for (int i = 0; i < topics.Length; i++)
            {
                builder.WithTopicFilter(topics[i], (MqttQualityOfServiceLevel)qosLevels[i]);
            }
            client.SubscribeAsync(builder.Build()).GetAwaiter().GetResult();
            // M2Mqtt's Subscribe returns the message id of the SUBSCRIBE packet it sends; this
            // stub always returns 0, so the id cannot be matched against a later acknowledgement.
            return 0;
        }

        public ushort Publish(string topic, byte[] message)
        {
            var msg = new MqttApplicationMessageBuilder().WithTopic(topic).WithPayload(message).Build();
            client.PublishAsync(msg).GetAwaiter().GetResult();
            // M2Mqtt's Publish returns the message id of the PUBLISH packet; this stub always
            // returns 0.
            return 0;
        }

        public void Disconnect()
        {
            client.DisconnectAsync().GetAwaiter().GetResult();
        }
    }
}

namespace uPLibrary.Networking.M2Mqtt.Messages
{
    public class MqttMsgPublishEventArgs : EventArgs
    {
        public MqttMsgPublishEventArgs(string topic, byte[] message)
        {
            Topic = topic;
            Message = message;
        }

        public string Topic { get; private set; }

        public byte[] Message { get; private set; }
    }
}
