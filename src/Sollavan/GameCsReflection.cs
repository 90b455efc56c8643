#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Sollavan {

  /// <summary>Holder for reflection information generated from game_cs.proto</summary>
  public static partial class GameCsReflection {
    /// <summary>
    /// Holds the only instance, assigned once by the static constructor and never changed
    /// afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Reading this property triggers the static constructor if it has not run yet, so callers
    /// never see the field before it is assigned. If that constructor threw, this access raises
    /// TypeInitializationException instead.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    /// <summary>
    /// Runs once per application domain, and the runtime makes that single run thread-safe. An
    /// exception here, such as FormatException from malformed base64 or a mismatch found by
    /// FromGeneratedCode, leaves the whole class unusable for the life of the process.
    /// </summary>
    static GameCsReflection() {
      // The chunks are concatenated before decoding, so only the joined text must be valid base64,
      // not each chunk on its own. The decoded bytes are a serialized file descriptor, and they
      // must stay consistent with the CLR types listed below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg1nYW1lX2NzLnByb3RvEgVnc21teBoPZ2FtZV9lbnVtLnByb3RvGg9nYW1l",
            "X2RhdGEucHJvdG8ifgoOSERSZXF1ZXN0TG9naW4SKAoKbG9naW5fdHlwZRgB",
            "IAEoDjIULmdzbW14LkVudW1Mb2dpblR5cGUSIwoHY2hhbm5lbBgCIAEoDjIS",
            "LmdzbW14LkVudW1DaGFubmVsEg8KB2FjY291bnQYAyABKAkSDAoEd3hpZBgE",
            "IAEoCSKZAQoPSERSZXNwb25zZUxvZ2luEiYKBnJlc3VsdBgBIAEoDjIWLmdz",
            "bW14LkVudW1NZXNzYWdlQ29kZRIdCgR1c2VyGAIgASgLMg8uZ3NtbXguRGF0",
            "YVVzZXISDAoEd3hpZBgDIAEoCRILCgNlcnIYBCABKAkSEQoJc2Vzc2lvbmlk",
            "GAUgASgJEhEKCWd1aWRlX2tleRgGIAMoAyIqChVIRFJlcXVlc3RSZWNvbm5l",
            "Y3Rpb24SEQoJc2Vzc2lvbmlkGAEgASgJIlMKFkhEUmVzcG9uc2VSZWNvbm5l",
            "Y3Rpb24SJgoGcmVzdWx0GAEgASgOMhYuZ3NtbXguRW51bU1lc3NhZ2VDb2Rl",
            "EhEKCXNlc3Npb25pZBgCIAEoCSI/ChJIRFJlc3BvbnNlR2FtZWRhdGESKQoG",
            "cmVjb3JkGAEgAygLMhkuZ3NtbXguRGF0YVVzZXJHYW1lUmVjb3JkItgBChFI",
            "RFJlcXVlc3RHYW1lb3ZlchILCgN1aWQYASABKAMSKQoGcmVjb3JkGAIgASgL",
            "MhkuZ3NtbXguRGF0YVVzZXJHYW1lUmVjb3JkEh0KBmlzcGFzcxgDIAEoDjIN",
            "LmdzbW14LkVudW1JcxIzCghpdGVtZGF0YRgEIAMoCzIhLmdzbW14LkhEUmVx",
            "dWVzdEdhbWVvdmVyLkl0ZW1EYXRhGjcKCEl0ZW1EYXRhEh4KBGl0ZW0YASAB",
            "KA4yEC5nc21teC5FbnVtSXRlbXMSCwoDbnVtGAIgASgFIlwKEkhEUmVzcG9u",
            "c2VHYW1lb3ZlchImCgZyZXN1bHQYASABKA4yFi5nc21teC5FbnVtTWVzc2Fn",
            "ZUNvZGUSHgoWbGF0ZXN0X2dhbWVsZXZlbHNlcmlhbBgCIAEoBSIcCg1IRFJl",
            "cXVlc3RSYW5rEgsKA3VpZBgBIAEoAyKWAQoOSERSZXNwb25zZVJhbmsSJgoG",
            "cmVzdWx0GAEgASgOMhYuZ3NtbXguRW51bU1lc3NhZ2VDb2RlEg4KBm15cmFu",
            "axgCIAEoBRIOCgZteW5hbWUYAyABKAkSDgoGbXlzdGFyGAQgASgFEg0KBW15",
            "aW1nGAUgASgJEh0KBHJhbmsYBiADKAsyDy5nc21teC5EYXRhUmFuayIeCg9I",
            "RFJlcXVlc3RTaWduaW4SCwoDdWlkGAEgASgDIpMBChBIRFJlc3BvbnNlU2ln",
            "bmluEiYKBnJlc3VsdBgBIAEoDjIWLmdzbW14LkVudW1NZXNzYWdlQ29kZRIs",
            "CgtzaWduaW5faXRlbRgCIAMoCzIXLmdzbW14LkRhdGFTaWduaW5Db25maWcS",
            "HAoFdG9kYXkYAyABKA4yDS5nc21teC5FbnVtSXMSCwoDZGF5GAQgASgFIkIK",
            "FkhEUmVxdWVzdFNpZ25pbkV4ZWN1dGUSCwoDdWlkGAEgASgDEhsKBGlzYWQY",
            "AiABKA4yDS5nc21teC5FbnVtSXMibwoXSERSZXNwb25zZVNpZ25pbkV4ZWN1",
            "dGUSJgoGcmVzdWx0GAEgASgOMhYuZ3NtbXguRW51bU1lc3NhZ2VDb2RlEiwK",
            "C3NpZ25pbl9pdGVtGAIgASgLMhcuZ3NtbXguRGF0YVNpZ25pbkNvbmZpZyJ7",
            "Cg5IRFJlc3BvbnNlSXRlbRIwCghpdGVtZGF0YRgBIAMoCzIeLmdzbW14LkhE",
            "UmVzcG9uc2VJdGVtLkl0ZW1EYXRhGjcKCEl0ZW1EYXRhEh4KBGl0ZW0YASAB",
            "KA4yEC5nc21teC5FbnVtSXRlbXMSCwoDbnVtGAIgASgFIioKEEhEUmVxdWVz",
            "dFZlcnNpb24SFgoOY2xpZW50X3ZlcnNpb24YASABKAUiWQoRSERSZXNwb25z",
            "ZVZlcnNpb24SJgoGcmVzdWx0GAEgASgOMhYuZ3NtbXguRW51bU1lc3NhZ2VD",
            "b2RlEg8KB3ZlcnNpb24YAiABKAUSCwoDdXJsGAMgASgJIjAKDkhEUmVxdWVz",
            "dEd1aWRlEgsKA3VpZBgBIAEoAxIRCglndWlkZV9rZXkYAiABKANCCVoHLjtn",
            "c21teGIGcHJvdG8z"));
      // The dependency array is read first, and reading each Descriptor runs the static
      // constructors of GameEnumReflection and GameDataReflection. This builds the imported files
      // before this one. The library pairs entries by position: dependencies with the imports
      // recorded in the bytes, the 17 top-level type infos with the messages in declaration order,
      // and each property-name array with that message's fields in order. Reordering any of these
      // lists without changing the bytes to match breaks that pairing. The two leading nulls mean
      // there are no file-level enums or extensions. In each entry, the nulls stand for no oneofs,
      // nested enums or extensions. Only HDRequestGameover and HDResponseItem pass a nested-type
      // array, each holding its own ItemData with Item and Num. Reading each Parser also
      // initializes that message class.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Sollavan.GameEnumReflection.Descriptor, global::Sollavan.GameDataReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Sollavan.HDRequestLogin), global::Sollavan.HDRequestLogin.Parser, new[]{ "LoginType", "Channel", "Account", "Wxid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Sollavan.HDResponseLogin), global::Sollavan.HDResponseLogin.Parser, new[]{ "Result", "User", "Wxid", "Err", "Sessionid", "GuideKey" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Sollavan.HDRequestReconnection), global::Sollavan.HDRequestReconnection.Parser, new[]{ "Sessionid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Sollavan.HDResponseReconnection), global::Sollavan.HDResponseReconnection.Parser, new[]{ "Result", "Sessionid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Sollavan.HDResponseGamedata), global::Sollavan.HDResponseGamedata.Parser, new[]{ "Record" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Sollavan.HDRequestGameover), global::Sollavan.HDRequestGameover.Parser, new[]{ "Uid", "Record", "Ispass", "Itemdata" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Sollavan.HDRequestGameover.Types.ItemData), global::Sollavan.HDRequestGameover.Types.ItemData.Parser, new[]{ "Item", "Num" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Sollavan.HDResponseGameover), global::Sollavan.HDResponseGameover.Parser, new[]{ "Result", "LatestGamelevelserial" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Sollavan.HDRequestRank), global::Sollavan.HDRequestRank.Parser, new[]{ "Uid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Sollavan.HDResponseRank), global::Sollavan.HDResponseRank.Parser, new[]{ "Result", "Myrank", "Myname", "Mystar", "Myimg", "Rank" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Sollavan.HDRequestSignin), global::Sollavan.HDRequestSignin.Parser, new[]{ "Uid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Sollavan.HDResponseSignin), global::Sollavan.HDResponseSignin.Parser, new[]{ "Result", "SigninItem", "Today", "Day" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Sollavan.HDRequestSigninExecute), global::Sollavan.HDRequestSigninExecute.Parser, new[]{ "Uid", "Isad" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Sollavan.HDResponseSigninExecute), global::Sollavan.HDResponseSigninExecute.Parser, new[]{ "Result", "SigninItem" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Sollavan.HDResponseItem), global::Sollavan.HDResponseItem.Parser, new[]{ "Itemdata" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Sollavan.HDResponseItem.Types.ItemData), global::Sollavan.HDResponseItem.Types.ItemData.Parser, new[]{ "Item", "Num" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Sollavan.HDRequestVersion), global::Sollavan.HDRequestVersion.Parser, new[]{ "ClientVersion" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Sollavan.HDResponseVersion), global::Sollavan.HDResponseVersion.Parser, new[]{ "Result", "Version", "Url" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Sollavan.HDRequestGuide), global::Sollavan.HDRequestGuide.Parser, new[]{ "Uid", "GuideKey" }, null, null, null, null)
          }));
    }
  }
}

#endregion Designer generated code
