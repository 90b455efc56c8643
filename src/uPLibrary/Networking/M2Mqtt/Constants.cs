using uPLibrary.Networking.M2Mqtt.Utility;

namespace uPLibrary.Networking.M2Mqtt
{
    /// <summary>
    /// Defines the various MQTT protocol versions
    /// </summary>
    public enum MqttProtocolVersion
    {
        /// <summary>
        /// MQTT 3.1
        /// </summary>
        Version_3_1 = 0x03,
        /// <summary>
        /// MQTT 3.1.1
        /// </summary>
        Version_3_1_1 = 0x04
    }

    /// <summary>
    /// Defines the SSL protocol versions
    /// </summary>
    public enum MqttSslProtocols
    {
        /// <summary>
        /// None
        /// </summary>
        None = 0,
        /// <summary>
        /// SSL 3.0
        /// </summary>
        SSLv3 = 1,
        /// <summary>
        /// TLS 1.0
        /// </summary>
        TLSv1_0 = 2,
        /// <summary>
        /// TLS 1.1
        /// </summary>
        TLSv1_1 = 3,
        /// <summary>
        /// TLS 1.2
        /// </summary>
        TLSv1_2 = 4
    }
}
