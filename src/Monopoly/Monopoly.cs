/*
 * Defines the message classes of the Monopoly schema, each holding typed fields and converting
 * them to and from the protobuf binary format. WriteTo emits each non-default field as a one-byte
 * tag followed by its value, and CalculateSize predicts that byte count.
 * MergeFrom(CodedInputStream) reads tags until the input ends and routes each one to its field,
 * while MergeFrom(other) overlays another instance's non-default values. Parser builds a fresh
 * instance for each parse, Clone copies through the copy constructor, and Descriptor finds the
 * class in MonopolyReflection by its position. Zero, false, empty and Unspecified values are never
 * written, so they read back as unset.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Monopoly {

  #region Messages
  /// <summary>
  /// Carries six scalar fields on field numbers 1 to 6: the strings Uid, Pid, Name and Desc, an int
  /// Price, and the string OrderID. Every default is either the empty string or 0, so a newly
  /// constructed PayEvent serializes to zero bytes and parses back equal to itself.
  /// </summary>
  public sealed class PayEvent : pb::IMessage<PayEvent> {
    /// <summary>
    /// All callers share one parser. Its factory lambda gives each parse a new empty PayEvent, so
    /// parsing fills a fresh object and never changes one the caller already holds.
    /// </summary>
    private static readonly pb::MessageParser<PayEvent> _parser = new pb::MessageParser<PayEvent>(() => new PayEvent());
    public static pb::MessageParser<PayEvent> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message in MonopolyReflection's descriptor. If
      // messages in the schema are reordered, this index has to move with them; otherwise
      // reflection and JSON output would describe a different message's fields.
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PayEvent() {
    }

    /// <summary>
    /// Copies all six fields from other. They are immutable strings and an int, so sharing the
    /// string instances cannot carry a later change from one object to the other. A null other
    /// throws as soon as other.uid_ is read.
    /// </summary>
    public PayEvent(PayEvent other) : this() {
      uid_ = other.uid_;
      pid_ = other.pid_;
      name_ = other.name_;
      desc_ = other.desc_;
      price_ = other.price_;
      orderID_ = other.orderID_;
    }

    public PayEvent Clone() {
      return new PayEvent(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    /// <summary>
    /// Every string field starts as "" rather than null, and every setter rejects null. That is why
    /// Length can be read throughout this class without a null test.
    /// </summary>
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        // CheckNotNull throws ArgumentNullException for null and otherwise returns the value
        // unchanged. To clear the field, assign the empty string.
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "pid" field.</summary>
    public const int PidFieldNumber = 2;
    private string pid_ = "";
    public string Pid {
      get { return pid_; }
      set {
        pid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 3;
    private string name_ = "";
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "desc" field.</summary>
    public const int DescFieldNumber = 4;
    private string desc_ = "";
    public string Desc {
      get { return desc_; }
      set {
        desc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "price" field.</summary>
    public const int PriceFieldNumber = 5;
    /// <summary>
    /// Price is an int32 on the wire. Negative values are allowed by the type, but each one is
    /// written as a ten-byte varint.
    /// </summary>
    private int price_;
    public int Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    /// <summary>Field number for the "orderID" field.</summary>
    public const int OrderIDFieldNumber = 6;
    private string orderID_ = "";
    public string OrderID {
      get { return orderID_; }
      set {
        orderID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// The as cast turns null, or any object that is not a PayEvent, into null, and the typed
    /// overload reports null as unequal.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as PayEvent);
    }

    /// <summary>
    /// After the two reference shortcuts, the fields are compared one by one, with strings compared
    /// by value. A constructed instance and a parsed instance with the same contents therefore
    /// compare equal.
    /// </summary>
    public bool Equals(PayEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (Pid != other.Pid) return false;
      if (Name != other.Name) return false;
      if (Desc != other.Desc) return false;
      if (Price != other.Price) return false;
      if (OrderID != other.OrderID) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-default field, so equal messages get equal
    /// hashes and a new PayEvent hashes to 1. XOR can cancel out: Uid "a" together with Pid "a"
    /// gives the same hash as both being empty, while Equals still tells the two apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Pid.Length != 0) hash ^= Pid.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Desc.Length != 0) hash ^= Desc.GetHashCode();
      if (Price != 0) hash ^= Price.GetHashCode();
      if (OrderID.Length != 0) hash ^= OrderID.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON text through the library's diagnostic formatter. The output is
    /// meant for logs and debugging, not for parsing back.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the fields in ascending field-number order. Each one is a one-byte tag followed by
    /// its value, and the tag is field number × 8 + wire type. Uid's tag 10 is field 1 with type 2
    /// (length-delimited), and Price's tag 40 is field 5 with type 0 (varint).
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      if (Pid.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Pid);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (Desc.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Desc);
      }
      // A Price of 0 is not written, so on the wire it looks the same as a Price that was never
      // set.
      if (Price != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Price);
      }
      if (OrderID.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(OrderID);
      }
    }

    /// <summary>
    /// Has to agree byte for byte with WriteTo, because callers use it to size buffers and length
    /// prefixes. Each present field costs 1 tag byte plus its value: Uid "abc" adds 1 + (1 length
    /// byte + 3) = 5, and Price 300 adds 1 + 2 because 300 needs two varint bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (Pid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Pid);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Desc.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Desc);
      }
      if (Price != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Price);
      }
      if (OrderID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OrderID);
      }
      return size;
    }

    /// <summary>
    /// Copies only the non-default fields of other onto this instance. Merging can replace a value
    /// but can never reset one to "" or 0. A null other is ignored.
    /// </summary>
    public void MergeFrom(PayEvent other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.Pid.Length != 0) {
        Pid = other.Pid;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Desc.Length != 0) {
        Desc = other.Desc;
      }
      if (other.Price != 0) {
        Price = other.Price;
      }
      if (other.OrderID.Length != 0) {
        OrderID = other.OrderID;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input, assigning each recognised field
    /// as it arrives. A field that appears twice keeps the last value read.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // A tag with an unknown number, or a known number with an unexpected wire type, is
            // skipped and not stored. Re-serializing after a parse therefore drops those bytes.
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 18: {
            Pid = input.ReadString();
            break;
          }
          case 26: {
            Name = input.ReadString();
            break;
          }
          case 34: {
            Desc = input.ReadString();
            break;
          }
          // Tag 40 is field 5 as a varint. A Price sent with any other wire type does not match
          // this case and goes to the default branch instead.
          case 40: {
            Price = input.ReadInt32();
            break;
          }
          case 50: {
            OrderID = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds Uid, an int Result and OrderID on field numbers 1, 2 and 3, written with tags 10, 16 and
  /// 26. All three are optional on the wire in the proto3 way, so an absent field and a default
  /// field look the same.
  /// </summary>
  public sealed class PayCompleteRequest : pb::IMessage<PayCompleteRequest> {
    private static readonly pb::MessageParser<PayCompleteRequest> _parser = new pb::MessageParser<PayCompleteRequest>(() => new PayCompleteRequest());
    public static pb::MessageParser<PayCompleteRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PayCompleteRequest() {
    }

    /// <summary>
    /// Copies the three fields directly. Two are immutable strings and one is an int, so the copy
    /// shares nothing mutable with other.
    /// </summary>
    public PayCompleteRequest(PayCompleteRequest other) : this() {
      uid_ = other.uid_;
      result_ = other.result_;
      orderID_ = other.orderID_;
    }

    public PayCompleteRequest Clone() {
      return new PayCompleteRequest(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 2;
    private int result_;
    public int Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "orderID" field.</summary>
    public const int OrderIDFieldNumber = 3;
    private string orderID_ = "";
    public string OrderID {
      get { return orderID_; }
      set {
        orderID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as PayCompleteRequest);
    }

    public bool Equals(PayCompleteRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (Result != other.Result) return false;
      if (OrderID != other.OrderID) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      // Int32.GetHashCode returns the value itself. Result 7 with both strings empty therefore
      // gives 1 ^ 7 = 6.
      if (Result != 0) hash ^= Result.GetHashCode();
      if (OrderID.Length != 0) hash ^= OrderID.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      // A negative Result is sign-extended to 64 bits on the wire, so -1 takes 10 value bytes.
      // With its tag, CalculateSize counts 11 for it.
      if (Result != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Result);
      }
      if (OrderID.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(OrderID);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (Result != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Result);
      }
      if (OrderID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OrderID);
      }
      return size;
    }

    public void MergeFrom(PayCompleteRequest other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      // A Result of 0 in other leaves a nonzero Result here unchanged, because merging skips
      // defaults.
      if (other.Result != 0) {
        Result = other.Result;
      }
      if (other.OrderID.Length != 0) {
        OrderID = other.OrderID;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          // Tag 16 is field 2 as a varint. ReadInt32 keeps the low 32 bits of the decoded value,
          // which is what makes the ten-byte negatives round-trip.
          case 16: {
            Result = input.ReadInt32();
            break;
          }
          case 26: {
            OrderID = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs a string Uid with an int Pid on tags 10 and 16. Here Pid is a varint number, whereas
  /// PayEvent carries Pid as a string under tag 18.
  /// </summary>
  public sealed class BuyProductRequest : pb::IMessage<BuyProductRequest> {
    private static readonly pb::MessageParser<BuyProductRequest> _parser = new pb::MessageParser<BuyProductRequest>(() => new BuyProductRequest());
    public static pb::MessageParser<BuyProductRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BuyProductRequest() {
    }

    public BuyProductRequest(BuyProductRequest other) : this() {
      uid_ = other.uid_;
      pid_ = other.pid_;
    }

    public BuyProductRequest Clone() {
      return new BuyProductRequest(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "pid" field.</summary>
    public const int PidFieldNumber = 2;
    private int pid_;
    public int Pid {
      get { return pid_; }
      set {
        pid_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as BuyProductRequest);
    }

    public bool Equals(BuyProductRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (Pid != other.Pid) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      // A Pid of 0 is left out of the hash, just as WriteTo leaves it off the wire.
      if (Pid != 0) hash ^= Pid.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// With Uid "u1" and Pid 5 the output is 10, 2, 'u', '1', 16, 5. That is six bytes, the same
    /// total CalculateSize gives: 1 + 3 for the string plus 1 + 1 for the int.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      if (Pid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Pid);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (Pid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pid);
      }
      return size;
    }

    public void MergeFrom(BuyProductRequest other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.Pid != 0) {
        Pid = other.Pid;
      }
    }

    /// <summary>
    /// Only tags 10 and 16 are handled. SkipLastField uses the wire type in the low three bits of
    /// any other tag to decide how many bytes to step over.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 16: {
            Pid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries an int Result on field 1 and an Error string on field 2. Because Result is field 1 and
  /// a varint, the first tag here is 8 rather than 10.
  /// </summary>
  public sealed class BuyProductResponse : pb::IMessage<BuyProductResponse> {
    private static readonly pb::MessageParser<BuyProductResponse> _parser = new pb::MessageParser<BuyProductResponse>(() => new BuyProductResponse());
    public static pb::MessageParser<BuyProductResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[3]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BuyProductResponse() {
    }

    public BuyProductResponse(BuyProductResponse other) : this() {
      result_ = other.result_;
      error_ = other.error_;
    }

    public BuyProductResponse Clone() {
      return new BuyProductResponse(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    private int result_;
    public int Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 2;
    private string error_ = "";
    public string Error {
      get { return error_; }
      set {
        error_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as BuyProductResponse);
    }

    public bool Equals(BuyProductResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Result and Error both have to match. String equality is ordinal, so an Error that differs
      // only in letter case counts as different.
      if (Result != other.Result) return false;
      if (Error != other.Error) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Result != 0) hash ^= Result.GetHashCode();
      if (Error.Length != 0) hash ^= Error.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // A zero Result is left out, so a response that carries only an Error serializes as tag 18
      // followed by the string.
      if (Result != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Result);
      }
      if (Error.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Error);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Result != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Result);
      }
      if (Error.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Error);
      }
      return size;
    }

    public void MergeFrom(BuyProductResponse other) {
      if (other == null) {
        return;
      }
      // Merging keeps this instance's Result when other's Result is 0, and keeps this instance's
      // Error when other's Error is empty.
      if (other.Result != 0) {
        Result = other.Result;
      }
      if (other.Error.Length != 0) {
        Error = other.Error;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Result = input.ReadInt32();
            break;
          }
          case 18: {
            Error = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries three strings, Uid, Nick and Token, on fields 1 to 3. All three are length-delimited,
  /// so every tag here has wire type 2: 10, 18 and 26.
  /// </summary>
  public sealed class EnterGameRequest : pb::IMessage<EnterGameRequest> {
    private static readonly pb::MessageParser<EnterGameRequest> _parser = new pb::MessageParser<EnterGameRequest>(() => new EnterGameRequest());
    public static pb::MessageParser<EnterGameRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[4]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public EnterGameRequest() {
    }

    public EnterGameRequest(EnterGameRequest other) : this() {
      uid_ = other.uid_;
      nick_ = other.nick_;
      // Token is copied like the other strings, as a reference to the same immutable string.
      token_ = other.token_;
    }

    public EnterGameRequest Clone() {
      return new EnterGameRequest(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "nick" field.</summary>
    public const int NickFieldNumber = 2;
    private string nick_ = "";
    public string Nick {
      get { return nick_; }
      set {
        nick_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "token" field.</summary>
    public const int TokenFieldNumber = 3;
    private string token_ = "";
    public string Token {
      get { return token_; }
      set {
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as EnterGameRequest);
    }

    public bool Equals(EnterGameRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (Nick != other.Nick) return false;
      if (Token != other.Token) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Nick.Length != 0) hash ^= Nick.GetHashCode();
      if (Token.Length != 0) hash ^= Token.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      if (Nick.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Nick);
      }
      // Token is written last. An empty Token writes nothing, so the receiver reads "" for it.
      if (Token.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Token);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      // A string costs its UTF-8 byte count, not its character count. A 4-character Nick whose
      // characters take 3 bytes each adds 1 + 1 + 12 = 14 bytes.
      if (Nick.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Nick);
      }
      if (Token.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      return size;
    }

    public void MergeFrom(EnterGameRequest other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.Nick.Length != 0) {
        Nick = other.Nick;
      }
      if (other.Token.Length != 0) {
        Token = other.Token;
      }
    }

    /// <summary>
    /// Each case reads one length-prefixed string. If the same field appears more than once in the
    /// input, the last occurrence wins.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 18: {
            Nick = input.ReadString();
            break;
          }
          case 26: {
            Token = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds Uid and two int IDs, RoleID and SkinID, on tags 10, 16 and 24. Its descriptor index of
  /// 10 is the position of this message in the schema's message list.
  /// </summary>
  public sealed class RoleSkinBuyRequest : pb::IMessage<RoleSkinBuyRequest> {
    private static readonly pb::MessageParser<RoleSkinBuyRequest> _parser = new pb::MessageParser<RoleSkinBuyRequest>(() => new RoleSkinBuyRequest());
    public static pb::MessageParser<RoleSkinBuyRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[10]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RoleSkinBuyRequest() {
    }

    public RoleSkinBuyRequest(RoleSkinBuyRequest other) : this() {
      uid_ = other.uid_;
      roleID_ = other.roleID_;
      skinID_ = other.skinID_;
    }

    public RoleSkinBuyRequest Clone() {
      return new RoleSkinBuyRequest(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 2;
    private int roleID_;
    public int RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    /// <summary>Field number for the "skinID" field.</summary>
    public const int SkinIDFieldNumber = 3;
    private int skinID_;
    public int SkinID {
      get { return skinID_; }
      set {
        skinID_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RoleSkinBuyRequest);
    }

    public bool Equals(RoleSkinBuyRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (RoleID != other.RoleID) return false;
      if (SkinID != other.SkinID) return false;
      return true;
    }

    /// <summary>
    /// XOR of two equal ints is 0, so RoleID 3 with SkinID 3 hashes the same as both being 0 when
    /// Uid matches. Equals still tells the two apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (RoleID != 0) hash ^= RoleID.GetHashCode();
      if (SkinID != 0) hash ^= SkinID.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      // RoleID 200 needs two varint bytes (0xC8, 0x01), so with its tag this field adds 3 bytes.
      if (RoleID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RoleID);
      }
      if (SkinID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(SkinID);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (RoleID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoleID);
      }
      if (SkinID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkinID);
      }
      return size;
    }

    public void MergeFrom(RoleSkinBuyRequest other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.RoleID != 0) {
        RoleID = other.RoleID;
      }
      if (other.SkinID != 0) {
        SkinID = other.SkinID;
      }
    }

    /// <summary>
    /// Tag 24 is field 3 as a varint. A SkinID that appears twice keeps the second value read.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 16: {
            RoleID = input.ReadInt32();
            break;
          }
          case 24: {
            SkinID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Echoes RoleID and SkinID alongside Result and Error. Fields 1 to 4 use tags 8, 18, 24 and 32.
  /// </summary>
  public sealed class RoleSkinBuyResponse : pb::IMessage<RoleSkinBuyResponse> {
    private static readonly pb::MessageParser<RoleSkinBuyResponse> _parser = new pb::MessageParser<RoleSkinBuyResponse>(() => new RoleSkinBuyResponse());
    public static pb::MessageParser<RoleSkinBuyResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[11]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RoleSkinBuyResponse() {
    }

    /// <summary>
    /// All four fields are ints or strings, so this copy is complete and independent of other.
    /// </summary>
    public RoleSkinBuyResponse(RoleSkinBuyResponse other) : this() {
      result_ = other.result_;
      error_ = other.error_;
      roleID_ = other.roleID_;
      skinID_ = other.skinID_;
    }

    public RoleSkinBuyResponse Clone() {
      return new RoleSkinBuyResponse(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    private int result_;
    public int Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 2;
    private string error_ = "";
    public string Error {
      get { return error_; }
      set {
        error_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "roleID" field.</summary>
    public const int RoleIDFieldNumber = 3;
    private int roleID_;
    public int RoleID {
      get { return roleID_; }
      set {
        roleID_ = value;
      }
    }

    /// <summary>Field number for the "skinID" field.</summary>
    public const int SkinIDFieldNumber = 4;
    private int skinID_;
    public int SkinID {
      get { return skinID_; }
      set {
        skinID_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RoleSkinBuyResponse);
    }

    public bool Equals(RoleSkinBuyResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (Error != other.Error) return false;
      if (RoleID != other.RoleID) return false;
      if (SkinID != other.SkinID) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Result != 0) hash ^= Result.GetHashCode();
      if (Error.Length != 0) hash ^= Error.GetHashCode();
      if (RoleID != 0) hash ^= RoleID.GetHashCode();
      if (SkinID != 0) hash ^= SkinID.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are written in the order Result, Error, RoleID, SkinID. Result 1, an empty Error,
    /// RoleID 2 and SkinID 0 produce 8, 1, 24, 2, which is four bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Result);
      }
      if (Error.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Error);
      }
      if (RoleID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(RoleID);
      }
      if (SkinID != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(SkinID);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Result != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Result);
      }
      if (Error.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Error);
      }
      if (RoleID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoleID);
      }
      if (SkinID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SkinID);
      }
      return size;
    }

    public void MergeFrom(RoleSkinBuyResponse other) {
      if (other == null) {
        return;
      }
      if (other.Result != 0) {
        Result = other.Result;
      }
      if (other.Error.Length != 0) {
        Error = other.Error;
      }
      if (other.RoleID != 0) {
        RoleID = other.RoleID;
      }
      if (other.SkinID != 0) {
        SkinID = other.SkinID;
      }
    }

    /// <summary>
    /// Fields may arrive in any order. Each case sets only its own field, so the final state does
    /// not depend on arrival order except when a field repeats.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Result = input.ReadInt32();
            break;
          }
          case 18: {
            Error = input.ReadString();
            break;
          }
          case 24: {
            RoleID = input.ReadInt32();
            break;
          }
          case 32: {
            SkinID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Names one card package for a Uid through the int CardPackageID. Both fields use the proto3
  /// rule that a default value is not sent.
  /// </summary>
  public sealed class CardPackageBuyRequest : pb::IMessage<CardPackageBuyRequest> {
    private static readonly pb::MessageParser<CardPackageBuyRequest> _parser = new pb::MessageParser<CardPackageBuyRequest>(() => new CardPackageBuyRequest());
    public static pb::MessageParser<CardPackageBuyRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[12]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CardPackageBuyRequest() {
    }

    public CardPackageBuyRequest(CardPackageBuyRequest other) : this() {
      uid_ = other.uid_;
      cardPackageID_ = other.cardPackageID_;
    }

    public CardPackageBuyRequest Clone() {
      return new CardPackageBuyRequest(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "cardPackageID" field.</summary>
    public const int CardPackageIDFieldNumber = 2;
    private int cardPackageID_;
    public int CardPackageID {
      get { return cardPackageID_; }
      set {
        cardPackageID_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CardPackageBuyRequest);
    }

    public bool Equals(CardPackageBuyRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (CardPackageID != other.CardPackageID) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      // A CardPackageID of 0 is neither hashed nor written, so it cannot be told apart from an
      // absent ID.
      if (CardPackageID != 0) hash ^= CardPackageID.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      if (CardPackageID != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CardPackageID);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (CardPackageID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CardPackageID);
      }
      return size;
    }

    public void MergeFrom(CardPackageBuyRequest other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.CardPackageID != 0) {
        CardPackageID = other.CardPackageID;
      }
    }

    /// <summary>
    /// Tag 16 reads CardPackageID. Every tag other than 10 and 16 is skipped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 16: {
            CardPackageID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Returns Result and Error together with a repeated list of CardInfo messages on field 3. The
  /// list is written after the scalars.
  /// </summary>
  public sealed class CardPackageBuyResponse : pb::IMessage<CardPackageBuyResponse> {
    private static readonly pb::MessageParser<CardPackageBuyResponse> _parser = new pb::MessageParser<CardPackageBuyResponse>(() => new CardPackageBuyResponse());
    public static pb::MessageParser<CardPackageBuyResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[13]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CardPackageBuyResponse() {
    }

    public CardPackageBuyResponse(CardPackageBuyResponse other) : this() {
      result_ = other.result_;
      error_ = other.error_;
      // The list is cloned rather than shared, so adding to the copy's CardList does not change
      // other's CardList.
      cardList_ = other.cardList_.Clone();
    }

    public CardPackageBuyResponse Clone() {
      return new CardPackageBuyResponse(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    private int result_;
    public int Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 2;
    private string error_ = "";
    public string Error {
      get { return error_; }
      set {
        error_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "cardList" field.</summary>
    public const int CardListFieldNumber = 3;
    /// <summary>
    /// Codec for the list elements. Tag 26 is field 3, length-delimited, and CardInfo.Parser builds
    /// each element. Each card is written as its own tag, length and body.
    /// </summary>
    private static readonly pb::FieldCodec<global::Monopoly.CardInfo> _repeated_cardList_codec
        = pb::FieldCodec.ForMessage(26, global::Monopoly.CardInfo.Parser);
    /// <summary>
    /// The list is readonly and created here, so CardList is never null. Callers can change its
    /// contents but cannot replace the list object.
    /// </summary>
    private readonly pbc::RepeatedField<global::Monopoly.CardInfo> cardList_ = new pbc::RepeatedField<global::Monopoly.CardInfo>();
    public pbc::RepeatedField<global::Monopoly.CardInfo> CardList {
      get { return cardList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as CardPackageBuyResponse);
    }

    public bool Equals(CardPackageBuyResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (Error != other.Error) return false;
      // RepeatedField.Equals compares the counts and then the elements in order, so the same cards
      // in a different order count as unequal.
      if(!cardList_.Equals(other.cardList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Result != 0) hash ^= Result.GetHashCode();
      if (Error.Length != 0) hash ^= Error.GetHashCode();
      // The list's hash is always mixed in, even when the list is empty. Scalars, by contrast, are
      // skipped at their default.
      hash ^= cardList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Result);
      }
      if (Error.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Error);
      }
      // An empty list writes nothing. For two cards this writes tag 26, a length and the CardInfo
      // bytes, once per card.
      cardList_.WriteTo(output, _repeated_cardList_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (Result != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Result);
      }
      if (Error.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Error);
      }
      // Each element adds 1 tag byte, its length varint and its own CalculateSize, and the list
      // sums these.
      size += cardList_.CalculateSize(_repeated_cardList_codec);
      return size;
    }

    public void MergeFrom(CardPackageBuyResponse other) {
      if (other == null) {
        return;
      }
      if (other.Result != 0) {
        Result = other.Result;
      }
      if (other.Error.Length != 0) {
        Error = other.Error;
      }
      // Appends other's cards after this instance's cards. Merging the same response twice
      // therefore duplicates every card rather than replacing them.
      cardList_.Add(other.cardList_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Result = input.ReadInt32();
            break;
          }
          case 18: {
            Error = input.ReadString();
            break;
          }
          case 26: {
            // Each tag-26 record adds one CardInfo. Records spread across the input are collected
            // in the order they arrive.
            cardList_.AddEntriesFrom(input, _repeated_cardList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs a Uid with a repeated list of TaskState messages on field 2, which uses tag 18.
  /// </summary>
  public sealed class TaskList : pb::IMessage<TaskList> {
    private static readonly pb::MessageParser<TaskList> _parser = new pb::MessageParser<TaskList>(() => new TaskList());
    public static pb::MessageParser<TaskList> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[14]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TaskList() {
    }

    public TaskList(TaskList other) : this() {
      uid_ = other.uid_;
      // Cloning gives the copy its own task list container.
      tasks_ = other.tasks_.Clone();
    }

    public TaskList Clone() {
      return new TaskList(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "tasks" field.</summary>
    public const int TasksFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Monopoly.TaskState> _repeated_tasks_codec
        = pb::FieldCodec.ForMessage(18, global::Monopoly.TaskState.Parser);
    private readonly pbc::RepeatedField<global::Monopoly.TaskState> tasks_ = new pbc::RepeatedField<global::Monopoly.TaskState>();
    public pbc::RepeatedField<global::Monopoly.TaskState> Tasks {
      get { return tasks_; }
    }

    public override bool Equals(object other) {
      return Equals(other as TaskList);
    }

    public bool Equals(TaskList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if(!tasks_.Equals(other.tasks_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      // The task list's hash is XORed in whether or not the list is empty.
      hash ^= tasks_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      tasks_.WriteTo(output, _repeated_tasks_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      size += tasks_.CalculateSize(_repeated_tasks_codec);
      return size;
    }

    public void MergeFrom(TaskList other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      // Tasks are appended, not matched by position. An element in other never updates a
      // corresponding element here; it is added after it.
      tasks_.Add(other.tasks_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 18: {
            // AddEntriesFrom reads one length-delimited TaskState for each tag 18 and appends it.
            tasks_.AddEntriesFrom(input, _repeated_tasks_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries only a Uid on field 1. An instance with an empty Uid serializes to zero bytes and
  /// parses back equal.
  /// </summary>
  public sealed class UpdateUserInfoRequest : pb::IMessage<UpdateUserInfoRequest> {
    private static readonly pb::MessageParser<UpdateUserInfoRequest> _parser = new pb::MessageParser<UpdateUserInfoRequest>(() => new UpdateUserInfoRequest());
    public static pb::MessageParser<UpdateUserInfoRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[15]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public UpdateUserInfoRequest() {
    }

    public UpdateUserInfoRequest(UpdateUserInfoRequest other) : this() {
      uid_ = other.uid_;
    }

    public UpdateUserInfoRequest Clone() {
      return new UpdateUserInfoRequest(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as UpdateUserInfoRequest);
    }

    public bool Equals(UpdateUserInfoRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Uid "abc" produces the five bytes 10, 3, 'a', 'b', 'c'.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      return size;
    }

    public void MergeFrom(UpdateUserInfoRequest other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wraps one nested UserInfo message on field 1. Unlike the string fields, an absent UserInfo is
  /// kept as null rather than as an empty default object.
  /// </summary>
  public sealed class UpdateUserInfoResponse : pb::IMessage<UpdateUserInfoResponse> {
    private static readonly pb::MessageParser<UpdateUserInfoResponse> _parser = new pb::MessageParser<UpdateUserInfoResponse>(() => new UpdateUserInfoResponse());
    public static pb::MessageParser<UpdateUserInfoResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[16]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public UpdateUserInfoResponse() {
    }

    public UpdateUserInfoResponse(UpdateUserInfoResponse other) : this() {
      // A null UserInfo stays null in the copy. Otherwise the copy holds the object returned by
      // UserInfo's Clone instead of other's instance.
      userInfo_ = other.userInfo_ != null ? other.userInfo_.Clone() : null;
    }

    public UpdateUserInfoResponse Clone() {
      return new UpdateUserInfoResponse(this);
    }

    /// <summary>Field number for the "userInfo" field.</summary>
    public const int UserInfoFieldNumber = 1;
    /// <summary>
    /// The setter has no null check, so assigning null clears the field. The null tests in WriteTo,
    /// CalculateSize and GetHashCode then leave it out.
    /// </summary>
    private global::Monopoly.UserInfo userInfo_;
    public global::Monopoly.UserInfo UserInfo {
      get { return userInfo_; }
      set {
        userInfo_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as UpdateUserInfoResponse);
    }

    public bool Equals(UpdateUserInfoResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a null against a value as unequal, and
      // otherwise defers to UserInfo's own Equals.
      if (!object.Equals(UserInfo, other.UserInfo)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (userInfo_ != null) hash ^= UserInfo.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (userInfo_ != null) {
        output.WriteRawTag(10);
        // WriteMessage writes the nested message's length and then its body. The field therefore
        // costs 1 + length varint + body, which is what ComputeMessageSize counts.
        output.WriteMessage(UserInfo);
      }
    }

    public int CalculateSize() {
      int size = 0;
      // An empty but non-null UserInfo still costs 2 bytes, the tag and a zero length. This is how
      // its presence survives the wire.
      if (userInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserInfo);
      }
      return size;
    }

    public void MergeFrom(UpdateUserInfoResponse other) {
      if (other == null) {
        return;
      }
      // Creates a UserInfo here only if other has one and this instance does not, then merges
      // field by field. This instance never ends up holding other's UserInfo object.
      if (other.userInfo_ != null) {
        if (userInfo_ == null) {
          UserInfo = new global::Monopoly.UserInfo();
        }
        UserInfo.MergeFrom(other.UserInfo);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // A second tag 10 in the input merges into the UserInfo already read instead of
            // replacing it, following the protobuf rule for a singular message field that appears
            // more than once.
            if (userInfo_ == null) {
              UserInfo = new global::Monopoly.UserInfo();
            }
            input.ReadMessage(UserInfo);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same shape as UpdateUserInfoRequest: a single Uid on tag 10.
  /// </summary>
  public sealed class UpdateRankInfoRequest : pb::IMessage<UpdateRankInfoRequest> {
    private static readonly pb::MessageParser<UpdateRankInfoRequest> _parser = new pb::MessageParser<UpdateRankInfoRequest>(() => new UpdateRankInfoRequest());
    public static pb::MessageParser<UpdateRankInfoRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[17]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public UpdateRankInfoRequest() {
    }

    public UpdateRankInfoRequest(UpdateRankInfoRequest other) : this() {
      uid_ = other.uid_;
    }

    public UpdateRankInfoRequest Clone() {
      return new UpdateRankInfoRequest(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as UpdateRankInfoRequest);
    }

    public bool Equals(UpdateRankInfoRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      return size;
    }

    public void MergeFrom(UpdateRankInfoRequest other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
    }

    /// <summary>
    /// Any tag other than 10, including any field number above 1, is skipped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries Result, a string Err and a repeated RankInfo list on field 3. In this class the error
  /// string is named Err.
  /// </summary>
  public sealed class UpdateRankInfoResponse : pb::IMessage<UpdateRankInfoResponse> {
    private static readonly pb::MessageParser<UpdateRankInfoResponse> _parser = new pb::MessageParser<UpdateRankInfoResponse>(() => new UpdateRankInfoResponse());
    public static pb::MessageParser<UpdateRankInfoResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[18]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public UpdateRankInfoResponse() {
    }

    public UpdateRankInfoResponse(UpdateRankInfoResponse other) : this() {
      result_ = other.result_;
      err_ = other.err_;
      // The RankInfo list is cloned, so the copy can be reordered or trimmed without affecting
      // other.
      rankInfo_ = other.rankInfo_.Clone();
    }

    public UpdateRankInfoResponse Clone() {
      return new UpdateRankInfoResponse(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    private int result_;
    public int Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "err" field.</summary>
    public const int ErrFieldNumber = 2;
    private string err_ = "";
    public string Err {
      get { return err_; }
      set {
        err_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "rankInfo" field.</summary>
    public const int RankInfoFieldNumber = 3;
    private static readonly pb::FieldCodec<global::Monopoly.RankInfo> _repeated_rankInfo_codec
        = pb::FieldCodec.ForMessage(26, global::Monopoly.RankInfo.Parser);
    private readonly pbc::RepeatedField<global::Monopoly.RankInfo> rankInfo_ = new pbc::RepeatedField<global::Monopoly.RankInfo>();
    public pbc::RepeatedField<global::Monopoly.RankInfo> RankInfo {
      get { return rankInfo_; }
    }

    public override bool Equals(object other) {
      return Equals(other as UpdateRankInfoResponse);
    }

    public bool Equals(UpdateRankInfoResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (Err != other.Err) return false;
      // Rank lists are compared in order. Two responses with the same entries in a different order
      // are unequal.
      if(!rankInfo_.Equals(other.rankInfo_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Result != 0) hash ^= Result.GetHashCode();
      if (Err.Length != 0) hash ^= Err.GetHashCode();
      hash ^= rankInfo_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Result);
      }
      if (Err.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Err);
      }
      rankInfo_.WriteTo(output, _repeated_rankInfo_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (Result != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Result);
      }
      if (Err.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Err);
      }
      // Three RankInfo entries of 10 bytes each add 3 × (1 + 1 + 10) = 36 bytes.
      size += rankInfo_.CalculateSize(_repeated_rankInfo_codec);
      return size;
    }

    public void MergeFrom(UpdateRankInfoResponse other) {
      if (other == null) {
        return;
      }
      if (other.Result != 0) {
        Result = other.Result;
      }
      if (other.Err.Length != 0) {
        Err = other.Err;
      }
      // Appends other's entries. Merging two responses in turn concatenates their lists in call
      // order.
      rankInfo_.Add(other.rankInfo_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Result = input.ReadInt32();
            break;
          }
          case 18: {
            Err = input.ReadString();
            break;
          }
          case 26: {
            rankInfo_.AddEntriesFrom(input, _repeated_rankInfo_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries only a Uid on tag 10. Its bytes are identical to those of the other Uid-only requests,
  /// so the bytes alone do not show which of them was sent.
  /// </summary>
  public sealed class ShopInfoRequest : pb::IMessage<ShopInfoRequest> {
    private static readonly pb::MessageParser<ShopInfoRequest> _parser = new pb::MessageParser<ShopInfoRequest>(() => new ShopInfoRequest());
    public static pb::MessageParser<ShopInfoRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[19]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ShopInfoRequest() {
    }

    public ShopInfoRequest(ShopInfoRequest other) : this() {
      uid_ = other.uid_;
    }

    public ShopInfoRequest Clone() {
      return new ShopInfoRequest(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ShopInfoRequest);
    }

    public bool Equals(ShopInfoRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      return size;
    }

    public void MergeFrom(ShopInfoRequest other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
    }

    /// <summary>
    /// Reads Uid from tag 10 and skips every other field.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Returns Result, Err and ShopInfoList, a repeated ProductInfo list on field 3 that uses tag 26.
  /// </summary>
  public sealed class ShopInfoResponse : pb::IMessage<ShopInfoResponse> {
    private static readonly pb::MessageParser<ShopInfoResponse> _parser = new pb::MessageParser<ShopInfoResponse>(() => new ShopInfoResponse());
    public static pb::MessageParser<ShopInfoResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[20]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ShopInfoResponse() {
    }

    public ShopInfoResponse(ShopInfoResponse other) : this() {
      result_ = other.result_;
      err_ = other.err_;
      // ShopInfoList is cloned, so the copy has its own list.
      shopInfoList_ = other.shopInfoList_.Clone();
    }

    public ShopInfoResponse Clone() {
      return new ShopInfoResponse(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    private int result_;
    public int Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "err" field.</summary>
    public const int ErrFieldNumber = 2;
    private string err_ = "";
    public string Err {
      get { return err_; }
      set {
        err_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "shopInfoList" field.</summary>
    public const int ShopInfoListFieldNumber = 3;
    private static readonly pb::FieldCodec<global::Monopoly.ProductInfo> _repeated_shopInfoList_codec
        = pb::FieldCodec.ForMessage(26, global::Monopoly.ProductInfo.Parser);
    private readonly pbc::RepeatedField<global::Monopoly.ProductInfo> shopInfoList_ = new pbc::RepeatedField<global::Monopoly.ProductInfo>();
    public pbc::RepeatedField<global::Monopoly.ProductInfo> ShopInfoList {
      get { return shopInfoList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as ShopInfoResponse);
    }

    public bool Equals(ShopInfoResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (Err != other.Err) return false;
      // The two lists have to match element by element, in the same order.
      if(!shopInfoList_.Equals(other.shopInfoList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Result != 0) hash ^= Result.GetHashCode();
      if (Err.Length != 0) hash ^= Err.GetHashCode();
      hash ^= shopInfoList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Result);
      }
      if (Err.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Err);
      }
      shopInfoList_.WriteTo(output, _repeated_shopInfoList_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (Result != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Result);
      }
      if (Err.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Err);
      }
      // The list's size is always added, and an empty list adds 0.
      size += shopInfoList_.CalculateSize(_repeated_shopInfoList_codec);
      return size;
    }

    public void MergeFrom(ShopInfoResponse other) {
      if (other == null) {
        return;
      }
      if (other.Result != 0) {
        Result = other.Result;
      }
      if (other.Err.Length != 0) {
        Err = other.Err;
      }
      // Appends other's products to this list. To replace the list instead of extending it, clear
      // it before merging.
      shopInfoList_.Add(other.shopInfoList_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Result = input.ReadInt32();
            break;
          }
          case 18: {
            Err = input.ReadString();
            break;
          }
          case 26: {
            shopInfoList_.AddEntriesFrom(input, _repeated_shopInfoList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Combines the strings Uid, ModName and MapName, the ints RoleModelID and RoleSkinID, and a
  /// repeated CardInfo list on field 6. The list is written after all the scalars.
  /// </summary>
  public sealed class MatchGameRequest : pb::IMessage<MatchGameRequest> {
    private static readonly pb::MessageParser<MatchGameRequest> _parser = new pb::MessageParser<MatchGameRequest>(() => new MatchGameRequest());
    public static pb::MessageParser<MatchGameRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[21]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MatchGameRequest() {
    }

    public MatchGameRequest(MatchGameRequest other) : this() {
      uid_ = other.uid_;
      modName_ = other.modName_;
      mapName_ = other.mapName_;
      roleModelID_ = other.roleModelID_;
      roleSkinID_ = other.roleSkinID_;
      // Only the card list needs cloning, because the other five fields are strings and ints.
      cardList_ = other.cardList_.Clone();
    }

    public MatchGameRequest Clone() {
      return new MatchGameRequest(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "modName" field.</summary>
    public const int ModNameFieldNumber = 2;
    private string modName_ = "";
    public string ModName {
      get { return modName_; }
      set {
        modName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "mapName" field.</summary>
    public const int MapNameFieldNumber = 3;
    private string mapName_ = "";
    public string MapName {
      get { return mapName_; }
      set {
        mapName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "roleModelID" field.</summary>
    public const int RoleModelIDFieldNumber = 4;
    private int roleModelID_;
    public int RoleModelID {
      get { return roleModelID_; }
      set {
        roleModelID_ = value;
      }
    }

    /// <summary>Field number for the "roleSkinID" field.</summary>
    public const int RoleSkinIDFieldNumber = 5;
    private int roleSkinID_;
    public int RoleSkinID {
      get { return roleSkinID_; }
      set {
        roleSkinID_ = value;
      }
    }

    /// <summary>Field number for the "cardList" field.</summary>
    public const int CardListFieldNumber = 6;
    /// <summary>
    /// Tag 50 is field 6, length-delimited. The CardInfo entries here therefore use a different tag
    /// from CardPackageBuyResponse's 26, even though the element type is the same.
    /// </summary>
    private static readonly pb::FieldCodec<global::Monopoly.CardInfo> _repeated_cardList_codec
        = pb::FieldCodec.ForMessage(50, global::Monopoly.CardInfo.Parser);
    private readonly pbc::RepeatedField<global::Monopoly.CardInfo> cardList_ = new pbc::RepeatedField<global::Monopoly.CardInfo>();
    public pbc::RepeatedField<global::Monopoly.CardInfo> CardList {
      get { return cardList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as MatchGameRequest);
    }

    public bool Equals(MatchGameRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (ModName != other.ModName) return false;
      if (MapName != other.MapName) return false;
      if (RoleModelID != other.RoleModelID) return false;
      if (RoleSkinID != other.RoleSkinID) return false;
      if(!cardList_.Equals(other.cardList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (ModName.Length != 0) hash ^= ModName.GetHashCode();
      if (MapName.Length != 0) hash ^= MapName.GetHashCode();
      if (RoleModelID != 0) hash ^= RoleModelID.GetHashCode();
      if (RoleSkinID != 0) hash ^= RoleSkinID.GetHashCode();
      hash ^= cardList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      if (ModName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ModName);
      }
      if (MapName.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(MapName);
      }
      // RoleModelID and RoleSkinID use the varint tags 32 and 40 (fields 4 and 5), and each is
      // left out at 0.
      if (RoleModelID != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(RoleModelID);
      }
      if (RoleSkinID != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(RoleSkinID);
      }
      cardList_.WriteTo(output, _repeated_cardList_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (ModName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ModName);
      }
      if (MapName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MapName);
      }
      if (RoleModelID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoleModelID);
      }
      if (RoleSkinID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoleSkinID);
      }
      // The list's size is added last, matching its last place in WriteTo.
      size += cardList_.CalculateSize(_repeated_cardList_codec);
      return size;
    }

    public void MergeFrom(MatchGameRequest other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.ModName.Length != 0) {
        ModName = other.ModName;
      }
      if (other.MapName.Length != 0) {
        MapName = other.MapName;
      }
      if (other.RoleModelID != 0) {
        RoleModelID = other.RoleModelID;
      }
      if (other.RoleSkinID != 0) {
        RoleSkinID = other.RoleSkinID;
      }
      // Scalars are overwritten when other's value is non-default, while cards accumulate.
      cardList_.Add(other.cardList_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 18: {
            ModName = input.ReadString();
            break;
          }
          case 26: {
            MapName = input.ReadString();
            break;
          }
          case 32: {
            RoleModelID = input.ReadInt32();
            break;
          }
          case 40: {
            RoleSkinID = input.ReadInt32();
            break;
          }
          // Each tag 50 appends one CardInfo.
          case 50: {
            cardList_.AddEntriesFrom(input, _repeated_cardList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Like MatchGameRequest, but HomeRoleList, a repeated int32 on field 4, replaces the two role
  /// IDs, and CardList moves to field 5.
  /// </summary>
  public sealed class MatchHomeRequest : pb::IMessage<MatchHomeRequest> {
    private static readonly pb::MessageParser<MatchHomeRequest> _parser = new pb::MessageParser<MatchHomeRequest>(() => new MatchHomeRequest());
    public static pb::MessageParser<MatchHomeRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[22]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MatchHomeRequest() {
    }

    public MatchHomeRequest(MatchHomeRequest other) : this() {
      uid_ = other.uid_;
      modName_ = other.modName_;
      mapName_ = other.mapName_;
      homeRoleList_ = other.homeRoleList_.Clone();
      cardList_ = other.cardList_.Clone();
    }

    public MatchHomeRequest Clone() {
      return new MatchHomeRequest(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "modName" field.</summary>
    public const int ModNameFieldNumber = 2;
    private string modName_ = "";
    public string ModName {
      get { return modName_; }
      set {
        modName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "mapName" field.</summary>
    public const int MapNameFieldNumber = 3;
    private string mapName_ = "";
    public string MapName {
      get { return mapName_; }
      set {
        mapName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "homeRoleList" field.</summary>
    public const int HomeRoleListFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with wire type 2, which makes the int list packed. WriteTo emits one tag,
    /// one total length and then the values back to back.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_homeRoleList_codec
        = pb::FieldCodec.ForInt32(34);
    private readonly pbc::RepeatedField<int> homeRoleList_ = new pbc::RepeatedField<int>();
    public pbc::RepeatedField<int> HomeRoleList {
      get { return homeRoleList_; }
    }

    /// <summary>Field number for the "cardList" field.</summary>
    public const int CardListFieldNumber = 5;
    private static readonly pb::FieldCodec<global::Monopoly.CardInfo> _repeated_cardList_codec
        = pb::FieldCodec.ForMessage(42, global::Monopoly.CardInfo.Parser);
    private readonly pbc::RepeatedField<global::Monopoly.CardInfo> cardList_ = new pbc::RepeatedField<global::Monopoly.CardInfo>();
    public pbc::RepeatedField<global::Monopoly.CardInfo> CardList {
      get { return cardList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as MatchHomeRequest);
    }

    public bool Equals(MatchHomeRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (ModName != other.ModName) return false;
      if (MapName != other.MapName) return false;
      if(!homeRoleList_.Equals(other.homeRoleList_)) return false;
      if(!cardList_.Equals(other.cardList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (ModName.Length != 0) hash ^= ModName.GetHashCode();
      if (MapName.Length != 0) hash ^= MapName.GetHashCode();
      hash ^= homeRoleList_.GetHashCode();
      hash ^= cardList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      if (ModName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ModName);
      }
      if (MapName.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(MapName);
      }
      // HomeRoleList [1, 2, 300] writes 34, 4, 1, 2, 0xAC, 0x02, which is six bytes. An empty list
      // writes nothing at all.
      homeRoleList_.WriteTo(output, _repeated_homeRoleList_codec);
      cardList_.WriteTo(output, _repeated_cardList_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (ModName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ModName);
      }
      if (MapName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MapName);
      }
      // A packed list costs 1 tag byte, its length varint and the sum of the value varints.
      // CalculateSize returns 0 for an empty list.
      size += homeRoleList_.CalculateSize(_repeated_homeRoleList_codec);
      size += cardList_.CalculateSize(_repeated_cardList_codec);
      return size;
    }

    public void MergeFrom(MatchHomeRequest other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.ModName.Length != 0) {
        ModName = other.ModName;
      }
      if (other.MapName.Length != 0) {
        MapName = other.MapName;
      }
      // Both lists are appended: the role IDs and cards from other follow this instance's own.
      homeRoleList_.Add(other.homeRoleList_);
      cardList_.Add(other.cardList_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 18: {
            ModName = input.ReadString();
            break;
          }
          case 26: {
            MapName = input.ReadString();
            break;
          }
          // Accepts the list in both encodings, tag 34 for a packed block and tag 32 for one
          // varint per element. Input from a writer using either style ends up in the same list.
          case 34:
          case 32: {
            homeRoleList_.AddEntriesFrom(input, _repeated_homeRoleList_codec);
            break;
          }
          case 42: {
            // Tag 42 is field 5, length-delimited, and each occurrence adds one CardInfo.
            cardList_.AddEntriesFrom(input, _repeated_cardList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds Result, Error, Uid, Gameip, an int Gameport and RoomID on fields 1 to 6. Field for
  /// field, this is the same layout as MatchGameResponse.
  /// </summary>
  public sealed class MatchHomeGameResponse : pb::IMessage<MatchHomeGameResponse> {
    private static readonly pb::MessageParser<MatchHomeGameResponse> _parser = new pb::MessageParser<MatchHomeGameResponse>(() => new MatchHomeGameResponse());
    public static pb::MessageParser<MatchHomeGameResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[23]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MatchHomeGameResponse() {
    }

    public MatchHomeGameResponse(MatchHomeGameResponse other) : this() {
      result_ = other.result_;
      error_ = other.error_;
      uid_ = other.uid_;
      // Gameip is copied as a string and Gameport as an int32. Nothing here checks their format or
      // range.
      gameip_ = other.gameip_;
      gameport_ = other.gameport_;
      roomID_ = other.roomID_;
    }

    public MatchHomeGameResponse Clone() {
      return new MatchHomeGameResponse(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    private int result_;
    public int Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 2;
    private string error_ = "";
    public string Error {
      get { return error_; }
      set {
        error_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 3;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "gameip" field.</summary>
    public const int GameipFieldNumber = 4;
    private string gameip_ = "";
    public string Gameip {
      get { return gameip_; }
      set {
        gameip_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "gameport" field.</summary>
    public const int GameportFieldNumber = 5;
    private int gameport_;
    public int Gameport {
      get { return gameport_; }
      set {
        gameport_ = value;
      }
    }

    /// <summary>Field number for the "roomID" field.</summary>
    public const int RoomIDFieldNumber = 6;
    private string roomID_ = "";
    public string RoomID {
      get { return roomID_; }
      set {
        roomID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MatchHomeGameResponse);
    }

    public bool Equals(MatchHomeGameResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (Error != other.Error) return false;
      if (Uid != other.Uid) return false;
      if (Gameip != other.Gameip) return false;
      if (Gameport != other.Gameport) return false;
      if (RoomID != other.RoomID) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Result != 0) hash ^= Result.GetHashCode();
      if (Error.Length != 0) hash ^= Error.GetHashCode();
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Gameip.Length != 0) hash ^= Gameip.GetHashCode();
      if (Gameport != 0) hash ^= Gameport.GetHashCode();
      if (RoomID.Length != 0) hash ^= RoomID.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Result);
      }
      if (Error.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Error);
      }
      if (Uid.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Uid);
      }
      if (Gameip.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Gameip);
      }
      // A Gameport of 8080 takes 2 varint bytes, so with tag 40 the field adds 3.
      if (Gameport != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Gameport);
      }
      if (RoomID.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(RoomID);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Result != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Result);
      }
      if (Error.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Error);
      }
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (Gameip.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Gameip);
      }
      if (Gameport != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Gameport);
      }
      if (RoomID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoomID);
      }
      return size;
    }

    /// <summary>
    /// Each field from other replaces the value here only when it is non-default. A merged response
    /// can therefore combine a Gameip from one source with a Gameport from another.
    /// </summary>
    public void MergeFrom(MatchHomeGameResponse other) {
      if (other == null) {
        return;
      }
      if (other.Result != 0) {
        Result = other.Result;
      }
      if (other.Error.Length != 0) {
        Error = other.Error;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.Gameip.Length != 0) {
        Gameip = other.Gameip;
      }
      if (other.Gameport != 0) {
        Gameport = other.Gameport;
      }
      if (other.RoomID.Length != 0) {
        RoomID = other.RoomID;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Result = input.ReadInt32();
            break;
          }
          case 18: {
            Error = input.ReadString();
            break;
          }
          case 26: {
            Uid = input.ReadString();
            break;
          }
          case 34: {
            Gameip = input.ReadString();
            break;
          }
          case 40: {
            Gameport = input.ReadInt32();
            break;
          }
          // Tag 50 is field 6, length-delimited, which carries the RoomID string.
          case 50: {
            RoomID = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries only a Uid, on tag 10.
  /// </summary>
  public sealed class MatchGameCancelRequest : pb::IMessage<MatchGameCancelRequest> {
    private static readonly pb::MessageParser<MatchGameCancelRequest> _parser = new pb::MessageParser<MatchGameCancelRequest>(() => new MatchGameCancelRequest());
    public static pb::MessageParser<MatchGameCancelRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[24]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MatchGameCancelRequest() {
    }

    public MatchGameCancelRequest(MatchGameCancelRequest other) : this() {
      uid_ = other.uid_;
    }

    public MatchGameCancelRequest Clone() {
      return new MatchGameCancelRequest(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MatchGameCancelRequest);
    }

    public bool Equals(MatchGameCancelRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      return size;
    }

    /// <summary>
    /// A null other, or an other with an empty Uid, leaves this instance unchanged.
    /// </summary>
    public void MergeFrom(MatchGameCancelRequest other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Uses the same six fields, numbers and tags as MatchHomeGameResponse, so bytes written by
  /// either class parse into the other without losing anything.
  /// </summary>
  public sealed class MatchGameResponse : pb::IMessage<MatchGameResponse> {
    private static readonly pb::MessageParser<MatchGameResponse> _parser = new pb::MessageParser<MatchGameResponse>(() => new MatchGameResponse());
    public static pb::MessageParser<MatchGameResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[25]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MatchGameResponse() {
    }

    public MatchGameResponse(MatchGameResponse other) : this() {
      result_ = other.result_;
      error_ = other.error_;
      uid_ = other.uid_;
      gameip_ = other.gameip_;
      gameport_ = other.gameport_;
      roomID_ = other.roomID_;
    }

    public MatchGameResponse Clone() {
      return new MatchGameResponse(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    private int result_;
    public int Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 2;
    private string error_ = "";
    public string Error {
      get { return error_; }
      set {
        error_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 3;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "gameip" field.</summary>
    public const int GameipFieldNumber = 4;
    private string gameip_ = "";
    public string Gameip {
      get { return gameip_; }
      set {
        gameip_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "gameport" field.</summary>
    public const int GameportFieldNumber = 5;
    private int gameport_;
    public int Gameport {
      get { return gameport_; }
      set {
        gameport_ = value;
      }
    }

    /// <summary>Field number for the "roomID" field.</summary>
    public const int RoomIDFieldNumber = 6;
    private string roomID_ = "";
    public string RoomID {
      get { return roomID_; }
      set {
        roomID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MatchGameResponse);
    }

    public bool Equals(MatchGameResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Checks all six fields in field order and returns at the first difference.
      if (Result != other.Result) return false;
      if (Error != other.Error) return false;
      if (Uid != other.Uid) return false;
      if (Gameip != other.Gameip) return false;
      if (Gameport != other.Gameport) return false;
      if (RoomID != other.RoomID) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Result != 0) hash ^= Result.GetHashCode();
      if (Error.Length != 0) hash ^= Error.GetHashCode();
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Gameip.Length != 0) hash ^= Gameip.GetHashCode();
      if (Gameport != 0) hash ^= Gameport.GetHashCode();
      if (RoomID.Length != 0) hash ^= RoomID.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Result);
      }
      if (Error.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Error);
      }
      if (Uid.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Uid);
      }
      if (Gameip.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Gameip);
      }
      if (Gameport != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Gameport);
      }
      if (RoomID.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(RoomID);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Result != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Result);
      }
      if (Error.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Error);
      }
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (Gameip.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Gameip);
      }
      // Gameport takes one varint byte up to 127, two up to 16383 and three up to 2097151.
      if (Gameport != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Gameport);
      }
      if (RoomID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoomID);
      }
      return size;
    }

    public void MergeFrom(MatchGameResponse other) {
      if (other == null) {
        return;
      }
      if (other.Result != 0) {
        Result = other.Result;
      }
      if (other.Error.Length != 0) {
        Error = other.Error;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.Gameip.Length != 0) {
        Gameip = other.Gameip;
      }
      if (other.Gameport != 0) {
        Gameport = other.Gameport;
      }
      if (other.RoomID.Length != 0) {
        RoomID = other.RoomID;
      }
    }

    /// <summary>
    /// Tags 8, 18, 26, 34, 40 and 50 map in turn to fields 1 through 6.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Result = input.ReadInt32();
            break;
          }
          case 18: {
            Error = input.ReadString();
            break;
          }
          case 26: {
            Uid = input.ReadString();
            break;
          }
          case 34: {
            Gameip = input.ReadString();
            break;
          }
          case 40: {
            Gameport = input.ReadInt32();
            break;
          }
          case 50: {
            RoomID = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries three strings, Uid, Token and RoomID, on tags 10, 18 and 26. Here field 2 is Token,
  /// whereas in EnterGameRequest field 2 is Nick.
  /// </summary>
  public sealed class EnterRoomRequest : pb::IMessage<EnterRoomRequest> {
    private static readonly pb::MessageParser<EnterRoomRequest> _parser = new pb::MessageParser<EnterRoomRequest>(() => new EnterRoomRequest());
    public static pb::MessageParser<EnterRoomRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[26]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public EnterRoomRequest() {
    }

    public EnterRoomRequest(EnterRoomRequest other) : this() {
      uid_ = other.uid_;
      token_ = other.token_;
      roomID_ = other.roomID_;
    }

    public EnterRoomRequest Clone() {
      return new EnterRoomRequest(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "token" field.</summary>
    public const int TokenFieldNumber = 2;
    private string token_ = "";
    public string Token {
      get { return token_; }
      set {
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "roomID" field.</summary>
    public const int RoomIDFieldNumber = 3;
    private string roomID_ = "";
    public string RoomID {
      get { return roomID_; }
      set {
        roomID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as EnterRoomRequest);
    }

    public bool Equals(EnterRoomRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      // Token takes part in equality and hashing like any other string.
      if (Token != other.Token) return false;
      if (RoomID != other.RoomID) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Token.Length != 0) hash ^= Token.GetHashCode();
      if (RoomID.Length != 0) hash ^= RoomID.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      // An empty Token is not written, and the receiver reads "" in its place.
      if (Token.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Token);
      }
      if (RoomID.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(RoomID);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (Token.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      if (RoomID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoomID);
      }
      return size;
    }

    public void MergeFrom(EnterRoomRequest other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.Token.Length != 0) {
        Token = other.Token;
      }
      if (other.RoomID.Length != 0) {
        RoomID = other.RoomID;
      }
    }

    /// <summary>
    /// Each of the three tags reads a string, and all other tags are skipped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 18: {
            Token = input.ReadString();
            break;
          }
          case 26: {
            RoomID = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries Result, Error and Uid on fields 1 to 3. Here Result is field 1 and Uid is field 3, the
  /// reverse of LandBuyResponse.
  /// </summary>
  public sealed class EnterRoomResponse : pb::IMessage<EnterRoomResponse> {
    private static readonly pb::MessageParser<EnterRoomResponse> _parser = new pb::MessageParser<EnterRoomResponse>(() => new EnterRoomResponse());
    public static pb::MessageParser<EnterRoomResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[27]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public EnterRoomResponse() {
    }

    public EnterRoomResponse(EnterRoomResponse other) : this() {
      result_ = other.result_;
      error_ = other.error_;
      uid_ = other.uid_;
    }

    public EnterRoomResponse Clone() {
      return new EnterRoomResponse(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    private int result_;
    public int Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 2;
    private string error_ = "";
    public string Error {
      get { return error_; }
      set {
        error_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 3;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as EnterRoomResponse);
    }

    public bool Equals(EnterRoomResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (Error != other.Error) return false;
      if (Uid != other.Uid) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Result's value is mixed in directly, so Result 1 with both strings empty hashes to 1 ^ 1 =
      // 0.
      if (Result != 0) hash ^= Result.GetHashCode();
      if (Error.Length != 0) hash ^= Error.GetHashCode();
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Result);
      }
      if (Error.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Error);
      }
      if (Uid.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Uid);
      }
    }

    /// <summary>
    /// With Result 0 and both strings empty, the size is 0 and WriteTo writes nothing.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Result != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Result);
      }
      if (Error.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Error);
      }
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      return size;
    }

    public void MergeFrom(EnterRoomResponse other) {
      if (other == null) {
        return;
      }
      if (other.Result != 0) {
        Result = other.Result;
      }
      if (other.Error.Length != 0) {
        Error = other.Error;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
    }

    /// <summary>
    /// Tag 8 reads Result as a varint, and tags 18 and 26 read Error and Uid.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Result = input.ReadInt32();
            break;
          }
          case 18: {
            Error = input.ReadString();
            break;
          }
          case 26: {
            Uid = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds only a repeated PlayerInfo list on field 1 (tag 10) and has no scalar fields.
  /// </summary>
  public sealed class ReEnterEvent : pb::IMessage<ReEnterEvent> {
    private static readonly pb::MessageParser<ReEnterEvent> _parser = new pb::MessageParser<ReEnterEvent>(() => new ReEnterEvent());
    public static pb::MessageParser<ReEnterEvent> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[28]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ReEnterEvent() {
    }

    public ReEnterEvent(ReEnterEvent other) : this() {
      // The copy gets its own cloned list.
      playerList_ = other.playerList_.Clone();
    }

    public ReEnterEvent Clone() {
      return new ReEnterEvent(this);
    }

    /// <summary>Field number for the "playerList" field.</summary>
    public const int PlayerListFieldNumber = 1;
    private static readonly pb::FieldCodec<global::Monopoly.PlayerInfo> _repeated_playerList_codec
        = pb::FieldCodec.ForMessage(10, global::Monopoly.PlayerInfo.Parser);
    private readonly pbc::RepeatedField<global::Monopoly.PlayerInfo> playerList_ = new pbc::RepeatedField<global::Monopoly.PlayerInfo>();
    public pbc::RepeatedField<global::Monopoly.PlayerInfo> PlayerList {
      get { return playerList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as ReEnterEvent);
    }

    public bool Equals(ReEnterEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!playerList_.Equals(other.playerList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // With no scalars, the hash is 1 XOR the list's hash.
      hash ^= playerList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // The body consists only of the players, each written as tag 10, a length and the PlayerInfo
      // bytes. An empty list produces zero bytes.
      playerList_.WriteTo(output, _repeated_playerList_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += playerList_.CalculateSize(_repeated_playerList_codec);
      return size;
    }

    public void MergeFrom(ReEnterEvent other) {
      if (other == null) {
        return;
      }
      // Merging appends players, so applying two events to one instance lists both sets of
      // players.
      playerList_.Add(other.playerList_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 adds one PlayerInfo.
            playerList_.AddEntriesFrom(input, _repeated_playerList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wraps a single nested PlayerInfo on field 1, which is null when absent.
  /// </summary>
  public sealed class PlayerEnter : pb::IMessage<PlayerEnter> {
    private static readonly pb::MessageParser<PlayerEnter> _parser = new pb::MessageParser<PlayerEnter>(() => new PlayerEnter());
    public static pb::MessageParser<PlayerEnter> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[29]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PlayerEnter() {
    }

    public PlayerEnter(PlayerEnter other) : this() {
      // A null Info stays null. Otherwise the copy holds the result of Info's Clone.
      info_ = other.info_ != null ? other.info_.Clone() : null;
    }

    public PlayerEnter Clone() {
      return new PlayerEnter(this);
    }

    /// <summary>Field number for the "info" field.</summary>
    public const int InfoFieldNumber = 1;
    private global::Monopoly.PlayerInfo info_;
    public global::Monopoly.PlayerInfo Info {
      get { return info_; }
      // Assigning null removes Info from the output, from equality, from hashing and from the
      // size.
      set {
        info_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as PlayerEnter);
    }

    public bool Equals(PlayerEnter other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Info, other.Info)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (info_ != null) hash ^= Info.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (info_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Info);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (info_ != null) {
        // A present Info costs 1 tag byte, plus its length varint, plus its body. An Info with a
        // 150-byte body adds 1 + 2 + 150 = 153.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Info);
      }
      return size;
    }

    public void MergeFrom(PlayerEnter other) {
      if (other == null) {
        return;
      }
      // Creates an Info here only when other has one, then merges into it. This instance never
      // ends up holding other's PlayerInfo object.
      if (other.info_ != null) {
        if (info_ == null) {
          Info = new global::Monopoly.PlayerInfo();
        }
        Info.MergeFrom(other.Info);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Repeated tag 10 entries merge into one PlayerInfo instead of replacing it.
            if (info_ == null) {
              Info = new global::Monopoly.PlayerInfo();
            }
            input.ReadMessage(Info);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries only a Uid, on tag 10.
  /// </summary>
  public sealed class PlayerLeave : pb::IMessage<PlayerLeave> {
    private static readonly pb::MessageParser<PlayerLeave> _parser = new pb::MessageParser<PlayerLeave>(() => new PlayerLeave());
    public static pb::MessageParser<PlayerLeave> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[30]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PlayerLeave() {
    }

    public PlayerLeave(PlayerLeave other) : this() {
      uid_ = other.uid_;
    }

    public PlayerLeave Clone() {
      return new PlayerLeave(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as PlayerLeave);
    }

    public bool Equals(PlayerLeave other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      return size;
    }

    public void MergeFrom(PlayerLeave other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
    }

    /// <summary>
    /// Reads Uid and skips every other tag.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries the strings Uid and RoomID on tags 10 and 18.
  /// </summary>
  public sealed class GameReady : pb::IMessage<GameReady> {
    private static readonly pb::MessageParser<GameReady> _parser = new pb::MessageParser<GameReady>(() => new GameReady());
    public static pb::MessageParser<GameReady> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[31]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GameReady() {
    }

    public GameReady(GameReady other) : this() {
      uid_ = other.uid_;
      roomID_ = other.roomID_;
    }

    public GameReady Clone() {
      return new GameReady(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "roomID" field.</summary>
    public const int RoomIDFieldNumber = 2;
    private string roomID_ = "";
    public string RoomID {
      get { return roomID_; }
      set {
        roomID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GameReady);
    }

    public bool Equals(GameReady other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      // Both strings have to match. An empty RoomID equals only another empty RoomID.
      if (RoomID != other.RoomID) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (RoomID.Length != 0) hash ^= RoomID.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Uid "p" with RoomID "r1" writes 10, 1, 'p', 18, 2, 'r', '1', which is seven bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      if (RoomID.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(RoomID);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (RoomID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoomID);
      }
      return size;
    }

    public void MergeFrom(GameReady other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.RoomID.Length != 0) {
        RoomID = other.RoomID;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 18: {
            RoomID = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds only RoomID, on field 1, so here RoomID rather than Uid takes tag 10.
  /// </summary>
  public sealed class GameStart : pb::IMessage<GameStart> {
    private static readonly pb::MessageParser<GameStart> _parser = new pb::MessageParser<GameStart>(() => new GameStart());
    public static pb::MessageParser<GameStart> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[32]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GameStart() {
    }

    public GameStart(GameStart other) : this() {
      roomID_ = other.roomID_;
    }

    public GameStart Clone() {
      return new GameStart(this);
    }

    /// <summary>Field number for the "roomID" field.</summary>
    public const int RoomIDFieldNumber = 1;
    private string roomID_ = "";
    public string RoomID {
      get { return roomID_; }
      set {
        roomID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GameStart);
    }

    public bool Equals(GameStart other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoomID != other.RoomID) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (RoomID.Length != 0) hash ^= RoomID.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// An empty RoomID makes the whole message zero bytes long.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoomID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(RoomID);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (RoomID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoomID);
      }
      return size;
    }

    public void MergeFrom(GameStart other) {
      if (other == null) {
        return;
      }
      if (other.RoomID.Length != 0) {
        RoomID = other.RoomID;
      }
    }

    /// <summary>
    /// Tag 10 sets RoomID, and other tags are skipped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            RoomID = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries Uid and RoomID on tags 10 and 18, the same layout as GameReady and GameBeatRequest.
  /// </summary>
  public sealed class NextActionRequest : pb::IMessage<NextActionRequest> {
    private static readonly pb::MessageParser<NextActionRequest> _parser = new pb::MessageParser<NextActionRequest>(() => new NextActionRequest());
    public static pb::MessageParser<NextActionRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[33]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public NextActionRequest() {
    }

    public NextActionRequest(NextActionRequest other) : this() {
      uid_ = other.uid_;
      roomID_ = other.roomID_;
    }

    public NextActionRequest Clone() {
      return new NextActionRequest(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "roomID" field.</summary>
    public const int RoomIDFieldNumber = 2;
    private string roomID_ = "";
    public string RoomID {
      get { return roomID_; }
      set {
        roomID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as NextActionRequest);
    }

    public bool Equals(NextActionRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (RoomID != other.RoomID) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      // The two string hashes are XORed together, so swapping the values of Uid and RoomID gives
      // the same hash while Equals still reports a difference.
      if (RoomID.Length != 0) hash ^= RoomID.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      if (RoomID.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(RoomID);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (RoomID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoomID);
      }
      return size;
    }

    public void MergeFrom(NextActionRequest other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.RoomID.Length != 0) {
        RoomID = other.RoomID;
      }
    }

    /// <summary>
    /// Tags 10 and 18 read the two strings.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 18: {
            RoomID = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries Uid, an int Status and a repeated CardInfo list on field 3 (tag 26).
  /// </summary>
  public sealed class GameBetBegin : pb::IMessage<GameBetBegin> {
    private static readonly pb::MessageParser<GameBetBegin> _parser = new pb::MessageParser<GameBetBegin>(() => new GameBetBegin());
    public static pb::MessageParser<GameBetBegin> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[34]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GameBetBegin() {
    }

    public GameBetBegin(GameBetBegin other) : this() {
      uid_ = other.uid_;
      status_ = other.status_;
      // The card list is cloned for the copy, while Uid and Status are copied by value.
      cardList_ = other.cardList_.Clone();
    }

    public GameBetBegin Clone() {
      return new GameBetBegin(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 2;
    private int status_;
    public int Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "cardList" field.</summary>
    public const int CardListFieldNumber = 3;
    private static readonly pb::FieldCodec<global::Monopoly.CardInfo> _repeated_cardList_codec
        = pb::FieldCodec.ForMessage(26, global::Monopoly.CardInfo.Parser);
    private readonly pbc::RepeatedField<global::Monopoly.CardInfo> cardList_ = new pbc::RepeatedField<global::Monopoly.CardInfo>();
    public pbc::RepeatedField<global::Monopoly.CardInfo> CardList {
      get { return cardList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as GameBetBegin);
    }

    public bool Equals(GameBetBegin other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (Status != other.Status) return false;
      if(!cardList_.Equals(other.cardList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Status != 0) hash ^= Status.GetHashCode();
      hash ^= cardList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      // A Status of 0 is skipped, and the receiver reads 0 either way.
      if (Status != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Status);
      }
      cardList_.WriteTo(output, _repeated_cardList_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (Status != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Status);
      }
      size += cardList_.CalculateSize(_repeated_cardList_codec);
      return size;
    }

    public void MergeFrom(GameBetBegin other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.Status != 0) {
        Status = other.Status;
      }
      // Status is replaced only when other's Status is nonzero, and cards are appended.
      cardList_.Add(other.cardList_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 16: {
            Status = input.ReadInt32();
            break;
          }
          // Each tag 26 adds one CardInfo.
          case 26: {
            cardList_.AddEntriesFrom(input, _repeated_cardList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries Uid and RoomID on tags 10 and 18, byte for byte the same layout as NextActionRequest.
  /// </summary>
  public sealed class GameBeatRequest : pb::IMessage<GameBeatRequest> {
    private static readonly pb::MessageParser<GameBeatRequest> _parser = new pb::MessageParser<GameBeatRequest>(() => new GameBeatRequest());
    public static pb::MessageParser<GameBeatRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[35]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GameBeatRequest() {
    }

    public GameBeatRequest(GameBeatRequest other) : this() {
      uid_ = other.uid_;
      roomID_ = other.roomID_;
    }

    public GameBeatRequest Clone() {
      return new GameBeatRequest(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "roomID" field.</summary>
    public const int RoomIDFieldNumber = 2;
    private string roomID_ = "";
    public string RoomID {
      get { return roomID_; }
      set {
        roomID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GameBeatRequest);
    }

    public bool Equals(GameBeatRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (RoomID != other.RoomID) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (RoomID.Length != 0) hash ^= RoomID.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes Uid and then RoomID, skipping either one when it is empty.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      if (RoomID.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(RoomID);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (RoomID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoomID);
      }
      return size;
    }

    public void MergeFrom(GameBeatRequest other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.RoomID.Length != 0) {
        RoomID = other.RoomID;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 18: {
            RoomID = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries Uid and an int Count on tags 10 and 16.
  /// </summary>
  public sealed class GameBeatResponse : pb::IMessage<GameBeatResponse> {
    private static readonly pb::MessageParser<GameBeatResponse> _parser = new pb::MessageParser<GameBeatResponse>(() => new GameBeatResponse());
    public static pb::MessageParser<GameBeatResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[36]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GameBeatResponse() {
    }

    public GameBeatResponse(GameBeatResponse other) : this() {
      uid_ = other.uid_;
      count_ = other.count_;
    }

    public GameBeatResponse Clone() {
      return new GameBeatResponse(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 2;
    private int count_;
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GameBeatResponse);
    }

    public bool Equals(GameBeatResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (Count != other.Count) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      // Count 1 adds 2 bytes (16, 1). A Count of -1 adds 11, because negative values are written
      // as ten-byte varints.
      if (Count != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Count);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      return size;
    }

    public void MergeFrom(GameBeatResponse other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      // Count is overwritten, not added to: merging Count 3 into Count 5 leaves 3.
      if (other.Count != 0) {
        Count = other.Count;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 16: {
            Count = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries Uid, RoomID and the two ints Cid and Number on fields 1 to 4, with tags 10, 18, 24 and
  /// 32.
  /// </summary>
  public sealed class CardUseRequest : pb::IMessage<CardUseRequest> {
    private static readonly pb::MessageParser<CardUseRequest> _parser = new pb::MessageParser<CardUseRequest>(() => new CardUseRequest());
    public static pb::MessageParser<CardUseRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[37]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CardUseRequest() {
    }

    public CardUseRequest(CardUseRequest other) : this() {
      uid_ = other.uid_;
      roomID_ = other.roomID_;
      cid_ = other.cid_;
      number_ = other.number_;
    }

    public CardUseRequest Clone() {
      return new CardUseRequest(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "roomID" field.</summary>
    public const int RoomIDFieldNumber = 2;
    private string roomID_ = "";
    public string RoomID {
      get { return roomID_; }
      set {
        roomID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "cid" field.</summary>
    public const int CidFieldNumber = 3;
    private int cid_;
    public int Cid {
      get { return cid_; }
      set {
        cid_ = value;
      }
    }

    /// <summary>Field number for the "number" field.</summary>
    public const int NumberFieldNumber = 4;
    private int number_;
    public int Number {
      get { return number_; }
      set {
        number_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CardUseRequest);
    }

    public bool Equals(CardUseRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (RoomID != other.RoomID) return false;
      if (Cid != other.Cid) return false;
      // All four fields have to match for equality.
      if (Number != other.Number) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (RoomID.Length != 0) hash ^= RoomID.GetHashCode();
      if (Cid != 0) hash ^= Cid.GetHashCode();
      if (Number != 0) hash ^= Number.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      if (RoomID.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(RoomID);
      }
      // Cid and Number are varints, and each is skipped when it is 0.
      if (Cid != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Cid);
      }
      if (Number != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Number);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (RoomID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoomID);
      }
      if (Cid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cid);
      }
      if (Number != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Number);
      }
      return size;
    }

    public void MergeFrom(CardUseRequest other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.RoomID.Length != 0) {
        RoomID = other.RoomID;
      }
      if (other.Cid != 0) {
        Cid = other.Cid;
      }
      if (other.Number != 0) {
        Number = other.Number;
      }
    }

    /// <summary>
    /// Tags 24 and 32 read Cid and Number.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 18: {
            RoomID = input.ReadString();
            break;
          }
          case 24: {
            Cid = input.ReadInt32();
            break;
          }
          case 32: {
            Number = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries Uid, Result and Error on fields 1 to 3. Uid comes first here, unlike the responses
  /// whose field 1 is Result.
  /// </summary>
  public sealed class CardUseResponse : pb::IMessage<CardUseResponse> {
    private static readonly pb::MessageParser<CardUseResponse> _parser = new pb::MessageParser<CardUseResponse>(() => new CardUseResponse());
    public static pb::MessageParser<CardUseResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[38]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CardUseResponse() {
    }

    public CardUseResponse(CardUseResponse other) : this() {
      uid_ = other.uid_;
      result_ = other.result_;
      error_ = other.error_;
    }

    public CardUseResponse Clone() {
      return new CardUseResponse(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 2;
    private int result_;
    public int Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 3;
    private string error_ = "";
    public string Error {
      get { return error_; }
      set {
        error_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CardUseResponse);
    }

    public bool Equals(CardUseResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (Result != other.Result) return false;
      if (Error != other.Error) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Result != 0) hash ^= Result.GetHashCode();
      if (Error.Length != 0) hash ^= Error.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      // In this class Result takes tag 16 (field 2), not 8.
      if (Result != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Result);
      }
      if (Error.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Error);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (Result != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Result);
      }
      if (Error.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Error);
      }
      return size;
    }

    public void MergeFrom(CardUseResponse other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.Result != 0) {
        Result = other.Result;
      }
      // Error from other replaces this one only when it is non-empty.
      if (other.Error.Length != 0) {
        Error = other.Error;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 16: {
            Result = input.ReadInt32();
            break;
          }
          case 26: {
            Error = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a Uid plus NumberList, a packed repeated int32 on field 2.
  /// </summary>
  public sealed class ControlCardEvent : pb::IMessage<ControlCardEvent> {
    private static readonly pb::MessageParser<ControlCardEvent> _parser = new pb::MessageParser<ControlCardEvent>(() => new ControlCardEvent());
    public static pb::MessageParser<ControlCardEvent> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[39]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ControlCardEvent() {
    }

    public ControlCardEvent(ControlCardEvent other) : this() {
      uid_ = other.uid_;
      numberList_ = other.numberList_.Clone();
    }

    public ControlCardEvent Clone() {
      return new ControlCardEvent(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "numberList" field.</summary>
    public const int NumberListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2, length-delimited, so the numbers are written as one packed block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_numberList_codec
        = pb::FieldCodec.ForInt32(18);
    private readonly pbc::RepeatedField<int> numberList_ = new pbc::RepeatedField<int>();
    public pbc::RepeatedField<int> NumberList {
      get { return numberList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as ControlCardEvent);
    }

    public bool Equals(ControlCardEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if(!numberList_.Equals(other.numberList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      hash ^= numberList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      // NumberList [1, 6] adds 18, 2, 1, 6 after the Uid bytes, and an empty list adds nothing.
      numberList_.WriteTo(output, _repeated_numberList_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      size += numberList_.CalculateSize(_repeated_numberList_codec);
      return size;
    }

    public void MergeFrom(ControlCardEvent other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      // Numbers from other are appended, so merging events carrying [1] and [2] gives [1, 2].
      numberList_.Add(other.numberList_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          // Tag 18 reads a packed block and tag 16 reads one unpacked varint; both add to the same
          // list.
          case 18:
          case 16: {
            numberList_.AddEntriesFrom(input, _repeated_numberList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries Uid, RoomID and one int Number on tags 10, 18 and 24.
  /// </summary>
  public sealed class ControlCardSelectRequest : pb::IMessage<ControlCardSelectRequest> {
    private static readonly pb::MessageParser<ControlCardSelectRequest> _parser = new pb::MessageParser<ControlCardSelectRequest>(() => new ControlCardSelectRequest());
    public static pb::MessageParser<ControlCardSelectRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[40]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ControlCardSelectRequest() {
    }

    public ControlCardSelectRequest(ControlCardSelectRequest other) : this() {
      uid_ = other.uid_;
      roomID_ = other.roomID_;
      number_ = other.number_;
    }

    public ControlCardSelectRequest Clone() {
      return new ControlCardSelectRequest(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "roomID" field.</summary>
    public const int RoomIDFieldNumber = 2;
    private string roomID_ = "";
    public string RoomID {
      get { return roomID_; }
      set {
        roomID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "number" field.</summary>
    public const int NumberFieldNumber = 3;
    private int number_;
    public int Number {
      get { return number_; }
      set {
        number_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ControlCardSelectRequest);
    }

    public bool Equals(ControlCardSelectRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (RoomID != other.RoomID) return false;
      if (Number != other.Number) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (RoomID.Length != 0) hash ^= RoomID.GetHashCode();
      if (Number != 0) hash ^= Number.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      if (RoomID.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(RoomID);
      }
      // A Number of 0 is not written, so a choice of 0 arrives as an absent field and reads back
      // as 0.
      if (Number != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Number);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (RoomID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoomID);
      }
      if (Number != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Number);
      }
      return size;
    }

    public void MergeFrom(ControlCardSelectRequest other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.RoomID.Length != 0) {
        RoomID = other.RoomID;
      }
      if (other.Number != 0) {
        Number = other.Number;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 18: {
            RoomID = input.ReadString();
            break;
          }
          // Tag 24 is field 3 as a varint.
          case 24: {
            Number = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a Uid plus LocationList, a packed repeated int32 on field 2, in the same layout as
  /// ControlCardEvent.
  /// </summary>
  public sealed class PlayerMove : pb::IMessage<PlayerMove> {
    private static readonly pb::MessageParser<PlayerMove> _parser = new pb::MessageParser<PlayerMove>(() => new PlayerMove());
    public static pb::MessageParser<PlayerMove> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[41]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PlayerMove() {
    }

    public PlayerMove(PlayerMove other) : this() {
      uid_ = other.uid_;
      // Cloning gives the copy its own location list.
      locationList_ = other.locationList_.Clone();
    }

    public PlayerMove Clone() {
      return new PlayerMove(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "locationList" field.</summary>
    public const int LocationListFieldNumber = 2;
    private static readonly pb::FieldCodec<int> _repeated_locationList_codec
        = pb::FieldCodec.ForInt32(18);
    private readonly pbc::RepeatedField<int> locationList_ = new pbc::RepeatedField<int>();
    public pbc::RepeatedField<int> LocationList {
      get { return locationList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as PlayerMove);
    }

    public bool Equals(PlayerMove other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      // Location lists are compared in order, so [3, 4] differs from [4, 3].
      if(!locationList_.Equals(other.locationList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      hash ^= locationList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      locationList_.WriteTo(output, _repeated_locationList_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      // For locations [5, 6, 7] the list adds 1 + 1 + 3 = 5 bytes.
      size += locationList_.CalculateSize(_repeated_locationList_codec);
      return size;
    }

    public void MergeFrom(PlayerMove other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      locationList_.Add(other.locationList_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          // Both the packed form (18) and the unpacked form (16) append to LocationList in the
          // order they arrive.
          case 18:
          case 16: {
            locationList_.AddEntriesFrom(input, _repeated_locationList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries Uid, the two int64 values Count and CurrentMoney, a MoneyChangeReason enum and the
  /// string OtherID, on fields 1 to 5.
  /// </summary>
  public sealed class MoneyUpdate : pb::IMessage<MoneyUpdate> {
    private static readonly pb::MessageParser<MoneyUpdate> _parser = new pb::MessageParser<MoneyUpdate>(() => new MoneyUpdate());
    public static pb::MessageParser<MoneyUpdate> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[42]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MoneyUpdate() {
    }

    public MoneyUpdate(MoneyUpdate other) : this() {
      uid_ = other.uid_;
      count_ = other.count_;
      currentMoney_ = other.currentMoney_;
      reason_ = other.reason_;
      otherID_ = other.otherID_;
    }

    public MoneyUpdate Clone() {
      return new MoneyUpdate(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 2;
    /// <summary>
    /// Count is an int64 on the wire, so values beyond the int32 range fit, and negative values
    /// take ten bytes.
    /// </summary>
    private long count_;
    public long Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    /// <summary>Field number for the "currentMoney" field.</summary>
    public const int CurrentMoneyFieldNumber = 3;
    private long currentMoney_;
    public long CurrentMoney {
      get { return currentMoney_; }
      set {
        currentMoney_ = value;
      }
    }

    /// <summary>Field number for the "reason" field.</summary>
    public const int ReasonFieldNumber = 4;
    /// <summary>
    /// Reason starts at Unspecified (0), which is the value that is never written.
    /// </summary>
    private global::Monopoly.MoneyChangeReason reason_ = global::Monopoly.MoneyChangeReason.Unspecified;
    public global::Monopoly.MoneyChangeReason Reason {
      get { return reason_; }
      set {
        reason_ = value;
      }
    }

    /// <summary>Field number for the "otherID" field.</summary>
    public const int OtherIDFieldNumber = 5;
    private string otherID_ = "";
    public string OtherID {
      get { return otherID_; }
      set {
        otherID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MoneyUpdate);
    }

    public bool Equals(MoneyUpdate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (Count != other.Count) return false;
      if (CurrentMoney != other.CurrentMoney) return false;
      if (Reason != other.Reason) return false;
      if (OtherID != other.OtherID) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      // A long's hash folds its high and low 32 bits together, so Count 1 and Count 4294967296 (2
      // to the 32nd) both contribute 1.
      if (Count != 0L) hash ^= Count.GetHashCode();
      if (CurrentMoney != 0L) hash ^= CurrentMoney.GetHashCode();
      if (Reason != global::Monopoly.MoneyChangeReason.Unspecified) hash ^= Reason.GetHashCode();
      if (OtherID.Length != 0) hash ^= OtherID.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      // Count -50 is written as a ten-byte varint, so with its tag it costs 11 bytes.
      if (Count != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Count);
      }
      if (CurrentMoney != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(CurrentMoney);
      }
      // The enum is written as its int value, so Passiveness becomes the two bytes 32, 1.
      if (Reason != global::Monopoly.MoneyChangeReason.Unspecified) {
        output.WriteRawTag(32);
        output.WriteEnum((int) Reason);
      }
      if (OtherID.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(OtherID);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (Count != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Count);
      }
      if (CurrentMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CurrentMoney);
      }
      if (Reason != global::Monopoly.MoneyChangeReason.Unspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Reason);
      }
      if (OtherID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OtherID);
      }
      return size;
    }

    /// <summary>
    /// Reason from other is applied only when it is not Unspecified, so merging cannot reset it to
    /// Unspecified.
    /// </summary>
    public void MergeFrom(MoneyUpdate other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.Count != 0L) {
        Count = other.Count;
      }
      if (other.CurrentMoney != 0L) {
        CurrentMoney = other.CurrentMoney;
      }
      if (other.Reason != global::Monopoly.MoneyChangeReason.Unspecified) {
        Reason = other.Reason;
      }
      if (other.OtherID.Length != 0) {
        OtherID = other.OtherID;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 16: {
            Count = input.ReadInt64();
            break;
          }
          case 24: {
            CurrentMoney = input.ReadInt64();
            break;
          }
          case 32: {
            // ReadEnum returns the raw int, and the cast keeps that number even when it matches no
            // member of MoneyChangeReason.
            Reason = (global::Monopoly.MoneyChangeReason) input.ReadEnum();
            break;
          }
          case 42: {
            OtherID = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries Uid and an int64 Count on tags 10 and 16.
  /// </summary>
  public sealed class HouseCountUpdate : pb::IMessage<HouseCountUpdate> {
    private static readonly pb::MessageParser<HouseCountUpdate> _parser = new pb::MessageParser<HouseCountUpdate>(() => new HouseCountUpdate());
    public static pb::MessageParser<HouseCountUpdate> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[43]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public HouseCountUpdate() {
    }

    public HouseCountUpdate(HouseCountUpdate other) : this() {
      uid_ = other.uid_;
      count_ = other.count_;
    }

    public HouseCountUpdate Clone() {
      return new HouseCountUpdate(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 2;
    private long count_;
    public long Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as HouseCountUpdate);
    }

    public bool Equals(HouseCountUpdate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (Count != other.Count) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Count != 0L) hash ^= Count.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      // Count is written only when it is nonzero.
      if (Count != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Count);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (Count != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Count);
      }
      return size;
    }

    public void MergeFrom(HouseCountUpdate other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.Count != 0L) {
        Count = other.Count;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 16: {
            // ReadInt64 reads the full 64-bit varint into Count.
            Count = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries Uid, an int64 Count and Type, a StaimnaChangeReason enum, on tags 10, 16 and 24.
  /// </summary>
  public sealed class StaminaUpdate : pb::IMessage<StaminaUpdate> {
    private static readonly pb::MessageParser<StaminaUpdate> _parser = new pb::MessageParser<StaminaUpdate>(() => new StaminaUpdate());
    public static pb::MessageParser<StaminaUpdate> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[44]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public StaminaUpdate() {
    }

    public StaminaUpdate(StaminaUpdate other) : this() {
      uid_ = other.uid_;
      count_ = other.count_;
      type_ = other.type_;
    }

    public StaminaUpdate Clone() {
      return new StaminaUpdate(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 2;
    private long count_;
    public long Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 3;
    /// <summary>
    /// Type starts at Unspecified and is left off the wire while it has that value.
    /// </summary>
    private global::Monopoly.StaimnaChangeReason type_ = global::Monopoly.StaimnaChangeReason.Unspecified;
    public global::Monopoly.StaimnaChangeReason Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as StaminaUpdate);
    }

    public bool Equals(StaminaUpdate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (Count != other.Count) return false;
      if (Type != other.Type) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Count != 0L) hash ^= Count.GetHashCode();
      if (Type != global::Monopoly.StaimnaChangeReason.Unspecified) hash ^= Type.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      if (Count != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Count);
      }
      // Dice is written as 24, 3, which is two bytes.
      if (Type != global::Monopoly.StaimnaChangeReason.Unspecified) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Type);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (Count != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Count);
      }
      if (Type != global::Monopoly.StaimnaChangeReason.Unspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      return size;
    }

    public void MergeFrom(StaminaUpdate other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.Count != 0L) {
        Count = other.Count;
      }
      // Type from other takes effect only when it is not Unspecified.
      if (other.Type != global::Monopoly.StaimnaChangeReason.Unspecified) {
        Type = other.Type;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 16: {
            Count = input.ReadInt64();
            break;
          }
          case 24: {
            // The number read is cast to StaimnaChangeReason unchanged.
            Type = (global::Monopoly.StaimnaChangeReason) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries an int Type and the four strings Icon, Tips, SmallIcon and SmallMsg on fields 1 to 5.
  /// It has no Uid.
  /// </summary>
  public sealed class TipsInfo : pb::IMessage<TipsInfo> {
    private static readonly pb::MessageParser<TipsInfo> _parser = new pb::MessageParser<TipsInfo>(() => new TipsInfo());
    public static pb::MessageParser<TipsInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[45]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TipsInfo() {
    }

    public TipsInfo(TipsInfo other) : this() {
      type_ = other.type_;
      icon_ = other.icon_;
      tips_ = other.tips_;
      smallIcon_ = other.smallIcon_;
      smallMsg_ = other.smallMsg_;
    }

    public TipsInfo Clone() {
      return new TipsInfo(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private int type_;
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 2;
    private string icon_ = "";
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "tips" field.</summary>
    public const int TipsFieldNumber = 3;
    private string tips_ = "";
    public string Tips {
      get { return tips_; }
      set {
        tips_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "smallIcon" field.</summary>
    public const int SmallIconFieldNumber = 4;
    private string smallIcon_ = "";
    public string SmallIcon {
      get { return smallIcon_; }
      set {
        smallIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "smallMsg" field.</summary>
    public const int SmallMsgFieldNumber = 5;
    private string smallMsg_ = "";
    public string SmallMsg {
      get { return smallMsg_; }
      set {
        smallMsg_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as TipsInfo);
    }

    public bool Equals(TipsInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Icon != other.Icon) return false;
      if (Tips != other.Tips) return false;
      if (SmallIcon != other.SmallIcon) return false;
      if (SmallMsg != other.SmallMsg) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Type is a plain int here rather than an enum, so any int value is hashed, written and read
      // unchanged.
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (Tips.Length != 0) hash ^= Tips.GetHashCode();
      if (SmallIcon.Length != 0) hash ^= SmallIcon.GetHashCode();
      if (SmallMsg.Length != 0) hash ^= SmallMsg.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes Type with tag 8, then the strings with tags 18, 26, 34 and 42, skipping any that are
    /// empty.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Icon);
      }
      if (Tips.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Tips);
      }
      if (SmallIcon.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(SmallIcon);
      }
      if (SmallMsg.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(SmallMsg);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (Tips.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Tips);
      }
      if (SmallIcon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SmallIcon);
      }
      if (SmallMsg.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SmallMsg);
      }
      return size;
    }

    /// <summary>
    /// Each string from other replaces this one only when non-empty, so merging a partial TipsInfo
    /// fills in just the fields it sets.
    /// </summary>
    public void MergeFrom(TipsInfo other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.Tips.Length != 0) {
        Tips = other.Tips;
      }
      if (other.SmallIcon.Length != 0) {
        SmallIcon = other.SmallIcon;
      }
      if (other.SmallMsg.Length != 0) {
        SmallMsg = other.SmallMsg;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 18: {
            Icon = input.ReadString();
            break;
          }
          case 26: {
            Tips = input.ReadString();
            break;
          }
          case 34: {
            SmallIcon = input.ReadString();
            break;
          }
          // Tag 42 is field 5, length-delimited, which carries SmallMsg.
          case 42: {
            SmallMsg = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries Uid and a Content string on tags 10 and 18.
  /// </summary>
  public sealed class Notice : pb::IMessage<Notice> {
    private static readonly pb::MessageParser<Notice> _parser = new pb::MessageParser<Notice>(() => new Notice());
    public static pb::MessageParser<Notice> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[46]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Notice() {
    }

    public Notice(Notice other) : this() {
      uid_ = other.uid_;
      content_ = other.content_;
    }

    public Notice Clone() {
      return new Notice(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "content" field.</summary>
    public const int ContentFieldNumber = 2;
    private string content_ = "";
    public string Content {
      get { return content_; }
      set {
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as Notice);
    }

    public bool Equals(Notice other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (Content != other.Content) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      // Content is written with its UTF-8 byte length as a prefix. A 300-byte Content needs a
      // 2-byte length, so the field costs 303 bytes with its tag.
      if (Content.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Content);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (Content.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      }
      return size;
    }

    public void MergeFrom(Notice other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.Content.Length != 0) {
        Content = other.Content;
      }
    }

    /// <summary>
    /// Tags 10 and 18 read Uid and Content.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 18: {
            Content = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a Uid plus a repeated CardInfo list on field 2 (tag 18).
  /// </summary>
  public sealed class CardUseEvent : pb::IMessage<CardUseEvent> {
    private static readonly pb::MessageParser<CardUseEvent> _parser = new pb::MessageParser<CardUseEvent>(() => new CardUseEvent());
    public static pb::MessageParser<CardUseEvent> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[47]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CardUseEvent() {
    }

    public CardUseEvent(CardUseEvent other) : this() {
      uid_ = other.uid_;
      // The list is cloned for the copy.
      cardList_ = other.cardList_.Clone();
    }

    public CardUseEvent Clone() {
      return new CardUseEvent(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "cardList" field.</summary>
    public const int CardListFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Monopoly.CardInfo> _repeated_cardList_codec
        = pb::FieldCodec.ForMessage(18, global::Monopoly.CardInfo.Parser);
    private readonly pbc::RepeatedField<global::Monopoly.CardInfo> cardList_ = new pbc::RepeatedField<global::Monopoly.CardInfo>();
    public pbc::RepeatedField<global::Monopoly.CardInfo> CardList {
      get { return cardList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as CardUseEvent);
    }

    public bool Equals(CardUseEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if(!cardList_.Equals(other.cardList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      hash ^= cardList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      // Each card follows the Uid as tag 18, a length and the body.
      cardList_.WriteTo(output, _repeated_cardList_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      size += cardList_.CalculateSize(_repeated_cardList_codec);
      return size;
    }

    public void MergeFrom(CardUseEvent other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      // Cards from other are appended.
      cardList_.Add(other.cardList_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 18: {
            cardList_.AddEntriesFrom(input, _repeated_cardList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Has the same layout as CardUseEvent: a Uid and a CardInfo list on tag 18.
  /// </summary>
  public sealed class CardHouseEvent : pb::IMessage<CardHouseEvent> {
    private static readonly pb::MessageParser<CardHouseEvent> _parser = new pb::MessageParser<CardHouseEvent>(() => new CardHouseEvent());
    public static pb::MessageParser<CardHouseEvent> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[48]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CardHouseEvent() {
    }

    public CardHouseEvent(CardHouseEvent other) : this() {
      uid_ = other.uid_;
      cardList_ = other.cardList_.Clone();
    }

    public CardHouseEvent Clone() {
      return new CardHouseEvent(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "cardList" field.</summary>
    public const int CardListFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Monopoly.CardInfo> _repeated_cardList_codec
        = pb::FieldCodec.ForMessage(18, global::Monopoly.CardInfo.Parser);
    private readonly pbc::RepeatedField<global::Monopoly.CardInfo> cardList_ = new pbc::RepeatedField<global::Monopoly.CardInfo>();
    public pbc::RepeatedField<global::Monopoly.CardInfo> CardList {
      get { return cardList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as CardHouseEvent);
    }

    public bool Equals(CardHouseEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if(!cardList_.Equals(other.cardList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      // The list's hash always takes part, even when the list is empty.
      hash ^= cardList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      cardList_.WriteTo(output, _repeated_cardList_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      size += cardList_.CalculateSize(_repeated_cardList_codec);
      return size;
    }

    public void MergeFrom(CardHouseEvent other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      // Appends other's cards.
      cardList_.Add(other.cardList_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 18: {
            // Each tag 18 adds one CardInfo.
            cardList_.AddEntriesFrom(input, _repeated_cardList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries Uid, Name, Icon, Desc, an int64 Price and the string Rarity on fields 1 to 6.
  /// </summary>
  public sealed class TreasureEvent : pb::IMessage<TreasureEvent> {
    private static readonly pb::MessageParser<TreasureEvent> _parser = new pb::MessageParser<TreasureEvent>(() => new TreasureEvent());
    public static pb::MessageParser<TreasureEvent> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[49]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TreasureEvent() {
    }

    public TreasureEvent(TreasureEvent other) : this() {
      uid_ = other.uid_;
      name_ = other.name_;
      icon_ = other.icon_;
      desc_ = other.desc_;
      price_ = other.price_;
      rarity_ = other.rarity_;
    }

    public TreasureEvent Clone() {
      return new TreasureEvent(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    private string name_ = "";
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 3;
    private string icon_ = "";
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "desc" field.</summary>
    public const int DescFieldNumber = 4;
    private string desc_ = "";
    public string Desc {
      get { return desc_; }
      set {
        desc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "price" field.</summary>
    public const int PriceFieldNumber = 5;
    /// <summary>
    /// Price is a long here, while PayEvent's Price is an int. Both use tag 40, but they decode to
    /// different widths.
    /// </summary>
    private long price_;
    public long Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    /// <summary>Field number for the "rarity" field.</summary>
    public const int RarityFieldNumber = 6;
    private string rarity_ = "";
    public string Rarity {
      get { return rarity_; }
      set {
        rarity_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as TreasureEvent);
    }

    public bool Equals(TreasureEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (Name != other.Name) return false;
      if (Icon != other.Icon) return false;
      if (Desc != other.Desc) return false;
      if (Price != other.Price) return false;
      if (Rarity != other.Rarity) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (Desc.Length != 0) hash ^= Desc.GetHashCode();
      if (Price != 0L) hash ^= Price.GetHashCode();
      if (Rarity.Length != 0) hash ^= Rarity.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Icon);
      }
      if (Desc.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Desc);
      }
      // A Price of 1000000 needs 3 varint bytes, so with its tag the field adds 4.
      if (Price != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(Price);
      }
      if (Rarity.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Rarity);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (Desc.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Desc);
      }
      if (Price != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Price);
      }
      if (Rarity.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Rarity);
      }
      return size;
    }

    /// <summary>
    /// Non-empty strings and a nonzero Price from other replace the values here.
    /// </summary>
    public void MergeFrom(TreasureEvent other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.Desc.Length != 0) {
        Desc = other.Desc;
      }
      if (other.Price != 0L) {
        Price = other.Price;
      }
      if (other.Rarity.Length != 0) {
        Rarity = other.Rarity;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            Icon = input.ReadString();
            break;
          }
          case 34: {
            Desc = input.ReadString();
            break;
          }
          case 40: {
            Price = input.ReadInt64();
            break;
          }
          // Tag 50 is field 6, which carries Rarity.
          case 50: {
            Rarity = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries Uid and an int Time on tags 10 and 16.
  /// </summary>
  public sealed class PrisonEvent : pb::IMessage<PrisonEvent> {
    private static readonly pb::MessageParser<PrisonEvent> _parser = new pb::MessageParser<PrisonEvent>(() => new PrisonEvent());
    public static pb::MessageParser<PrisonEvent> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[50]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PrisonEvent() {
    }

    public PrisonEvent(PrisonEvent other) : this() {
      uid_ = other.uid_;
      time_ = other.time_;
    }

    public PrisonEvent Clone() {
      return new PrisonEvent(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 2;
    private int time_;
    public int Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as PrisonEvent);
    }

    public bool Equals(PrisonEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (Time != other.Time) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Time != 0) hash ^= Time.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      // A Time of 0 is not written, while Time 3 writes 16, 3.
      if (Time != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Time);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (Time != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Time);
      }
      return size;
    }

    public void MergeFrom(PrisonEvent other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.Time != 0) {
        Time = other.Time;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 16: {
            // Tag 16 reads Time as a varint.
            Time = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a Uid plus a repeated DestinyCardInfo list on field 2 (tag 18). Its element type
  /// differs from the CardInfo used by the other card lists.
  /// </summary>
  public sealed class DestinyEvent : pb::IMessage<DestinyEvent> {
    private static readonly pb::MessageParser<DestinyEvent> _parser = new pb::MessageParser<DestinyEvent>(() => new DestinyEvent());
    public static pb::MessageParser<DestinyEvent> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[51]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public DestinyEvent() {
    }

    public DestinyEvent(DestinyEvent other) : this() {
      uid_ = other.uid_;
      // The copy gets its own list.
      cardList_ = other.cardList_.Clone();
    }

    public DestinyEvent Clone() {
      return new DestinyEvent(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "CardList" field.</summary>
    public const int CardListFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Monopoly.DestinyCardInfo> _repeated_cardList_codec
        = pb::FieldCodec.ForMessage(18, global::Monopoly.DestinyCardInfo.Parser);
    private readonly pbc::RepeatedField<global::Monopoly.DestinyCardInfo> cardList_ = new pbc::RepeatedField<global::Monopoly.DestinyCardInfo>();
    public pbc::RepeatedField<global::Monopoly.DestinyCardInfo> CardList {
      get { return cardList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as DestinyEvent);
    }

    public bool Equals(DestinyEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      // DestinyCardInfo entries are compared in order.
      if(!cardList_.Equals(other.cardList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      hash ^= cardList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      cardList_.WriteTo(output, _repeated_cardList_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      size += cardList_.CalculateSize(_repeated_cardList_codec);
      return size;
    }

    public void MergeFrom(DestinyEvent other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      // Entries from other are appended.
      cardList_.Add(other.cardList_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 18: {
            // Each tag 18 reads one DestinyCardInfo using that type's parser.
            cardList_.AddEntriesFrom(input, _repeated_cardList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries Uid, RoomID and an int Cid on tags 10, 18 and 24.
  /// </summary>
  public sealed class DestinyChoice : pb::IMessage<DestinyChoice> {
    private static readonly pb::MessageParser<DestinyChoice> _parser = new pb::MessageParser<DestinyChoice>(() => new DestinyChoice());
    public static pb::MessageParser<DestinyChoice> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[52]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public DestinyChoice() {
    }

    public DestinyChoice(DestinyChoice other) : this() {
      uid_ = other.uid_;
      roomID_ = other.roomID_;
      cid_ = other.cid_;
    }

    public DestinyChoice Clone() {
      return new DestinyChoice(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "roomID" field.</summary>
    public const int RoomIDFieldNumber = 2;
    private string roomID_ = "";
    public string RoomID {
      get { return roomID_; }
      set {
        roomID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "cid" field.</summary>
    public const int CidFieldNumber = 3;
    private int cid_;
    public int Cid {
      get { return cid_; }
      set {
        cid_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as DestinyChoice);
    }

    public bool Equals(DestinyChoice other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (RoomID != other.RoomID) return false;
      if (Cid != other.Cid) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (RoomID.Length != 0) hash ^= RoomID.GetHashCode();
      if (Cid != 0) hash ^= Cid.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      if (RoomID.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(RoomID);
      }
      // A Cid of 0 is left out, so it reads back the same as no choice at all.
      if (Cid != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Cid);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (RoomID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoomID);
      }
      if (Cid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cid);
      }
      return size;
    }

    public void MergeFrom(DestinyChoice other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.RoomID.Length != 0) {
        RoomID = other.RoomID;
      }
      if (other.Cid != 0) {
        Cid = other.Cid;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 18: {
            RoomID = input.ReadString();
            break;
          }
          case 24: {
            // Tag 24 reads Cid.
            Cid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a Uid plus a repeated JobInfo list on field 2 (tag 18).
  /// </summary>
  public sealed class HRMarketEvent : pb::IMessage<HRMarketEvent> {
    private static readonly pb::MessageParser<HRMarketEvent> _parser = new pb::MessageParser<HRMarketEvent>(() => new HRMarketEvent());
    public static pb::MessageParser<HRMarketEvent> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[53]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public HRMarketEvent() {
    }

    public HRMarketEvent(HRMarketEvent other) : this() {
      uid_ = other.uid_;
      // JobList is cloned for the copy.
      jobList_ = other.jobList_.Clone();
    }

    public HRMarketEvent Clone() {
      return new HRMarketEvent(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "jobList" field.</summary>
    public const int JobListFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Monopoly.JobInfo> _repeated_jobList_codec
        = pb::FieldCodec.ForMessage(18, global::Monopoly.JobInfo.Parser);
    private readonly pbc::RepeatedField<global::Monopoly.JobInfo> jobList_ = new pbc::RepeatedField<global::Monopoly.JobInfo>();
    public pbc::RepeatedField<global::Monopoly.JobInfo> JobList {
      get { return jobList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as HRMarketEvent);
    }

    public bool Equals(HRMarketEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if(!jobList_.Equals(other.jobList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      // The job list's hash is always included.
      hash ^= jobList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      jobList_.WriteTo(output, _repeated_jobList_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      size += jobList_.CalculateSize(_repeated_jobList_codec);
      return size;
    }

    public void MergeFrom(HRMarketEvent other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      // Jobs from other are appended.
      jobList_.Add(other.jobList_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 18: {
            // Each tag 18 adds one JobInfo.
            jobList_.AddEntriesFrom(input, _repeated_jobList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries Uid, RoomID and an int JobID on tags 10, 18 and 24.
  /// </summary>
  public sealed class WorkChoiceRequset : pb::IMessage<WorkChoiceRequset> {
    private static readonly pb::MessageParser<WorkChoiceRequset> _parser = new pb::MessageParser<WorkChoiceRequset>(() => new WorkChoiceRequset());
    public static pb::MessageParser<WorkChoiceRequset> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[54]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public WorkChoiceRequset() {
    }

    public WorkChoiceRequset(WorkChoiceRequset other) : this() {
      uid_ = other.uid_;
      roomID_ = other.roomID_;
      jobID_ = other.jobID_;
    }

    public WorkChoiceRequset Clone() {
      return new WorkChoiceRequset(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "roomID" field.</summary>
    public const int RoomIDFieldNumber = 2;
    private string roomID_ = "";
    public string RoomID {
      get { return roomID_; }
      set {
        roomID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "jobID" field.</summary>
    public const int JobIDFieldNumber = 3;
    private int jobID_;
    public int JobID {
      get { return jobID_; }
      set {
        jobID_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as WorkChoiceRequset);
    }

    public bool Equals(WorkChoiceRequset other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (RoomID != other.RoomID) return false;
      // All three fields have to match.
      if (JobID != other.JobID) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (RoomID.Length != 0) hash ^= RoomID.GetHashCode();
      if (JobID != 0) hash ^= JobID.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      if (RoomID.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(RoomID);
      }
      // A JobID of 0 is skipped.
      if (JobID != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(JobID);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (RoomID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoomID);
      }
      if (JobID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(JobID);
      }
      return size;
    }

    public void MergeFrom(WorkChoiceRequset other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.RoomID.Length != 0) {
        RoomID = other.RoomID;
      }
      if (other.JobID != 0) {
        JobID = other.JobID;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 18: {
            RoomID = input.ReadString();
            break;
          }
          case 24: {
            // Tag 24 reads JobID.
            JobID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries Result on field 1, Uid on field 2 and a nested JobInfo on field 3, which is null when
  /// absent.
  /// </summary>
  public sealed class WorkChoiceResponse : pb::IMessage<WorkChoiceResponse> {
    private static readonly pb::MessageParser<WorkChoiceResponse> _parser = new pb::MessageParser<WorkChoiceResponse>(() => new WorkChoiceResponse());
    public static pb::MessageParser<WorkChoiceResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[55]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public WorkChoiceResponse() {
    }

    public WorkChoiceResponse(WorkChoiceResponse other) : this() {
      result_ = other.result_;
      uid_ = other.uid_;
      // JobInfo is cloned when present and stays null otherwise.
      jobInfo_ = other.jobInfo_ != null ? other.jobInfo_.Clone() : null;
    }

    public WorkChoiceResponse Clone() {
      return new WorkChoiceResponse(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    private int result_;
    public int Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 2;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "jobInfo" field.</summary>
    public const int JobInfoFieldNumber = 3;
    private global::Monopoly.JobInfo jobInfo_;
    public global::Monopoly.JobInfo JobInfo {
      get { return jobInfo_; }
      set {
        jobInfo_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as WorkChoiceResponse);
    }

    public bool Equals(WorkChoiceResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (Uid != other.Uid) return false;
      // object.Equals deals with a null JobInfo on either side before calling JobInfo's own
      // Equals.
      if (!object.Equals(JobInfo, other.JobInfo)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Result != 0) hash ^= Result.GetHashCode();
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (jobInfo_ != null) hash ^= JobInfo.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Result);
      }
      if (Uid.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Uid);
      }
      // JobInfo is written as tag 26, its length and its body whenever it is non-null, even if
      // every field inside it is at its default.
      if (jobInfo_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(JobInfo);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Result != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Result);
      }
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (jobInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(JobInfo);
      }
      return size;
    }

    public void MergeFrom(WorkChoiceResponse other) {
      if (other == null) {
        return;
      }
      if (other.Result != 0) {
        Result = other.Result;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      // Merges into the existing JobInfo, creating one first if there is none.
      if (other.jobInfo_ != null) {
        if (jobInfo_ == null) {
          JobInfo = new global::Monopoly.JobInfo();
        }
        JobInfo.MergeFrom(other.JobInfo);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Result = input.ReadInt32();
            break;
          }
          case 18: {
            Uid = input.ReadString();
            break;
          }
          case 26: {
            // A second tag 26 merges into the JobInfo that was already read.
            if (jobInfo_ == null) {
              JobInfo = new global::Monopoly.JobInfo();
            }
            input.ReadMessage(JobInfo);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a Uid plus a nested BuildingInfo, Info, on field 2.
  /// </summary>
  public sealed class LandBuyEvent : pb::IMessage<LandBuyEvent> {
    private static readonly pb::MessageParser<LandBuyEvent> _parser = new pb::MessageParser<LandBuyEvent>(() => new LandBuyEvent());
    public static pb::MessageParser<LandBuyEvent> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[56]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public LandBuyEvent() {
    }

    public LandBuyEvent(LandBuyEvent other) : this() {
      uid_ = other.uid_;
      // Info is cloned when present.
      info_ = other.info_ != null ? other.info_.Clone() : null;
    }

    public LandBuyEvent Clone() {
      return new LandBuyEvent(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "info" field.</summary>
    public const int InfoFieldNumber = 2;
    private global::Monopoly.BuildingInfo info_;
    public global::Monopoly.BuildingInfo Info {
      get { return info_; }
      set {
        info_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as LandBuyEvent);
    }

    public bool Equals(LandBuyEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (!object.Equals(Info, other.Info)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      // Info's hash is included only when Info is non-null.
      if (info_ != null) hash ^= Info.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      if (info_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Info);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      // An empty but non-null Info still adds 2 bytes: tag 18 and a zero length.
      if (info_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Info);
      }
      return size;
    }

    public void MergeFrom(LandBuyEvent other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      // Merges other's Info into this one field by field.
      if (other.info_ != null) {
        if (info_ == null) {
          Info = new global::Monopoly.BuildingInfo();
        }
        Info.MergeFrom(other.Info);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 18: {
            // Creates Info before the first read, so that ReadMessage has an instance to fill.
            if (info_ == null) {
              Info = new global::Monopoly.BuildingInfo();
            }
            input.ReadMessage(Info);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries Uid, RoomID, an int LandIndex and an int64 Price on fields 1 to 4.
  /// </summary>
  public sealed class LandBuyRequest : pb::IMessage<LandBuyRequest> {
    private static readonly pb::MessageParser<LandBuyRequest> _parser = new pb::MessageParser<LandBuyRequest>(() => new LandBuyRequest());
    public static pb::MessageParser<LandBuyRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[57]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public LandBuyRequest() {
    }

    public LandBuyRequest(LandBuyRequest other) : this() {
      uid_ = other.uid_;
      roomID_ = other.roomID_;
      landIndex_ = other.landIndex_;
      price_ = other.price_;
    }

    public LandBuyRequest Clone() {
      return new LandBuyRequest(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "roomID" field.</summary>
    public const int RoomIDFieldNumber = 2;
    private string roomID_ = "";
    public string RoomID {
      get { return roomID_; }
      set {
        roomID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "landIndex" field.</summary>
    public const int LandIndexFieldNumber = 3;
    private int landIndex_;
    public int LandIndex {
      get { return landIndex_; }
      set {
        landIndex_ = value;
      }
    }

    /// <summary>Field number for the "price" field.</summary>
    public const int PriceFieldNumber = 4;
    /// <summary>
    /// Price here is 64-bit, while LandIndex is 32-bit.
    /// </summary>
    private long price_;
    public long Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as LandBuyRequest);
    }

    public bool Equals(LandBuyRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (RoomID != other.RoomID) return false;
      if (LandIndex != other.LandIndex) return false;
      if (Price != other.Price) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (RoomID.Length != 0) hash ^= RoomID.GetHashCode();
      if (LandIndex != 0) hash ^= LandIndex.GetHashCode();
      if (Price != 0L) hash ^= Price.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      if (RoomID.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(RoomID);
      }
      // A LandIndex of 0 is left out, so index 0 and an absent index look the same to the
      // receiver.
      if (LandIndex != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(LandIndex);
      }
      // Price uses tag 32, which is field 4 as a varint.
      if (Price != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(Price);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (RoomID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoomID);
      }
      if (LandIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LandIndex);
      }
      if (Price != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Price);
      }
      return size;
    }

    public void MergeFrom(LandBuyRequest other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.RoomID.Length != 0) {
        RoomID = other.RoomID;
      }
      if (other.LandIndex != 0) {
        LandIndex = other.LandIndex;
      }
      if (other.Price != 0L) {
        Price = other.Price;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 18: {
            RoomID = input.ReadString();
            break;
          }
          // Tag 24 reads LandIndex as an int32, and tag 32 reads Price as an int64.
          case 24: {
            LandIndex = input.ReadInt32();
            break;
          }
          case 32: {
            Price = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries Uid, Result and Error on fields 1 to 3.
  /// </summary>
  public sealed class LandBuyResponse : pb::IMessage<LandBuyResponse> {
    private static readonly pb::MessageParser<LandBuyResponse> _parser = new pb::MessageParser<LandBuyResponse>(() => new LandBuyResponse());
    public static pb::MessageParser<LandBuyResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[58]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public LandBuyResponse() {
    }

    public LandBuyResponse(LandBuyResponse other) : this() {
      uid_ = other.uid_;
      result_ = other.result_;
      error_ = other.error_;
    }

    public LandBuyResponse Clone() {
      return new LandBuyResponse(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 2;
    private int result_;
    public int Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 3;
    private string error_ = "";
    public string Error {
      get { return error_; }
      set {
        error_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as LandBuyResponse);
    }

    public bool Equals(LandBuyResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (Result != other.Result) return false;
      if (Error != other.Error) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // XORs the hashes of the three non-default fields onto 1.
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Result != 0) hash ^= Result.GetHashCode();
      if (Error.Length != 0) hash ^= Error.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      // Result takes tag 16 (field 2).
      if (Result != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Result);
      }
      if (Error.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Error);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (Result != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Result);
      }
      if (Error.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Error);
      }
      return size;
    }

    public void MergeFrom(LandBuyResponse other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      // A zero Result in other leaves this one as it is.
      if (other.Result != 0) {
        Result = other.Result;
      }
      if (other.Error.Length != 0) {
        Error = other.Error;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 16: {
            Result = input.ReadInt32();
            break;
          }
          case 26: {
            Error = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a Uid, a nested BuildingInfo OriginBuilding on field 2, and UpgradeBuildingList, a
  /// repeated BuildingInfo list, on field 3. The same BuildingInfo type fills both.
  /// </summary>
  public sealed class BuildingCreateEvent : pb::IMessage<BuildingCreateEvent> {
    private static readonly pb::MessageParser<BuildingCreateEvent> _parser = new pb::MessageParser<BuildingCreateEvent>(() => new BuildingCreateEvent());
    public static pb::MessageParser<BuildingCreateEvent> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[59]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BuildingCreateEvent() {
    }

    public BuildingCreateEvent(BuildingCreateEvent other) : this() {
      uid_ = other.uid_;
      // OriginBuilding is cloned when present, and the list is cloned as a whole.
      originBuilding_ = other.originBuilding_ != null ? other.originBuilding_.Clone() : null;
      upgradeBuildingList_ = other.upgradeBuildingList_.Clone();
    }

    public BuildingCreateEvent Clone() {
      return new BuildingCreateEvent(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "originBuilding" field.</summary>
    public const int OriginBuildingFieldNumber = 2;
    private global::Monopoly.BuildingInfo originBuilding_;
    public global::Monopoly.BuildingInfo OriginBuilding {
      get { return originBuilding_; }
      set {
        originBuilding_ = value;
      }
    }

    /// <summary>Field number for the "upgradeBuildingList" field.</summary>
    public const int UpgradeBuildingListFieldNumber = 3;
    private static readonly pb::FieldCodec<global::Monopoly.BuildingInfo> _repeated_upgradeBuildingList_codec
        = pb::FieldCodec.ForMessage(26, global::Monopoly.BuildingInfo.Parser);
    private readonly pbc::RepeatedField<global::Monopoly.BuildingInfo> upgradeBuildingList_ = new pbc::RepeatedField<global::Monopoly.BuildingInfo>();
    public pbc::RepeatedField<global::Monopoly.BuildingInfo> UpgradeBuildingList {
      get { return upgradeBuildingList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as BuildingCreateEvent);
    }

    public bool Equals(BuildingCreateEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      // OriginBuilding is compared by value, with nulls handled by object.Equals, and the list is
      // compared in order.
      if (!object.Equals(OriginBuilding, other.OriginBuilding)) return false;
      if(!upgradeBuildingList_.Equals(other.upgradeBuildingList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (originBuilding_ != null) hash ^= OriginBuilding.GetHashCode();
      hash ^= upgradeBuildingList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      // OriginBuilding is written before the list, with tag 18, and the list entries use tag 26.
      if (originBuilding_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(OriginBuilding);
      }
      upgradeBuildingList_.WriteTo(output, _repeated_upgradeBuildingList_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (originBuilding_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(OriginBuilding);
      }
      // The size counts OriginBuilding once and each list element with its own tag and length.
      size += upgradeBuildingList_.CalculateSize(_repeated_upgradeBuildingList_codec);
      return size;
    }

    public void MergeFrom(BuildingCreateEvent other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      // OriginBuilding is merged field by field, and the upgrade list is appended.
      if (other.originBuilding_ != null) {
        if (originBuilding_ == null) {
          OriginBuilding = new global::Monopoly.BuildingInfo();
        }
        OriginBuilding.MergeFrom(other.OriginBuilding);
      }
      upgradeBuildingList_.Add(other.upgradeBuildingList_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 18: {
            // Repeated tag 18 entries merge into one OriginBuilding.
            if (originBuilding_ == null) {
              OriginBuilding = new global::Monopoly.BuildingInfo();
            }
            input.ReadMessage(OriginBuilding);
            break;
          }
          case 26: {
            // Each tag 26 adds one BuildingInfo to the list.
            upgradeBuildingList_.AddEntriesFrom(input, _repeated_upgradeBuildingList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a Uid plus an UpgradeBuildingList on field 2 (tag 18), with no origin building.
  /// </summary>
  public sealed class BuildingChangeEvent : pb::IMessage<BuildingChangeEvent> {
    private static readonly pb::MessageParser<BuildingChangeEvent> _parser = new pb::MessageParser<BuildingChangeEvent>(() => new BuildingChangeEvent());
    public static pb::MessageParser<BuildingChangeEvent> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[60]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BuildingChangeEvent() {
    }

    public BuildingChangeEvent(BuildingChangeEvent other) : this() {
      uid_ = other.uid_;
      upgradeBuildingList_ = other.upgradeBuildingList_.Clone();
    }

    public BuildingChangeEvent Clone() {
      return new BuildingChangeEvent(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "upgradeBuildingList" field.</summary>
    public const int UpgradeBuildingListFieldNumber = 2;
    /// <summary>
    /// The list uses tag 18 here, whereas the two events that also carry an OriginBuilding put it
    /// on tag 26.
    /// </summary>
    private static readonly pb::FieldCodec<global::Monopoly.BuildingInfo> _repeated_upgradeBuildingList_codec
        = pb::FieldCodec.ForMessage(18, global::Monopoly.BuildingInfo.Parser);
    private readonly pbc::RepeatedField<global::Monopoly.BuildingInfo> upgradeBuildingList_ = new pbc::RepeatedField<global::Monopoly.BuildingInfo>();
    public pbc::RepeatedField<global::Monopoly.BuildingInfo> UpgradeBuildingList {
      get { return upgradeBuildingList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as BuildingChangeEvent);
    }

    public bool Equals(BuildingChangeEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if(!upgradeBuildingList_.Equals(other.upgradeBuildingList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      hash ^= upgradeBuildingList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      upgradeBuildingList_.WriteTo(output, _repeated_upgradeBuildingList_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      size += upgradeBuildingList_.CalculateSize(_repeated_upgradeBuildingList_codec);
      return size;
    }

    public void MergeFrom(BuildingChangeEvent other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      // Buildings from other are appended.
      upgradeBuildingList_.Add(other.upgradeBuildingList_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 18: {
            // Each tag 18 adds one BuildingInfo.
            upgradeBuildingList_.AddEntriesFrom(input, _repeated_upgradeBuildingList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Has the same fields, numbers and tags as BuildingCreateEvent, so the two share one byte
  /// layout.
  /// </summary>
  public sealed class BuildingUpgradeEvent : pb::IMessage<BuildingUpgradeEvent> {
    private static readonly pb::MessageParser<BuildingUpgradeEvent> _parser = new pb::MessageParser<BuildingUpgradeEvent>(() => new BuildingUpgradeEvent());
    public static pb::MessageParser<BuildingUpgradeEvent> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[61]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BuildingUpgradeEvent() {
    }

    public BuildingUpgradeEvent(BuildingUpgradeEvent other) : this() {
      uid_ = other.uid_;
      // The copy clones OriginBuilding if it is present and always clones the list.
      originBuilding_ = other.originBuilding_ != null ? other.originBuilding_.Clone() : null;
      upgradeBuildingList_ = other.upgradeBuildingList_.Clone();
    }

    public BuildingUpgradeEvent Clone() {
      return new BuildingUpgradeEvent(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "originBuilding" field.</summary>
    public const int OriginBuildingFieldNumber = 2;
    private global::Monopoly.BuildingInfo originBuilding_;
    public global::Monopoly.BuildingInfo OriginBuilding {
      get { return originBuilding_; }
      set {
        originBuilding_ = value;
      }
    }

    /// <summary>Field number for the "upgradeBuildingList" field.</summary>
    public const int UpgradeBuildingListFieldNumber = 3;
    private static readonly pb::FieldCodec<global::Monopoly.BuildingInfo> _repeated_upgradeBuildingList_codec
        = pb::FieldCodec.ForMessage(26, global::Monopoly.BuildingInfo.Parser);
    private readonly pbc::RepeatedField<global::Monopoly.BuildingInfo> upgradeBuildingList_ = new pbc::RepeatedField<global::Monopoly.BuildingInfo>();
    public pbc::RepeatedField<global::Monopoly.BuildingInfo> UpgradeBuildingList {
      get { return upgradeBuildingList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as BuildingUpgradeEvent);
    }

    public bool Equals(BuildingUpgradeEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (!object.Equals(OriginBuilding, other.OriginBuilding)) return false;
      if(!upgradeBuildingList_.Equals(other.upgradeBuildingList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      // OriginBuilding joins the hash only when it is non-null, while the list's hash always does.
      if (originBuilding_ != null) hash ^= OriginBuilding.GetHashCode();
      hash ^= upgradeBuildingList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      if (originBuilding_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(OriginBuilding);
      }
      // The list is written after the string and nested fields.
      upgradeBuildingList_.WriteTo(output, _repeated_upgradeBuildingList_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (originBuilding_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(OriginBuilding);
      }
      size += upgradeBuildingList_.CalculateSize(_repeated_upgradeBuildingList_codec);
      return size;
    }

    public void MergeFrom(BuildingUpgradeEvent other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      // A present OriginBuilding in other is merged into this one. Creating one here first keeps
      // this instance from holding other's object.
      if (other.originBuilding_ != null) {
        if (originBuilding_ == null) {
          OriginBuilding = new global::Monopoly.BuildingInfo();
        }
        OriginBuilding.MergeFrom(other.OriginBuilding);
      }
      upgradeBuildingList_.Add(other.upgradeBuildingList_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 18: {
            // The first tag 18 creates OriginBuilding, and later ones merge into it.
            if (originBuilding_ == null) {
              OriginBuilding = new global::Monopoly.BuildingInfo();
            }
            input.ReadMessage(OriginBuilding);
            break;
          }
          case 26: {
            upgradeBuildingList_.AddEntriesFrom(input, _repeated_upgradeBuildingList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries Uid, RoomID and the two ints BlockIndex and BuldingID on fields 1 to 4.
  /// </summary>
  public sealed class BuildingUpgradeRequest : pb::IMessage<BuildingUpgradeRequest> {
    private static readonly pb::MessageParser<BuildingUpgradeRequest> _parser = new pb::MessageParser<BuildingUpgradeRequest>(() => new BuildingUpgradeRequest());
    public static pb::MessageParser<BuildingUpgradeRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[62]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BuildingUpgradeRequest() {
    }

    public BuildingUpgradeRequest(BuildingUpgradeRequest other) : this() {
      uid_ = other.uid_;
      roomID_ = other.roomID_;
      blockIndex_ = other.blockIndex_;
      buldingID_ = other.buldingID_;
    }

    public BuildingUpgradeRequest Clone() {
      return new BuildingUpgradeRequest(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "roomID" field.</summary>
    public const int RoomIDFieldNumber = 2;
    private string roomID_ = "";
    public string RoomID {
      get { return roomID_; }
      set {
        roomID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "blockIndex" field.</summary>
    public const int BlockIndexFieldNumber = 3;
    private int blockIndex_;
    public int BlockIndex {
      get { return blockIndex_; }
      set {
        blockIndex_ = value;
      }
    }

    /// <summary>Field number for the "buldingID" field.</summary>
    public const int BuldingIDFieldNumber = 4;
    private int buldingID_;
    public int BuldingID {
      get { return buldingID_; }
      set {
        buldingID_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as BuildingUpgradeRequest);
    }

    public bool Equals(BuildingUpgradeRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (RoomID != other.RoomID) return false;
      // All four fields have to match.
      if (BlockIndex != other.BlockIndex) return false;
      if (BuldingID != other.BuldingID) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (RoomID.Length != 0) hash ^= RoomID.GetHashCode();
      if (BlockIndex != 0) hash ^= BlockIndex.GetHashCode();
      if (BuldingID != 0) hash ^= BuldingID.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      if (RoomID.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(RoomID);
      }
      // BlockIndex and BuldingID use tags 24 and 32, and each is left out when it is 0.
      if (BlockIndex != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(BlockIndex);
      }
      if (BuldingID != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(BuldingID);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (RoomID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoomID);
      }
      if (BlockIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BlockIndex);
      }
      if (BuldingID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuldingID);
      }
      return size;
    }

    public void MergeFrom(BuildingUpgradeRequest other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.RoomID.Length != 0) {
        RoomID = other.RoomID;
      }
      if (other.BlockIndex != 0) {
        BlockIndex = other.BlockIndex;
      }
      if (other.BuldingID != 0) {
        BuldingID = other.BuldingID;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 18: {
            RoomID = input.ReadString();
            break;
          }
          // Tags 24 and 32 read the two ints.
          case 24: {
            BlockIndex = input.ReadInt32();
            break;
          }
          case 32: {
            BuldingID = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries Uid, Result and Error on tags 10, 16 and 26, the same layout as LandBuyResponse.
  /// </summary>
  public sealed class BuildingUpgradeResponse : pb::IMessage<BuildingUpgradeResponse> {
    private static readonly pb::MessageParser<BuildingUpgradeResponse> _parser = new pb::MessageParser<BuildingUpgradeResponse>(() => new BuildingUpgradeResponse());
    public static pb::MessageParser<BuildingUpgradeResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[63]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BuildingUpgradeResponse() {
    }

    public BuildingUpgradeResponse(BuildingUpgradeResponse other) : this() {
      uid_ = other.uid_;
      result_ = other.result_;
      error_ = other.error_;
    }

    public BuildingUpgradeResponse Clone() {
      return new BuildingUpgradeResponse(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 2;
    private int result_;
    public int Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 3;
    private string error_ = "";
    public string Error {
      get { return error_; }
      set {
        error_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as BuildingUpgradeResponse);
    }

    public bool Equals(BuildingUpgradeResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (Result != other.Result) return false;
      if (Error != other.Error) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Result != 0) hash ^= Result.GetHashCode();
      if (Error.Length != 0) hash ^= Error.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      // Result goes on tag 16.
      if (Result != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Result);
      }
      if (Error.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Error);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (Result != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Result);
      }
      if (Error.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Error);
      }
      return size;
    }

    public void MergeFrom(BuildingUpgradeResponse other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.Result != 0) {
        Result = other.Result;
      }
      // Error from other replaces this one only when it is non-empty.
      if (other.Error.Length != 0) {
        Error = other.Error;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 16: {
            Result = input.ReadInt32();
            break;
          }
          case 26: {
            Error = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries only a Uid, on tag 10.
  /// </summary>
  public sealed class AutoSellLand : pb::IMessage<AutoSellLand> {
    private static readonly pb::MessageParser<AutoSellLand> _parser = new pb::MessageParser<AutoSellLand>(() => new AutoSellLand());
    public static pb::MessageParser<AutoSellLand> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[64]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public AutoSellLand() {
    }

    public AutoSellLand(AutoSellLand other) : this() {
      uid_ = other.uid_;
    }

    public AutoSellLand Clone() {
      return new AutoSellLand(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as AutoSellLand);
    }

    public bool Equals(AutoSellLand other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      return size;
    }

    public void MergeFrom(AutoSellLand other) {
      if (other == null) {
        return;
      }
      // An empty Uid in other changes nothing.
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries Uid, RoomID and an int Strategy on tags 10, 18 and 24.
  /// </summary>
  public sealed class AutoSellStrategySelect : pb::IMessage<AutoSellStrategySelect> {
    private static readonly pb::MessageParser<AutoSellStrategySelect> _parser = new pb::MessageParser<AutoSellStrategySelect>(() => new AutoSellStrategySelect());
    public static pb::MessageParser<AutoSellStrategySelect> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[65]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public AutoSellStrategySelect() {
    }

    public AutoSellStrategySelect(AutoSellStrategySelect other) : this() {
      uid_ = other.uid_;
      roomID_ = other.roomID_;
      strategy_ = other.strategy_;
    }

    public AutoSellStrategySelect Clone() {
      return new AutoSellStrategySelect(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "roomID" field.</summary>
    public const int RoomIDFieldNumber = 2;
    private string roomID_ = "";
    public string RoomID {
      get { return roomID_; }
      set {
        roomID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "strategy" field.</summary>
    public const int StrategyFieldNumber = 3;
    private int strategy_;
    public int Strategy {
      get { return strategy_; }
      set {
        strategy_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as AutoSellStrategySelect);
    }

    public bool Equals(AutoSellStrategySelect other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (RoomID != other.RoomID) return false;
      if (Strategy != other.Strategy) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (RoomID.Length != 0) hash ^= RoomID.GetHashCode();
      if (Strategy != 0) hash ^= Strategy.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      if (RoomID.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(RoomID);
      }
      // A Strategy of 0 is not written, so it reads back as 0 whether or not it was sent.
      if (Strategy != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Strategy);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (RoomID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoomID);
      }
      if (Strategy != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Strategy);
      }
      return size;
    }

    public void MergeFrom(AutoSellStrategySelect other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.RoomID.Length != 0) {
        RoomID = other.RoomID;
      }
      if (other.Strategy != 0) {
        Strategy = other.Strategy;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 18: {
            RoomID = input.ReadString();
            break;
          }
          case 24: {
            // Tag 24 reads Strategy.
            Strategy = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries Uid, a nested BuildingInfo called Building, the two ints AdditionByStreet and
  /// AdditionByBuilding, and an int64 Toll, on fields 1 to 5.
  /// </summary>
  public sealed class PayTollEvent : pb::IMessage<PayTollEvent> {
    private static readonly pb::MessageParser<PayTollEvent> _parser = new pb::MessageParser<PayTollEvent>(() => new PayTollEvent());
    public static pb::MessageParser<PayTollEvent> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[66]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PayTollEvent() {
    }

    public PayTollEvent(PayTollEvent other) : this() {
      uid_ = other.uid_;
      // Building is cloned when present, and the other fields are copied by value.
      building_ = other.building_ != null ? other.building_.Clone() : null;
      additionByStreet_ = other.additionByStreet_;
      additionByBuilding_ = other.additionByBuilding_;
      toll_ = other.toll_;
    }

    public PayTollEvent Clone() {
      return new PayTollEvent(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "building" field.</summary>
    public const int BuildingFieldNumber = 2;
    private global::Monopoly.BuildingInfo building_;
    public global::Monopoly.BuildingInfo Building {
      get { return building_; }
      set {
        building_ = value;
      }
    }

    /// <summary>Field number for the "AdditionByStreet" field.</summary>
    public const int AdditionByStreetFieldNumber = 3;
    private int additionByStreet_;
    public int AdditionByStreet {
      get { return additionByStreet_; }
      set {
        additionByStreet_ = value;
      }
    }

    /// <summary>Field number for the "AdditionByBuilding" field.</summary>
    public const int AdditionByBuildingFieldNumber = 4;
    private int additionByBuilding_;
    public int AdditionByBuilding {
      get { return additionByBuilding_; }
      set {
        additionByBuilding_ = value;
      }
    }

    /// <summary>Field number for the "toll" field.</summary>
    public const int TollFieldNumber = 5;
    private long toll_;
    public long Toll {
      get { return toll_; }
      set {
        toll_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as PayTollEvent);
    }

    public bool Equals(PayTollEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (!object.Equals(Building, other.Building)) return false;
      if (AdditionByStreet != other.AdditionByStreet) return false;
      if (AdditionByBuilding != other.AdditionByBuilding) return false;
      if (Toll != other.Toll) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      // Building joins the hash only when it is non-null.
      if (building_ != null) hash ^= Building.GetHashCode();
      if (AdditionByStreet != 0) hash ^= AdditionByStreet.GetHashCode();
      if (AdditionByBuilding != 0) hash ^= AdditionByBuilding.GetHashCode();
      if (Toll != 0L) hash ^= Toll.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      if (building_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Building);
      }
      if (AdditionByStreet != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(AdditionByStreet);
      }
      if (AdditionByBuilding != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(AdditionByBuilding);
      }
      // Toll is an int64 on tag 40, so a Toll of 1500 writes 40 followed by two varint bytes.
      if (Toll != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(Toll);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (building_ != null) {
        // A present Building adds 1, plus its length varint, plus its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Building);
      }
      if (AdditionByStreet != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AdditionByStreet);
      }
      if (AdditionByBuilding != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AdditionByBuilding);
      }
      if (Toll != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Toll);
      }
      return size;
    }

    public void MergeFrom(PayTollEvent other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      // Building merges into the existing instance, which is created first if needed.
      if (other.building_ != null) {
        if (building_ == null) {
          Building = new global::Monopoly.BuildingInfo();
        }
        Building.MergeFrom(other.Building);
      }
      if (other.AdditionByStreet != 0) {
        AdditionByStreet = other.AdditionByStreet;
      }
      if (other.AdditionByBuilding != 0) {
        AdditionByBuilding = other.AdditionByBuilding;
      }
      if (other.Toll != 0L) {
        Toll = other.Toll;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 18: {
            // Creates Building before the first read, and repeated entries merge into it.
            if (building_ == null) {
              Building = new global::Monopoly.BuildingInfo();
            }
            input.ReadMessage(Building);
            break;
          }
          case 24: {
            AdditionByStreet = input.ReadInt32();
            break;
          }
          case 32: {
            AdditionByBuilding = input.ReadInt32();
            break;
          }
          // Tag 40 reads Toll as an int64.
          case 40: {
            Toll = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries Uid, Icon, a bool IsShow and an int Pos on fields 1 to 4.
  /// </summary>
  public sealed class ObstracleEvent : pb::IMessage<ObstracleEvent> {
    private static readonly pb::MessageParser<ObstracleEvent> _parser = new pb::MessageParser<ObstracleEvent>(() => new ObstracleEvent());
    public static pb::MessageParser<ObstracleEvent> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[67]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ObstracleEvent() {
    }

    public ObstracleEvent(ObstracleEvent other) : this() {
      uid_ = other.uid_;
      icon_ = other.icon_;
      isShow_ = other.isShow_;
      pos_ = other.pos_;
    }

    public ObstracleEvent Clone() {
      return new ObstracleEvent(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 2;
    private string icon_ = "";
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "isShow" field.</summary>
    public const int IsShowFieldNumber = 3;
    /// <summary>
    /// IsShow starts as false, and false is never written.
    /// </summary>
    private bool isShow_;
    public bool IsShow {
      get { return isShow_; }
      set {
        isShow_ = value;
      }
    }

    /// <summary>Field number for the "pos" field.</summary>
    public const int PosFieldNumber = 4;
    private int pos_;
    public int Pos {
      get { return pos_; }
      set {
        pos_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ObstracleEvent);
    }

    public bool Equals(ObstracleEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (Icon != other.Icon) return false;
      if (IsShow != other.IsShow) return false;
      if (Pos != other.Pos) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (IsShow != false) hash ^= IsShow.GetHashCode();
      if (Pos != 0) hash ^= Pos.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Icon);
      }
      // True is written as tag 24 followed by the single byte 1.
      if (IsShow != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsShow);
      }
      if (Pos != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Pos);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      // A true bool always costs 2 bytes, one for the tag and one for the value.
      if (IsShow != false) {
        size += 1 + 1;
      }
      if (Pos != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pos);
      }
      return size;
    }

    public void MergeFrom(ObstracleEvent other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      // A false IsShow in other cannot clear a true IsShow here.
      if (other.IsShow != false) {
        IsShow = other.IsShow;
      }
      if (other.Pos != 0) {
        Pos = other.Pos;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 18: {
            Icon = input.ReadString();
            break;
          }
          case 24: {
            // Tag 24 reads IsShow, and any nonzero varint reads as true.
            IsShow = input.ReadBool();
            break;
          }
          case 32: {
            Pos = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries only a Uid, on tag 10.
  /// </summary>
  public sealed class BankruptEvent : pb::IMessage<BankruptEvent> {
    private static readonly pb::MessageParser<BankruptEvent> _parser = new pb::MessageParser<BankruptEvent>(() => new BankruptEvent());
    public static pb::MessageParser<BankruptEvent> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[68]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BankruptEvent() {
    }

    public BankruptEvent(BankruptEvent other) : this() {
      uid_ = other.uid_;
    }

    public BankruptEvent Clone() {
      return new BankruptEvent(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as BankruptEvent);
    }

    public bool Equals(BankruptEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      return size;
    }

    public void MergeFrom(BankruptEvent other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
    }

    /// <summary>
    /// Tag 10 sets Uid, and other tags are skipped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries Uid, a bool Win, an int Credits, the three int64 values Winmoney, Winfundmoney and
  /// Wintotal, a string Winnerid and an int64 Point, on fields 1 to 8.
  /// </summary>
  public sealed class EndGame : pb::IMessage<EndGame> {
    private static readonly pb::MessageParser<EndGame> _parser = new pb::MessageParser<EndGame>(() => new EndGame());
    public static pb::MessageParser<EndGame> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[69]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public EndGame() {
    }

    public EndGame(EndGame other) : this() {
      uid_ = other.uid_;
      win_ = other.win_;
      credits_ = other.credits_;
      winmoney_ = other.winmoney_;
      winfundmoney_ = other.winfundmoney_;
      wintotal_ = other.wintotal_;
      winnerid_ = other.winnerid_;
      // All eight fields are value types or strings, so this copy is complete.
      point_ = other.point_;
    }

    public EndGame Clone() {
      return new EndGame(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "win" field.</summary>
    public const int WinFieldNumber = 2;
    /// <summary>
    /// Win starts as false and is written only when true.
    /// </summary>
    private bool win_;
    public bool Win {
      get { return win_; }
      set {
        win_ = value;
      }
    }

    /// <summary>Field number for the "credits" field.</summary>
    public const int CreditsFieldNumber = 3;
    private int credits_;
    public int Credits {
      get { return credits_; }
      set {
        credits_ = value;
      }
    }

    /// <summary>Field number for the "winmoney" field.</summary>
    public const int WinmoneyFieldNumber = 4;
    private long winmoney_;
    public long Winmoney {
      get { return winmoney_; }
      set {
        winmoney_ = value;
      }
    }

    /// <summary>Field number for the "winfundmoney" field.</summary>
    public const int WinfundmoneyFieldNumber = 5;
    private long winfundmoney_;
    public long Winfundmoney {
      get { return winfundmoney_; }
      set {
        winfundmoney_ = value;
      }
    }

    /// <summary>Field number for the "wintotal" field.</summary>
    public const int WintotalFieldNumber = 6;
    private long wintotal_;
    public long Wintotal {
      get { return wintotal_; }
      set {
        wintotal_ = value;
      }
    }

    /// <summary>Field number for the "winnerid" field.</summary>
    public const int WinneridFieldNumber = 7;
    private string winnerid_ = "";
    public string Winnerid {
      get { return winnerid_; }
      set {
        winnerid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "point" field.</summary>
    public const int PointFieldNumber = 8;
    private long point_;
    public long Point {
      get { return point_; }
      set {
        point_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as EndGame);
    }

    public bool Equals(EndGame other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (Win != other.Win) return false;
      if (Credits != other.Credits) return false;
      if (Winmoney != other.Winmoney) return false;
      if (Winfundmoney != other.Winfundmoney) return false;
      if (Wintotal != other.Wintotal) return false;
      if (Winnerid != other.Winnerid) return false;
      if (Point != other.Point) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Win != false) hash ^= Win.GetHashCode();
      if (Credits != 0) hash ^= Credits.GetHashCode();
      if (Winmoney != 0L) hash ^= Winmoney.GetHashCode();
      if (Winfundmoney != 0L) hash ^= Winfundmoney.GetHashCode();
      if (Wintotal != 0L) hash ^= Wintotal.GetHashCode();
      if (Winnerid.Length != 0) hash ^= Winnerid.GetHashCode();
      if (Point != 0L) hash ^= Point.GetHashCode();
      // XORs in each nonzero value, so with every field at its default the hash is 1.
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      if (Win != false) {
        output.WriteRawTag(16);
        output.WriteBool(Win);
      }
      if (Credits != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Credits);
      }
      if (Winmoney != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(Winmoney);
      }
      if (Winfundmoney != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(Winfundmoney);
      }
      // Wintotal is field 6 as a varint, which gives tag 48.
      if (Wintotal != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(Wintotal);
      }
      // Winnerid is field 7, length-delimited, which gives tag 58.
      if (Winnerid.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Winnerid);
      }
      // Point is field 8 as a varint, tag 64. Field numbers up to 15 keep every tag in this class
      // to one byte, which is why each size term starts with 1.
      if (Point != 0L) {
        output.WriteRawTag(64);
        output.WriteInt64(Point);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      // A true Win costs 2 bytes.
      if (Win != false) {
        size += 1 + 1;
      }
      if (Credits != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Credits);
      }
      if (Winmoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Winmoney);
      }
      if (Winfundmoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Winfundmoney);
      }
      if (Wintotal != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Wintotal);
      }
      if (Winnerid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Winnerid);
      }
      if (Point != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Point);
      }
      return size;
    }

    /// <summary>
    /// Each field from other is applied only when it is non-default, so a false Win or a zero Point
    /// in other cannot overwrite this instance.
    /// </summary>
    public void MergeFrom(EndGame other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.Win != false) {
        Win = other.Win;
      }
      if (other.Credits != 0) {
        Credits = other.Credits;
      }
      if (other.Winmoney != 0L) {
        Winmoney = other.Winmoney;
      }
      if (other.Winfundmoney != 0L) {
        Winfundmoney = other.Winfundmoney;
      }
      if (other.Wintotal != 0L) {
        Wintotal = other.Wintotal;
      }
      if (other.Winnerid.Length != 0) {
        Winnerid = other.Winnerid;
      }
      if (other.Point != 0L) {
        Point = other.Point;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 16: {
            Win = input.ReadBool();
            break;
          }
          case 24: {
            Credits = input.ReadInt32();
            break;
          }
          case 32: {
            Winmoney = input.ReadInt64();
            break;
          }
          case 40: {
            Winfundmoney = input.ReadInt64();
            break;
          }
          case 48: {
            Wintotal = input.ReadInt64();
            break;
          }
          // Tag 58 reads Winnerid, and tag 64 reads Point.
          case 58: {
            Winnerid = input.ReadString();
            break;
          }
          case 64: {
            Point = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
