/*
 * Protobuf enum of result codes, with Ok at zero and the other values naming login, game-over,
 * connection, reconnection and version failures.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pbr = global::Google.Protobuf.Reflection;

namespace Sollavan {
  #region Enums
  public enum EnumMessageCode {
    /// <summary>
    /// Ok is zero, so a code left at its default value reads as success.
    /// </summary>
    [pbr::OriginalName("OK")] Ok = 0,
    [pbr::OriginalName("LOGIN_BAN")] LoginBan = 1,
    [pbr::OriginalName("GAMEOVER_WRONG_LEVEL")] GameoverWrongLevel = 2,
    //服务器自身错误
    [pbr::OriginalName("SYSTEM_ERROR")] SystemError = 3,
    [pbr::OriginalName("WRONG_UID")] WrongUid = 4,
    [pbr::OriginalName("ERROR_LOGINTYPE")] ErrorLogintype = 5,
    [pbr::OriginalName("NO_LOGIN")] NoLogin = 6,
    /// <summary>
    /// Two separate WX login codes keep failures of the code apart from failures of the wxid.
    /// </summary>
    [pbr::OriginalName("WX_LOGIN_ERROR_CODE")] WxLoginErrorCode = 7,
    [pbr::OriginalName("WX_LOGIN_ERROR_WXID")] WxLoginErrorWxid = 8,
    [pbr::OriginalName("CLOSE")] Close = 9,
    //重复登录
    [pbr::OriginalName("REPEATED")] Repeated = 10,
    /// <summary>
    /// Reconnection has its own timeout and error codes, distinct from Close at 9.
    /// </summary>
    [pbr::OriginalName("RECONNECTION_TIMEOUT")] ReconnectionTimeout = 11,
    [pbr::OriginalName("RECONNECTION_ERROR")] ReconnectionError = 12,
    //版本错误
    [pbr::OriginalName("NO_VERSION")] NoVersion = 13,
  }

  #endregion

}
