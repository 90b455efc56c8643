/*
 * Protobuf enum of seven item kinds numbered 0 to 6, each tagged with its upper-case proto name
 * through OriginalName.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pbr = global::Google.Protobuf.Reflection;

namespace Sollavan {
  #region Enums
  /// <summary>
  /// Values run contiguously from zero, so every int from 0 to 6 names a member.
  /// </summary>
  public enum EnumItems {
    [pbr::OriginalName("PINGDIGUO")] Pingdiguo = 0,
    [pbr::OriginalName("CAIDAO")] Caidao = 1,
    [pbr::OriginalName("CHUSHIMAOZI")] Chushimaozi = 2,
    [pbr::OriginalName("CAISETANGGUO")] Caisetangguo = 3,
    [pbr::OriginalName("PANZI")] Panzi = 4,
    [pbr::OriginalName("JINSECHUSHIMAOZI")] Jinsechushimaozi = 5,
    [pbr::OriginalName("ZHAZHIJI")] Zhazhiji = 6,
  }

  #endregion

}
