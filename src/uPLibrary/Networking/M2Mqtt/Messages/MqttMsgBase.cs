namespace uPLibrary.Networking.M2Mqtt.Messages
{
    /// <summary>
    /// Defines the state of orchestration for messages in QoS levels 1 and 2
    /// </summary>
    public enum MqttMsgState
    {
        /// <summary>
        /// QoS 0 queued message
        /// </summary>
        QueuedQos0,
        /// <summary>
        /// QoS 1 to be queued
        /// </summary>
        QueuedQos1,
        /// <summary>
        /// QoS 2 to be queued
        /// </summary>
        QueuedQos2,
        /// <summary>
        /// QoS 1 waiting (sent, wait for PUBACK)
        /// </summary>
        WaitForPuback,
        /// <summary>
        /// QoS 2 waiting (sent, wait for PUBREC)
        /// </summary>
        WaitForPubrec,
        /// <summary>
        /// QoS 2 waiting final (sent, wait for PUBREL)
        /// </summary>
        WaitForPubrel,
        /// <summary>
        /// QoS 2 waiting final (sent, wait for PUBCOMP)
        /// </summary>
        WaitForPubcomp,
        /// <summary>
        /// QoS 2 publish received, to acknowledge
        /// </summary>
        SendPubrec,
        /// <summary>
        /// QoS 2 acknowledge received, to send
        /// </summary>
        SendPubrel,
        /// <summary>
        /// QoS 2 release received, to complete
        /// </summary>
        SendPubcomp,
        /// <summary>
        /// QoS1 publish received, acknowledged
        /// </summary>
        SendPuback,
        /// <summary>
        /// Subscribe
        /// </summary>
        SendSubscribe,
        /// <summary>
        /// Unsubscribe
        /// </summary>
        SendUnsubscribe,
        /// <summary>
        /// Wait for SUBSCRIBE ack
        /// </summary>
        WaitForSuback,
        /// <summary>
        /// Wait for UNSUBSCRIBE ack
        /// </summary>
        WaitForUnsuback
    }

    /// <summary>
    /// Defines the message type
    /// </summary>
    public enum MqttMsgFlow
    {
        /// <summary>
        /// Publish message
        /// </summary>
        ToPublish,
        /// <summary>
        /// Acknowledge message
        /// </summary>
        ToAcknowledge
    }
}
