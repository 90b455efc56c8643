/*
 * Protobuf enum of login types, Guest at zero and Wechat at one, with their proto names.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pbr = global::Google.Protobuf.Reflection;

namespace Sollavan {
  #region Enums
  public enum EnumLoginType {
    [pbr::OriginalName("GUEST")] Guest = 0,
    [pbr::OriginalName("WECHAT")] Wechat = 1,
  }

  #endregion

}
