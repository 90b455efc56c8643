/*
 * Protobuf-style enums for channel, gender and a yes/no flag; each OriginalName attribute keeps
 * the proto name beside the C# name.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pbr = global::Google.Protobuf.Reflection;

namespace Sollavan {
  #region Enums
  public enum EnumChannel {
    [pbr::OriginalName("TEST")] Test = 0,
  }

  public enum EnumGender {
    [pbr::OriginalName("OTHER")] Other = 0,
    [pbr::OriginalName("MALE")] Male = 1,
    [pbr::OriginalName("FEMALE")] Female = 2,
  }

  /// <summary>
  /// With Yes at zero, a field left at its default value reads as Yes, not No.
  /// </summary>
  public enum EnumIs {
    [pbr::OriginalName("YES")] Yes = 0,
    [pbr::OriginalName("NO")] No = 1,
  }

  #endregion

}
