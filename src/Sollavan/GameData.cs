#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Sollavan {

  public sealed partial class HDRequestGuide : pb::IMessage<HDRequestGuide> {
    /// <summary>
    /// This single parser is shared by all callers. Each parse builds a fresh instance through the
    /// constructor, so OnConstruction runs for parsed messages too.
    /// </summary>
    private static readonly pb::MessageParser<HDRequestGuide> _parser = new pb::MessageParser<HDRequestGuide>(() => new HDRequestGuide());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HDRequestGuide> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 16 is this message's position in the GameCsReflection file's message list. Adding or
      // reordering messages before it in that file shifts the index.
      get { return global::Sollavan.GameCsReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDRequestGuide() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDRequestGuide(HDRequestGuide other) : this() {
      uid_ = other.uid_;
      guideKey_ = other.guideKey_;
      // The unknown fields are cloned so the copy and the source do not share one set.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDRequestGuide Clone() {
      return new HDRequestGuide(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private long uid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    /// <summary>Field number for the "guide_key" field.</summary>
    public const int GuideKeyFieldNumber = 2;
    private long guideKey_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long GuideKey {
      get { return guideKey_; }
      set {
        guideKey_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HDRequestGuide);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HDRequestGuide other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (GuideKey != other.GuideKey) return false;
      // Unknown fields take part in equality, so messages with equal Uid and GuideKey still differ
      // if only one carried extra fields from the wire.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields stay out of the hash, matching how they are treated as unset everywhere else.
      if (Uid != 0L) hash ^= Uid.GetHashCode();
      if (GuideKey != 0L) hash ^= GuideKey.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Proto3 leaves zero values off the wire, so a zero Uid and an unset one read back the same.
      if (Uid != 0L) {
        // Tag 8 is field number 1 shifted left three bits, with varint wire type 0. Likewise,
        // field 2 gives GuideKey's tag 16. Changing a field number means changing these tags and
        // the matching cases in the parser.
        output.WriteRawTag(8);
        output.WriteInt64(Uid);
      }
      if (GuideKey != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(GuideKey);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Uid != 0L) {
        // A field number up to 15 fits its tag in one byte. For example, Uid = 300 needs a
        // two-byte varint, 3 bytes in all. Any negative value needs ten varint bytes, 11 in all.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Uid);
      }
      if (GuideKey != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GuideKey);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HDRequestGuide other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Zero counts as unset here, so merging can never set a field back to zero. Assign the
      // property directly for that.
      if (other.Uid != 0L) {
        Uid = other.Uid;
      }
      if (other.GuideKey != 0L) {
        GuideKey = other.GuideKey;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop. An empty stream therefore parses
      // to a message with both fields zero.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
          // Unrecognised tags are kept rather than dropped, so fields from a newer schema survive
          // a parse-and-write round trip.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
          case 8: {
            Uid = input.ReadInt64();
            break;
          }
          case 16: {
            GuideKey = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #region Descriptor
  /// <summary>
  /// Holds the file descriptor for the user, level-record, rank, sign-in and item-data messages.
  /// The static constructor builds it once, before any member is first used.
  /// </summary>
  public static class GameDataReflection {

    #region Descriptor
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion

    #region Static constructor
    static GameDataReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9nYW1lX2RhdGEucHJvdG8SBWdzbW14Gg9nYW1lX2VudW0ucHJvdG8i2QIK", 
            "CERhdGFVc2VyEgsKA3VpZBgBIAEoAxIQCghuaWNrbmFtZRgCIAEoCRIhCgZn", 
            "ZW5kZXIYAyABKA4yES5nc21teC5FbnVtR2VuZGVyEhAKCHByb3ZpbmNlGAQg", 
            "ASgJEgwKBGNpdHkYBSABKAkSDwoHY291bnRyeRgGIAEoCRISCgpoZWFkaW1n", 
            "dXJsGAcgASgJEg4KBm9wZW5pZBgIIAEoCRIPCgd1bmlvbmlkGAkgASgJEhQK", 
            "DGpzb25fcmF3ZGF0YRgKIAEoCRIoCgpsb2dpbl90eXBlGAsgASgOMhQuZ3Nt", 
            "bXguRW51bUxvZ2luVHlwZRIPCgdhY2NvdW50GAwgASgJEhwKBWlzbmV3GA0g", 
            "ASgOMg0uZ3NtbXguRW51bUlzEiMKB2NoYW5uZWwYDiABKA4yEi5nc21teC5F", 
            "bnVtQ2hhbm5lbBIRCglsb2dpbl9udW0YDyABKAUibgoSRGF0YVVzZXJHYW1l", 
            "UmVjb3JkEg8KB2NoYXB0ZXIYASABKAUSEQoJZ2FtZWxldmVsGAIgASgFEhcK", 
            "D2dhbWVsZXZlbHNlcmlhbBgDIAEoBRIMCgRzdGFyGAQgASgFEg0KBXNjb3Jl", 
            "GAUgASgDIlkKCERhdGFSYW5rEgwKBHJhbmsYASABKAUSEAoIbmlja25hbWUY", 
            "AiABKAkSEgoKaGVhZGltZ3VybBgDIAEoCRIMCgRzdGFyGAQgASgFEgsKA3Vp", 
            "ZBgFIAEoAyJ6ChBEYXRhU2lnbmluQ29uZmlnEgsKA2RheRgBIAEoBRIeCgRp", 
            "dGVtGAIgASgOMhAuZ3NtbXguRW51bUl0ZW1zEgsKA251bRgDIAEoBRIOCgZh", 
            "ZF9udW0YBCABKAUSHAoFaXNnZXQYBSABKA4yDS5nc21teC5FbnVtSXMixAIK", 
            "CkRiVXNlckJhc2USCwoDdWlkGAEgASgDEhAKCG5pY2tuYW1lGAIgASgJEiEK", 
            "BmdlbmRlchgDIAEoDjIRLmdzbW14LkVudW1HZW5kZXISEAoIcHJvdmluY2UY", 
            "BCABKAkSDAoEY2l0eRgFIAEoCRIPCgdjb3VudHJ5GAYgASgJEhIKCmhlYWRp", 
            "bWd1cmwYByABKAkSDgoGb3BlbmlkGAggASgJEg8KB3VuaW9uaWQYCSABKAkS", 
            "FAoManNvbl9yYXdkYXRhGAogASgJEigKCmxvZ2luX3R5cGUYCyABKA4yFC5n", 
            "c21teC5FbnVtTG9naW5UeXBlEg8KB2FjY291bnQYDCABKAkSIwoHY2hhbm5l", 
            "bBgNIAEoDjISLmdzbW14LkVudW1DaGFubmVsEhgKEHJlZ2lzdF90aW1lc3Rh", 
            "bXAYDiABKAMisQEKCkRiVXNlckluZm8SCwoDdWlkGAEgASgDEhwKFGxhc3Rf", 
            "bG9naW5fdGltZXN0YW1wGAIgASgDEhEKCWxvZ2luX251bRgDIAEoBRIsCghp", 
            "dGVtZGF0YRgEIAMoCzIaLmdzbW14LkRiVXNlckluZm8uSXRlbURhdGEaNwoI", 
            "SXRlbURhdGESHgoEaXRlbRgBIAEoDjIQLmdzbW14LkVudW1JdGVtcxILCgNu", 
            "dW0YAiABKAUijQEKCkRiVXNlckdhbWUSCwoDdWlkGAEgASgDEikKBnJlY29y", 
            "ZBgCIAMoCzIZLmdzbW14LkRhdGFVc2VyR2FtZVJlY29yZBISCgp0b3RhbF9z", 
            "dGFyGAMgASgFEhMKC3RvdGFsX3Njb3JlGAQgASgDEh4KFmxhdGVzdF9nYW1l", 
            "bGV2ZWxzZXJpYWwYBSABKAUiqgEKDkRiU2lnbmluQ29uZmlnEjgKBmNvbmZp", 
            "ZxgBIAMoCzIoLmdzbW14LkRiU2lnbmluQ29uZmlnLkRiU2lnbmluQ29uZmln", 
            "RGF0YRpeChJEYlNpZ25pbkNvbmZpZ0RhdGESCwoDZGF5GAEgASgFEh4KBGl0", 
            "ZW0YAiABKA4yEC5nc21teC5FbnVtSXRlbXMSCwoDbnVtGAMgASgFEg4KBmFk", 
            "X251bRgEIAEoBSKbAQoLRGJTaWduaW5Mb2cSLQoDbG9nGAEgAygLMiAuZ3Nt", 
            "bXguRGJTaWduaW5Mb2cuRGJTaWduTG9nRGF0YRpdCg1EYlNpZ25Mb2dEYXRh", 
            "EgsKA2RheRgBIAEoBRIZCgJhZBgCIAEoDjINLmdzbW14LkVudW1JcxIQCghk", 
            "YXRldGltZRgDIAEoBRISCgp0aW1lX3N0YW1wGAQgASgFQglaBy47Z3NtbXhi", 
            "BnByb3RvMw=="));
      // The dependency array must include the enum file's descriptor because fields here use its
      // enum types. The type entries must follow the descriptor's message order, and each name
      // array must follow field order, or reflection binds properties to the wrong fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Sollavan.GameEnumReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Sollavan.DataUser), global::Sollavan.DataUser.Parser, new[]{ "Uid", "Nickname", "Gender", "Province", "City", "Country", "Headimgurl", "Openid", "Unionid", "JsonRawdata", "LoginType", "Account", "Isnew", "Channel", "LoginNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Sollavan.DataUserGameRecord), global::Sollavan.DataUserGameRecord.Parser, new[]{ "Chapter", "Gamelevel", "Gamelevelserial", "Star", "Score" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Sollavan.DataRank), global::Sollavan.DataRank.Parser, new[]{ "Rank", "Nickname", "Headimgurl", "Star", "Uid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Sollavan.DataSigninConfig), global::Sollavan.DataSigninConfig.Parser, new[]{ "Day", "Item", "Num", "AdNum", "Isget" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Sollavan.DbUserBase), global::Sollavan.DbUserBase.Parser, new[]{ "Uid", "Nickname", "Gender", "Province", "City", "Country", "Headimgurl", "Openid", "Unionid", "JsonRawdata", "LoginType", "Account", "Channel", "RegistTimestamp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Sollavan.DbUserInfo), global::Sollavan.DbUserInfo.Parser, new[]{ "Uid", "LastLoginTimestamp", "LoginNum", "Itemdata" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Sollavan.DbUserInfo.Types.ItemData), global::Sollavan.DbUserInfo.Types.ItemData.Parser, new[]{ "Item", "Num" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Sollavan.DbUserGame), global::Sollavan.DbUserGame.Parser, new[]{ "Uid", "Record", "TotalStar", "TotalScore", "LatestGamelevelserial" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Sollavan.DbSigninConfig), global::Sollavan.DbSigninConfig.Parser, new[]{ "Config" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Sollavan.DbSigninConfig.Types.DbSigninConfigData), global::Sollavan.DbSigninConfig.Types.DbSigninConfigData.Parser, new[]{ "Day", "Item", "Num", "AdNum" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Sollavan.DbSigninLog), global::Sollavan.DbSigninLog.Parser, new[]{ "Log" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Sollavan.DbSigninLog.Types.DbSignLogData), global::Sollavan.DbSigninLog.Types.DbSignLogData.Parser, new[]{ "Day", "Ad", "Datetime", "TimeStamp" }, null, null, null)})
          }));
    }
    #endregion
  }
  #endregion
}

#endregion Designer generated code
