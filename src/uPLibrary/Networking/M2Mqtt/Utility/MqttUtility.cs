using System;

namespace uPLibrary.Networking.M2Mqtt.Utility
{
    /// <summary>
    /// Define trace level
    /// </summary>
    public enum TraceLevel
    {
        Error = 1,
        Warning = 2,
        Information = 4,
        /// <summary>
        /// 15 sets bits 1, 2, 4 and 8; Frame and Queuing sit outside it.
        /// </summary>
        Verbose = 15,
        Frame = 16,
        Queuing = 32
    }

    /// <summary>
    /// Delegate that defines event handler for log trace
    /// </summary>
    public delegate void WriteTrace(string format, params object[] args);
}
