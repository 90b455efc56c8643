using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code
namespace Sollavan {
  /// <summary>
  /// Login request sent by the client. Unset fields hold their defaults (0 or an empty string), and
  /// those defaults are never put on the wire.
  /// </summary>
  public sealed class HDRequestLogin : pb::IMessage<HDRequestLogin> {
    private pb::UnknownFieldSet _unknownFields;

    private static readonly pb::MessageParser<HDRequestLogin> _parser = new pb::MessageParser<HDRequestLogin>(() => new HDRequestLogin());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<HDRequestLogin> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The index must match this message's position among the descriptor's message types: 0 here,
      // 1 for HDResponseLogin.
      get { return global::Sollavan.GameCsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public HDRequestLogin() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public HDRequestLogin(HDRequestLogin other) : this() {
      loginType_ = other.loginType_;
      channel_ = other.channel_;
      account_ = other.account_;
      wxid_ = other.wxid_;
      // Strings are immutable, so copying their references is enough. The unknown-field set is
      // cloned so that edits to one copy do not reach the other.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public HDRequestLogin Clone() {
      return new HDRequestLogin(this);
    }

    /// <summary>Field number for the "loginType" field.</summary>
    public const int LoginTypeFieldNumber = 1;
    private global::Sollavan.EnumLoginType loginType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Sollavan.EnumLoginType LoginType {
      get { return loginType_; }
      set {
        loginType_ = value;
      }
    }

    /// <summary>Field number for the "channel" field.</summary>
    public const int ChannelFieldNumber = 2;
    private global::Sollavan.EnumChannel channel_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Sollavan.EnumChannel Channel {
      get { return channel_; }
      set {
        channel_ = value;
      }
    }

    /// <summary>Field number for the "account" field.</summary>
    public const int AccountFieldNumber = 3;
    private string account_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Account {
      get { return account_; }
      set {
        // Null throws here. An empty string stands for "no account" and is also the value that is
        // never sent.
        account_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "wxid" field.</summary>
    public const int WxidFieldNumber = 4;
    private string wxid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Wxid {
      get { return wxid_; }
      set {
        wxid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as HDRequestLogin);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(HDRequestLogin other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LoginType != other.LoginType) return false;
      if (Channel != other.Channel) return false;
      if (Account != other.Account) return false;
      if (Wxid != other.Wxid) return false;
      // Two messages that differ only in unrecognised fields compare unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // XOR over the same fields that Equals compares, so equal messages always get equal hashes,
      // whatever the field order.
      if (LoginType != 0) hash ^= LoginType.GetHashCode();
      if (Channel != 0) hash ^= Channel.GetHashCode();
      if (Account.Length != 0) hash ^= Account.GetHashCode();
      if (Wxid.Length != 0) hash ^= Wxid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero and empty values are skipped, so a receiver cannot tell an explicit default from an
      // absent field.
      if (LoginType != 0) {
        // A tag is (field number << 3) | wire type. 8 is field 1 varint, 16 is field 2 varint, and
        // 26 and 34 are fields 3 and 4 length-delimited.
        output.WriteRawTag(8);
        output.WriteEnum((int) LoginType);
      }
      if (Channel != 0) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Channel);
      }
      if (Account.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Account);
      }
      if (Wxid.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Wxid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (LoginType != 0) {
        // The leading 1 is the one-byte tag, which holds because every field number here is below
        // 16. The total must equal what WriteTo emits, because a nested message is framed with a
        // length prefix taken from it.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) LoginType);
      }
      if (Channel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Channel);
      }
      if (Account.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Account);
      }
      if (Wxid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Wxid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(HDRequestLogin other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset a field back to zero or an
      // empty string.
      if (other.LoginType != 0) {
        LoginType = other.LoginType;
      }
      if (other.Channel != 0) {
        Channel = other.Channel;
      }
      if (other.Account.Length != 0) {
        Account = other.Account;
      }
      if (other.Wxid.Length != 0) {
        Wxid = other.Wxid;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are kept and written back by WriteTo. Fields added by a newer peer
            // therefore survive a parse and re-send.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // The enum is cast without a range check, so a number that is not listed is kept as
            // that integer.
            LoginType = (global::Sollavan.EnumLoginType) input.ReadEnum();
            break;
          }
          case 16: {
            Channel = (global::Sollavan.EnumChannel) input.ReadEnum();
            break;
          }
          case 26: {
            Account = input.ReadString();
            break;
          }
          case 34: {
            Wxid = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Server reply to HDRequestLogin. User is the only field that can be null. GuideKey is never
  /// null but may be empty.
  /// </summary>
  public sealed class HDResponseLogin : pb::IMessage<HDResponseLogin> {
    private pb::UnknownFieldSet _unknownFields;

    private static readonly pb::MessageParser<HDResponseLogin> _parser = new pb::MessageParser<HDResponseLogin>(() => new HDResponseLogin());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<HDResponseLogin> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Sollavan.GameCsReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public HDResponseLogin() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public HDResponseLogin(HDResponseLogin other) : this() {
      result_ = other.result_;
      // DataUser is deep-cloned when present, and the guide key list is copied too, so the clone
      // shares no mutable state with the source.
      user_ = other.user_ != null ? other.user_.Clone() : null;
      wxid_ = other.wxid_;
      err_ = other.err_;
      sessionid_ = other.sessionid_;
      guideKey_ = other.guideKey_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public HDResponseLogin Clone() {
      return new HDResponseLogin(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    private global::Sollavan.EnumMessageCode result_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Sollavan.EnumMessageCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "user" field.</summary>
    public const int UserFieldNumber = 2;
    private global::Sollavan.DataUser user_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Sollavan.DataUser User {
      get { return user_; }
      set {
        user_ = value;
      }
    }

    /// <summary>Field number for the "wxid" field.</summary>
    public const int WxidFieldNumber = 3;
    private string wxid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Wxid {
      get { return wxid_; }
      set {
        wxid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "err" field.</summary>
    public const int ErrFieldNumber = 4;
    private string err_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Err {
      get { return err_; }
      set {
        err_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "sessionid" field.</summary>
    public const int SessionidFieldNumber = 5;
    private string sessionid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Sessionid {
      get { return sessionid_; }
      set {
        sessionid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "guideKey" field.</summary>
    public const int GuideKeyFieldNumber = 6;
    /// <summary>
    /// Tag 50 is field 6 with wire type 2, so WriteTo emits the whole list packed as one
    /// length-delimited block.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_guideKey_codec
        = pb::FieldCodec.ForInt64(50);
    private readonly pbc::RepeatedField<long> guideKey_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<long> GuideKey {
      // The list reference cannot be replaced. Change its contents with Add, Clear and the like.
      get { return guideKey_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as HDResponseLogin);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(HDResponseLogin other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (!object.Equals(User, other.User)) return false;
      if (Wxid != other.Wxid) return false;
      if (Err != other.Err) return false;
      if (Sessionid != other.Sessionid) return false;
      if(!guideKey_.Equals(other.guideKey_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Result != 0) hash ^= Result.GetHashCode();
      if (user_ != null) hash ^= User.GetHashCode();
      if (Wxid.Length != 0) hash ^= Wxid.GetHashCode();
      if (Err.Length != 0) hash ^= Err.GetHashCode();
      if (Sessionid.Length != 0) hash ^= Sessionid.GetHashCode();
      hash ^= guideKey_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      // A null User leaves field 2 off the wire entirely, so the receiver also sees null.
      if (user_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(User);
      }
      if (Wxid.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Wxid);
      }
      if (Err.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Err);
      }
      if (Sessionid.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Sessionid);
      }
      // An empty list writes nothing.
      guideKey_.WriteTo(output, _repeated_guideKey_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Result != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (user_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(User);
      }
      if (Wxid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Wxid);
      }
      if (Err.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Err);
      }
      if (Sessionid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Sessionid);
      }
      size += guideKey_.CalculateSize(_repeated_guideKey_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(HDResponseLogin other) {
      if (other == null) {
        return;
      }
      if (other.Result != 0) {
        Result = other.Result;
      }
      // A present User is merged field by field into the existing one rather than replacing it.
      if (other.user_ != null) {
        if (user_ == null) {
          User = new global::Sollavan.DataUser();
        }
        User.MergeFrom(other.User);
      }
      if (other.Wxid.Length != 0) {
        Wxid = other.Wxid;
      }
      if (other.Err.Length != 0) {
        Err = other.Err;
      }
      if (other.Sessionid.Length != 0) {
        Sessionid = other.Sessionid;
      }
      // Entries are appended rather than replaced, so merging the same response twice doubles
      // every guide key.
      guideKey_.Add(other.guideKey_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Result = (global::Sollavan.EnumMessageCode) input.ReadEnum();
            break;
          }
          case 18: {
            // A repeated field 2 on the wire merges into the same DataUser, so each later
            // occurrence overrides only the fields it carries.
            if (user_ == null) {
              User = new global::Sollavan.DataUser();
            }
            input.ReadMessage(User);
            break;
          }
          case 26: {
            Wxid = input.ReadString();
            break;
          }
          case 34: {
            Err = input.ReadString();
            break;
          }
          case 42: {
            Sessionid = input.ReadString();
            break;
          }
          // Field 6 is accepted in both encodings. 50 (6<<3|2) is the packed block and 48 (6<<3|0)
          // is a single unpacked varint. Without either case, those entries would land in the
          // unknown-field set.
          case 50:
          case 48: {
            guideKey_.AddEntriesFrom(input, _repeated_guideKey_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
