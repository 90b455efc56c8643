/*
 * Defines message classes for the Google.Protobuf runtime that carry account, progress, ranking
 * and sign-in values, plus GameDataReflection, which builds the descriptor that nine of them and
 * their three nested types index into. Each class keeps private fields behind properties and runs
 * the same cycle: MergeFrom(CodedInputStream) reads tagged wire values, WriteTo emits them in
 * field-number order, and CalculateSize must predict exactly the bytes WriteTo emits. A field
 * still holding its initial value is skipped by writing, hashing and merging, so unset and default
 * cannot be told apart. Unrecognised tags are kept in _unknownFields and written back after the
 * known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Sollavan {

  public sealed partial class HDRequestGuide : pb::IMessage<HDRequestGuide> {
    /// <summary>
    /// One parser per type, shared by all callers; its factory hands it a fresh empty
    /// HDRequestGuide for each parse, which the parser then fills through MergeFrom, so each parse
    /// starts from a new object.
    /// </summary>
    private static readonly pb::MessageParser<HDRequestGuide> _parser = new pb::MessageParser<HDRequestGuide>(() => new HDRequestGuide());
    /// <summary>
    /// Holds tags this class does not recognise. It stays null until such a tag is read or merged
    /// in, and WriteTo, CalculateSize and GetHashCode skip it while null; Equals compares it with
    /// the static object.Equals, so two null sets count as equal.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Lets debuggers step over this member as non-user code; the methods and properties of every
    /// class here carry the same attribute.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HDRequestGuide> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Unlike the other messages here, this descriptor comes from GameCsReflection at index 16
      // rather than from GameDataReflection, whose type list has no HDRequestGuide entry; the
      // index has to follow the message order inside that other descriptor.
      get { return global::Sollavan.GameCsReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface implementation, so code holding the object only as an IMessage reaches
      // the same static descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDRequestGuide() {
      // OnConstruction is a partial method with no body in this part; without another part
      // supplying one it does nothing, and with one it runs for every new instance, copies
      // included.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDRequestGuide(HDRequestGuide other) : this() {
      uid_ = other.uid_;
      guideKey_ = other.guideKey_;
      // The unknown-field set goes through UnknownFieldSet.Clone instead of being assigned, so the
      // copy gets its own set rather than other's.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDRequestGuide Clone() {
      // Returns a copy through the copy constructor; Equals(copy) is true until either side is
      // changed.
      return new HDRequestGuide(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    /// <summary>
    /// Zero is both the initial value and the unset marker: WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom(HDRequestGuide) all skip a zero Uid.
    /// </summary>
    private long uid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Uid {
      get { return uid_; }
      set {
        // No range check: any long, negative ones included, is stored, and a negative value later
        // costs ten bytes on the wire because WriteInt64 encodes it as a full 64-bit varint.
        uid_ = value;
      }
    }

    /// <summary>Field number for the "guide_key" field.</summary>
    public const int GuideKeyFieldNumber = 2;
    /// <summary>
    /// Follows the same zero-means-unset rule as uid_, so a GuideKey set to 0 on purpose is not
    /// written and reads back identical to one never set.
    /// </summary>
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
      // The as cast gives null for any other type, and the typed overload turns null into false,
      // so an object of another class never equals an HDRequestGuide.
      return Equals(other as HDRequestGuide);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HDRequestGuide other) {
      // Null is unequal and the same reference is equal, both decided before any field is read;
      // the field checks below only run for two distinct instances.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order and the first difference returns false; unknown
      // fields are compared last.
      if (Uid != other.Uid) return false;
      if (GuideKey != other.GuideKey) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-zero field. Worked example: Uid 5, GuideKey 0
      // gives 1 ^ 5.GetHashCode() = 1 ^ 5 = 4, since long.GetHashCode of a small positive value is
      // the value itself; a fresh instance hashes to 1.
      int hash = 1;
      if (Uid != 0L) hash ^= Uid.GetHashCode();
      if (GuideKey != 0L) hash ^= GuideKey.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text through JsonFormatter meant for diagnostics and logs; it is not the
      // binary form WriteTo produces.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Uid);
      }
      if (GuideKey != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(GuideKey);
      }
      // Unknown fields go out after the known ones, so bytes parsed and rewritten keep their
      // content even if field order differs from the input.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The 1 + counts the one-byte tag, which suffices because both field numbers are below 16.
      // For Uid 1 and GuideKey 300 this gives (1 + 1) + (1 + 2) = 5, matching the five bytes
      // WriteTo emits; the two methods have to change together.
      int size = 0;
      if (Uid != 0L) {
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
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge can set fields but never clear them: target Uid
      // 7 merged with other Uid 0 keeps 7.
      if (other.Uid != 0L) {
        Uid = other.Uid;
      }
      if (other.GuideKey != 0L) {
        GuideKey = other.GuideKey;
      }
      // The result is assigned back because MergeFrom returns the set to keep, which may be a new
      // one when the target's was null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input, or the length limit of an enclosing message, is used up,
      // which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // There is no end-group check here, unlike the loops of the other classes; every tag other
      // than 8 and 16, whatever its wire type, reaches the default branch.
      switch(tag) {
          default:
          // Reads the value that follows the unrecognised tag and stores it, so a field this class
          // does not know survives a read-and-write through it; a field-1 tag with the wrong wire
          // type, such as 10, also lands here.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
          case 8: {
            // If tag 8 appears twice in the input, the later value wins because each read simply
            // overwrites Uid.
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
  /// Owns the one FileDescriptor that the nine top-level messages below read their Descriptor from
  /// by index, and that their nested types reach through their parents' descriptors.
  /// </summary>
  public static class GameDataReflection {

    #region Descriptor
    /// <summary>
    /// Written only by the static constructor; nothing here resets or replaces it afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      // First access to any static member of the class runs the static constructor, so this getter
      // hands back a built descriptor rather than null.
      get { return descriptor; }
    }
    #endregion

    #region Static constructor
    /// <summary>
    /// Runs once, before first use of the class, and builds everything the Descriptor getter
    /// returns. If building throws, the runtime reports a TypeInitializationException on this and
    /// every later access to the class.
    /// </summary>
    static GameDataReflection() {
      // The Base64 text is concatenated and decoded into the serialized description of the schema;
      // its field numbers and types must agree with the tags and read calls hard-coded in the
      // message classes below.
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
      // Builds the descriptor from those bytes with GameEnumReflection's descriptor as its one
      // dependency, and binds each message to its CLR type, parser and property names. List order
      // fixes the MessageTypes indices used below, DataUser at 0 through DbSigninLog at 8;
      // ItemData, DbSigninConfigData and DbSignLogData are bound as nested types and sit at
      // NestedTypes[0] of their parents. The name arrays must match the C# property names so
      // reflection-based access, such as JSON formatting, finds each field.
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

// The game_data.proto messages, as protoc 36.2 writes them (--csharp_out), put into the older style by shared/proto/legacy_style.py.
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code
namespace Sollavan {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class DataUser : pb::IMessage<DataUser>
  {
    /// <summary>
    /// Parser shared by all callers; DataUser.Parser is also the one registered for this type in
    /// GameDataReflection, so reflection-based parsing builds instances through the same factory.
    /// </summary>
    private static readonly pb::MessageParser<DataUser> _parser = new pb::MessageParser<DataUser>(() => new DataUser());
    /// <summary>
    /// Null until a tag outside 8, 18, 24, 34, 42, 50, 58, 66, 74, 82, 88, 98, 104, 112 and 120 is
    /// read, or until a merge brings unknown fields in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DataUser> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 because DataUser is the first entry in GameDataReflection's type list; moving
      // entries there shifts this index.
      get { return global::Sollavan.GameDataReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DataUser() {
      // By the time OnConstruction runs, every field already holds its initializer, such as the
      // empty strings and the starting enum members below.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DataUser(DataUser other) : this() {
      uid_ = other.uid_;
      nickname_ = other.nickname_;
      gender_ = other.gender_;
      province_ = other.province_;
      city_ = other.city_;
      country_ = other.country_;
      headimgurl_ = other.headimgurl_;
      openid_ = other.openid_;
      unionid_ = other.unionid_;
      jsonRawdata_ = other.jsonRawdata_;
      loginType_ = other.loginType_;
      account_ = other.account_;
      isnew_ = other.isnew_;
      channel_ = other.channel_;
      loginNum_ = other.loginNum_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DataUser Clone() {
      return new DataUser(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    /// <summary>
    /// Zero means unset: no bytes are written for it, it adds nothing to the hash, and a merge from
    /// a zero Uid changes nothing.
    /// </summary>
    private long uid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    /// <summary>Field number for the "nickname" field.</summary>
    public const int NicknameFieldNumber = 2;
    /// <summary>
    /// Initialised to the empty string, not null, so the Length checks in WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom never meet null.
    /// </summary>
    private string nickname_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Nickname {
      get { return nickname_; }
      set {
        // Null is rejected by ProtoPreconditions.CheckNotNull with an ArgumentNullException;
        // assign "" to clear the field, which also stops it being serialized.
        nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "gender" field.</summary>
    public const int GenderFieldNumber = 3;
    /// <summary>
    /// Starts at EnumGender.Other, which the serializing, hashing and merging methods treat as the
    /// unset value: a gender of Other is not written, hashed or merged.
    /// </summary>
    private global::Sollavan.EnumGender gender_ = global::Sollavan.EnumGender.Other;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Sollavan.EnumGender Gender {
      get { return gender_; }
      set {
        gender_ = value;
      }
    }

    /// <summary>Field number for the "province" field.</summary>
    public const int ProvinceFieldNumber = 4;
    /// <summary>
    /// Province, City, Country, Headimgurl, Openid, Unionid and Account all follow Nickname's
    /// rules: empty by default, null rejected by the setter, empty not written.
    /// </summary>
    private string province_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Province {
      get { return province_; }
      set {
        province_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "city" field.</summary>
    public const int CityFieldNumber = 5;
    private string city_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string City {
      get { return city_; }
      set {
        city_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "country" field.</summary>
    public const int CountryFieldNumber = 6;
    private string country_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Country {
      get { return country_; }
      set {
        country_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "headimgurl" field.</summary>
    public const int HeadimgurlFieldNumber = 7;
    private string headimgurl_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Headimgurl {
      get { return headimgurl_; }
      set {
        headimgurl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "openid" field.</summary>
    public const int OpenidFieldNumber = 8;
    private string openid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Openid {
      get { return openid_; }
      set {
        openid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "unionid" field.</summary>
    public const int UnionidFieldNumber = 9;
    private string unionid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Unionid {
      get { return unionid_; }
      set {
        unionid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "json_rawdata" field.</summary>
    public const int JsonRawdataFieldNumber = 10;
    /// <summary>
    /// Kept and written as an opaque string; nothing in this class parses it or checks that it
    /// holds valid JSON.
    /// </summary>
    private string jsonRawdata_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string JsonRawdata {
      get { return jsonRawdata_; }
      set {
        jsonRawdata_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "login_type" field.</summary>
    public const int LoginTypeFieldNumber = 11;
    /// <summary>
    /// Starts at EnumLoginType.Guest, the value treated as unset: a Guest login type produces no
    /// bytes for field 11, and a reader of those bytes gets Guest back from this initializer.
    /// </summary>
    private global::Sollavan.EnumLoginType loginType_ = global::Sollavan.EnumLoginType.Guest;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Sollavan.EnumLoginType LoginType {
      get { return loginType_; }
      set {
        loginType_ = value;
      }
    }

    /// <summary>Field number for the "account" field.</summary>
    public const int AccountFieldNumber = 12;
    private string account_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Account {
      get { return account_; }
      set {
        account_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "isnew" field.</summary>
    public const int IsnewFieldNumber = 13;
    /// <summary>
    /// Starts at EnumIs.Yes, so Yes is the unset value for field 13: an instance with Isnew Yes
    /// writes nothing for it, and merging from such an instance leaves the target's Isnew
    /// unchanged.
    /// </summary>
    private global::Sollavan.EnumIs isnew_ = global::Sollavan.EnumIs.Yes;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Sollavan.EnumIs Isnew {
      get { return isnew_; }
      set {
        isnew_ = value;
      }
    }

    /// <summary>Field number for the "channel" field.</summary>
    public const int ChannelFieldNumber = 14;
    /// <summary>
    /// Starts at EnumChannel.Test, the unset value for field 14; only other channels reach the
    /// wire.
    /// </summary>
    private global::Sollavan.EnumChannel channel_ = global::Sollavan.EnumChannel.Test;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Sollavan.EnumChannel Channel {
      get { return channel_; }
      set {
        channel_ = value;
      }
    }

    /// <summary>Field number for the "login_num" field.</summary>
    public const int LoginNumFieldNumber = 15;
    /// <summary>
    /// Signed 32-bit count written as an int32 varint: values 0 to 127 take one byte, but a
    /// negative value is sign-extended to 64 bits and takes ten.
    /// </summary>
    private int loginNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LoginNum {
      get { return loginNum_; }
      set {
        loginNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Routes through the typed overload; a non-DataUser argument becomes null there and compares
      // unequal.
      return Equals(other as DataUser);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DataUser other) {
      // Null and same-reference checks come first so the fifteen field comparisons only run
      // between two distinct instances.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      // String != compares contents ordinally, so two separately built nicknames with the same
      // characters are equal.
      if (Nickname != other.Nickname) return false;
      if (Gender != other.Gender) return false;
      if (Province != other.Province) return false;
      if (City != other.City) return false;
      if (Country != other.Country) return false;
      if (Headimgurl != other.Headimgurl) return false;
      if (Openid != other.Openid) return false;
      if (Unionid != other.Unionid) return false;
      if (JsonRawdata != other.JsonRawdata) return false;
      if (LoginType != other.LoginType) return false;
      if (Account != other.Account) return false;
      // Compared by underlying value; an undefined number read from the wire still compares equal
      // to the same number on the other side.
      if (Isnew != other.Isnew) return false;
      if (Channel != other.Channel) return false;
      if (LoginNum != other.LoginNum) return false;
      // Unknown fields take part, so two users with the same known fields but different
      // unrecognised data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Begins at 1 and XORs in only fields that differ from their initial value, matching what
      // WriteTo would emit; a new DataUser hashes to 1.
      int hash = 1;
      if (Uid != 0L) hash ^= Uid.GetHashCode();
      if (Nickname.Length != 0) hash ^= Nickname.GetHashCode();
      if (Gender != global::Sollavan.EnumGender.Other) hash ^= Gender.GetHashCode();
      if (Province.Length != 0) hash ^= Province.GetHashCode();
      if (City.Length != 0) hash ^= City.GetHashCode();
      if (Country.Length != 0) hash ^= Country.GetHashCode();
      if (Headimgurl.Length != 0) hash ^= Headimgurl.GetHashCode();
      if (Openid.Length != 0) hash ^= Openid.GetHashCode();
      if (Unionid.Length != 0) hash ^= Unionid.GetHashCode();
      if (JsonRawdata.Length != 0) hash ^= JsonRawdata.GetHashCode();
      if (LoginType != global::Sollavan.EnumLoginType.Guest) hash ^= LoginType.GetHashCode();
      if (Account.Length != 0) hash ^= Account.GetHashCode();
      if (Isnew != global::Sollavan.EnumIs.Yes) hash ^= Isnew.GetHashCode();
      if (Channel != global::Sollavan.EnumChannel.Test) hash ^= Channel.GetHashCode();
      if (LoginNum != 0) hash ^= LoginNum.GetHashCode();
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
      // Fields go out in ascending field-number order, each tag followed by its value; Uid uses
      // tag 8, field 1 with varint wire type.
      if (Uid != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Uid);
      }
      if (Nickname.Length != 0) {
        // Tag 18 is field 2 with wire type 2 (length-delimited): 2 << 3 | 2. WriteString then
        // writes the UTF-8 byte length as a varint followed by the bytes.
        output.WriteRawTag(18);
        output.WriteString(Nickname);
      }
      if (Gender != global::Sollavan.EnumGender.Other) {
        output.WriteRawTag(24);
        // Enums are written as their integer value in varint form; the cast passes through any
        // number, named member or not.
        output.WriteEnum((int) Gender);
      }
      if (Province.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Province);
      }
      if (City.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(City);
      }
      if (Country.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Country);
      }
      if (Headimgurl.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Headimgurl);
      }
      if (Openid.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Openid);
      }
      if (Unionid.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(Unionid);
      }
      if (JsonRawdata.Length != 0) {
        // Tag 82 is field 10 length-delimited (10 << 3 | 2).
        output.WriteRawTag(82);
        output.WriteString(JsonRawdata);
      }
      if (LoginType != global::Sollavan.EnumLoginType.Guest) {
        // Tag 88 is field 11 with varint wire type (11 << 3 | 0).
        output.WriteRawTag(88);
        output.WriteEnum((int) LoginType);
      }
      if (Account.Length != 0) {
        // Tag 98 is field 12 length-delimited (12 << 3 | 2 = 96 + 2).
        output.WriteRawTag(98);
        output.WriteString(Account);
      }
      if (Isnew != global::Sollavan.EnumIs.Yes) {
        // Tag 104 is field 13 varint; DbUserBase uses the same tag for Channel, so the two types'
        // bytes are not interchangeable from field 13 on.
        output.WriteRawTag(104);
        output.WriteEnum((int) Isnew);
      }
      if (Channel != global::Sollavan.EnumChannel.Test) {
        // Tag 112 is field 14 varint (14 << 3 | 0).
        output.WriteRawTag(112);
        output.WriteEnum((int) Channel);
      }
      if (LoginNum != 0) {
        // Tag 120 is field 15 varint, the last field number whose tag fits one byte; a field 16
        // would need the two-byte tag 128 and a 2 + in CalculateSize.
        output.WriteRawTag(120);
        output.WriteInt32(LoginNum);
      }
      if (_unknownFields != null) {
        // Unrecognised fields follow all known ones.
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each term is one tag byte plus the encoded value, mirroring WriteTo branch for branch.
      // Example: only Nickname "Ann" set gives 1 + (1 + 3) = 5 bytes; ComputeStringSize counts
      // UTF-8 bytes, so a two-byte character such as é adds 2, not 1.
      int size = 0;
      if (Uid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Uid);
      }
      if (Nickname.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Nickname);
      }
      if (Gender != global::Sollavan.EnumGender.Other) {
        // ComputeEnumSize sizes the value as an int32 varint, so members with values 0 to 127 cost
        // one byte plus the tag, and negative ones cost ten.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Gender);
      }
      if (Province.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Province);
      }
      if (City.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(City);
      }
      if (Country.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Country);
      }
      if (Headimgurl.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Headimgurl);
      }
      if (Openid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Openid);
      }
      if (Unionid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Unionid);
      }
      if (JsonRawdata.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(JsonRawdata);
      }
      if (LoginType != global::Sollavan.EnumLoginType.Guest) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) LoginType);
      }
      if (Account.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Account);
      }
      if (Isnew != global::Sollavan.EnumIs.Yes) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Isnew);
      }
      if (Channel != global::Sollavan.EnumChannel.Test) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Channel);
      }
      if (LoginNum != 0) {
        // Example: LoginNum 200 gives 1 + 2 = 3, since 200 exceeds 127 and needs a second varint
        // byte.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LoginNum);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      // Must equal the byte count WriteTo produces, because the runtime uses it to size buffers
      // and to write length prefixes when this message is nested in another.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DataUser other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      if (other.Uid != 0L) {
        Uid = other.Uid;
      }
      // Empty strings are skipped, so merging cannot blank a field: target Nickname "Ann" merged
      // with other Nickname "" stays "Ann".
      if (other.Nickname.Length != 0) {
        Nickname = other.Nickname;
      }
      // Enum fields merge only when different from their initial member; a source with Gender
      // Other leaves the target's Gender as it was.
      if (other.Gender != global::Sollavan.EnumGender.Other) {
        Gender = other.Gender;
      }
      if (other.Province.Length != 0) {
        Province = other.Province;
      }
      if (other.City.Length != 0) {
        City = other.City;
      }
      if (other.Country.Length != 0) {
        Country = other.Country;
      }
      if (other.Headimgurl.Length != 0) {
        Headimgurl = other.Headimgurl;
      }
      if (other.Openid.Length != 0) {
        Openid = other.Openid;
      }
      if (other.Unionid.Length != 0) {
        Unionid = other.Unionid;
      }
      if (other.JsonRawdata.Length != 0) {
        JsonRawdata = other.JsonRawdata;
      }
      if (other.LoginType != global::Sollavan.EnumLoginType.Guest) {
        LoginType = other.LoginType;
      }
      if (other.Account.Length != 0) {
        Account = other.Account;
      }
      if (other.Isnew != global::Sollavan.EnumIs.Yes) {
        Isnew = other.Isnew;
      }
      if (other.Channel != global::Sollavan.EnumChannel.Test) {
        Channel = other.Channel;
      }
      if (other.LoginNum != 0) {
        LoginNum = other.LoginNum;
      }
      // Unknown fields from both sides are combined rather than replaced, and the returned set is
      // assigned back.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Each pass reads one tag; ReadTag returns 0 at the end of input or of the enclosing length
      // limit, ending the loop.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag are its wire type, and 4 marks the close of a group; for
      // example tag 12 is field 1 closing a group, so the loop hands control back to whoever
      // opened it.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Catches unrecognised field numbers and known numbers sent with an unexpected wire
            // type, e.g. tag 10 (field 1, length-delimited) instead of 8; the value is kept in
            // _unknownFields and Uid stays untouched.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // A repeated tag overwrites: if field 1 arrives twice, the second Uid is kept.
            Uid = input.ReadInt64();
            break;
          }
          case 18: {
            // ReadString decodes the length-prefixed UTF-8 bytes into a string, which the property
            // setter then stores after its null check.
            Nickname = input.ReadString();
            break;
          }
          case 24: {
            // ReadEnum returns an int and the cast keeps it even when no EnumGender member has
            // that value, so unknown genders survive a round trip as numbers.
            Gender = (global::Sollavan.EnumGender) input.ReadEnum();
            break;
          }
          case 34: {
            Province = input.ReadString();
            break;
          }
          case 42: {
            City = input.ReadString();
            break;
          }
          case 50: {
            Country = input.ReadString();
            break;
          }
          case 58: {
            Headimgurl = input.ReadString();
            break;
          }
          case 66: {
            Openid = input.ReadString();
            break;
          }
          case 74: {
            Unionid = input.ReadString();
            break;
          }
          case 82: {
            JsonRawdata = input.ReadString();
            break;
          }
          case 88: {
            LoginType = (global::Sollavan.EnumLoginType) input.ReadEnum();
            break;
          }
          case 98: {
            Account = input.ReadString();
            break;
          }
          case 104: {
            Isnew = (global::Sollavan.EnumIs) input.ReadEnum();
            break;
          }
          case 112: {
            Channel = (global::Sollavan.EnumChannel) input.ReadEnum();
            break;
          }
          case 120: {
            // Read as an int32 varint; a ten-byte negative encoding written by WriteTo decodes
            // back to the same negative value.
            LoginNum = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class DataUserGameRecord : pb::IMessage<DataUserGameRecord>
  {
    /// <summary>
    /// Shared parser; DbUserGame also uses it, through its record codec, to read each element of
    /// its Record list.
    /// </summary>
    private static readonly pb::MessageParser<DataUserGameRecord> _parser = new pb::MessageParser<DataUserGameRecord>(() => new DataUserGameRecord());
    /// <summary>
    /// Null until an unrecognised tag arrives; carried into copies through Clone and into merges
    /// through MergeFrom.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DataUserGameRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1, the second entry of GameDataReflection's type list.
      get { return global::Sollavan.GameDataReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DataUserGameRecord() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DataUserGameRecord(DataUserGameRecord other) : this() {
      chapter_ = other.chapter_;
      gamelevel_ = other.gamelevel_;
      gamelevelserial_ = other.gamelevelserial_;
      star_ = other.star_;
      score_ = other.score_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DataUserGameRecord Clone() {
      return new DataUserGameRecord(this);
    }

    /// <summary>Field number for the "chapter" field.</summary>
    public const int ChapterFieldNumber = 1;
    /// <summary>
    /// Zero is unset for Chapter, as for the other int fields here; a record for chapter 0 cannot
    /// be told apart from one with no chapter after serialization.
    /// </summary>
    private int chapter_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Chapter {
      get { return chapter_; }
      set {
        chapter_ = value;
      }
    }

    /// <summary>Field number for the "gamelevel" field.</summary>
    public const int GamelevelFieldNumber = 2;
    private int gamelevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Gamelevel {
      get { return gamelevel_; }
      set {
        gamelevel_ = value;
      }
    }

    /// <summary>Field number for the "gamelevelserial" field.</summary>
    public const int GamelevelserialFieldNumber = 3;
    /// <summary>
    /// A separate int from Gamelevel; nothing in this class derives one from the other or checks
    /// that they agree.
    /// </summary>
    private int gamelevelserial_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Gamelevelserial {
      get { return gamelevelserial_; }
      set {
        gamelevelserial_ = value;
      }
    }

    /// <summary>Field number for the "star" field.</summary>
    public const int StarFieldNumber = 4;
    /// <summary>
    /// Star is a 32-bit int while Score below is a 64-bit long; both are plain setters with no
    /// range check.
    /// </summary>
    private int star_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Star {
      get { return star_; }
      set {
        star_ = value;
      }
    }

    /// <summary>Field number for the "score" field.</summary>
    public const int ScoreFieldNumber = 5;
    /// <summary>
    /// Written with WriteInt64, so scores beyond the int range are kept exactly.
    /// </summary>
    private long score_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DataUserGameRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DataUserGameRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared in field-number order; the first mismatch returns false.
      if (Chapter != other.Chapter) return false;
      if (Gamelevel != other.Gamelevel) return false;
      if (Gamelevelserial != other.Gamelevelserial) return false;
      if (Star != other.Star) return false;
      if (Score != other.Score) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR of int hashes, where int.GetHashCode is the value itself. Worked example: Chapter 3
      // and Gamelevel 3, all else zero, gives 1 ^ 3 ^ 3 = 1, the same hash as an empty record;
      // equal values cancel, and Equals still tells the two apart.
      int hash = 1;
      if (Chapter != 0) hash ^= Chapter.GetHashCode();
      if (Gamelevel != 0) hash ^= Gamelevel.GetHashCode();
      if (Gamelevelserial != 0) hash ^= Gamelevelserial.GetHashCode();
      if (Star != 0) hash ^= Star.GetHashCode();
      if (Score != 0L) hash ^= Score.GetHashCode();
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
      // Tags 8, 16, 24, 32 and 40 are fields 1 to 5, all with varint wire type 0, so every value
      // here is a bare varint after its tag.
      if (Chapter != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Chapter);
      }
      if (Gamelevel != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Gamelevel);
      }
      if (Gamelevelserial != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Gamelevelserial);
      }
      if (Star != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Star);
      }
      if (Score != 0L) {
        output.WriteRawTag(40);
        // Score goes through WriteInt64, the only 64-bit field in this message.
        output.WriteInt64(Score);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Worked example: Chapter 1, Gamelevel 2, Gamelevelserial 12, Star 3, Score 1500 gives 2 + 2
      // + 2 + 2 + (1 + 2) = 11, since 1500 needs two varint bytes.
      int size = 0;
      if (Chapter != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Chapter);
      }
      if (Gamelevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Gamelevel);
      }
      if (Gamelevelserial != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Gamelevelserial);
      }
      if (Star != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Star);
      }
      if (Score != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Score);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DataUserGameRecord other) {
      if (other == null) {
        return;
      }
      // Non-zero fields overwrite one by one. Example: target Star 3, Score 100 merged with other
      // Star 0, Score 900 ends as Star 3, Score 900.
      if (other.Chapter != 0) {
        Chapter = other.Chapter;
      }
      if (other.Gamelevel != 0) {
        Gamelevel = other.Gamelevel;
      }
      if (other.Gamelevelserial != 0) {
        Gamelevelserial = other.Gamelevelserial;
      }
      if (other.Star != 0) {
        Star = other.Star;
      }
      if (other.Score != 0L) {
        Score = other.Score;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 in the low three bits closes a group, so this record's parse stops at that
      // tag.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unknown numbers and known numbers with an unexpected wire type are kept aside here
            // instead of failing the parse.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Later occurrences of tag 8 overwrite earlier ones; no check ties Chapter to any
            // range.
            Chapter = input.ReadInt32();
            break;
          }
          case 16: {
            Gamelevel = input.ReadInt32();
            break;
          }
          case 24: {
            Gamelevelserial = input.ReadInt32();
            break;
          }
          case 32: {
            Star = input.ReadInt32();
            break;
          }
          case 40: {
            // Read back as a full 64-bit value to match WriteInt64 in WriteTo.
            Score = input.ReadInt64();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class DataRank : pb::IMessage<DataRank>
  {
    /// <summary>
    /// Shared parser for DataRank; each parse starts from a new instance.
    /// </summary>
    private static readonly pb::MessageParser<DataRank> _parser = new pb::MessageParser<DataRank>(() => new DataRank());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DataRank> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in GameDataReflection's type list.
      get { return global::Sollavan.GameDataReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DataRank() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DataRank(DataRank other) : this() {
      rank_ = other.rank_;
      nickname_ = other.nickname_;
      headimgurl_ = other.headimgurl_;
      star_ = other.star_;
      uid_ = other.uid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DataRank Clone() {
      return new DataRank(this);
    }

    /// <summary>Field number for the "rank" field.</summary>
    public const int RankFieldNumber = 1;
    /// <summary>
    /// Plain int with no range check; a rank of 0 is the unset value and is not written.
    /// </summary>
    private int rank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rank {
      get { return rank_; }
      set {
        rank_ = value;
      }
    }

    /// <summary>Field number for the "nickname" field.</summary>
    public const int NicknameFieldNumber = 2;
    /// <summary>
    /// Empty by default and null-checked in the setter, like the strings in DataUser.
    /// </summary>
    private string nickname_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Nickname {
      get { return nickname_; }
      set {
        nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "headimgurl" field.</summary>
    public const int HeadimgurlFieldNumber = 3;
    private string headimgurl_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Headimgurl {
      get { return headimgurl_; }
      set {
        headimgurl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "star" field.</summary>
    public const int StarFieldNumber = 4;
    private int star_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Star {
      get { return star_; }
      set {
        star_ = value;
      }
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 5;
    /// <summary>
    /// Uid is field 5 here, not field 1 as in DataUser and DbUserBase, so it travels under tag 40
    /// (5 &lt;&lt; 3 | 0); bytes from one type do not read correctly as the other.
    /// </summary>
    private long uid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DataRank);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DataRank other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Same order as the field numbers: Rank, Nickname, Headimgurl, Star, Uid, then unknown
      // fields.
      if (Rank != other.Rank) return false;
      if (Nickname != other.Nickname) return false;
      if (Headimgurl != other.Headimgurl) return false;
      if (Star != other.Star) return false;
      if (Uid != other.Uid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only fields away from their initial value join the XOR, so an all-default rank entry
      // hashes to 1.
      if (Rank != 0) hash ^= Rank.GetHashCode();
      if (Nickname.Length != 0) hash ^= Nickname.GetHashCode();
      if (Headimgurl.Length != 0) hash ^= Headimgurl.GetHashCode();
      if (Star != 0) hash ^= Star.GetHashCode();
      if (Uid != 0L) hash ^= Uid.GetHashCode();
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
      if (Rank != 0) {
        // Rank uses tag 8, field 1 with varint wire type.
        output.WriteRawTag(8);
        output.WriteInt32(Rank);
      }
      if (Nickname.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Nickname);
      }
      if (Headimgurl.Length != 0) {
        // Tag 26 is field 3 length-delimited (3 << 3 | 2); in DataUser the same Headimgurl name
        // sits at field 7 with tag 58.
        output.WriteRawTag(26);
        output.WriteString(Headimgurl);
      }
      if (Star != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Star);
      }
      if (Uid != 0L) {
        // Tag 40 is field 5 varint, holding the 64-bit Uid.
        output.WriteRawTag(40);
        output.WriteInt64(Uid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Worked example: Rank 1, Nickname "Bo", Star 30, Uid 0 gives (1 + 1) + (1 + 1 + 2) + (1 +
      // 1) = 8, the Uid term dropping out because zero is not written.
      int size = 0;
      if (Rank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
      }
      if (Nickname.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Nickname);
      }
      if (Headimgurl.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Headimgurl);
      }
      if (Star != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Star);
      }
      if (Uid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Uid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DataRank other) {
      if (other == null) {
        return;
      }
      // Non-zero Rank, Star and Uid and non-empty strings overwrite; every other target field
      // stays as it was.
      if (other.Rank != 0) {
        Rank = other.Rank;
      }
      if (other.Nickname.Length != 0) {
        Nickname = other.Nickname;
      }
      if (other.Headimgurl.Length != 0) {
        Headimgurl = other.Headimgurl;
      }
      if (other.Star != 0) {
        Star = other.Star;
      }
      if (other.Uid != 0L) {
        Uid = other.Uid;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Stops at a group-closing tag, wire type 4.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Rank = input.ReadInt32();
            break;
          }
          case 18: {
            Nickname = input.ReadString();
            break;
          }
          case 26: {
            // Matches tag 26 only; a Headimgurl sent under DataUser's tag 58 would land in unknown
            // fields instead.
            Headimgurl = input.ReadString();
            break;
          }
          case 32: {
            Star = input.ReadInt32();
            break;
          }
          case 40: {
            // The 64-bit Uid, read from tag 40.
            Uid = input.ReadInt64();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class DataSigninConfig : pb::IMessage<DataSigninConfig>
  {
    /// <summary>
    /// Shared parser for DataSigninConfig.
    /// </summary>
    private static readonly pb::MessageParser<DataSigninConfig> _parser = new pb::MessageParser<DataSigninConfig>(() => new DataSigninConfig());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DataSigninConfig> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in GameDataReflection's type list.
      get { return global::Sollavan.GameDataReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DataSigninConfig() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DataSigninConfig(DataSigninConfig other) : this() {
      day_ = other.day_;
      item_ = other.item_;
      num_ = other.num_;
      adNum_ = other.adNum_;
      isget_ = other.isget_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DataSigninConfig Clone() {
      return new DataSigninConfig(this);
    }

    /// <summary>Field number for the "day" field.</summary>
    public const int DayFieldNumber = 1;
    /// <summary>
    /// Day 0 is unset and not written; the class does not limit Day to any range.
    /// </summary>
    private int day_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Day {
      get { return day_; }
      set {
        day_ = value;
      }
    }

    /// <summary>Field number for the "item" field.</summary>
    public const int ItemFieldNumber = 2;
    /// <summary>
    /// Starts at EnumItems.Pingdiguo, the value this class treats as unset for Item: that item is
    /// not written, hashed or merged, and a reader gets it back from this initializer.
    /// </summary>
    private global::Sollavan.EnumItems item_ = global::Sollavan.EnumItems.Pingdiguo;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Sollavan.EnumItems Item {
      get { return item_; }
      set {
        item_ = value;
      }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 3;
    /// <summary>
    /// Num and AdNum are separate counts with zero as unset; nothing here relates one to the other.
    /// </summary>
    private int num_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    /// <summary>Field number for the "ad_num" field.</summary>
    public const int AdNumFieldNumber = 4;
    private int adNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AdNum {
      get { return adNum_; }
      set {
        adNum_ = value;
      }
    }

    /// <summary>Field number for the "isget" field.</summary>
    public const int IsgetFieldNumber = 5;
    /// <summary>
    /// Starts at EnumIs.Yes, so Yes is the unset value for Isget and produces no bytes; only other
    /// values appear on the wire.
    /// </summary>
    private global::Sollavan.EnumIs isget_ = global::Sollavan.EnumIs.Yes;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Sollavan.EnumIs Isget {
      get { return isget_; }
      set {
        isget_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DataSigninConfig);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DataSigninConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares Day, Item, Num, AdNum and Isget in that order before the unknown fields.
      if (Day != other.Day) return false;
      if (Item != other.Item) return false;
      if (Num != other.Num) return false;
      if (AdNum != other.AdNum) return false;
      if (Isget != other.Isget) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Day != 0) hash ^= Day.GetHashCode();
      // Enum hashes enter the XOR only when the member differs from its initial value, so two
      // equal objects get equal hashes.
      if (Item != global::Sollavan.EnumItems.Pingdiguo) hash ^= Item.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      if (AdNum != 0) hash ^= AdNum.GetHashCode();
      if (Isget != global::Sollavan.EnumIs.Yes) hash ^= Isget.GetHashCode();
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
      if (Day != 0) {
        // Tags 8, 16, 24, 32 and 40 are fields 1 to 5, all varint; the two enums are written as
        // integers.
        output.WriteRawTag(8);
        output.WriteInt32(Day);
      }
      if (Item != global::Sollavan.EnumItems.Pingdiguo) {
        output.WriteRawTag(16);
        // Item is written as its integer value; only members other than Pingdiguo reach the wire.
        output.WriteEnum((int) Item);
      }
      if (Num != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Num);
      }
      if (AdNum != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(AdNum);
      }
      if (Isget != global::Sollavan.EnumIs.Yes) {
        output.WriteRawTag(40);
        // Tag 40 carries Isget only when it is not Yes.
        output.WriteEnum((int) Isget);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Worked example: Day 7, Item Pingdiguo, Num 2, AdNum 0, Isget Yes gives (1 + 1) + 0 + (1 +
      // 1) + 0 + 0 = 4 bytes; only Day and Num are written.
      int size = 0;
      if (Day != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Day);
      }
      if (Item != global::Sollavan.EnumItems.Pingdiguo) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Item);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      if (AdNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AdNum);
      }
      if (Isget != global::Sollavan.EnumIs.Yes) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Isget);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DataSigninConfig other) {
      if (other == null) {
        return;
      }
      if (other.Day != 0) {
        Day = other.Day;
      }
      // A source Item of Pingdiguo cannot overwrite a target item, and a source Isget of Yes
      // leaves the target's Isget as it was.
      if (other.Item != global::Sollavan.EnumItems.Pingdiguo) {
        Item = other.Item;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
      if (other.AdNum != 0) {
        AdNum = other.AdNum;
      }
      if (other.Isget != global::Sollavan.EnumIs.Yes) {
        Isget = other.Isget;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Group-end wire type 4 stops the loop.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Day = input.ReadInt32();
            break;
          }
          case 16: {
            // The cast keeps numeric values that match no EnumItems member, so they survive a
            // round trip.
            Item = (global::Sollavan.EnumItems) input.ReadEnum();
            break;
          }
          case 24: {
            Num = input.ReadInt32();
            break;
          }
          case 32: {
            AdNum = input.ReadInt32();
            break;
          }
          case 40: {
            // Isget is read from tag 40 with the same cast rule.
            Isget = (global::Sollavan.EnumIs) input.ReadEnum();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class DbUserBase : pb::IMessage<DbUserBase>
  {
    /// <summary>
    /// Shared parser for DbUserBase.
    /// </summary>
    private static readonly pb::MessageParser<DbUserBase> _parser = new pb::MessageParser<DbUserBase>(() => new DbUserBase());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DbUserBase> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 in GameDataReflection's type list.
      get { return global::Sollavan.GameDataReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DbUserBase() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DbUserBase(DbUserBase other) : this() {
      uid_ = other.uid_;
      nickname_ = other.nickname_;
      gender_ = other.gender_;
      province_ = other.province_;
      city_ = other.city_;
      country_ = other.country_;
      headimgurl_ = other.headimgurl_;
      openid_ = other.openid_;
      unionid_ = other.unionid_;
      jsonRawdata_ = other.jsonRawdata_;
      loginType_ = other.loginType_;
      account_ = other.account_;
      channel_ = other.channel_;
      registTimestamp_ = other.registTimestamp_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DbUserBase Clone() {
      return new DbUserBase(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    /// <summary>
    /// Field 1, tag 8, as in DataUser; fields 1 to 12 of the two types line up number for number.
    /// </summary>
    private long uid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    /// <summary>Field number for the "nickname" field.</summary>
    public const int NicknameFieldNumber = 2;
    /// <summary>
    /// Empty by default; the setter rejects null, as every string property of this class does.
    /// </summary>
    private string nickname_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Nickname {
      get { return nickname_; }
      set {
        nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "gender" field.</summary>
    public const int GenderFieldNumber = 3;
    /// <summary>
    /// Other is the unset member for Gender, as in DataUser.
    /// </summary>
    private global::Sollavan.EnumGender gender_ = global::Sollavan.EnumGender.Other;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Sollavan.EnumGender Gender {
      get { return gender_; }
      set {
        gender_ = value;
      }
    }

    /// <summary>Field number for the "province" field.</summary>
    public const int ProvinceFieldNumber = 4;
    private string province_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Province {
      get { return province_; }
      set {
        province_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "city" field.</summary>
    public const int CityFieldNumber = 5;
    private string city_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string City {
      get { return city_; }
      set {
        city_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "country" field.</summary>
    public const int CountryFieldNumber = 6;
    private string country_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Country {
      get { return country_; }
      set {
        country_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "headimgurl" field.</summary>
    public const int HeadimgurlFieldNumber = 7;
    private string headimgurl_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Headimgurl {
      get { return headimgurl_; }
      set {
        headimgurl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "openid" field.</summary>
    public const int OpenidFieldNumber = 8;
    private string openid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Openid {
      get { return openid_; }
      set {
        openid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "unionid" field.</summary>
    public const int UnionidFieldNumber = 9;
    private string unionid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Unionid {
      get { return unionid_; }
      set {
        unionid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "json_rawdata" field.</summary>
    public const int JsonRawdataFieldNumber = 10;
    /// <summary>
    /// Opaque text; nothing here parses or validates it.
    /// </summary>
    private string jsonRawdata_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string JsonRawdata {
      get { return jsonRawdata_; }
      set {
        jsonRawdata_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "login_type" field.</summary>
    public const int LoginTypeFieldNumber = 11;
    /// <summary>
    /// Guest is the unset login type and is not written.
    /// </summary>
    private global::Sollavan.EnumLoginType loginType_ = global::Sollavan.EnumLoginType.Guest;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Sollavan.EnumLoginType LoginType {
      get { return loginType_; }
      set {
        loginType_ = value;
      }
    }

    /// <summary>Field number for the "account" field.</summary>
    public const int AccountFieldNumber = 12;
    private string account_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Account {
      get { return account_; }
      set {
        account_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "channel" field.</summary>
    public const int ChannelFieldNumber = 13;
    /// <summary>
    /// Channel is field 13 here but field 14 in DataUser, whose field 13 is Isnew; bytes from one
    /// type read by the other put values in the wrong field from that point on.
    /// </summary>
    private global::Sollavan.EnumChannel channel_ = global::Sollavan.EnumChannel.Test;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Sollavan.EnumChannel Channel {
      get { return channel_; }
      set {
        channel_ = value;
      }
    }

    /// <summary>Field number for the "regist_timestamp" field.</summary>
    public const int RegistTimestampFieldNumber = 14;
    /// <summary>
    /// 64-bit value written with WriteInt64; zero is unset, so a timestamp of 0 cannot be told
    /// apart from none.
    /// </summary>
    private long registTimestamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RegistTimestamp {
      get { return registTimestamp_; }
      set {
        registTimestamp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DbUserBase);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DbUserBase other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared in field-number order, then unknown fields.
      if (Uid != other.Uid) return false;
      if (Nickname != other.Nickname) return false;
      if (Gender != other.Gender) return false;
      if (Province != other.Province) return false;
      if (City != other.City) return false;
      if (Country != other.Country) return false;
      if (Headimgurl != other.Headimgurl) return false;
      if (Openid != other.Openid) return false;
      if (Unionid != other.Unionid) return false;
      if (JsonRawdata != other.JsonRawdata) return false;
      if (LoginType != other.LoginType) return false;
      if (Account != other.Account) return false;
      if (Channel != other.Channel) return false;
      if (RegistTimestamp != other.RegistTimestamp) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR over non-default fields only; a new DbUserBase hashes to 1.
      if (Uid != 0L) hash ^= Uid.GetHashCode();
      if (Nickname.Length != 0) hash ^= Nickname.GetHashCode();
      if (Gender != global::Sollavan.EnumGender.Other) hash ^= Gender.GetHashCode();
      if (Province.Length != 0) hash ^= Province.GetHashCode();
      if (City.Length != 0) hash ^= City.GetHashCode();
      if (Country.Length != 0) hash ^= Country.GetHashCode();
      if (Headimgurl.Length != 0) hash ^= Headimgurl.GetHashCode();
      if (Openid.Length != 0) hash ^= Openid.GetHashCode();
      if (Unionid.Length != 0) hash ^= Unionid.GetHashCode();
      if (JsonRawdata.Length != 0) hash ^= JsonRawdata.GetHashCode();
      if (LoginType != global::Sollavan.EnumLoginType.Guest) hash ^= LoginType.GetHashCode();
      if (Account.Length != 0) hash ^= Account.GetHashCode();
      if (Channel != global::Sollavan.EnumChannel.Test) hash ^= Channel.GetHashCode();
      if (RegistTimestamp != 0L) hash ^= RegistTimestamp.GetHashCode();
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
      if (Uid != 0L) {
        // Tags 8 to 98 match DataUser's for fields 1 to 12.
        output.WriteRawTag(8);
        output.WriteInt64(Uid);
      }
      if (Nickname.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Nickname);
      }
      if (Gender != global::Sollavan.EnumGender.Other) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Gender);
      }
      if (Province.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Province);
      }
      if (City.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(City);
      }
      if (Country.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Country);
      }
      if (Headimgurl.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Headimgurl);
      }
      if (Openid.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Openid);
      }
      if (Unionid.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(Unionid);
      }
      if (JsonRawdata.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(JsonRawdata);
      }
      if (LoginType != global::Sollavan.EnumLoginType.Guest) {
        output.WriteRawTag(88);
        output.WriteEnum((int) LoginType);
      }
      if (Account.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(Account);
      }
      if (Channel != global::Sollavan.EnumChannel.Test) {
        output.WriteRawTag(104);
        // Tag 104 is field 13 varint, carrying Channel.
        output.WriteEnum((int) Channel);
      }
      if (RegistTimestamp != 0L) {
        output.WriteRawTag(112);
        // Tag 112 is field 14 varint, carrying the 64-bit timestamp.
        output.WriteInt64(RegistTimestamp);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo term by term. Example: Uid 300 and Nickname "Li" gives (1 + 2) + (1 + 1 +
      // 2) = 7.
      int size = 0;
      if (Uid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Uid);
      }
      if (Nickname.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Nickname);
      }
      if (Gender != global::Sollavan.EnumGender.Other) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Gender);
      }
      if (Province.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Province);
      }
      if (City.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(City);
      }
      if (Country.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Country);
      }
      if (Headimgurl.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Headimgurl);
      }
      if (Openid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Openid);
      }
      if (Unionid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Unionid);
      }
      if (JsonRawdata.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(JsonRawdata);
      }
      if (LoginType != global::Sollavan.EnumLoginType.Guest) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) LoginType);
      }
      if (Account.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Account);
      }
      if (Channel != global::Sollavan.EnumChannel.Test) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Channel);
      }
      if (RegistTimestamp != 0L) {
        // The varint size depends on the value: 2^31 needs five bytes, giving 6 for this term,
        // while 100 needs one, giving 2.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RegistTimestamp);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DbUserBase other) {
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite, so merging cannot clear a field back to its
      // default.
      if (other.Uid != 0L) {
        Uid = other.Uid;
      }
      if (other.Nickname.Length != 0) {
        Nickname = other.Nickname;
      }
      if (other.Gender != global::Sollavan.EnumGender.Other) {
        Gender = other.Gender;
      }
      if (other.Province.Length != 0) {
        Province = other.Province;
      }
      if (other.City.Length != 0) {
        City = other.City;
      }
      if (other.Country.Length != 0) {
        Country = other.Country;
      }
      if (other.Headimgurl.Length != 0) {
        Headimgurl = other.Headimgurl;
      }
      if (other.Openid.Length != 0) {
        Openid = other.Openid;
      }
      if (other.Unionid.Length != 0) {
        Unionid = other.Unionid;
      }
      if (other.JsonRawdata.Length != 0) {
        JsonRawdata = other.JsonRawdata;
      }
      if (other.LoginType != global::Sollavan.EnumLoginType.Guest) {
        LoginType = other.LoginType;
      }
      if (other.Account.Length != 0) {
        Account = other.Account;
      }
      if (other.Channel != global::Sollavan.EnumChannel.Test) {
        Channel = other.Channel;
      }
      if (other.RegistTimestamp != 0L) {
        RegistTimestamp = other.RegistTimestamp;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 closes a group; parsing returns at that tag.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Uid = input.ReadInt64();
            break;
          }
          case 18: {
            Nickname = input.ReadString();
            break;
          }
          case 24: {
            Gender = (global::Sollavan.EnumGender) input.ReadEnum();
            break;
          }
          case 34: {
            Province = input.ReadString();
            break;
          }
          case 42: {
            City = input.ReadString();
            break;
          }
          case 50: {
            Country = input.ReadString();
            break;
          }
          case 58: {
            Headimgurl = input.ReadString();
            break;
          }
          case 66: {
            Openid = input.ReadString();
            break;
          }
          case 74: {
            Unionid = input.ReadString();
            break;
          }
          case 82: {
            JsonRawdata = input.ReadString();
            break;
          }
          case 88: {
            LoginType = (global::Sollavan.EnumLoginType) input.ReadEnum();
            break;
          }
          case 98: {
            Account = input.ReadString();
            break;
          }
          case 104: {
            // Read from tag 104; a DataUser's Isnew at that tag would be read here as a channel
            // number.
            Channel = (global::Sollavan.EnumChannel) input.ReadEnum();
            break;
          }
          case 112: {
            // Read from tag 112 as a 64-bit value.
            RegistTimestamp = input.ReadInt64();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class DbUserInfo : pb::IMessage<DbUserInfo>
  {
    /// <summary>
    /// Shared parser for DbUserInfo.
    /// </summary>
    private static readonly pb::MessageParser<DbUserInfo> _parser = new pb::MessageParser<DbUserInfo>(() => new DbUserInfo());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DbUserInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 in GameDataReflection's type list; its nested ItemData is NestedTypes[0] of this
      // descriptor.
      get { return global::Sollavan.GameDataReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DbUserInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DbUserInfo(DbUserInfo other) : this() {
      uid_ = other.uid_;
      lastLoginTimestamp_ = other.lastLoginTimestamp_;
      loginNum_ = other.loginNum_;
      itemdata_ = other.itemdata_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DbUserInfo Clone() {
      return new DbUserInfo(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    /// <summary>
    /// Zero is unset.
    /// </summary>
    private long uid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    /// <summary>Field number for the "last_login_timestamp" field.</summary>
    public const int LastLoginTimestampFieldNumber = 2;
    /// <summary>
    /// Plain 64-bit value with zero as unset; nothing in this class sets it from a clock.
    /// </summary>
    private long lastLoginTimestamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LastLoginTimestamp {
      get { return lastLoginTimestamp_; }
      set {
        lastLoginTimestamp_ = value;
      }
    }

    /// <summary>Field number for the "login_num" field.</summary>
    public const int LoginNumFieldNumber = 3;
    /// <summary>
    /// 32-bit count, zero unset; nothing here increments it.
    /// </summary>
    private int loginNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LoginNum {
      get { return loginNum_; }
      set {
        loginNum_ = value;
      }
    }

    /// <summary>Field number for the "itemdata" field.</summary>
    public const int ItemdataFieldNumber = 4;
    /// <summary>
    /// Codec for the list elements: tag 34 is field 4 length-delimited (4 &lt;&lt; 3 | 2), and each
    /// element is written as that tag, its byte length and its own fields.
    /// </summary>
    private static readonly pb::FieldCodec<global::Sollavan.DbUserInfo.Types.ItemData> _repeated_itemdata_codec
        = pb::FieldCodec.ForMessage(34, global::Sollavan.DbUserInfo.Types.ItemData.Parser);
    /// <summary>
    /// Readonly and created with the object, so Itemdata is never null and never replaced; callers
    /// change its contents instead.
    /// </summary>
    private readonly pbc::RepeatedField<global::Sollavan.DbUserInfo.Types.ItemData> itemdata_ = new pbc::RepeatedField<global::Sollavan.DbUserInfo.Types.ItemData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Sollavan.DbUserInfo.Types.ItemData> Itemdata {
      get { return itemdata_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DbUserInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DbUserInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (LastLoginTimestamp != other.LastLoginTimestamp) return false;
      if (LoginNum != other.LoginNum) return false;
      // RepeatedField equality compares element by element in order, so lists holding the same
      // items in another order are unequal.
      if(!itemdata_.Equals(other.itemdata_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Uid != 0L) hash ^= Uid.GetHashCode();
      if (LastLoginTimestamp != 0L) hash ^= LastLoginTimestamp.GetHashCode();
      if (LoginNum != 0) hash ^= LoginNum.GetHashCode();
      // The list's hash is XORed in unconditionally, even when the list is empty.
      hash ^= itemdata_.GetHashCode();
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
      if (Uid != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Uid);
      }
      if (LastLoginTimestamp != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(LastLoginTimestamp);
      }
      if (LoginNum != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(LoginNum);
      }
      // Writes every element with the codec, placed after field 3 to keep field-number order; an
      // empty list writes nothing.
      itemdata_.WriteTo(output, _repeated_itemdata_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Uid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Uid);
      }
      if (LastLoginTimestamp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastLoginTimestamp);
      }
      if (LoginNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LoginNum);
      }
      // Per element: one tag byte, a length varint and the element's own size. Example: one
      // ItemData with default Item and Num 5 has a 2-byte body, so it adds 1 + 1 + 2 = 4.
      size += itemdata_.CalculateSize(_repeated_itemdata_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DbUserInfo other) {
      if (other == null) {
        return;
      }
      if (other.Uid != 0L) {
        Uid = other.Uid;
      }
      if (other.LastLoginTimestamp != 0L) {
        LastLoginTimestamp = other.LastLoginTimestamp;
      }
      if (other.LoginNum != 0) {
        LoginNum = other.LoginNum;
      }
      // Appends the other list's elements after the target's; entries with the same Item are not
      // combined, so merging two users with two entries each leaves four.
      itemdata_.Add(other.itemdata_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Uid = input.ReadInt64();
            break;
          }
          case 16: {
            LastLoginTimestamp = input.ReadInt64();
            break;
          }
          case 24: {
            LoginNum = input.ReadInt32();
            break;
          }
          case 34: {
            // Appends the ItemData entries found under tag 34 in arrival order; each is parsed
            // within its own length limit.
            itemdata_.AddEntriesFrom(input, _repeated_itemdata_codec);
            break;
          }
        }
      }
    }


    #region Nested types
    /// <summary>Container for nested types declared in the DbUserInfo message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
      public sealed partial class ItemData : pb::IMessage<ItemData>
      {
        /// <summary>
        /// Parser for ItemData; DbUserInfo's list codec uses it to read each element.
        /// </summary>
        private static readonly pb::MessageParser<ItemData> _parser = new pb::MessageParser<ItemData>(() => new ItemData());
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<ItemData> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Reached through DbUserInfo's descriptor, so the first call also initializes
          // GameDataReflection.
          get { return global::Sollavan.DbUserInfo.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ItemData() {
          OnConstruction();
        }

        partial void OnConstruction();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ItemData(ItemData other) : this() {
          item_ = other.item_;
          num_ = other.num_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ItemData Clone() {
          return new ItemData(this);
        }

        /// <summary>Field number for the "item" field.</summary>
        public const int ItemFieldNumber = 1;
        /// <summary>
        /// Pingdiguo is the unset item; an entry for it writes only its Num, and an entry with
        /// Pingdiguo and Num 0 serializes to zero bytes.
        /// </summary>
        private global::Sollavan.EnumItems item_ = global::Sollavan.EnumItems.Pingdiguo;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Sollavan.EnumItems Item {
          get { return item_; }
          set {
            item_ = value;
          }
        }

        /// <summary>Field number for the "num" field.</summary>
        public const int NumFieldNumber = 2;
        /// <summary>
        /// A plain int count with no range check; negatives are stored and cost ten bytes on the
        /// wire.
        /// </summary>
        private int num_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Num {
          get { return num_; }
          set {
            num_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as ItemData);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(ItemData other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Item, then Num, then unknown fields.
          if (Item != other.Item) return false;
          if (Num != other.Num) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // Only a non-Pingdiguo Item and a non-zero Num enter the XOR.
          if (Item != global::Sollavan.EnumItems.Pingdiguo) hash ^= Item.GetHashCode();
          if (Num != 0) hash ^= Num.GetHashCode();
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
          if (Item != global::Sollavan.EnumItems.Pingdiguo) {
            // Tag 8 is field 1 varint for Item; tag 16 is field 2 varint for Num.
            output.WriteRawTag(8);
            output.WriteEnum((int) Item);
          }
          if (Num != 0) {
            output.WriteRawTag(16);
            output.WriteInt32(Num);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        }


        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          // Example: Item Pingdiguo, Num 5 gives 0 + (1 + 1) = 2.
          int size = 0;
          if (Item != global::Sollavan.EnumItems.Pingdiguo) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Item);
          }
          if (Num != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(ItemData other) {
          if (other == null) {
            return;
          }
          // A Pingdiguo or zero in the source leaves the target's value.
          if (other.Item != global::Sollavan.EnumItems.Pingdiguo) {
            Item = other.Item;
          }
          if (other.Num != 0) {
            Num = other.Num;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          // Wire type 4 ends parsing of this entry.
          if ((tag & 7) == 4) {
            // Abort on any end group tag.
            return;
          }
          switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              case 8: {
                // Values matching no EnumItems member are kept as numbers.
                Item = (global::Sollavan.EnumItems) input.ReadEnum();
                break;
              }
              case 16: {
                Num = input.ReadInt32();
                break;
              }
            }
          }
        }


      }

    }
    #endregion

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class DbUserGame : pb::IMessage<DbUserGame>
  {
    /// <summary>
    /// Shared parser for DbUserGame.
    /// </summary>
    private static readonly pb::MessageParser<DbUserGame> _parser = new pb::MessageParser<DbUserGame>(() => new DbUserGame());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DbUserGame> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 in GameDataReflection's type list.
      get { return global::Sollavan.GameDataReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DbUserGame() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DbUserGame(DbUserGame other) : this() {
      uid_ = other.uid_;
      // The Record list is cloned, so the copy gets its own list; the totals copy by value.
      record_ = other.record_.Clone();
      totalStar_ = other.totalStar_;
      totalScore_ = other.totalScore_;
      latestGamelevelserial_ = other.latestGamelevelserial_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DbUserGame Clone() {
      return new DbUserGame(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    /// <summary>
    /// Zero is unset.
    /// </summary>
    private long uid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    /// <summary>Field number for the "record" field.</summary>
    public const int RecordFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 length-delimited; elements are parsed with DataUserGameRecord.Parser, the
    /// same type's parser used for standalone records.
    /// </summary>
    private static readonly pb::FieldCodec<global::Sollavan.DataUserGameRecord> _repeated_record_codec
        = pb::FieldCodec.ForMessage(18, global::Sollavan.DataUserGameRecord.Parser);
    /// <summary>
    /// Readonly and created with the object, so Record is never null and callers change it in
    /// place.
    /// </summary>
    private readonly pbc::RepeatedField<global::Sollavan.DataUserGameRecord> record_ = new pbc::RepeatedField<global::Sollavan.DataUserGameRecord>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Sollavan.DataUserGameRecord> Record {
      get { return record_; }
    }

    /// <summary>Field number for the "total_star" field.</summary>
    public const int TotalStarFieldNumber = 3;
    /// <summary>
    /// Stored on its own; nothing in this class sums Record's Star values into it or checks that
    /// they agree.
    /// </summary>
    private int totalStar_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalStar {
      get { return totalStar_; }
      set {
        totalStar_ = value;
      }
    }

    /// <summary>Field number for the "total_score" field.</summary>
    public const int TotalScoreFieldNumber = 4;
    /// <summary>
    /// Like TotalStar, an independent 64-bit value not derived from Record's scores here.
    /// </summary>
    private long totalScore_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TotalScore {
      get { return totalScore_; }
      set {
        totalScore_ = value;
      }
    }

    /// <summary>Field number for the "latest_gamelevelserial" field.</summary>
    public const int LatestGamelevelserialFieldNumber = 5;
    /// <summary>
    /// Plain int, zero unset; nothing here looks it up in Record.
    /// </summary>
    private int latestGamelevelserial_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LatestGamelevelserial {
      get { return latestGamelevelserial_; }
      set {
        latestGamelevelserial_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DbUserGame);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DbUserGame other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      // Record lists must match element by element and in order.
      if(!record_.Equals(other.record_)) return false;
      if (TotalStar != other.TotalStar) return false;
      if (TotalScore != other.TotalScore) return false;
      if (LatestGamelevelserial != other.LatestGamelevelserial) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Uid != 0L) hash ^= Uid.GetHashCode();
      // Record's hash is XORed in whether or not the list is empty.
      hash ^= record_.GetHashCode();
      if (TotalStar != 0) hash ^= TotalStar.GetHashCode();
      if (TotalScore != 0L) hash ^= TotalScore.GetHashCode();
      if (LatestGamelevelserial != 0) hash ^= LatestGamelevelserial.GetHashCode();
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
      if (Uid != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Uid);
      }
      // Written between Uid (field 1) and TotalStar (field 3) so the output stays in field-number
      // order.
      record_.WriteTo(output, _repeated_record_codec);
      if (TotalStar != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TotalStar);
      }
      if (TotalScore != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(TotalScore);
      }
      if (LatestGamelevelserial != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(LatestGamelevelserial);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Uid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Uid);
      }
      // Each record adds its tag byte, a length varint and its body size.
      size += record_.CalculateSize(_repeated_record_codec);
      if (TotalStar != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalStar);
      }
      if (TotalScore != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TotalScore);
      }
      if (LatestGamelevelserial != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LatestGamelevelserial);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DbUserGame other) {
      if (other == null) {
        return;
      }
      if (other.Uid != 0L) {
        Uid = other.Uid;
      }
      // Records are appended while the totals are overwritten, not added. Example: a target with 3
      // records and TotalStar 10 merged with another holding 2 records and TotalStar 4 ends with 5
      // records and TotalStar 4.
      record_.Add(other.record_);
      if (other.TotalStar != 0) {
        TotalStar = other.TotalStar;
      }
      if (other.TotalScore != 0L) {
        TotalScore = other.TotalScore;
      }
      if (other.LatestGamelevelserial != 0) {
        LatestGamelevelserial = other.LatestGamelevelserial;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 stops the loop.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Uid = input.ReadInt64();
            break;
          }
          case 18: {
            // Appends the records found under tag 18 in the order they arrive.
            record_.AddEntriesFrom(input, _repeated_record_codec);
            break;
          }
          case 24: {
            TotalStar = input.ReadInt32();
            break;
          }
          case 32: {
            TotalScore = input.ReadInt64();
            break;
          }
          case 40: {
            // Read from tag 40; later occurrences overwrite earlier ones.
            LatestGamelevelserial = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class DbSigninConfig : pb::IMessage<DbSigninConfig>
  {
    /// <summary>
    /// Shared parser for DbSigninConfig.
    /// </summary>
    private static readonly pb::MessageParser<DbSigninConfig> _parser = new pb::MessageParser<DbSigninConfig>(() => new DbSigninConfig());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DbSigninConfig> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 in GameDataReflection's type list.
      get { return global::Sollavan.GameDataReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DbSigninConfig() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DbSigninConfig(DbSigninConfig other) : this() {
      // The only field is the list, cloned so the copy does not share it.
      config_ = other.config_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DbSigninConfig Clone() {
      return new DbSigninConfig(this);
    }

    /// <summary>Field number for the "config" field.</summary>
    public const int ConfigFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 length-delimited (1 &lt;&lt; 3 | 2); each DbSigninConfigData is written as
    /// its own length-prefixed message.
    /// </summary>
    private static readonly pb::FieldCodec<global::Sollavan.DbSigninConfig.Types.DbSigninConfigData> _repeated_config_codec
        = pb::FieldCodec.ForMessage(10, global::Sollavan.DbSigninConfig.Types.DbSigninConfigData.Parser);
    /// <summary>
    /// Readonly list, never null; change its entries in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::Sollavan.DbSigninConfig.Types.DbSigninConfigData> config_ = new pbc::RepeatedField<global::Sollavan.DbSigninConfig.Types.DbSigninConfigData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Sollavan.DbSigninConfig.Types.DbSigninConfigData> Config {
      get { return config_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DbSigninConfig);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DbSigninConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality is order-sensitive over Config.
      if(!config_.Equals(other.config_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only the list and unknown fields contribute.
      hash ^= config_.GetHashCode();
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
      // An instance with an empty list and no unknown fields writes zero bytes.
      config_.WriteTo(output, _repeated_config_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Example: one entry with Day 1 and all else default has a 2-byte body, so size is 1 + 1 + 2
      // = 4.
      size += config_.CalculateSize(_repeated_config_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DbSigninConfig other) {
      if (other == null) {
        return;
      }
      // Appends; entries with the same Day are not replaced, so one day can end up listed twice.
      config_.Add(other.config_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Adds entries in arrival order, one per element read under tag 10.
            config_.AddEntriesFrom(input, _repeated_config_codec);
            break;
          }
        }
      }
    }


    #region Nested types
    /// <summary>Container for nested types declared in the DbSigninConfig message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
      public sealed partial class DbSigninConfigData : pb::IMessage<DbSigninConfigData>
      {
        /// <summary>
        /// Parser used by DbSigninConfig's list codec.
        /// </summary>
        private static readonly pb::MessageParser<DbSigninConfigData> _parser = new pb::MessageParser<DbSigninConfigData>(() => new DbSigninConfigData());
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<DbSigninConfigData> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // NestedTypes[0] of DbSigninConfig's descriptor.
          get { return global::Sollavan.DbSigninConfig.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DbSigninConfigData() {
          OnConstruction();
        }

        partial void OnConstruction();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DbSigninConfigData(DbSigninConfigData other) : this() {
          day_ = other.day_;
          item_ = other.item_;
          num_ = other.num_;
          adNum_ = other.adNum_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DbSigninConfigData Clone() {
          return new DbSigninConfigData(this);
        }

        /// <summary>Field number for the "day" field.</summary>
        public const int DayFieldNumber = 1;
        /// <summary>
        /// Zero is unset.
        /// </summary>
        private int day_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Day {
          get { return day_; }
          set {
            day_ = value;
          }
        }

        /// <summary>Field number for the "item" field.</summary>
        public const int ItemFieldNumber = 2;
        /// <summary>
        /// Pingdiguo is the unset item and is not written.
        /// </summary>
        private global::Sollavan.EnumItems item_ = global::Sollavan.EnumItems.Pingdiguo;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Sollavan.EnumItems Item {
          get { return item_; }
          set {
            item_ = value;
          }
        }

        /// <summary>Field number for the "num" field.</summary>
        public const int NumFieldNumber = 3;
        private int num_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Num {
          get { return num_; }
          set {
            num_ = value;
          }
        }

        /// <summary>Field number for the "ad_num" field.</summary>
        public const int AdNumFieldNumber = 4;
        /// <summary>
        /// AdNum and Num are separate counts; zero is unset for both.
        /// </summary>
        private int adNum_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int AdNum {
          get { return adNum_; }
          set {
            adNum_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as DbSigninConfigData);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(DbSigninConfigData other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Compared in field order, then unknown fields.
          if (Day != other.Day) return false;
          if (Item != other.Item) return false;
          if (Num != other.Num) return false;
          if (AdNum != other.AdNum) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (Day != 0) hash ^= Day.GetHashCode();
          // The enum joins the XOR only when not Pingdiguo.
          if (Item != global::Sollavan.EnumItems.Pingdiguo) hash ^= Item.GetHashCode();
          if (Num != 0) hash ^= Num.GetHashCode();
          if (AdNum != 0) hash ^= AdNum.GetHashCode();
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
          if (Day != 0) {
            // Tags 8, 16, 24 and 32 are fields 1 to 4, all varint.
            output.WriteRawTag(8);
            output.WriteInt32(Day);
          }
          if (Item != global::Sollavan.EnumItems.Pingdiguo) {
            output.WriteRawTag(16);
            output.WriteEnum((int) Item);
          }
          if (Num != 0) {
            output.WriteRawTag(24);
            output.WriteInt32(Num);
          }
          if (AdNum != 0) {
            output.WriteRawTag(32);
            output.WriteInt32(AdNum);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        }


        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          // Example: Day 3, Item Pingdiguo, Num 10, AdNum 20 gives 2 + 0 + 2 + 2 = 6.
          int size = 0;
          if (Day != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Day);
          }
          if (Item != global::Sollavan.EnumItems.Pingdiguo) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Item);
          }
          if (Num != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
          }
          if (AdNum != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(AdNum);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(DbSigninConfigData other) {
          if (other == null) {
            return;
          }
          // Only non-default source values overwrite.
          if (other.Day != 0) {
            Day = other.Day;
          }
          if (other.Item != global::Sollavan.EnumItems.Pingdiguo) {
            Item = other.Item;
          }
          if (other.Num != 0) {
            Num = other.Num;
          }
          if (other.AdNum != 0) {
            AdNum = other.AdNum;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          // Wire type 4 stops parsing this entry.
          if ((tag & 7) == 4) {
            // Abort on any end group tag.
            return;
          }
          switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              case 8: {
                Day = input.ReadInt32();
                break;
              }
              case 16: {
                // The cast keeps values that match no EnumItems member.
                Item = (global::Sollavan.EnumItems) input.ReadEnum();
                break;
              }
              case 24: {
                Num = input.ReadInt32();
                break;
              }
              case 32: {
                AdNum = input.ReadInt32();
                break;
              }
            }
          }
        }


      }

    }
    #endregion

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class DbSigninLog : pb::IMessage<DbSigninLog>
  {
    /// <summary>
    /// Shared parser for DbSigninLog.
    /// </summary>
    private static readonly pb::MessageParser<DbSigninLog> _parser = new pb::MessageParser<DbSigninLog>(() => new DbSigninLog());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DbSigninLog> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8, the last entry of GameDataReflection's type list.
      get { return global::Sollavan.GameDataReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DbSigninLog() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DbSigninLog(DbSigninLog other) : this() {
      // The list is cloned, not shared.
      log_ = other.log_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DbSigninLog Clone() {
      return new DbSigninLog(this);
    }

    /// <summary>Field number for the "log" field.</summary>
    public const int LogFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 length-delimited; each DbSignLogData goes out as its own length-prefixed
    /// message.
    /// </summary>
    private static readonly pb::FieldCodec<global::Sollavan.DbSigninLog.Types.DbSignLogData> _repeated_log_codec
        = pb::FieldCodec.ForMessage(10, global::Sollavan.DbSigninLog.Types.DbSignLogData.Parser);
    /// <summary>
    /// Readonly and never null; entries stay in insertion order, and nothing here sorts them or
    /// removes duplicates by Day.
    /// </summary>
    private readonly pbc::RepeatedField<global::Sollavan.DbSigninLog.Types.DbSignLogData> log_ = new pbc::RepeatedField<global::Sollavan.DbSigninLog.Types.DbSignLogData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Sollavan.DbSigninLog.Types.DbSignLogData> Log {
      get { return log_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DbSigninLog);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DbSigninLog other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order-sensitive comparison of Log.
      if(!log_.Equals(other.log_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is XORed in unconditionally.
      hash ^= log_.GetHashCode();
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
      // Entries are written in list order; an empty list writes no bytes.
      log_.WriteTo(output, _repeated_log_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sum of each entry's tag, length and body sizes.
      size += log_.CalculateSize(_repeated_log_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DbSigninLog other) {
      if (other == null) {
        return;
      }
      // Appends the other log's entries after the target's; nothing is dropped or combined by Day.
      log_.Add(other.log_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Appends each entry read under tag 10 in arrival order.
            log_.AddEntriesFrom(input, _repeated_log_codec);
            break;
          }
        }
      }
    }


    #region Nested types
    /// <summary>Container for nested types declared in the DbSigninLog message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
      public sealed partial class DbSignLogData : pb::IMessage<DbSignLogData>
      {
        /// <summary>
        /// Parser used by DbSigninLog's list codec.
        /// </summary>
        private static readonly pb::MessageParser<DbSignLogData> _parser = new pb::MessageParser<DbSignLogData>(() => new DbSignLogData());
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<DbSignLogData> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // NestedTypes[0] of DbSigninLog's descriptor; first use also initializes
          // GameDataReflection.
          get { return global::Sollavan.DbSigninLog.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DbSignLogData() {
          OnConstruction();
        }

        partial void OnConstruction();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DbSignLogData(DbSignLogData other) : this() {
          day_ = other.day_;
          ad_ = other.ad_;
          datetime_ = other.datetime_;
          timeStamp_ = other.timeStamp_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DbSignLogData Clone() {
          return new DbSignLogData(this);
        }

        /// <summary>Field number for the "day" field.</summary>
        public const int DayFieldNumber = 1;
        /// <summary>
        /// Zero is unset.
        /// </summary>
        private int day_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Day {
          get { return day_; }
          set {
            day_ = value;
          }
        }

        /// <summary>Field number for the "ad" field.</summary>
        public const int AdFieldNumber = 2;
        /// <summary>
        /// Starts at EnumIs.Yes, so an entry with Ad Yes writes nothing for field 2 and reads back
        /// as Yes.
        /// </summary>
        private global::Sollavan.EnumIs ad_ = global::Sollavan.EnumIs.Yes;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Sollavan.EnumIs Ad {
          get { return ad_; }
          set {
            ad_ = value;
          }
        }

        /// <summary>Field number for the "datetime" field.</summary>
        public const int DatetimeFieldNumber = 3;
        /// <summary>
        /// A 32-bit int, not a date type; the class stores whatever number it is given, with zero
        /// as unset.
        /// </summary>
        private int datetime_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Datetime {
          get { return datetime_; }
          set {
            datetime_ = value;
          }
        }

        /// <summary>Field number for the "time_stamp" field.</summary>
        public const int TimeStampFieldNumber = 4;
        /// <summary>
        /// 32-bit signed, so it holds values up to 2147483647; a negative value costs ten bytes on
        /// the wire.
        /// </summary>
        private int timeStamp_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int TimeStamp {
          get { return timeStamp_; }
          set {
            timeStamp_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as DbSignLogData);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(DbSignLogData other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Compared in field order, then unknown fields.
          if (Day != other.Day) return false;
          if (Ad != other.Ad) return false;
          if (Datetime != other.Datetime) return false;
          if (TimeStamp != other.TimeStamp) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (Day != 0) hash ^= Day.GetHashCode();
          // Ad joins the XOR only when not Yes.
          if (Ad != global::Sollavan.EnumIs.Yes) hash ^= Ad.GetHashCode();
          if (Datetime != 0) hash ^= Datetime.GetHashCode();
          if (TimeStamp != 0) hash ^= TimeStamp.GetHashCode();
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
          if (Day != 0) {
            // Tags 8, 16, 24 and 32 are fields 1 to 4, all varint.
            output.WriteRawTag(8);
            output.WriteInt32(Day);
          }
          if (Ad != global::Sollavan.EnumIs.Yes) {
            output.WriteRawTag(16);
            // Ad is written only when it is not Yes.
            output.WriteEnum((int) Ad);
          }
          if (Datetime != 0) {
            output.WriteRawTag(24);
            output.WriteInt32(Datetime);
          }
          if (TimeStamp != 0) {
            output.WriteRawTag(32);
            output.WriteInt32(TimeStamp);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        }


        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          // Example: Day 2, Ad Yes, Datetime 100000, TimeStamp 0 gives (1 + 1) + 0 + (1 + 3) + 0 =
          // 6, since 100000 lies between 16384 and 2097151 and needs three varint bytes.
          int size = 0;
          if (Day != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Day);
          }
          if (Ad != global::Sollavan.EnumIs.Yes) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Ad);
          }
          if (Datetime != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Datetime);
          }
          if (TimeStamp != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimeStamp);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(DbSignLogData other) {
          if (other == null) {
            return;
          }
          // Only non-default source values overwrite; a source Ad of Yes cannot change the
          // target's Ad.
          if (other.Day != 0) {
            Day = other.Day;
          }
          if (other.Ad != global::Sollavan.EnumIs.Yes) {
            Ad = other.Ad;
          }
          if (other.Datetime != 0) {
            Datetime = other.Datetime;
          }
          if (other.TimeStamp != 0) {
            TimeStamp = other.TimeStamp;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          // Wire type 4 stops parsing this entry.
          if ((tag & 7) == 4) {
            // Abort on any end group tag.
            return;
          }
          switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              case 8: {
                Day = input.ReadInt32();
                break;
              }
              case 16: {
                // The cast keeps EnumIs values that match no named member.
                Ad = (global::Sollavan.EnumIs) input.ReadEnum();
                break;
              }
              case 24: {
                Datetime = input.ReadInt32();
                break;
              }
              case 32: {
                // Read from tag 32; later occurrences overwrite earlier ones.
                TimeStamp = input.ReadInt32();
                break;
              }
            }
          }
        }


      }

    }
    #endregion

  }

}

#endregion Designer generated code
