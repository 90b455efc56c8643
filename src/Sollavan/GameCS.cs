/*
 * Defines the Protocol Buffers message classes that a game client and server exchange, one class
 * per message, most of them in request and response pairs, plus two small item and count types
 * nested inside two of them. Each class keeps its fields in private backing fields behind
 * properties and implements the Google.Protobuf IMessage contract. Incoming bytes go through the
 * static Parser, which builds an empty instance and fills it in MergeFrom(CodedInputStream) by
 * switching on each wire tag. Outgoing data goes through CalculateSize and then WriteTo, which
 * must agree byte for byte. Fields holding their default value are never written, so an
 * all-default message with no unknown fields encodes to zero bytes. The only shared state is the
 * static parsers, the static field codecs and the descriptors that each class looks up by position
 * in GameCsReflection.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code
namespace Sollavan {
  /// <summary>
  /// Carries a login type, a channel and two strings. All four fields have implicit presence: a
  /// zero enum or an empty string cannot be told apart from an unset field, and neither is ever put
  /// on the wire.
  /// </summary>
  public sealed class HDRequestLogin : pb::IMessage<HDRequestLogin> {
    /// <summary>
    /// Holds every field read from the wire whose tag this class does not handle. It stays null
    /// until the first such field arrives and is written back after the known fields, so
    /// unrecognised data survives a parse and re-serialise round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// One parser is shared by all callers. Its factory lambda hands each parse a fresh
    /// HDRequestLogin, which is then filled through MergeFrom(CodedInputStream), so parses never
    /// share instance state.
    /// </summary>
    private static readonly pb::MessageParser<HDRequestLogin> _parser = new pb::MessageParser<HDRequestLogin>(() => new HDRequestLogin());
    /// <summary>
    /// DebuggerNonUserCode makes debuggers with Just My Code enabled step over this member instead
    /// of into it; the same attribute recurs on every member below.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<HDRequestLogin> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Reflection metadata comes from position 0 of the file descriptor's top-level message list.
      // That list follows the order in which messages are declared in the schema, so this index
      // and the indices of the later classes (1, 2, 3 and so on) have to match that order. A wrong
      // index would make JSON formatting and reflection describe another message.
      get { return global::Sollavan.GameCsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public HDRequestLogin() {
    }

    /// <summary>
    /// Enums are values and strings are immutable, so copying them field by field already gives an
    /// independent copy; only the unknown field set is a mutable object and is cloned.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public HDRequestLogin(HDRequestLogin other) : this() {
      loginType_ = other.loginType_;
      channel_ = other.channel_;
      account_ = other.account_;
      wxid_ = other.wxid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public HDRequestLogin Clone() {
      // Deep copy through the copy constructor; changing the clone afterwards leaves this instance
      // untouched.
      return new HDRequestLogin(this);
    }

    /// <summary>Field number for the "loginType" field.</summary>
    public const int LoginTypeFieldNumber = 1;
    /// <summary>
    /// Zero is the default for this enum field. WriteTo, CalculateSize, GetHashCode and both
    /// MergeFrom overloads test against 0, so a login type of 0 is never sent and never overwrites
    /// a merge target.
    /// </summary>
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
    /// <summary>
    /// Starts as the empty string rather than null. That is why GetHashCode, WriteTo and
    /// CalculateSize can read Account.Length without a null test, and the setter below keeps it so.
    /// </summary>
    private string account_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Account {
      get { return account_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the non-null rule that
        // the Length tests elsewhere depend on. To clear the field, assign the empty string.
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
      // The as cast yields null for an object of any other type, and the typed overload reports
      // null as unequal.
      return Equals(other as HDRequestLogin);
    }

    /// <summary>
    /// Compares field by field and then the unknown fields. Strings are compared with ==, which is
    /// ordinal value equality in C#, and the static object.Equals call at the end treats two null
    /// unknown-field sets as equal.
    /// </summary>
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
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only fields that differ from their defaults, so messages that
      // Equals treats as equal always hash alike. XOR ignores order and can cancel: if LoginType
      // and Channel both hold underlying value 2, their hashes match and the result is 1 again,
      // the same as an empty message. Such collisions are allowed because Equals settles them.
      int hash = 1;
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
      // ToDiagnosticString renders the message as JSON text for logs and the debugger display;
      // byte exchange goes through WriteTo and Parser instead.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order, each preceded by its tag. Per the protobuf
      // encoding, a tag is the field number shifted left three bits, ORed with the wire type.
      // LoginType is field 1 with varint wire type 0, so (1<<3)|0 = 8.
      if (LoginType != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) LoginType);
      }
      if (Channel != 0) {
        // Channel is field 2, also a varint: (2<<3)|0 = 16.
        output.WriteRawTag(16);
        output.WriteEnum((int) Channel);
      }
      if (Account.Length != 0) {
        // Strings use length-delimited wire type 2, so Account, field 3, gets (3<<3)|2 = 26, and
        // Wxid, field 4, gets 34. WriteString puts the UTF-8 byte length before the bytes.
        output.WriteRawTag(26);
        output.WriteString(Account);
      }
      if (Wxid.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Wxid);
      }
      // Unknown fields always go out after the known ones, keeping the bytes that were captured
      // when parsing.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must equal the byte count WriteTo produces, because callers size buffers and the length
      // prefixes of enclosing messages from it. The 1 added for each field is its tag: every tag
      // in this class is below 128, so each fits in one varint byte. Worked example: Account "abc"
      // costs 1 tag byte, 1 length byte and 3 data bytes, 5 in all.
      int size = 0;
      if (LoginType != 0) {
        // Enums are encoded like int32 varints. A small positive value takes one byte, while a
        // negative value is sign-extended and takes ten.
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
      // A null source leaves this message unchanged rather than throwing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite. Merging a source whose LoginType is 0 keeps this
      // instance's LoginType, so a merge can never reset a field back to 0.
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
      // Unknown fields from both sides are combined instead of being replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // The default label comes first, but C# switch matching does not depend on label order.
          // It catches any tag not listed, including a known field number sent with an unexpected
          // wire type. For example, field 1 as length-delimited is tag 10, not 8, so it is kept in
          // _unknownFields instead of being read as LoginType.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // The cast keeps any integer, including numbers the enum does not name, so
            // unrecognised enum values survive a round trip unchanged.
            LoginType = (global::Sollavan.EnumLoginType) input.ReadEnum();
            break;
          }
          case 16: {
            Channel = (global::Sollavan.EnumChannel) input.ReadEnum();
            break;
          }
          case 26: {
            // ReadString decodes the length-prefixed UTF-8 bytes. The setter's null check never
            // fires here, because ReadString returns a string.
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
  /// Reply to a login: a result code, an optional nested user, three strings and a list of 64-bit
  /// keys. Unlike the scalar fields, User has explicit presence: null means absent, which is
  /// different from an empty DataUser.
  /// </summary>
  public sealed class HDResponseLogin : pb::IMessage<HDResponseLogin> {
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Shared parser building fresh HDResponseLogin instances; the descriptor at position 1 comes
    /// right after the login request's position 0.
    /// </summary>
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
      // The nested user is deep-cloned when present, so the copy and the original never share one
      // mutable DataUser; a null user stays null.
      user_ = other.user_ != null ? other.user_.Clone() : null;
      wxid_ = other.wxid_;
      err_ = other.err_;
      sessionid_ = other.sessionid_;
      // RepeatedField.Clone builds a separate list, so adding to or removing from the copy's
      // GuideKey leaves the original's list alone.
      guideKey_ = other.guideKey_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public HDResponseLogin Clone() {
      return new HDResponseLogin(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// The result enum defaults to 0 here, and every presence test in this class compares Result
    /// against 0.
    /// </summary>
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
    /// <summary>
    /// Null until it is set or read from the wire. WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom all treat null as absent.
    /// </summary>
    private global::Sollavan.DataUser user_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Sollavan.DataUser User {
      get { return user_; }
      set {
        // Accepts null, which clears the field. No CheckNotNull here, unlike the string setters,
        // because null is a legitimate state for a message field.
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
    /// Codec bound to tag 50, (6&lt;&lt;3)|2. WriteTo therefore emits the keys packed: one tag, one
    /// total byte length, then the varints back to back.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_guideKey_codec
        = pb::FieldCodec.ForInt64(50);
    /// <summary>
    /// Readonly with a getter only: callers change the list's contents in place. Only a constructor
    /// can swap the list itself, which is how the copy constructor installs its clone.
    /// </summary>
    private readonly pbc::RepeatedField<long> guideKey_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<long> GuideKey {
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
      // Static object.Equals handles one or both users being null before it calls DataUser's own
      // Equals.
      if (!object.Equals(User, other.User)) return false;
      if (Wxid != other.Wxid) return false;
      if (Err != other.Err) return false;
      if (Sessionid != other.Sessionid) return false;
      // List equality compares length and then elements in order, so [1,2] and [2,1] are unequal.
      if(!guideKey_.Equals(other.guideKey_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Result != 0) hash ^= Result.GetHashCode();
      // The user's hash joins only when the user is present; reading User.GetHashCode unguarded
      // would throw on null.
      if (user_ != null) hash ^= User.GetHashCode();
      if (Wxid.Length != 0) hash ^= Wxid.GetHashCode();
      if (Err.Length != 0) hash ^= Err.GetHashCode();
      if (Sessionid.Length != 0) hash ^= Sessionid.GetHashCode();
      // The list hash is always mixed in, even for an empty list; since equal lists hash alike,
      // this keeps agreement with Equals.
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
      if (user_ != null) {
        // Tag 18 = (2<<3)|2. WriteMessage writes the nested size and then the nested bytes, so an
        // empty but present DataUser still costs two bytes, tag and zero length, and its presence
        // is kept.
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
        // Sessionid is field 5, so its tag is (5<<3)|2 = 42.
        output.WriteRawTag(42);
        output.WriteString(Sessionid);
      }
      // Writes nothing for an empty list. Otherwise it writes one tag 50, the packed byte length
      // and every key as a varint.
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
        // ComputeMessageSize counts the nested message's own length prefix as well as its body, so
        // only the tag byte is added here.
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
      // Worked example: keys 1, 2 and 3 take one tag byte, one length byte and three one-byte
      // varints, 5 bytes in total. An empty list adds 0.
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
      // A present user merges field by field instead of replacing. A DataUser is created only if
      // this side has none, then the source's non-default fields are folded in.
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
      // Lists are appended, not replaced: merging a source with [1,2] into [3] gives [3,1,2].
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
            // A second tag-18 occurrence merges into the User already read instead of replacing
            // it, following the protobuf rule for repeated occurrences of a singular message
            // field.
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
          // Both encodings are accepted. 50 is the packed form, while 48 = (6<<3)|0 is a single
          // unpacked varint. AddEntriesFrom reads whichever form the tag shows and appends, so
          // input from either style of writer parses to the same list.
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

// The game_cs.proto messages not defined above, as protoc 36.2 writes them (--csharp_out), put into the older style by shared/proto/legacy_style.py.
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code
namespace Sollavan {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class HDRequestReconnection : pb::IMessage<HDRequestReconnection>
  {
    /// <summary>
    /// Request holding a single session string. Each instance the shared parser builds passes
    /// through the constructor, so the OnConstruction hook runs before any field is read.
    /// </summary>
    private static readonly pb::MessageParser<HDRequestReconnection> _parser = new pb::MessageParser<HDRequestReconnection>(() => new HDRequestReconnection());
    /// <summary>
    /// Collects fields with unhandled tags, null until the first one is seen.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HDRequestReconnection> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reflection descriptor at top-level position 2.
      get { return global::Sollavan.GameCsReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDRequestReconnection() {
      // Calls a partial method hook. C# drops calls to a partial method that has no
      // implementation, so this costs nothing unless a body is supplied.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDRequestReconnection(HDRequestReconnection other) : this() {
      sessionid_ = other.sessionid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDRequestReconnection Clone() {
      return new HDRequestReconnection(this);
    }

    /// <summary>Field number for the "sessionid" field.</summary>
    public const int SessionidFieldNumber = 1;
    /// <summary>
    /// The empty string is the unset value, so an empty session id is never written and reads back
    /// as empty.
    /// </summary>
    private string sessionid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Sessionid {
      get { return sessionid_; }
      set {
        sessionid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HDRequestReconnection);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HDRequestReconnection other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // A single string comparison, then the unknown fields, decide equality.
      if (Sessionid != other.Sessionid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only a non-empty session id affects the hash, which matches WriteTo skipping the empty
      // one.
      if (Sessionid.Length != 0) hash ^= Sessionid.GetHashCode();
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
      if (Sessionid.Length != 0) {
        // Tag 10 = (1<<3)|2: field 1, length-delimited.
        output.WriteRawTag(10);
        output.WriteString(Sessionid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Sessionid.Length != 0) {
        // Worked example: a 32-character ASCII session id costs 1 tag byte, 1 length byte and 32
        // data bytes, 34 in all.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Sessionid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HDRequestReconnection other) {
      if (other == null) {
        return;
      }
      if (other.Sessionid.Length != 0) {
        // An empty source session id never overwrites a non-empty one here.
        Sessionid = other.Sessionid;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag are its wire type, and wire type 4 closes a group; for
      // instance 12 = (1<<3)|4 would close group field 1. Returning stops this message's reading
      // and hands control back to whoever began it. A normal stream never ends in such a tag, so
      // the loop then ends only when ReadTag gives 0.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unhandled tags go to the unknown field set; an end-group tag never gets here because
            // the check above returns first.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Only the tag 10 form is read as Sessionid; the same field number with another wire
            // type lands in the default branch.
            Sessionid = input.ReadString();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class HDResponseReconnection : pb::IMessage<HDResponseReconnection>
  {
    /// <summary>
    /// Reply to a reconnection: a result code and a session string. Result's default is
    /// EnumMessageCode.Ok, and every presence test compares against Ok, so an Ok result is never
    /// written, and a receiver that sees no field 1 reads Ok.
    /// </summary>
    private static readonly pb::MessageParser<HDResponseReconnection> _parser = new pb::MessageParser<HDResponseReconnection>(() => new HDResponseReconnection());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HDResponseReconnection> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reflection descriptor at top-level position 3.
      get { return global::Sollavan.GameCsReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDResponseReconnection() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDResponseReconnection(HDResponseReconnection other) : this() {
      // The enum and the string are copied directly; they are not mutable objects, so no clone is
      // needed.
      result_ = other.result_;
      sessionid_ = other.sessionid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDResponseReconnection Clone() {
      return new HDResponseReconnection(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Ok is both the initial value and the value that every presence test treats as unset.
    /// </summary>
    private global::Sollavan.EnumMessageCode result_ = global::Sollavan.EnumMessageCode.Ok;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Sollavan.EnumMessageCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "sessionid" field.</summary>
    public const int SessionidFieldNumber = 2;
    private string sessionid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Sessionid {
      get { return sessionid_; }
      set {
        // Rejects null to keep the Length tests in WriteTo, CalculateSize and GetHashCode
        // null-free.
        sessionid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HDResponseReconnection);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HDResponseReconnection other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Result is compared directly, so a message holding Ok equals one whose Result was never
      // set.
      if (Result != other.Result) return false;
      if (Sessionid != other.Sessionid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only a non-Ok result changes the hash, matching the rule that Ok is never written.
      if (Result != global::Sollavan.EnumMessageCode.Ok) hash ^= Result.GetHashCode();
      if (Sessionid.Length != 0) hash ^= Sessionid.GetHashCode();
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
      if (Result != global::Sollavan.EnumMessageCode.Ok) {
        // Result, field 1 varint, tag 8, goes out only when it differs from Ok.
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (Sessionid.Length != 0) {
        // The session id is field 2 here, so its tag is 18, not the 10 used by the reconnection
        // request.
        output.WriteRawTag(18);
        output.WriteString(Sessionid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Same presence rule as WriteTo, so a reply of Ok and an empty session id has size 0 plus
      // any unknown fields.
      if (Result != global::Sollavan.EnumMessageCode.Ok) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (Sessionid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Sessionid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HDResponseReconnection other) {
      if (other == null) {
        return;
      }
      // A source whose Result is Ok cannot overwrite a non-Ok result here, because Ok counts as
      // unset.
      if (other.Result != global::Sollavan.EnumMessageCode.Ok) {
        Result = other.Result;
      }
      if (other.Sessionid.Length != 0) {
        Sessionid = other.Sessionid;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Same group-end guard as the other readers: wire type 4 in the low bits ends this message's
      // loop.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Any integer is kept through the cast, so a code the enum does not name stays intact.
            Result = (global::Sollavan.EnumMessageCode) input.ReadEnum();
            break;
          }
          case 18: {
            // Tag 18 = (2<<3)|2 is the only form read as Sessionid.
            Sessionid = input.ReadString();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class HDResponseGamedata : pb::IMessage<HDResponseGamedata>
  {
    /// <summary>
    /// Reply whose only field is a repeated list of DataUserGameRecord entries.
    /// </summary>
    private static readonly pb::MessageParser<HDResponseGamedata> _parser = new pb::MessageParser<HDResponseGamedata>(() => new HDResponseGamedata());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HDResponseGamedata> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reflection descriptor at top-level position 4.
      get { return global::Sollavan.GameCsReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDResponseGamedata() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDResponseGamedata(HDResponseGamedata other) : this() {
      // Cloning the list clones each record too, because message elements support deep cloning, so
      // the copy shares no record objects with the original.
      record_ = other.record_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDResponseGamedata Clone() {
      return new HDResponseGamedata(this);
    }

    /// <summary>Field number for the "record" field.</summary>
    public const int RecordFieldNumber = 1;
    /// <summary>
    /// Each record is written as its own tag 10 entry, (1&lt;&lt;3)|2, with a length prefix;
    /// message lists are never packed. On read, the codec uses DataUserGameRecord.Parser to build
    /// each element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Sollavan.DataUserGameRecord> _repeated_record_codec
        = pb::FieldCodec.ForMessage(10, global::Sollavan.DataUserGameRecord.Parser);
    /// <summary>
    /// Readonly list: callers add, remove and clear records in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::Sollavan.DataUserGameRecord> record_ = new pbc::RepeatedField<global::Sollavan.DataUserGameRecord>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Sollavan.DataUserGameRecord> Record {
      get { return record_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HDResponseGamedata);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HDResponseGamedata other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists hold equal records in the same order.
      if(!record_.Equals(other.record_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always included, so order matters here just as it does for Equals.
      hash ^= record_.GetHashCode();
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
      // An empty list writes nothing, so a reply with no records and no unknown fields encodes to
      // zero bytes.
      record_.WriteTo(output, _repeated_record_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Adds, for each record, one tag byte, the length varint and the record's own size.
      size += record_.CalculateSize(_repeated_record_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HDResponseGamedata other) {
      if (other == null) {
        return;
      }
      // Records from the source are appended after the existing ones, never matched or
      // deduplicated.
      record_.Add(other.record_);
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
            // Each tag-10 occurrence appends one record, so records arrive in wire order even if
            // other fields sit between them.
            record_.AddEntriesFrom(input, _repeated_record_codec);
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class HDRequestGameover : pb::IMessage<HDRequestGameover>
  {
    /// <summary>
    /// Game-over report: a 64-bit uid, an optional game record, an EnumIs flag and a list of
    /// ItemData item and count pairs nested in this class.
    /// </summary>
    private static readonly pb::MessageParser<HDRequestGameover> _parser = new pb::MessageParser<HDRequestGameover>(() => new HDRequestGameover());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HDRequestGameover> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reflection descriptor at top-level position 5; the nested ItemData is not in this
      // top-level list.
      get { return global::Sollavan.GameCsReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDRequestGameover() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDRequestGameover(HDRequestGameover other) : this() {
      uid_ = other.uid_;
      // The record is deep-cloned when present and stays null otherwise.
      record_ = other.record_ != null ? other.record_.Clone() : null;
      ispass_ = other.ispass_;
      // Each ItemData element is cloned with the list, so the copy's items are independent.
      itemdata_ = other.itemdata_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDRequestGameover Clone() {
      return new HDRequestGameover(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    /// <summary>
    /// A 64-bit id with 0 as its unset value.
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
    /// Explicit presence: null means no record was sent, as distinct from an empty one.
    /// </summary>
    private global::Sollavan.DataUserGameRecord record_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Sollavan.DataUserGameRecord Record {
      get { return record_; }
      set {
        record_ = value;
      }
    }

    /// <summary>Field number for the "ispass" field.</summary>
    public const int IspassFieldNumber = 3;
    /// <summary>
    /// The default is EnumIs.Yes, and every presence test compares against Yes. A Yes flag is
    /// therefore never sent and costs no bytes, and a receiver missing field 3 reads Yes.
    /// </summary>
    private global::Sollavan.EnumIs ispass_ = global::Sollavan.EnumIs.Yes;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Sollavan.EnumIs Ispass {
      get { return ispass_; }
      set {
        ispass_ = value;
      }
    }

    /// <summary>Field number for the "itemdata" field.</summary>
    public const int ItemdataFieldNumber = 4;
    /// <summary>
    /// Tag 34 = (4&lt;&lt;3)|2. Each item entry goes out as its own length-delimited message with
    /// this tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::Sollavan.HDRequestGameover.Types.ItemData> _repeated_itemdata_codec
        = pb::FieldCodec.ForMessage(34, global::Sollavan.HDRequestGameover.Types.ItemData.Parser);
    private readonly pbc::RepeatedField<global::Sollavan.HDRequestGameover.Types.ItemData> itemdata_ = new pbc::RepeatedField<global::Sollavan.HDRequestGameover.Types.ItemData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Sollavan.HDRequestGameover.Types.ItemData> Itemdata {
      get { return itemdata_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HDRequestGameover);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HDRequestGameover other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      // Null-safe comparison of the optional records.
      if (!object.Equals(Record, other.Record)) return false;
      if (Ispass != other.Ispass) return false;
      if(!itemdata_.Equals(other.itemdata_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The 0L literal matches Uid's long type; only a non-zero uid affects the hash.
      if (Uid != 0L) hash ^= Uid.GetHashCode();
      if (record_ != null) hash ^= Record.GetHashCode();
      if (Ispass != global::Sollavan.EnumIs.Yes) hash ^= Ispass.GetHashCode();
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
        // Field 1 as a varint. int64 uses plain varints, not zigzag, so a negative uid takes ten
        // bytes.
        output.WriteInt64(Uid);
      }
      if (record_ != null) {
        output.WriteRawTag(18);
        // Tag 18 = (2<<3)|2; WriteMessage adds the record's length prefix.
        output.WriteMessage(Record);
      }
      if (Ispass != global::Sollavan.EnumIs.Yes) {
        // Tag 24 = (3<<3)|0, written only when the flag differs from Yes.
        output.WriteRawTag(24);
        output.WriteEnum((int) Ispass);
      }
      // Writes one tag-34 entry per item and nothing for an empty list.
      itemdata_.WriteTo(output, _repeated_itemdata_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Uid != 0L) {
        // Worked example: uid 300 needs a two-byte varint, since 300 is at least 128 and below
        // 16384, so the field costs 3 bytes with its tag.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Uid);
      }
      if (record_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Record);
      }
      if (Ispass != global::Sollavan.EnumIs.Yes) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Ispass);
      }
      // Each item adds one tag byte, its length varint and its own size.
      size += itemdata_.CalculateSize(_repeated_itemdata_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HDRequestGameover other) {
      if (other == null) {
        return;
      }
      if (other.Uid != 0L) {
        Uid = other.Uid;
      }
      if (other.record_ != null) {
        // Creates a record only when this side has none, then merges the source's record into it
        // rather than replacing it.
        if (record_ == null) {
          Record = new global::Sollavan.DataUserGameRecord();
        }
        Record.MergeFrom(other.Record);
      }
      if (other.Ispass != global::Sollavan.EnumIs.Yes) {
        // Copies the flag only when the source holds something other than Yes.
        Ispass = other.Ispass;
      }
      // Items are appended, so merging two reports lists both sets of items and may repeat the
      // same item kind.
      itemdata_.Add(other.itemdata_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Returning on wire type 4 ends this message at a group boundary.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Tag 8 carries the uid.
            Uid = input.ReadInt64();
            break;
          }
          case 18: {
            // A repeated tag 18 merges into the record already present, combining partial records
            // spread across the input.
            if (record_ == null) {
              Record = new global::Sollavan.DataUserGameRecord();
            }
            input.ReadMessage(Record);
            break;
          }
          case 24: {
            // Tag 24: the flag as an integer, kept even when the enum does not name it.
            Ispass = (global::Sollavan.EnumIs) input.ReadEnum();
            break;
          }
          case 34: {
            // Tag 34 appends one ItemData per occurrence.
            itemdata_.AddEntriesFrom(input, _repeated_itemdata_codec);
            break;
          }
        }
      }
    }


    #region Nested types
    /// <summary>Container for nested types declared in the HDRequestGameover message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
      public sealed partial class ItemData : pb::IMessage<ItemData>
      {
        /// <summary>
        /// An item kind and count pair nested inside the game-over report. Its descriptor lives in
        /// HDRequestGameover's nested types rather than in the file's top-level list.
        /// </summary>
        private static readonly pb::MessageParser<ItemData> _parser = new pb::MessageParser<ItemData>(() => new ItemData());
        /// <summary>
        /// Unknown fields of this entry alone, kept separately from the report's own set.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<ItemData> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // First nested type of HDRequestGameover. This lookup depends on the outer descriptor,
          // which the outer class resolves from its own top-level index.
          get { return global::Sollavan.HDRequestGameover.Descriptor.NestedTypes[0]; }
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
          // Both fields are values, so a direct copy is independent.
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
        /// EnumItems.Pingdiguo is the value every presence test skips. An entry for that item with
        /// Num 0 encodes to zero bytes of its own, yet in the outer list it still costs a tag and a
        /// zero length, 2 bytes, and still takes a slot.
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
        /// A 32-bit count with 0 as its unset value; any int, negative included, is allowed.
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
          // Item and Num compare directly, then unknown fields.
          if (Item != other.Item) return false;
          if (Num != other.Num) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // The item joins the hash only when it is not Pingdiguo, matching the write rule.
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
            // Tag 8: field 1, the item kind as a varint.
            output.WriteRawTag(8);
            output.WriteEnum((int) Item);
          }
          if (Num != 0) {
            output.WriteRawTag(16);
            // Tag 16 = (2<<3)|0; a negative count would take ten bytes as an int32 varint.
            output.WriteInt32(Num);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        }


        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (Item != global::Sollavan.EnumItems.Pingdiguo) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Item);
          }
          if (Num != 0) {
            // Worked example: Num 5 takes a one-byte varint, so 2 bytes with its tag.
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
          if (other.Item != global::Sollavan.EnumItems.Pingdiguo) {
            // A source holding Pingdiguo cannot overwrite another item kind here, since Pingdiguo
            // counts as unset.
            Item = other.Item;
          }
          if (other.Num != 0) {
            // A zero count in the source leaves this count unchanged.
            Num = other.Num;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          // This entry's own loop returns on a group-end tag.
          if ((tag & 7) == 4) {
            // Abort on any end group tag.
            return;
          }
          switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              case 8: {
                // Tag 8: the item, cast from the raw integer.
                Item = (global::Sollavan.EnumItems) input.ReadEnum();
                break;
              }
              case 16: {
                // Tag 16: the count, the last occurrence winning.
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
  public sealed partial class HDResponseGameover : pb::IMessage<HDResponseGameover>
  {
    /// <summary>
    /// Reply to a game-over report: a result code and a 32-bit level serial. Result uses the same
    /// Ok-as-default rule as the other replies.
    /// </summary>
    private static readonly pb::MessageParser<HDResponseGameover> _parser = new pb::MessageParser<HDResponseGameover>(() => new HDResponseGameover());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HDResponseGameover> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reflection descriptor at top-level position 6.
      get { return global::Sollavan.GameCsReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDResponseGameover() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDResponseGameover(HDResponseGameover other) : this() {
      result_ = other.result_;
      // Both fields are values and are copied directly.
      latestGamelevelserial_ = other.latestGamelevelserial_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDResponseGameover Clone() {
      return new HDResponseGameover(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Ok is the initial value and the one that the presence tests skip.
    /// </summary>
    private global::Sollavan.EnumMessageCode result_ = global::Sollavan.EnumMessageCode.Ok;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Sollavan.EnumMessageCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "latest_gamelevelserial" field.</summary>
    public const int LatestGamelevelserialFieldNumber = 2;
    /// <summary>
    /// Zero means unset and is never written.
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
      return Equals(other as HDResponseGameover);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HDResponseGameover other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      // Both fields compared, then unknown fields.
      if (LatestGamelevelserial != other.LatestGamelevelserial) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Result != global::Sollavan.EnumMessageCode.Ok) hash ^= Result.GetHashCode();
      // Only a non-zero serial affects the hash.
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
      if (Result != global::Sollavan.EnumMessageCode.Ok) {
        // Tag 8: the result, sent only when it is not Ok.
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (LatestGamelevelserial != 0) {
        output.WriteRawTag(16);
        // Tag 16 = (2<<3)|0: the serial as an int32 varint.
        output.WriteInt32(LatestGamelevelserial);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::Sollavan.EnumMessageCode.Ok) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (LatestGamelevelserial != 0) {
        // Worked example: serial 300 needs a two-byte varint, so 3 bytes including the tag; a
        // negative serial would take 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LatestGamelevelserial);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HDResponseGameover other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::Sollavan.EnumMessageCode.Ok) {
        Result = other.Result;
      }
      if (other.LatestGamelevelserial != 0) {
        // A zero serial in the source never overwrites a known one.
        LatestGamelevelserial = other.LatestGamelevelserial;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Stops at a group-end tag, as the other readers do.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Result = (global::Sollavan.EnumMessageCode) input.ReadEnum();
            break;
          }
          case 16: {
            // Tag 16 reads the serial; a repeated tag keeps the last value.
            LatestGamelevelserial = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class HDRequestRank : pb::IMessage<HDRequestRank>
  {
    /// <summary>
    /// Request holding only a 64-bit uid.
    /// </summary>
    private static readonly pb::MessageParser<HDRequestRank> _parser = new pb::MessageParser<HDRequestRank>(() => new HDRequestRank());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HDRequestRank> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reflection descriptor at top-level position 7.
      get { return global::Sollavan.GameCsReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDRequestRank() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDRequestRank(HDRequestRank other) : this() {
      uid_ = other.uid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDRequestRank Clone() {
      return new HDRequestRank(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    /// <summary>
    /// Zero is the unset uid and is never written.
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
      return Equals(other as HDRequestRank);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HDRequestRank other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // A single uid comparison, then unknown fields.
      if (Uid != other.Uid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero uid leaves the hash at 1, unless unknown fields change it.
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
      if (Uid != 0L) {
        output.WriteRawTag(8);
        // Tag 8, field 1 varint; int64 values use plain varints.
        output.WriteInt64(Uid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Uid != 0L) {
        // A uid below 128 costs 2 bytes with its tag, and a negative one 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Uid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HDRequestRank other) {
      if (other == null) {
        return;
      }
      if (other.Uid != 0L) {
        // Only a non-zero source uid overwrites.
        Uid = other.Uid;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Returns on a group-end tag.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Tag 8 is the only tag read as the uid.
            Uid = input.ReadInt64();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class HDResponseRank : pb::IMessage<HDResponseRank>
  {
    /// <summary>
    /// Ranking reply: a result, the requester's own rank, name, star count and image string, and a
    /// list of DataRank entries.
    /// </summary>
    private static readonly pb::MessageParser<HDResponseRank> _parser = new pb::MessageParser<HDResponseRank>(() => new HDResponseRank());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HDResponseRank> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reflection descriptor at top-level position 8.
      get { return global::Sollavan.GameCsReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDResponseRank() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDResponseRank(HDResponseRank other) : this() {
      result_ = other.result_;
      myrank_ = other.myrank_;
      myname_ = other.myname_;
      mystar_ = other.mystar_;
      myimg_ = other.myimg_;
      // The list and each DataRank element inside it are cloned.
      rank_ = other.rank_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDResponseRank Clone() {
      return new HDResponseRank(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    private global::Sollavan.EnumMessageCode result_ = global::Sollavan.EnumMessageCode.Ok;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Sollavan.EnumMessageCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "myrank" field.</summary>
    public const int MyrankFieldNumber = 2;
    /// <summary>
    /// Own rank as int32, with 0 meaning unset.
    /// </summary>
    private int myrank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Myrank {
      get { return myrank_; }
      set {
        myrank_ = value;
      }
    }

    /// <summary>Field number for the "myname" field.</summary>
    public const int MynameFieldNumber = 3;
    /// <summary>
    /// Starts empty, and the setter rejects null so the Length tests stay valid.
    /// </summary>
    private string myname_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Myname {
      get { return myname_; }
      set {
        myname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "mystar" field.</summary>
    public const int MystarFieldNumber = 4;
    /// <summary>
    /// Star count as int32, with 0 meaning unset.
    /// </summary>
    private int mystar_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Mystar {
      get { return mystar_; }
      set {
        mystar_ = value;
      }
    }

    /// <summary>Field number for the "myimg" field.</summary>
    public const int MyimgFieldNumber = 5;
    /// <summary>
    /// Image string, empty when unset; the setter rejects null.
    /// </summary>
    private string myimg_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Myimg {
      get { return myimg_; }
      set {
        myimg_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "rank" field.</summary>
    public const int RankFieldNumber = 6;
    /// <summary>
    /// Tag 50 = (6&lt;&lt;3)|2: one length-delimited entry per DataRank, built on read by
    /// DataRank.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Sollavan.DataRank> _repeated_rank_codec
        = pb::FieldCodec.ForMessage(50, global::Sollavan.DataRank.Parser);
    /// <summary>
    /// Readonly list changed in place by callers.
    /// </summary>
    private readonly pbc::RepeatedField<global::Sollavan.DataRank> rank_ = new pbc::RepeatedField<global::Sollavan.DataRank>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Sollavan.DataRank> Rank {
      get { return rank_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HDResponseRank);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HDResponseRank other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (Myrank != other.Myrank) return false;
      if (Myname != other.Myname) return false;
      if (Mystar != other.Mystar) return false;
      if (Myimg != other.Myimg) return false;
      // The rank lists must match element by element in order.
      if(!rank_.Equals(other.rank_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Result != global::Sollavan.EnumMessageCode.Ok) hash ^= Result.GetHashCode();
      if (Myrank != 0) hash ^= Myrank.GetHashCode();
      if (Myname.Length != 0) hash ^= Myname.GetHashCode();
      if (Mystar != 0) hash ^= Mystar.GetHashCode();
      if (Myimg.Length != 0) hash ^= Myimg.GetHashCode();
      // The list hash is always included, empty or not.
      hash ^= rank_.GetHashCode();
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
      if (Result != global::Sollavan.EnumMessageCode.Ok) {
        // Tags follow field numbers 1 to 6: 8, 16, 26, 32, 42 and 50. Varint fields end in wire
        // type 0 and strings and messages in 2.
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (Myrank != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Myrank);
      }
      if (Myname.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Myname);
      }
      if (Mystar != 0) {
        // Tag 32 = (4<<3)|0 for the star count.
        output.WriteRawTag(32);
        output.WriteInt32(Mystar);
      }
      if (Myimg.Length != 0) {
        // Tag 42 = (5<<3)|2 for the image string.
        output.WriteRawTag(42);
        output.WriteString(Myimg);
      }
      // Writes one entry per rank and nothing for an empty list.
      rank_.WriteTo(output, _repeated_rank_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo field by field; every tag here is below 128 and takes one byte.
      int size = 0;
      if (Result != global::Sollavan.EnumMessageCode.Ok) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (Myrank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Myrank);
      }
      if (Myname.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Myname);
      }
      if (Mystar != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Mystar);
      }
      if (Myimg.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Myimg);
      }
      size += rank_.CalculateSize(_repeated_rank_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HDResponseRank other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::Sollavan.EnumMessageCode.Ok) {
        Result = other.Result;
      }
      if (other.Myrank != 0) {
        Myrank = other.Myrank;
      }
      if (other.Myname.Length != 0) {
        Myname = other.Myname;
      }
      if (other.Mystar != 0) {
        Mystar = other.Mystar;
      }
      if (other.Myimg.Length != 0) {
        Myimg = other.Myimg;
      }
      // Ranks from the source are appended after the existing ones.
      rank_.Add(other.rank_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Returns on a group-end tag.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Result = (global::Sollavan.EnumMessageCode) input.ReadEnum();
            break;
          }
          case 16: {
            Myrank = input.ReadInt32();
            break;
          }
          case 26: {
            Myname = input.ReadString();
            break;
          }
          case 32: {
            Mystar = input.ReadInt32();
            break;
          }
          case 42: {
            Myimg = input.ReadString();
            break;
          }
          case 50: {
            // Each tag-50 occurrence appends one DataRank.
            rank_.AddEntriesFrom(input, _repeated_rank_codec);
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class HDRequestSignin : pb::IMessage<HDRequestSignin>
  {
    /// <summary>
    /// Sign-in request holding only a 64-bit uid.
    /// </summary>
    private static readonly pb::MessageParser<HDRequestSignin> _parser = new pb::MessageParser<HDRequestSignin>(() => new HDRequestSignin());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HDRequestSignin> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reflection descriptor at top-level position 9.
      get { return global::Sollavan.GameCsReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDRequestSignin() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDRequestSignin(HDRequestSignin other) : this() {
      uid_ = other.uid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDRequestSignin Clone() {
      return new HDRequestSignin(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    /// <summary>
    /// Zero is the unset uid.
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
      return Equals(other as HDRequestSignin);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HDRequestSignin other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only a non-zero uid contributes to the hash.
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
      if (Uid != 0L) {
        output.WriteRawTag(8);
        // Tag 8 carries the uid as an int64 varint.
        output.WriteInt64(Uid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Uid != 0L) {
        // One tag byte plus the uid's varint length.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Uid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HDRequestSignin other) {
      if (other == null) {
        return;
      }
      if (other.Uid != 0L) {
        // Only a non-zero source uid overwrites.
        Uid = other.Uid;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Returns on a group-end tag.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Tag 8 is read as the uid; other tags go to the unknown set.
            Uid = input.ReadInt64();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class HDResponseSignin : pb::IMessage<HDResponseSignin>
  {
    /// <summary>
    /// Sign-in reply: a result, a list of DataSigninConfig entries, an EnumIs flag whose default is
    /// Yes and a 32-bit day value.
    /// </summary>
    private static readonly pb::MessageParser<HDResponseSignin> _parser = new pb::MessageParser<HDResponseSignin>(() => new HDResponseSignin());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HDResponseSignin> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reflection descriptor at top-level position 10.
      get { return global::Sollavan.GameCsReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDResponseSignin() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDResponseSignin(HDResponseSignin other) : this() {
      result_ = other.result_;
      // The sign-in list is cloned element by element.
      signinItem_ = other.signinItem_.Clone();
      today_ = other.today_;
      day_ = other.day_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDResponseSignin Clone() {
      return new HDResponseSignin(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Ok is the unset result.
    /// </summary>
    private global::Sollavan.EnumMessageCode result_ = global::Sollavan.EnumMessageCode.Ok;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Sollavan.EnumMessageCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "signin_item" field.</summary>
    public const int SigninItemFieldNumber = 2;
    /// <summary>
    /// Tag 18 = (2&lt;&lt;3)|2: one length-delimited entry per config, built on read by
    /// DataSigninConfig.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Sollavan.DataSigninConfig> _repeated_signinItem_codec
        = pb::FieldCodec.ForMessage(18, global::Sollavan.DataSigninConfig.Parser);
    private readonly pbc::RepeatedField<global::Sollavan.DataSigninConfig> signinItem_ = new pbc::RepeatedField<global::Sollavan.DataSigninConfig>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Sollavan.DataSigninConfig> SigninItem {
      get { return signinItem_; }
    }

    /// <summary>Field number for the "today" field.</summary>
    public const int TodayFieldNumber = 3;
    /// <summary>
    /// Yes is the default, and presence tests compare against it, so a Yes flag is never sent.
    /// </summary>
    private global::Sollavan.EnumIs today_ = global::Sollavan.EnumIs.Yes;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Sollavan.EnumIs Today {
      get { return today_; }
      set {
        today_ = value;
      }
    }

    /// <summary>Field number for the "day" field.</summary>
    public const int DayFieldNumber = 4;
    /// <summary>
    /// Zero is the unset day.
    /// </summary>
    private int day_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Day {
      get { return day_; }
      set {
        day_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HDResponseSignin);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HDResponseSignin other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      // Lists must match in order and content.
      if(!signinItem_.Equals(other.signinItem_)) return false;
      if (Today != other.Today) return false;
      if (Day != other.Day) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Result != global::Sollavan.EnumMessageCode.Ok) hash ^= Result.GetHashCode();
      // The list hash is always mixed in.
      hash ^= signinItem_.GetHashCode();
      if (Today != global::Sollavan.EnumIs.Yes) hash ^= Today.GetHashCode();
      if (Day != 0) hash ^= Day.GetHashCode();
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
      if (Result != global::Sollavan.EnumMessageCode.Ok) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      // The list is written between Result and Today to keep ascending field order 1, 2, 3, 4.
      // Protobuf readers accept fields in any order, so the order does not change how the data
      // parses.
      signinItem_.WriteTo(output, _repeated_signinItem_codec);
      if (Today != global::Sollavan.EnumIs.Yes) {
        // Tag 24 = (3<<3)|0, sent only when the flag is not Yes.
        output.WriteRawTag(24);
        output.WriteEnum((int) Today);
      }
      if (Day != 0) {
        // Tag 32 = (4<<3)|0 for the day.
        output.WriteRawTag(32);
        output.WriteInt32(Day);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::Sollavan.EnumMessageCode.Ok) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      // The list's size sits between the Result and Today terms, in the same order as WriteTo,
      // though the sum does not depend on order.
      size += signinItem_.CalculateSize(_repeated_signinItem_codec);
      if (Today != global::Sollavan.EnumIs.Yes) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Today);
      }
      if (Day != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Day);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HDResponseSignin other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::Sollavan.EnumMessageCode.Ok) {
        Result = other.Result;
      }
      // Config entries from the source are appended.
      signinItem_.Add(other.signinItem_);
      if (other.Today != global::Sollavan.EnumIs.Yes) {
        // A Yes in the source never overwrites another value, because Yes counts as unset.
        Today = other.Today;
      }
      if (other.Day != 0) {
        Day = other.Day;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Returns on a group-end tag.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Result = (global::Sollavan.EnumMessageCode) input.ReadEnum();
            break;
          }
          case 18: {
            // Each tag-18 occurrence appends one config entry.
            signinItem_.AddEntriesFrom(input, _repeated_signinItem_codec);
            break;
          }
          case 24: {
            // Tag 24 reads the flag as a raw integer cast.
            Today = (global::Sollavan.EnumIs) input.ReadEnum();
            break;
          }
          case 32: {
            // Tag 32 reads the day.
            Day = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class HDRequestSigninExecute : pb::IMessage<HDRequestSigninExecute>
  {
    /// <summary>
    /// Request carrying a 64-bit uid and an EnumIs flag whose default is Yes.
    /// </summary>
    private static readonly pb::MessageParser<HDRequestSigninExecute> _parser = new pb::MessageParser<HDRequestSigninExecute>(() => new HDRequestSigninExecute());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HDRequestSigninExecute> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reflection descriptor at top-level position 11.
      get { return global::Sollavan.GameCsReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDRequestSigninExecute() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDRequestSigninExecute(HDRequestSigninExecute other) : this() {
      uid_ = other.uid_;
      isad_ = other.isad_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDRequestSigninExecute Clone() {
      return new HDRequestSigninExecute(this);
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

    /// <summary>Field number for the "isad" field.</summary>
    public const int IsadFieldNumber = 2;
    /// <summary>
    /// Yes is the default and is never written; only another value reaches the wire.
    /// </summary>
    private global::Sollavan.EnumIs isad_ = global::Sollavan.EnumIs.Yes;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Sollavan.EnumIs Isad {
      get { return isad_; }
      set {
        isad_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HDRequestSigninExecute);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HDRequestSigninExecute other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      // The flag compares directly, so an explicit Yes equals an unset flag.
      if (Isad != other.Isad) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Uid != 0L) hash ^= Uid.GetHashCode();
      // The flag affects the hash only when it is not Yes.
      if (Isad != global::Sollavan.EnumIs.Yes) hash ^= Isad.GetHashCode();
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
        // Tag 8 for the uid.
        output.WriteInt64(Uid);
      }
      if (Isad != global::Sollavan.EnumIs.Yes) {
        output.WriteRawTag(16);
        // Tag 16 = (2<<3)|0 for the flag.
        output.WriteEnum((int) Isad);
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
      if (Isad != global::Sollavan.EnumIs.Yes) {
        // A flag value below 128 costs 2 bytes with its tag.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Isad);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HDRequestSigninExecute other) {
      if (other == null) {
        return;
      }
      if (other.Uid != 0L) {
        Uid = other.Uid;
      }
      if (other.Isad != global::Sollavan.EnumIs.Yes) {
        // Only a non-Yes flag in the source overwrites.
        Isad = other.Isad;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Returns on a group-end tag.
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
            // Tag 16 reads the flag as an integer cast.
            Isad = (global::Sollavan.EnumIs) input.ReadEnum();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class HDResponseSigninExecute : pb::IMessage<HDResponseSigninExecute>
  {
    /// <summary>
    /// Reply carrying a result and one optional DataSigninConfig. It uses the same field number and
    /// tag 18 as the list in the sign-in reply, but here the field is singular and repeated
    /// occurrences merge.
    /// </summary>
    private static readonly pb::MessageParser<HDResponseSigninExecute> _parser = new pb::MessageParser<HDResponseSigninExecute>(() => new HDResponseSigninExecute());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HDResponseSigninExecute> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reflection descriptor at top-level position 12.
      get { return global::Sollavan.GameCsReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDResponseSigninExecute() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDResponseSigninExecute(HDResponseSigninExecute other) : this() {
      result_ = other.result_;
      // The config is deep-cloned when present and stays null otherwise.
      signinItem_ = other.signinItem_ != null ? other.signinItem_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDResponseSigninExecute Clone() {
      return new HDResponseSigninExecute(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    private global::Sollavan.EnumMessageCode result_ = global::Sollavan.EnumMessageCode.Ok;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Sollavan.EnumMessageCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "signin_item" field.</summary>
    public const int SigninItemFieldNumber = 2;
    /// <summary>
    /// Explicit presence: null means no config was sent.
    /// </summary>
    private global::Sollavan.DataSigninConfig signinItem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Sollavan.DataSigninConfig SigninItem {
      get { return signinItem_; }
      set {
        signinItem_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HDResponseSigninExecute);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HDResponseSigninExecute other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      // Null-safe comparison of the optional configs.
      if (!object.Equals(SigninItem, other.SigninItem)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Result != global::Sollavan.EnumMessageCode.Ok) hash ^= Result.GetHashCode();
      // The config joins the hash only when present.
      if (signinItem_ != null) hash ^= SigninItem.GetHashCode();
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
      if (Result != global::Sollavan.EnumMessageCode.Ok) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (signinItem_ != null) {
        output.WriteRawTag(18);
        // Tag 18; WriteMessage adds the length prefix, so an empty config still costs 2 bytes and
        // keeps its presence.
        output.WriteMessage(SigninItem);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::Sollavan.EnumMessageCode.Ok) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (signinItem_ != null) {
        // Counts the tag plus the config with its length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SigninItem);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HDResponseSigninExecute other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::Sollavan.EnumMessageCode.Ok) {
        Result = other.Result;
      }
      if (other.signinItem_ != null) {
        // Creates a config only when this side has none, then merges the source's fields into it.
        if (signinItem_ == null) {
          SigninItem = new global::Sollavan.DataSigninConfig();
        }
        SigninItem.MergeFrom(other.SigninItem);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Returns on a group-end tag.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Result = (global::Sollavan.EnumMessageCode) input.ReadEnum();
            break;
          }
          case 18: {
            // A second tag-18 occurrence merges into the existing config rather than replacing it.
            if (signinItem_ == null) {
              SigninItem = new global::Sollavan.DataSigninConfig();
            }
            input.ReadMessage(SigninItem);
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class HDResponseItem : pb::IMessage<HDResponseItem>
  {
    /// <summary>
    /// Reply whose only field is a list of item and count entries, using the nested ItemData
    /// declared inside this class. That type is separate from the game-over ItemData even though
    /// its fields match.
    /// </summary>
    private static readonly pb::MessageParser<HDResponseItem> _parser = new pb::MessageParser<HDResponseItem>(() => new HDResponseItem());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HDResponseItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reflection descriptor at top-level position 13.
      get { return global::Sollavan.GameCsReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDResponseItem() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDResponseItem(HDResponseItem other) : this() {
      // The item list is cloned together with its entries.
      itemdata_ = other.itemdata_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDResponseItem Clone() {
      return new HDResponseItem(this);
    }

    /// <summary>Field number for the "itemdata" field.</summary>
    public const int ItemdataFieldNumber = 1;
    /// <summary>
    /// Tag 10 = (1&lt;&lt;3)|2: one length-delimited entry per item.
    /// </summary>
    private static readonly pb::FieldCodec<global::Sollavan.HDResponseItem.Types.ItemData> _repeated_itemdata_codec
        = pb::FieldCodec.ForMessage(10, global::Sollavan.HDResponseItem.Types.ItemData.Parser);
    /// <summary>
    /// Readonly list; callers add and remove entries in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::Sollavan.HDResponseItem.Types.ItemData> itemdata_ = new pbc::RepeatedField<global::Sollavan.HDResponseItem.Types.ItemData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Sollavan.HDResponseItem.Types.ItemData> Itemdata {
      get { return itemdata_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HDResponseItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HDResponseItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The item lists must match in order.
      if(!itemdata_.Equals(other.itemdata_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always included.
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
      // An empty list writes nothing, so an empty reply is zero bytes long.
      itemdata_.WriteTo(output, _repeated_itemdata_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Adds, for each entry, one tag byte, its length varint and its size.
      size += itemdata_.CalculateSize(_repeated_itemdata_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HDResponseItem other) {
      if (other == null) {
        return;
      }
      // Entries are appended, so merging can repeat the same item kind.
      itemdata_.Add(other.itemdata_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Returns on a group-end tag.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Each tag-10 occurrence appends one entry.
            itemdata_.AddEntriesFrom(input, _repeated_itemdata_codec);
            break;
          }
        }
      }
    }


    #region Nested types
    /// <summary>Container for nested types declared in the HDResponseItem message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
      public sealed partial class ItemData : pb::IMessage<ItemData>
      {
        /// <summary>
        /// Parser for this reply's own item entries, separate from the game-over entry parser.
        /// </summary>
        private static readonly pb::MessageParser<ItemData> _parser = new pb::MessageParser<ItemData>(() => new ItemData());
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<ItemData> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // First nested type of HDResponseItem, resolved through the outer class's descriptor.
          get { return global::Sollavan.HDResponseItem.Descriptor.NestedTypes[0]; }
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
          // Both fields are values and copy directly.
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
        /// Pingdiguo is the value every presence test skips, so an entry with that item and Num 0
        /// costs only its tag and zero length in the outer list.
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
        /// Count as int32, where 0 is unset.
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
          // Item and Num compare directly.
          if (Item != other.Item) return false;
          if (Num != other.Num) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // Only a non-Pingdiguo item changes the hash.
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
            // Tag 8 for the item.
            output.WriteRawTag(8);
            output.WriteEnum((int) Item);
          }
          if (Num != 0) {
            output.WriteRawTag(16);
            // Tag 16 for the count.
            output.WriteInt32(Num);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        }


        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (Item != global::Sollavan.EnumItems.Pingdiguo) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Item);
          }
          if (Num != 0) {
            // A count below 128 costs 2 bytes with its tag.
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
          if (other.Item != global::Sollavan.EnumItems.Pingdiguo) {
            // A Pingdiguo source item never overwrites another item kind.
            Item = other.Item;
          }
          if (other.Num != 0) {
            // A zero source count never overwrites.
            Num = other.Num;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          // Returns on a group-end tag.
          if ((tag & 7) == 4) {
            // Abort on any end group tag.
            return;
          }
          switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              case 8: {
                // Tag 8: the item as an integer cast.
                Item = (global::Sollavan.EnumItems) input.ReadEnum();
                break;
              }
              case 16: {
                // Tag 16: the count, with the last occurrence winning.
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
  public sealed partial class HDRequestVersion : pb::IMessage<HDRequestVersion>
  {
    /// <summary>
    /// Version request carrying one 32-bit client version.
    /// </summary>
    private static readonly pb::MessageParser<HDRequestVersion> _parser = new pb::MessageParser<HDRequestVersion>(() => new HDRequestVersion());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HDRequestVersion> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reflection descriptor at top-level position 14.
      get { return global::Sollavan.GameCsReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDRequestVersion() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDRequestVersion(HDRequestVersion other) : this() {
      clientVersion_ = other.clientVersion_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDRequestVersion Clone() {
      return new HDRequestVersion(this);
    }

    /// <summary>Field number for the "client_version" field.</summary>
    public const int ClientVersionFieldNumber = 1;
    /// <summary>
    /// Zero means unset, so a client version of 0 is never sent.
    /// </summary>
    private int clientVersion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ClientVersion {
      get { return clientVersion_; }
      set {
        clientVersion_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HDRequestVersion);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HDRequestVersion other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // A single version comparison, then unknown fields.
      if (ClientVersion != other.ClientVersion) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only a non-zero version affects the hash.
      if (ClientVersion != 0) hash ^= ClientVersion.GetHashCode();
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
      if (ClientVersion != 0) {
        output.WriteRawTag(8);
        // Tag 8 for the version as an int32 varint.
        output.WriteInt32(ClientVersion);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ClientVersion != 0) {
        // Worked example: version 200 needs a two-byte varint, so 3 bytes with its tag.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ClientVersion);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HDRequestVersion other) {
      if (other == null) {
        return;
      }
      if (other.ClientVersion != 0) {
        // Only a non-zero source version overwrites.
        ClientVersion = other.ClientVersion;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Returns on a group-end tag.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Tag 8 reads the version.
            ClientVersion = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class HDResponseVersion : pb::IMessage<HDResponseVersion>
  {
    /// <summary>
    /// Version reply: a result code, a 32-bit version and a string.
    /// </summary>
    private static readonly pb::MessageParser<HDResponseVersion> _parser = new pb::MessageParser<HDResponseVersion>(() => new HDResponseVersion());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HDResponseVersion> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reflection descriptor at top-level position 15.
      get { return global::Sollavan.GameCsReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDResponseVersion() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDResponseVersion(HDResponseVersion other) : this() {
      // All three fields are values or immutable strings and copy directly.
      result_ = other.result_;
      version_ = other.version_;
      url_ = other.url_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HDResponseVersion Clone() {
      return new HDResponseVersion(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    private global::Sollavan.EnumMessageCode result_ = global::Sollavan.EnumMessageCode.Ok;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Sollavan.EnumMessageCode Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "version" field.</summary>
    public const int VersionFieldNumber = 2;
    /// <summary>
    /// Zero is the unset version.
    /// </summary>
    private int version_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Version {
      get { return version_; }
      set {
        version_ = value;
      }
    }

    /// <summary>Field number for the "url" field.</summary>
    public const int UrlFieldNumber = 3;
    /// <summary>
    /// Empty when unset; the setter rejects null to keep the Length tests valid.
    /// </summary>
    private string url_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Url {
      get { return url_; }
      set {
        url_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HDResponseVersion);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HDResponseVersion other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (Version != other.Version) return false;
      // The Url strings compare ordinally, so case differences make replies unequal.
      if (Url != other.Url) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Result != global::Sollavan.EnumMessageCode.Ok) hash ^= Result.GetHashCode();
      if (Version != 0) hash ^= Version.GetHashCode();
      // Only a non-empty Url contributes to the hash.
      if (Url.Length != 0) hash ^= Url.GetHashCode();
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
      if (Result != global::Sollavan.EnumMessageCode.Ok) {
        output.WriteRawTag(8);
        // Tag 8 for the result, skipped when it is Ok.
        output.WriteEnum((int) Result);
      }
      if (Version != 0) {
        output.WriteRawTag(16);
        // Tag 16 for the version.
        output.WriteInt32(Version);
      }
      if (Url.Length != 0) {
        output.WriteRawTag(26);
        // Tag 26 = (3<<3)|2 for the string, written with its UTF-8 byte length first.
        output.WriteString(Url);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::Sollavan.EnumMessageCode.Ok) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (Version != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Version);
      }
      if (Url.Length != 0) {
        // A 10-character ASCII Url costs 1 tag byte, 1 length byte and 10 data bytes, 12 in all.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Url);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HDResponseVersion other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::Sollavan.EnumMessageCode.Ok) {
        Result = other.Result;
      }
      if (other.Version != 0) {
        Version = other.Version;
      }
      if (other.Url.Length != 0) {
        // An empty source Url never overwrites a non-empty one.
        Url = other.Url;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Returns on a group-end tag.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Result = (global::Sollavan.EnumMessageCode) input.ReadEnum();
            break;
          }
          case 16: {
            Version = input.ReadInt32();
            break;
          }
          case 26: {
            // Tag 26 reads the string, the last occurrence winning.
            Url = input.ReadString();
            break;
          }
        }
      }
    }


  }

}

#endregion Designer generated code
