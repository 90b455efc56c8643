/*
 * String constants used as EventManager keys for network connection state, login code and login
 * results, level entry, and battle actions such as waiting for input, item drag and use, step use,
 * and crushes of various sizes. Each value equals its field name, so two keys can only clash if
 * two fields had the same name.
 */
namespace Game
{
    public static class Events
    {
        #region Net
        public static readonly string Event_Net_Connected = "Event_Net_Connected";
        public static readonly string Event_Net_Disconnected = "Event_Net_Disconnected";
        public static readonly string Event_Net_Reconnected = "Event_Net_Reconnected";
        public static readonly string Event_Net_ReconnectFail = "Event_Net_ReconnectFail";
        #endregion

        public static readonly string Event_WX_Code_Success = "Event_WX_Code_Success";
        public static readonly string Event_WX_Code_Fail = "Event_WX_Code_Fail";

        public static readonly string Event_WX_Login_Success = "Event_WX_Login_Success";
        public static readonly string Event_WX_Login_Fail = "Event_WX_Login_Fail";

        public static readonly string Event_Level_Enter = "Event_Level_Enter";

        #region 战斗事件
        public static readonly string Event_Battle_WaitingOperate = "Event_Battle_WaitingOperate";
        public static readonly string Event_Battle_ItemDrag = "Event_Battle_ItemDrag";
        public static readonly string Event_Battle_UseOneStep = "Event_Battle_UseOneStep";
        public static readonly string Event_Battle_UseItem = "Event_Battle_UseItem";
        public static readonly string Event_Battle_CubeCrush = "Event_Battle_CubeCrush";
        public static readonly string Event_Battle_FiveCrush = "Event_Battle_FiveCrush";
        public static readonly string Event_Battle_SixCrush = "Event_Battle_SixCrush";
        public static readonly string Event_Battle_SevenCrush = "Event_Battle_SevenCrush";
        #endregion
    }
}
