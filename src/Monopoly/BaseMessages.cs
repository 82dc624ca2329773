/*
 * Defines the Monopoly wire messages for cards, players and their statuses, jobs, buildings, board
 * blocks, maps, rooms, map summaries, role models and skins, card packages, ranks, products and
 * task states as Google.Protobuf IMessage classes. Each class keeps private backing fields and
 * writes only non-default fields in WriteTo. CalculateSize mirrors WriteTo byte for byte, and
 * MergeFrom(CodedInputStream) reads the fields back by switching on the wire tag. Nested data
 * travels through FieldCodec-backed RepeatedField lists in PlayerInfo, MapInfo and RoleModelInfo,
 * and through one optional embedded message, RoomInfo.MapInfo. Parsing a RoomInfo therefore
 * recursively builds MapInfo, BuildingInfo and BlockInfo objects. Every class reads its descriptor
 * by position from BaseReflection.Descriptor.MessageTypes.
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
  /// CardInfo is a flat record of nine fields: int Cid, Status, Count, Consume and Condition, the
  /// strings Name, Desc and Icon, and a 64-bit Price. It has no repeated or nested fields, so every
  /// method below is a single pass over the fields in field-number order, 1 to 9.
  /// </summary>
  public sealed class CardInfo : pb::IMessage<CardInfo> {
    /// <summary>
    /// The parser is shared static state. Its factory lambda creates an empty CardInfo, and
    /// ParseFrom then fills it through MergeFrom(CodedInputStream), so parsing always starts from
    /// all-default values.
    /// </summary>
    private static readonly pb::MessageParser<CardInfo> _parser = new pb::MessageParser<CardInfo>(() => new CardInfo());
    public static pb::MessageParser<CardInfo> Parser { get { return _parser; } }

    /// <summary>
    /// Returns the descriptor at position 1 of BaseReflection.Descriptor.MessageTypes.
    /// Reflection-based code such as JsonFormatter uses it to find field names and numbers.
    /// </summary>
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.BaseReflection.Descriptor.MessageTypes[1]; }
    }

    /// <summary>
    /// This explicit IMessage implementation forwards to the static Descriptor, so code that holds
    /// only an IMessage reference still reaches the same field metadata.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its default: 0 for the numbers and the empty string for the text
    /// fields, never null.
    /// </summary>
    public CardInfo() {
    }

    /// <summary>
    /// Copy constructor used by Clone. Copying string references is enough because .NET strings are
    /// immutable, so later changes to either instance never show in the other.
    /// </summary>
    public CardInfo(CardInfo other) : this() {
      cid_ = other.cid_;
      status_ = other.status_;
      count_ = other.count_;
      consume_ = other.consume_;
      name_ = other.name_;
      desc_ = other.desc_;
      icon_ = other.icon_;
      condition_ = other.condition_;
      price_ = other.price_;
    }

    /// <summary>
    /// Returns an independent copy. Setter calls on the copy do not affect the source, and setter
    /// calls on the source do not affect the copy.
    /// </summary>
    public CardInfo Clone() {
      return new CardInfo(this);
    }

    /// <summary>Field number for the "cid" field.</summary>
    public const int CidFieldNumber = 1;
    /// <summary>
    /// Zero doubles as "not set". A Cid of 0 is never written to the wire and reads back as 0, so
    /// senders cannot tell an explicit 0 from an absent field.
    /// </summary>
    private int cid_;
    public int Cid {
      get { return cid_; }
      set {
        cid_ = value;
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

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 3;
    private int count_;
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    /// <summary>Field number for the "consume" field.</summary>
    public const int ConsumeFieldNumber = 4;
    private int consume_;
    public int Consume {
      get { return consume_; }
      set {
        consume_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 5;
    /// <summary>
    /// Starts as the empty string, so the Name.Length checks in WriteTo, CalculateSize, GetHashCode
    /// and MergeFrom never meet null.
    /// </summary>
    private string name_ = "";
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the invariant that Name
        // is never null. To clear the field, assign "" instead.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "desc" field.</summary>
    public const int DescFieldNumber = 6;
    private string desc_ = "";
    public string Desc {
      get { return desc_; }
      set {
        desc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 7;
    private string icon_ = "";
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "condition" field.</summary>
    public const int ConditionFieldNumber = 8;
    private int condition_;
    public int Condition {
      get { return condition_; }
      set {
        condition_ = value;
      }
    }

    /// <summary>Field number for the "price" field.</summary>
    public const int PriceFieldNumber = 9;
    /// <summary>
    /// Price is the only 64-bit field in this message, so it goes through WriteInt64,
    /// ComputeInt64Size and ReadInt64 rather than the Int32 variants.
    /// </summary>
    private long price_;
    public long Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    /// <summary>
    /// The as cast turns any argument that is not a CardInfo into null, and the typed overload then
    /// returns false.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as CardInfo);
    }

    /// <summary>
    /// Compares all nine fields by value. String != is an ordinal content comparison, so two
    /// separately parsed CardInfo objects carrying the same data are equal.
    /// </summary>
    public bool Equals(CardInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same-instance shortcut skips the nine field comparisons.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Cid != other.Cid) return false;
      if (Status != other.Status) return false;
      if (Count != other.Count) return false;
      if (Consume != other.Consume) return false;
      if (Name != other.Name) return false;
      if (Desc != other.Desc) return false;
      if (Icon != other.Icon) return false;
      if (Condition != other.Condition) return false;
      if (Price != other.Price) return false;
      return true;
    }

    /// <summary>
    /// Seeds the hash with 1 and XORs in only the non-default fields, so an all-default CardInfo
    /// hashes to 1 and equal messages always hash equally. XOR ignores field order and cancels
    /// matching values: Cid 3 with Count 3 gives 1 ^ 3 ^ 3 = 1. That is the same hash as an empty
    /// message, although Equals still tells the two apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Cid != 0) hash ^= Cid.GetHashCode();
      if (Status != 0) hash ^= Status.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      if (Consume != 0) hash ^= Consume.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Desc.Length != 0) hash ^= Desc.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (Condition != 0) hash ^= Condition.GetHashCode();
      if (Price != 0L) hash ^= Price.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON text through JsonFormatter for logs and debugging. This is not
    /// the binary wire form, and the text cannot be fed to Parser.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field as a one-byte tag followed by its value, in field-number
    /// order. Each tag is (field number &lt;&lt; 3) | wire type. Cid is field 1 as a varint, giving
    /// (1 &lt;&lt; 3) | 0 = 8. Name is field 5, length-delimited, giving (5 &lt;&lt; 3) | 2 = 42.
    /// An all-default CardInfo writes zero bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Cid != 0) {
        // Tag 8 is field 1 as a varint. The case 8 in MergeFrom(CodedInputStream) must use the
        // same value, or the field is skipped when read back.
        output.WriteRawTag(8);
        output.WriteInt32(Cid);
      }
      if (Status != 0) {
        // Tags 16, 24 and 32 are fields 2, 3 and 4, all varints. Each tag grows by 8 because the
        // field number sits above the 3-bit wire-type slot.
        output.WriteRawTag(16);
        output.WriteInt32(Status);
      }
      if (Count != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Count);
      }
      if (Consume != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Consume);
      }
      // Empty strings count as unset and are omitted, so "" and a never-assigned Name encode
      // identically.
      if (Name.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Name);
      }
      if (Desc.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Desc);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Icon);
      }
      // Condition is field 8, which gives (8 << 3) | 0 = 64, although it is declared after the
      // three string fields.
      if (Condition != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Condition);
      }
      // Compared with 0L because Price is a long. A zero price is simply absent from the output.
      if (Price != 0L) {
        // 72 = (9 << 3) | 0 is field 9 as a varint. WriteInt64 uses the same varint wire type as
        // WriteInt32, just with a 64-bit value.
        output.WriteRawTag(72);
        output.WriteInt64(Price);
      }
    }

    /// <summary>
    /// Must total exactly the bytes WriteTo emits, because the library sizes buffers and nested
    /// length prefixes from this result. Any change to one method needs the same change in the
    /// other. Each present field costs one tag byte, since all field numbers are below 16 and so
    /// every tag is below 128, plus the size of the value.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Cid != 0) {
        // Worked example: Cid 300 needs a two-byte varint, so this adds 1 + 2 = 3. A negative
        // int32 is sign-extended to 64 bits and always costs 10 value bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cid);
      }
      if (Status != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Status);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (Consume != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Consume);
      }
      if (Name.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. Name "abc" is 1 + 3 = 4
        // bytes, so this line adds 5 including the tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Desc.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Desc);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (Condition != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Condition);
      }
      if (Price != 0L) {
        // A Price of 1000 is a two-byte varint, so this adds 3. Any negative Price costs the full
        // 10 varint bytes plus the tag.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Price);
      }
      return size;
    }

    /// <summary>
    /// Merges another in-memory CardInfo. Each field that is non-default in other overwrites this
    /// one, while default fields in other leave the current value alone, so a merge can set a field
    /// but never clear it. A null argument is ignored.
    /// </summary>
    public void MergeFrom(CardInfo other) {
      if (other == null) {
        return;
      }
      // A Cid of 0 in other cannot reset this.Cid to 0. Assign the property directly to do that.
      if (other.Cid != 0) {
        Cid = other.Cid;
      }
      if (other.Status != 0) {
        Status = other.Status;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
      if (other.Consume != 0) {
        Consume = other.Consume;
      }
      // A non-empty Name in other replaces this one outright. Strings are replaced, never
      // concatenated.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Desc.Length != 0) {
        Desc = other.Desc;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.Condition != 0) {
        Condition = other.Condition;
      }
      if (other.Price != 0L) {
        Price = other.Price;
      }
    }

    /// <summary>
    /// Reads fields until ReadTag returns 0, which marks the end of the input or of the enclosing
    /// embedded message. Fields may arrive in any order, and a scalar that appears twice keeps the
    /// last value read.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags this switch does not list are skipped and dropped. That includes a known field
          // number sent with a different wire type. No store for unknown fields exists, so writing
          // the message again loses them.
          default:
            input.SkipLastField();
            break;
          case 8: {
            Cid = input.ReadInt32();
            break;
          }
          case 16: {
            Status = input.ReadInt32();
            break;
          }
          case 24: {
            Count = input.ReadInt32();
            break;
          }
          case 32: {
            Consume = input.ReadInt32();
            break;
          }
          // 42 = (5 << 3) | 2 is field 5, length-delimited, read as a UTF-8 string.
          case 42: {
            Name = input.ReadString();
            break;
          }
          case 50: {
            Desc = input.ReadString();
            break;
          }
          case 58: {
            Icon = input.ReadString();
            break;
          }
          case 64: {
            Condition = input.ReadInt32();
            break;
          }
          // 72 is field 9 as a varint, read as a 64-bit value to match WriteRawTag(72) and
          // WriteInt64 in WriteTo.
          case 72: {
            Price = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// DestinyCardInfo has five fields: an int Cid, a bool Good and three strings. It follows the
  /// same default-skipping pattern as CardInfo, but its field numbers differ: Name here is field 3
  /// with tag 26, not field 5.
  /// </summary>
  public sealed class DestinyCardInfo : pb::IMessage<DestinyCardInfo> {
    private static readonly pb::MessageParser<DestinyCardInfo> _parser = new pb::MessageParser<DestinyCardInfo>(() => new DestinyCardInfo());
    public static pb::MessageParser<DestinyCardInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Returns the descriptor at position 2 of BaseReflection.Descriptor.MessageTypes.
      get { return global::Monopoly.BaseReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public DestinyCardInfo() {
    }

    /// <summary>
    /// Copies the int and the bool by value and shares the immutable string references, which
    /// leaves the copy fully independent.
    /// </summary>
    public DestinyCardInfo(DestinyCardInfo other) : this() {
      cid_ = other.cid_;
      good_ = other.good_;
      name_ = other.name_;
      desc_ = other.desc_;
      icon_ = other.icon_;
    }

    /// <summary>
    /// Returns an independent copy through the copy constructor.
    /// </summary>
    public DestinyCardInfo Clone() {
      return new DestinyCardInfo(this);
    }

    /// <summary>Field number for the "cid" field.</summary>
    public const int CidFieldNumber = 1;
    private int cid_;
    public int Cid {
      get { return cid_; }
      set {
        cid_ = value;
      }
    }

    /// <summary>Field number for the "good" field.</summary>
    public const int GoodFieldNumber = 2;
    /// <summary>
    /// false is the default for Good, so a false value is never written and a receiver cannot tell
    /// it apart from a missing field.
    /// </summary>
    private bool good_;
    public bool Good {
      get { return good_; }
      set {
        good_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 3;
    private string name_ = "";
    public string Name {
      get { return name_; }
      set {
        // Rejects null through CheckNotNull, keeping the Length checks in the other methods from
        // dereferencing null.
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

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 5;
    private string icon_ = "";
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as DestinyCardInfo);
    }

    /// <summary>
    /// Compares the five fields by value. The bool and the int use plain equality, and the strings
    /// use ordinal content comparison.
    /// </summary>
    public bool Equals(DestinyCardInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Cid != other.Cid) return false;
      if (Good != other.Good) return false;
      if (Name != other.Name) return false;
      if (Desc != other.Desc) return false;
      if (Icon != other.Icon) return false;
      return true;
    }

    /// <summary>
    /// Good contributes to the hash only when it is true. An all-default instance hashes to 1, the
    /// same starting value every class here uses.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Cid != 0) hash ^= Cid.GetHashCode();
      if (Good != false) hash ^= Good.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Desc.Length != 0) hash ^= Desc.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields 1 to 5 under tags 8, 16, 26, 34 and 42. Tag 16 = (2 &lt;&lt; 3) | 0 carries
    /// the bool, and tag 26 = (3 &lt;&lt; 3) | 2 carries Name.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Cid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Cid);
      }
      if (Good != false) {
        output.WriteRawTag(16);
        // A bool goes on the wire as a one-byte varint.
        output.WriteBool(Good);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (Desc.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Desc);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Icon);
      }
    }

    /// <summary>
    /// Follows the same per-field sum as WriteTo. Only set fields count, so an empty instance has
    /// size 0.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Cid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cid);
      }
      if (Good != false) {
        // A true bool costs one tag byte plus one value byte, so the constant 1 + 1 stands in for
        // a size call.
        size += 1 + 1;
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Desc.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Desc);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      return size;
    }

    /// <summary>
    /// Applies the same overwrite-if-set rule as CardInfo. Good can be switched on by a merge but
    /// never back off, because a false in other is skipped.
    /// </summary>
    public void MergeFrom(DestinyCardInfo other) {
      if (other == null) {
        return;
      }
      if (other.Cid != 0) {
        Cid = other.Cid;
      }
      if (other.Good != false) {
        Good = other.Good;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Desc.Length != 0) {
        Desc = other.Desc;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
    }

    /// <summary>
    /// Reads tags until the end of the input. Unknown tags are skipped and a repeated scalar keeps
    /// its last value.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Cid = input.ReadInt32();
            break;
          }
          // ReadBool treats any non-zero varint as true.
          case 16: {
            Good = input.ReadBool();
            break;
          }
          // 26 is field 3 as a length-delimited string. A Name sent under CardInfo's tag 42 lands
          // in Icon here instead, because 42 is field 5 in this message.
          case 26: {
            Name = input.ReadString();
            break;
          }
          case 34: {
            Desc = input.ReadString();
            break;
          }
          case 42: {
            Icon = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// PlayerStatus holds an int Type, two strings and a 64-bit Time. PlayerInfo.StatusList stores
  /// instances of it, one embedded message per list entry.
  /// </summary>
  public sealed class PlayerStatus : pb::IMessage<PlayerStatus> {
    private static readonly pb::MessageParser<PlayerStatus> _parser = new pb::MessageParser<PlayerStatus>(() => new PlayerStatus());
    public static pb::MessageParser<PlayerStatus> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Returns the descriptor at position 3 of BaseReflection.Descriptor.MessageTypes.
      get { return global::Monopoly.BaseReflection.Descriptor.MessageTypes[3]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PlayerStatus() {
    }

    /// <summary>
    /// The copy shares the immutable strings and copies the int and the long by value. The copies
    /// PlayerInfo makes of StatusList rely on this constructor through Clone.
    /// </summary>
    public PlayerStatus(PlayerStatus other) : this() {
      type_ = other.type_;
      name_ = other.name_;
      desc_ = other.desc_;
      time_ = other.time_;
    }

    public PlayerStatus Clone() {
      return new PlayerStatus(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Type is a plain int. A value of 0 is treated as unset and is not written.
    /// </summary>
    private int type_;
    public int Type {
      get { return type_; }
      set {
        type_ = value;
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

    /// <summary>Field number for the "desc" field.</summary>
    public const int DescFieldNumber = 3;
    private string desc_ = "";
    public string Desc {
      get { return desc_; }
      set {
        desc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 4;
    /// <summary>
    /// Time is a long and is encoded as an Int64 varint. This class attaches no unit or clock to
    /// the number.
    /// </summary>
    private long time_;
    public long Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as PlayerStatus);
    }

    /// <summary>
    /// Compares Type, Name, Desc and Time. RepeatedField.Equals in PlayerInfo uses this method to
    /// compare StatusList elements.
    /// </summary>
    public bool Equals(PlayerStatus other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Name != other.Name) return false;
      if (Desc != other.Desc) return false;
      if (Time != other.Time) return false;
      return true;
    }

    /// <summary>
    /// XORs the hashes of the non-default fields into a seed of 1.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Desc.Length != 0) hash ^= Desc.GetHashCode();
      if (Time != 0L) hash ^= Time.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tags 8, 18, 26 and 32: 18 = (2 &lt;&lt; 3) | 2 for Name and 32 = (4 &lt;&lt; 3) | 0
    /// for Time. Unset fields add nothing.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Desc.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Desc);
      }
      if (Time != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(Time);
      }
    }

    /// <summary>
    /// Worked example: Type 1 alone costs 1 + 1 = 2 bytes. PlayerInfo then adds its own tag and
    /// length prefix around those 2 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Desc.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Desc);
      }
      if (Time != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Time);
      }
      return size;
    }

    /// <summary>
    /// Non-default fields of other overwrite this instance's values. A null argument changes
    /// nothing.
    /// </summary>
    public void MergeFrom(PlayerStatus other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Desc.Length != 0) {
        Desc = other.Desc;
      }
      if (other.Time != 0L) {
        Time = other.Time;
      }
    }

    /// <summary>
    /// Reads tags until the end of the input or of the enclosing embedded message. Inside
    /// PlayerInfo, that end is the end of one StatusList entry.
    /// </summary>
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
            Name = input.ReadString();
            break;
          }
          case 26: {
            Desc = input.ReadString();
            break;
          }
          // 32 is field 4 as a varint, read into the 64-bit Time to match WriteInt64 in WriteTo.
          case 32: {
            Time = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// PlayerInfo holds eleven scalar fields, five strings, five ints and a 64-bit Money, plus two
  /// repeated embedded-message lists: StatusList of PlayerStatus and Cards of CardInfo. Scalars
  /// follow the default-skipping rule. The lists are written, sized, merged and read through static
  /// FieldCodec instances that bind each list to its tag and element parser.
  /// </summary>
  public sealed class PlayerInfo : pb::IMessage<PlayerInfo> {
    private static readonly pb::MessageParser<PlayerInfo> _parser = new pb::MessageParser<PlayerInfo>(() => new PlayerInfo());
    public static pb::MessageParser<PlayerInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Returns the descriptor at position 4 of BaseReflection.Descriptor.MessageTypes.
      get { return global::Monopoly.BaseReflection.Descriptor.MessageTypes[4]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PlayerInfo() {
    }

    /// <summary>
    /// Scalars are copied by value or by immutable string reference. Both lists go through
    /// RepeatedField.Clone, so the copy owns separate lists, and adding or removing entries on one
    /// does not change the other.
    /// </summary>
    public PlayerInfo(PlayerInfo other) : this() {
      uid_ = other.uid_;
      name_ = other.name_;
      cap_ = other.cap_;
      avatar_ = other.avatar_;
      model_ = other.model_;
      level_ = other.level_;
      stamina_ = other.stamina_;
      staminaMax_ = other.staminaMax_;
      money_ = other.money_;
      houseCount_ = other.houseCount_;
      location_ = other.location_;
      statusList_ = other.statusList_.Clone();
      cards_ = other.cards_.Clone();
    }

    public PlayerInfo Clone() {
      return new PlayerInfo(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    /// <summary>
    /// Uid starts as "" and, like every string here, is never null, because the setter rejects
    /// null.
    /// </summary>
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

    /// <summary>Field number for the "cap" field.</summary>
    public const int CapFieldNumber = 3;
    private string cap_ = "";
    public string Cap {
      get { return cap_; }
      set {
        cap_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "avatar" field.</summary>
    public const int AvatarFieldNumber = 4;
    private string avatar_ = "";
    public string Avatar {
      get { return avatar_; }
      set {
        avatar_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "model" field.</summary>
    public const int ModelFieldNumber = 5;
    private string model_ = "";
    public string Model {
      get { return model_; }
      set {
        model_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 6;
    /// <summary>
    /// Level, Stamina, StaminaMax, HouseCount and Location are plain ints with no range check. A
    /// zero in any of them is not written.
    /// </summary>
    private int level_;
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "stamina" field.</summary>
    public const int StaminaFieldNumber = 7;
    private int stamina_;
    public int Stamina {
      get { return stamina_; }
      set {
        stamina_ = value;
      }
    }

    /// <summary>Field number for the "staminaMax" field.</summary>
    public const int StaminaMaxFieldNumber = 8;
    private int staminaMax_;
    public int StaminaMax {
      get { return staminaMax_; }
      set {
        staminaMax_ = value;
      }
    }

    /// <summary>Field number for the "money" field.</summary>
    public const int MoneyFieldNumber = 9;
    /// <summary>
    /// Money is the 64-bit field in this message. A negative amount encodes as a 10-byte varint,
    /// like any negative int64.
    /// </summary>
    private long money_;
    public long Money {
      get { return money_; }
      set {
        money_ = value;
      }
    }

    /// <summary>Field number for the "houseCount" field.</summary>
    public const int HouseCountFieldNumber = 10;
    private int houseCount_;
    public int HouseCount {
      get { return houseCount_; }
      set {
        houseCount_ = value;
      }
    }

    /// <summary>Field number for the "location" field.</summary>
    public const int LocationFieldNumber = 11;
    private int location_;
    public int Location {
      get { return location_; }
      set {
        location_ = value;
      }
    }

    /// <summary>Field number for the "statusList" field.</summary>
    public const int StatusListFieldNumber = 12;
    /// <summary>
    /// The codec fixes tag 98 = (12 &lt;&lt; 3) | 2, field 12 length-delimited, and uses
    /// PlayerStatus.Parser to build each element. WriteTo, CalculateSize and case 98 in the reader
    /// all depend on this one value.
    /// </summary>
    private static readonly pb::FieldCodec<global::Monopoly.PlayerStatus> _repeated_statusList_codec
        = pb::FieldCodec.ForMessage(98, global::Monopoly.PlayerStatus.Parser);
    /// <summary>
    /// The list is readonly and created once, so StatusList never returns null. There is no setter,
    /// so callers change the contents of the list instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Monopoly.PlayerStatus> statusList_ = new pbc::RepeatedField<global::Monopoly.PlayerStatus>();
    public pbc::RepeatedField<global::Monopoly.PlayerStatus> StatusList {
      get { return statusList_; }
    }

    /// <summary>Field number for the "cards" field.</summary>
    public const int CardsFieldNumber = 13;
    /// <summary>
    /// Tag 106 = (13 &lt;&lt; 3) | 2 is field 13, length-delimited. Each CardInfo element is parsed
    /// with CardInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Monopoly.CardInfo> _repeated_cards_codec
        = pb::FieldCodec.ForMessage(106, global::Monopoly.CardInfo.Parser);
    /// <summary>
    /// As with StatusList, the Cards list always exists and is only ever modified in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::Monopoly.CardInfo> cards_ = new pbc::RepeatedField<global::Monopoly.CardInfo>();
    public pbc::RepeatedField<global::Monopoly.CardInfo> Cards {
      get { return cards_; }
    }

    public override bool Equals(object other) {
      return Equals(other as PlayerInfo);
    }

    /// <summary>
    /// Compares the eleven scalars first and then both lists. RepeatedField.Equals compares element
    /// by element in order, so the same cards in a different order make two PlayerInfo objects
    /// unequal.
    /// </summary>
    public bool Equals(PlayerInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (Name != other.Name) return false;
      if (Cap != other.Cap) return false;
      if (Avatar != other.Avatar) return false;
      if (Model != other.Model) return false;
      if (Level != other.Level) return false;
      if (Stamina != other.Stamina) return false;
      if (StaminaMax != other.StaminaMax) return false;
      if (Money != other.Money) return false;
      if (HouseCount != other.HouseCount) return false;
      if (Location != other.Location) return false;
      if(!statusList_.Equals(other.statusList_)) return false;
      if(!cards_.Equals(other.cards_)) return false;
      return true;
    }

    /// <summary>
    /// Scalars contribute only when non-default, while both lists are always folded in, even when
    /// empty, through RepeatedField.GetHashCode.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Cap.Length != 0) hash ^= Cap.GetHashCode();
      if (Avatar.Length != 0) hash ^= Avatar.GetHashCode();
      if (Model.Length != 0) hash ^= Model.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Stamina != 0) hash ^= Stamina.GetHashCode();
      if (StaminaMax != 0) hash ^= StaminaMax.GetHashCode();
      if (Money != 0L) hash ^= Money.GetHashCode();
      if (HouseCount != 0) hash ^= HouseCount.GetHashCode();
      if (Location != 0) hash ^= Location.GetHashCode();
      hash ^= statusList_.GetHashCode();
      hash ^= cards_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the scalars first in field order, with tags 10 to 88. Every StatusList element then
    /// follows under tag 98, and every Cards element under tag 106. An empty list writes nothing.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        // 10 = (1 << 3) | 2 is field 1, length-delimited.
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Cap.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Cap);
      }
      if (Avatar.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Avatar);
      }
      if (Model.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Model);
      }
      if (Level != 0) {
        // 48 = (6 << 3) | 0. The integer tags then run 48, 56, 64, 72, 80 and 88 for fields 6 to
        // 11.
        output.WriteRawTag(48);
        output.WriteInt32(Level);
      }
      if (Stamina != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Stamina);
      }
      if (StaminaMax != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(StaminaMax);
      }
      if (Money != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(Money);
      }
      if (HouseCount != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(HouseCount);
      }
      if (Location != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Location);
      }
      // Each element is written as tag 98, its byte length, then its own WriteTo output. A
      // PlayerStatus with only Type 1 adds 1 + 1 + 2 = 4 bytes.
      statusList_.WriteTo(output, _repeated_statusList_codec);
      // Each card is written the same way under tag 106. A CardInfo whose only set field is Cid
      // 300 adds 1 + 1 + 3 = 5 bytes.
      cards_.WriteTo(output, _repeated_cards_codec);
    }

    /// <summary>
    /// The scalar part follows the same tag-plus-value rule as CardInfo, and the two list calls add
    /// the embedded entries.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Cap.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Cap);
      }
      if (Avatar.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Avatar);
      }
      if (Model.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Model);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (Stamina != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Stamina);
      }
      if (StaminaMax != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StaminaMax);
      }
      if (Money != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Money);
      }
      if (HouseCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HouseCount);
      }
      if (Location != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Location);
      }
      // RepeatedField.CalculateSize sums the tag, the length prefix and the content size for each
      // element, matching what the WriteTo calls emit.
      size += statusList_.CalculateSize(_repeated_statusList_codec);
      size += cards_.CalculateSize(_repeated_cards_codec);
      return size;
    }

    /// <summary>
    /// Scalars overwrite when non-default, and the lists append. Merging a PlayerInfo with two
    /// cards into one holding three leaves five cards, duplicates included.
    /// </summary>
    public void MergeFrom(PlayerInfo other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Cap.Length != 0) {
        Cap = other.Cap;
      }
      if (other.Avatar.Length != 0) {
        Avatar = other.Avatar;
      }
      if (other.Model.Length != 0) {
        Model = other.Model;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Stamina != 0) {
        Stamina = other.Stamina;
      }
      if (other.StaminaMax != 0) {
        StaminaMax = other.StaminaMax;
      }
      if (other.Money != 0L) {
        Money = other.Money;
      }
      if (other.HouseCount != 0) {
        HouseCount = other.HouseCount;
      }
      if (other.Location != 0) {
        Location = other.Location;
      }
      // Adding a RepeatedField appends all of other's elements in their order. No de-duplication
      // or matching by Cid takes place.
      statusList_.Add(other.statusList_);
      cards_.Add(other.cards_);
    }

    /// <summary>
    /// Scalars can arrive in any order and the last value read wins. List entries accumulate across
    /// the whole stream.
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
            Name = input.ReadString();
            break;
          }
          case 26: {
            Cap = input.ReadString();
            break;
          }
          case 34: {
            Avatar = input.ReadString();
            break;
          }
          case 42: {
            Model = input.ReadString();
            break;
          }
          case 48: {
            Level = input.ReadInt32();
            break;
          }
          case 56: {
            Stamina = input.ReadInt32();
            break;
          }
          case 64: {
            StaminaMax = input.ReadInt32();
            break;
          }
          case 72: {
            Money = input.ReadInt64();
            break;
          }
          case 80: {
            HouseCount = input.ReadInt32();
            break;
          }
          case 88: {
            Location = input.ReadInt32();
            break;
          }
          // Each occurrence of tag 98 carries one embedded PlayerStatus, which the codec parses
          // and appends. A stream with three such entries yields three list items, even if they
          // sit between scalar fields.
          case 98: {
            statusList_.AddEntriesFrom(input, _repeated_statusList_codec);
            break;
          }
          // Each tag 106 carries one CardInfo, which is appended to Cards in arrival order.
          case 106: {
            cards_.AddEntriesFrom(input, _repeated_cards_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// JobInfo holds an int JobID, two strings and two 64-bit values, Reward and Time, all handled
  /// with the default-skipping pattern.
  /// </summary>
  public sealed class JobInfo : pb::IMessage<JobInfo> {
    private static readonly pb::MessageParser<JobInfo> _parser = new pb::MessageParser<JobInfo>(() => new JobInfo());
    public static pb::MessageParser<JobInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Returns the descriptor at position 5 of BaseReflection.Descriptor.MessageTypes.
      get { return global::Monopoly.BaseReflection.Descriptor.MessageTypes[5]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public JobInfo() {
    }

    /// <summary>
    /// Copies the two longs and the int by value and shares the immutable strings.
    /// </summary>
    public JobInfo(JobInfo other) : this() {
      jobID_ = other.jobID_;
      name_ = other.name_;
      desc_ = other.desc_;
      reward_ = other.reward_;
      time_ = other.time_;
    }

    public JobInfo Clone() {
      return new JobInfo(this);
    }

    /// <summary>Field number for the "jobID" field.</summary>
    public const int JobIDFieldNumber = 1;
    private int jobID_;
    public int JobID {
      get { return jobID_; }
      set {
        jobID_ = value;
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

    /// <summary>Field number for the "desc" field.</summary>
    public const int DescFieldNumber = 3;
    private string desc_ = "";
    public string Desc {
      get { return desc_; }
      set {
        desc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "reward" field.</summary>
    public const int RewardFieldNumber = 4;
    /// <summary>
    /// Reward is a long. A zero reward is indistinguishable from an absent one on the wire.
    /// </summary>
    private long reward_;
    public long Reward {
      get { return reward_; }
      set {
        reward_ = value;
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 5;
    private long time_;
    public long Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as JobInfo);
    }

    /// <summary>
    /// Compares all five fields by value.
    /// </summary>
    public bool Equals(JobInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (JobID != other.JobID) return false;
      if (Name != other.Name) return false;
      if (Desc != other.Desc) return false;
      if (Reward != other.Reward) return false;
      if (Time != other.Time) return false;
      return true;
    }

    /// <summary>
    /// XORs the non-default fields into a seed of 1. The two long fields use Int64.GetHashCode,
    /// which folds the high and low 32 bits together.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (JobID != 0) hash ^= JobID.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Desc.Length != 0) hash ^= Desc.GetHashCode();
      if (Reward != 0L) hash ^= Reward.GetHashCode();
      if (Time != 0L) hash ^= Time.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tags 8, 18, 26, 32 and 40. Tag 40 = (5 &lt;&lt; 3) | 0 carries Time as a varint.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (JobID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(JobID);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Desc.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Desc);
      }
      if (Reward != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(Reward);
      }
      if (Time != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(Time);
      }
    }

    /// <summary>
    /// Worked example: Reward 1000 needs a two-byte varint, so it adds 1 + 2 = 3. With JobID 1 also
    /// set, the total is 2 + 3 = 5.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (JobID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(JobID);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Desc.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Desc);
      }
      if (Reward != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Reward);
      }
      if (Time != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Time);
      }
      return size;
    }

    /// <summary>
    /// Non-default fields of other overwrite this instance's values. Reward and Time are replaced,
    /// not added together.
    /// </summary>
    public void MergeFrom(JobInfo other) {
      if (other == null) {
        return;
      }
      if (other.JobID != 0) {
        JobID = other.JobID;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Desc.Length != 0) {
        Desc = other.Desc;
      }
      if (other.Reward != 0L) {
        Reward = other.Reward;
      }
      if (other.Time != 0L) {
        Time = other.Time;
      }
    }

    /// <summary>
    /// Reads until the end of the input. Tags 32 and 40 are read with ReadInt64 to match the
    /// writer.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            JobID = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            Desc = input.ReadString();
            break;
          }
          case 32: {
            Reward = input.ReadInt64();
            break;
          }
          case 40: {
            Time = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// BuildingInfo has eleven fields: ints BuildingID, BlockIndex, Pass and Addition, strings
  /// OwerID, Name, Desc and Model, 64-bit Price and Toll, and a bool IsChain. MapInfo.BuildingList
  /// holds its instances.
  /// </summary>
  public sealed class BuildingInfo : pb::IMessage<BuildingInfo> {
    private static readonly pb::MessageParser<BuildingInfo> _parser = new pb::MessageParser<BuildingInfo>(() => new BuildingInfo());
    public static pb::MessageParser<BuildingInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Returns the descriptor at position 6 of BaseReflection.Descriptor.MessageTypes.
      get { return global::Monopoly.BaseReflection.Descriptor.MessageTypes[6]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BuildingInfo() {
    }

    /// <summary>
    /// The copy constructor copies all eleven fields and shares the immutable strings, giving
    /// MapInfo.Clone independent building entries.
    /// </summary>
    public BuildingInfo(BuildingInfo other) : this() {
      buildingID_ = other.buildingID_;
      blockIndex_ = other.blockIndex_;
      owerID_ = other.owerID_;
      name_ = other.name_;
      desc_ = other.desc_;
      model_ = other.model_;
      pass_ = other.pass_;
      price_ = other.price_;
      toll_ = other.toll_;
      isChain_ = other.isChain_;
      addition_ = other.addition_;
    }

    public BuildingInfo Clone() {
      return new BuildingInfo(this);
    }

    /// <summary>Field number for the "buildingID" field.</summary>
    public const int BuildingIDFieldNumber = 1;
    private int buildingID_;
    public int BuildingID {
      get { return buildingID_; }
      set {
        buildingID_ = value;
      }
    }

    /// <summary>Field number for the "blockIndex" field.</summary>
    public const int BlockIndexFieldNumber = 2;
    private int blockIndex_;
    public int BlockIndex {
      get { return blockIndex_; }
      set {
        blockIndex_ = value;
      }
    }

    /// <summary>Field number for the "owerID" field.</summary>
    public const int OwerIDFieldNumber = 3;
    /// <summary>
    /// OwerID defaults to "". An empty value is never written, and a receiver reads it back as "".
    /// </summary>
    private string owerID_ = "";
    public string OwerID {
      get { return owerID_; }
      set {
        owerID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 4;
    private string name_ = "";
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "desc" field.</summary>
    public const int DescFieldNumber = 5;
    private string desc_ = "";
    public string Desc {
      get { return desc_; }
      set {
        desc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "model" field.</summary>
    public const int ModelFieldNumber = 6;
    private string model_ = "";
    public string Model {
      get { return model_; }
      set {
        model_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "pass" field.</summary>
    public const int PassFieldNumber = 7;
    private int pass_;
    public int Pass {
      get { return pass_; }
      set {
        pass_ = value;
      }
    }

    /// <summary>Field number for the "price" field.</summary>
    public const int PriceFieldNumber = 8;
    private long price_;
    public long Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    /// <summary>Field number for the "toll" field.</summary>
    public const int TollFieldNumber = 9;
    /// <summary>
    /// Toll is a separate 64-bit amount from Price, with its own field number 9 and tag 72.
    /// </summary>
    private long toll_;
    public long Toll {
      get { return toll_; }
      set {
        toll_ = value;
      }
    }

    /// <summary>Field number for the "isChain" field.</summary>
    public const int IsChainFieldNumber = 10;
    /// <summary>
    /// IsChain defaults to false and is written only when true.
    /// </summary>
    private bool isChain_;
    public bool IsChain {
      get { return isChain_; }
      set {
        isChain_ = value;
      }
    }

    /// <summary>Field number for the "addition" field.</summary>
    public const int AdditionFieldNumber = 11;
    private int addition_;
    public int Addition {
      get { return addition_; }
      set {
        addition_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as BuildingInfo);
    }

    /// <summary>
    /// Compares all eleven fields. MapInfo relies on this method when it compares building lists
    /// element by element.
    /// </summary>
    public bool Equals(BuildingInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BuildingID != other.BuildingID) return false;
      if (BlockIndex != other.BlockIndex) return false;
      if (OwerID != other.OwerID) return false;
      if (Name != other.Name) return false;
      if (Desc != other.Desc) return false;
      if (Model != other.Model) return false;
      if (Pass != other.Pass) return false;
      if (Price != other.Price) return false;
      if (Toll != other.Toll) return false;
      if (IsChain != other.IsChain) return false;
      if (Addition != other.Addition) return false;
      return true;
    }

    /// <summary>
    /// Only non-default fields are XORed into the seed of 1. IsChain contributes only when true.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (BuildingID != 0) hash ^= BuildingID.GetHashCode();
      if (BlockIndex != 0) hash ^= BlockIndex.GetHashCode();
      if (OwerID.Length != 0) hash ^= OwerID.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Desc.Length != 0) hash ^= Desc.GetHashCode();
      if (Model.Length != 0) hash ^= Model.GetHashCode();
      if (Pass != 0) hash ^= Pass.GetHashCode();
      if (Price != 0L) hash ^= Price.GetHashCode();
      if (Toll != 0L) hash ^= Toll.GetHashCode();
      if (IsChain != false) hash ^= IsChain.GetHashCode();
      if (Addition != 0) hash ^= Addition.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tags 8, 16, 26, 34, 42, 50, 56, 64, 72, 80 and 88 in field order. Tag 80 = (10
    /// &lt;&lt; 3) | 0 carries the IsChain bool, and tag 88 = (11 &lt;&lt; 3) | 0 carries Addition.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (BuildingID != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(BuildingID);
      }
      if (BlockIndex != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(BlockIndex);
      }
      if (OwerID.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(OwerID);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Name);
      }
      if (Desc.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Desc);
      }
      if (Model.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Model);
      }
      if (Pass != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Pass);
      }
      if (Price != 0L) {
        output.WriteRawTag(64);
        output.WriteInt64(Price);
      }
      if (Toll != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(Toll);
      }
      if (IsChain != false) {
        output.WriteRawTag(80);
        output.WriteBool(IsChain);
      }
      if (Addition != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Addition);
      }
    }

    /// <summary>
    /// Each present field adds one tag byte plus its value size. The bool is a fixed 1 + 1.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (BuildingID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuildingID);
      }
      if (BlockIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BlockIndex);
      }
      if (OwerID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OwerID);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Desc.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Desc);
      }
      if (Model.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Model);
      }
      if (Pass != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pass);
      }
      if (Price != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Price);
      }
      if (Toll != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Toll);
      }
      // A true IsChain adds exactly 2 bytes, with no size call needed.
      if (IsChain != false) {
        size += 1 + 1;
      }
      if (Addition != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Addition);
      }
      return size;
    }

    /// <summary>
    /// Non-default fields of other overwrite this instance's values. IsChain can be set to true by
    /// a merge but never back to false.
    /// </summary>
    public void MergeFrom(BuildingInfo other) {
      if (other == null) {
        return;
      }
      if (other.BuildingID != 0) {
        BuildingID = other.BuildingID;
      }
      if (other.BlockIndex != 0) {
        BlockIndex = other.BlockIndex;
      }
      if (other.OwerID.Length != 0) {
        OwerID = other.OwerID;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Desc.Length != 0) {
        Desc = other.Desc;
      }
      if (other.Model.Length != 0) {
        Model = other.Model;
      }
      if (other.Pass != 0) {
        Pass = other.Pass;
      }
      if (other.Price != 0L) {
        Price = other.Price;
      }
      if (other.Toll != 0L) {
        Toll = other.Toll;
      }
      if (other.IsChain != false) {
        IsChain = other.IsChain;
      }
      if (other.Addition != 0) {
        Addition = other.Addition;
      }
    }

    /// <summary>
    /// Reads until the end of the enclosing message. When nested in MapInfo, that end is the end of
    /// one BuildingList entry.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            BuildingID = input.ReadInt32();
            break;
          }
          case 16: {
            BlockIndex = input.ReadInt32();
            break;
          }
          case 26: {
            OwerID = input.ReadString();
            break;
          }
          case 34: {
            Name = input.ReadString();
            break;
          }
          case 42: {
            Desc = input.ReadString();
            break;
          }
          case 50: {
            Model = input.ReadString();
            break;
          }
          case 56: {
            Pass = input.ReadInt32();
            break;
          }
          case 64: {
            Price = input.ReadInt64();
            break;
          }
          case 72: {
            Toll = input.ReadInt64();
            break;
          }
          // 80 is read back with ReadBool, so any non-zero varint becomes true.
          case 80: {
            IsChain = input.ReadBool();
            break;
          }
          case 88: {
            Addition = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// BlockInfo has eight fields: ints Index, Area and Pass, strings Name, AreaName, OwerID and
  /// Color, and a 64-bit Price. MapInfo.BlockList holds its instances.
  /// </summary>
  public sealed class BlockInfo : pb::IMessage<BlockInfo> {
    private static readonly pb::MessageParser<BlockInfo> _parser = new pb::MessageParser<BlockInfo>(() => new BlockInfo());
    public static pb::MessageParser<BlockInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Returns the descriptor at position 7 of BaseReflection.Descriptor.MessageTypes.
      get { return global::Monopoly.BaseReflection.Descriptor.MessageTypes[7]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BlockInfo() {
    }

    /// <summary>
    /// Copies the three ints and the long by value and shares the four immutable strings.
    /// </summary>
    public BlockInfo(BlockInfo other) : this() {
      index_ = other.index_;
      name_ = other.name_;
      area_ = other.area_;
      areaName_ = other.areaName_;
      price_ = other.price_;
      owerID_ = other.owerID_;
      pass_ = other.pass_;
      color_ = other.color_;
    }

    public BlockInfo Clone() {
      return new BlockInfo(this);
    }

    /// <summary>Field number for the "index" field.</summary>
    public const int IndexFieldNumber = 1;
    /// <summary>
    /// An Index of 0 is not written but reads back as 0, so the round trip still holds for the
    /// first position.
    /// </summary>
    private int index_;
    public int Index {
      get { return index_; }
      set {
        index_ = value;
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

    /// <summary>Field number for the "area" field.</summary>
    public const int AreaFieldNumber = 3;
    private int area_;
    public int Area {
      get { return area_; }
      set {
        area_ = value;
      }
    }

    /// <summary>Field number for the "areaName" field.</summary>
    public const int AreaNameFieldNumber = 4;
    private string areaName_ = "";
    public string AreaName {
      get { return areaName_; }
      set {
        areaName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "price" field.</summary>
    public const int PriceFieldNumber = 5;
    private long price_;
    public long Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    /// <summary>Field number for the "owerID" field.</summary>
    public const int OwerIDFieldNumber = 6;
    private string owerID_ = "";
    public string OwerID {
      get { return owerID_; }
      set {
        owerID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "pass" field.</summary>
    public const int PassFieldNumber = 7;
    private int pass_;
    public int Pass {
      get { return pass_; }
      set {
        pass_ = value;
      }
    }

    /// <summary>Field number for the "color" field.</summary>
    public const int ColorFieldNumber = 8;
    /// <summary>
    /// Color is an unchecked string. Any text, including "", is accepted, and "" is treated as
    /// unset.
    /// </summary>
    private string color_ = "";
    public string Color {
      get { return color_; }
      set {
        color_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as BlockInfo);
    }

    /// <summary>
    /// Compares all eight fields by value, in field-number order.
    /// </summary>
    public bool Equals(BlockInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Index != other.Index) return false;
      if (Name != other.Name) return false;
      if (Area != other.Area) return false;
      if (AreaName != other.AreaName) return false;
      if (Price != other.Price) return false;
      if (OwerID != other.OwerID) return false;
      if (Pass != other.Pass) return false;
      if (Color != other.Color) return false;
      return true;
    }

    /// <summary>
    /// XORs only the non-default fields into a seed of 1.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Index != 0) hash ^= Index.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Area != 0) hash ^= Area.GetHashCode();
      if (AreaName.Length != 0) hash ^= AreaName.GetHashCode();
      if (Price != 0L) hash ^= Price.GetHashCode();
      if (OwerID.Length != 0) hash ^= OwerID.GetHashCode();
      if (Pass != 0) hash ^= Pass.GetHashCode();
      if (Color.Length != 0) hash ^= Color.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Varint and length-delimited fields alternate here. For example, 24 = (3 &lt;&lt; 3) | 0 for
    /// Area, 40 = (5 &lt;&lt; 3) | 0 for Price and 66 = (8 &lt;&lt; 3) | 2 for Color.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Index != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Index);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Area != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Area);
      }
      if (AreaName.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(AreaName);
      }
      if (Price != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(Price);
      }
      if (OwerID.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(OwerID);
      }
      if (Pass != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Pass);
      }
      if (Color.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Color);
      }
    }

    /// <summary>
    /// Each present field adds its tag byte plus its value or length-prefixed string.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Area != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Area);
      }
      if (AreaName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AreaName);
      }
      if (Price != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Price);
      }
      if (OwerID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OwerID);
      }
      if (Pass != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Pass);
      }
      if (Color.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Color);
      }
      return size;
    }

    /// <summary>
    /// Non-default fields of other overwrite this instance's values, and a null argument is
    /// ignored.
    /// </summary>
    public void MergeFrom(BlockInfo other) {
      if (other == null) {
        return;
      }
      if (other.Index != 0) {
        Index = other.Index;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Area != 0) {
        Area = other.Area;
      }
      if (other.AreaName.Length != 0) {
        AreaName = other.AreaName;
      }
      if (other.Price != 0L) {
        Price = other.Price;
      }
      if (other.OwerID.Length != 0) {
        OwerID = other.OwerID;
      }
      if (other.Pass != 0) {
        Pass = other.Pass;
      }
      if (other.Color.Length != 0) {
        Color = other.Color;
      }
    }

    /// <summary>
    /// Reads until the end of the input or of one BlockList entry.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Index = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 24: {
            Area = input.ReadInt32();
            break;
          }
          case 34: {
            AreaName = input.ReadString();
            break;
          }
          case 40: {
            Price = input.ReadInt64();
            break;
          }
          case 50: {
            OwerID = input.ReadString();
            break;
          }
          case 56: {
            Pass = input.ReadInt32();
            break;
          }
          // 66 is field 8, length-delimited, read into Color.
          case 66: {
            Color = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// MapInfo holds only two repeated embedded lists, BuildingList and BlockList, so every method
  /// delegates to RepeatedField with the matching codec. RoomInfo reaches it through its MapInfo
  /// field.
  /// </summary>
  public sealed class MapInfo : pb::IMessage<MapInfo> {
    private static readonly pb::MessageParser<MapInfo> _parser = new pb::MessageParser<MapInfo>(() => new MapInfo());
    public static pb::MessageParser<MapInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Returns the descriptor at position 8 of BaseReflection.Descriptor.MessageTypes.
      get { return global::Monopoly.BaseReflection.Descriptor.MessageTypes[8]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MapInfo() {
    }

    /// <summary>
    /// Both lists are cloned, so the copy has its own lists and later adds or removes on the source
    /// do not affect it.
    /// </summary>
    public MapInfo(MapInfo other) : this() {
      buildingList_ = other.buildingList_.Clone();
      blockList_ = other.blockList_.Clone();
    }

    public MapInfo Clone() {
      return new MapInfo(this);
    }

    /// <summary>Field number for the "buildingList" field.</summary>
    public const int BuildingListFieldNumber = 1;
    /// <summary>
    /// Tag 10 = (1 &lt;&lt; 3) | 2. Each BuildingInfo entry is parsed with BuildingInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Monopoly.BuildingInfo> _repeated_buildingList_codec
        = pb::FieldCodec.ForMessage(10, global::Monopoly.BuildingInfo.Parser);
    /// <summary>
    /// The list is readonly and never null, and it is modified in place through BuildingList.
    /// </summary>
    private readonly pbc::RepeatedField<global::Monopoly.BuildingInfo> buildingList_ = new pbc::RepeatedField<global::Monopoly.BuildingInfo>();
    public pbc::RepeatedField<global::Monopoly.BuildingInfo> BuildingList {
      get { return buildingList_; }
    }

    /// <summary>Field number for the "blockList" field.</summary>
    public const int BlockListFieldNumber = 2;
    /// <summary>
    /// Tag 18 = (2 &lt;&lt; 3) | 2. Each BlockInfo entry is parsed with BlockInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Monopoly.BlockInfo> _repeated_blockList_codec
        = pb::FieldCodec.ForMessage(18, global::Monopoly.BlockInfo.Parser);
    private readonly pbc::RepeatedField<global::Monopoly.BlockInfo> blockList_ = new pbc::RepeatedField<global::Monopoly.BlockInfo>();
    public pbc::RepeatedField<global::Monopoly.BlockInfo> BlockList {
      get { return blockList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as MapInfo);
    }

    /// <summary>
    /// Two maps are equal only when both lists have the same length and equal elements in the same
    /// order.
    /// </summary>
    public bool Equals(MapInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!buildingList_.Equals(other.buildingList_)) return false;
      if(!blockList_.Equals(other.blockList_)) return false;
      return true;
    }

    /// <summary>
    /// Always folds in both list hashes, so the result depends on every element of both lists.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      hash ^= buildingList_.GetHashCode();
      hash ^= blockList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// All buildings are written before all blocks. An empty MapInfo writes zero bytes, which is
    /// still a valid message.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      buildingList_.WriteTo(output, _repeated_buildingList_codec);
      blockList_.WriteTo(output, _repeated_blockList_codec);
    }

    /// <summary>
    /// The sum of both lists' per-element tag, length prefix and content. RoomInfo uses this
    /// through ComputeMessageSize.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      size += buildingList_.CalculateSize(_repeated_buildingList_codec);
      size += blockList_.CalculateSize(_repeated_blockList_codec);
      return size;
    }

    /// <summary>
    /// Appends both of other's lists. Merging the same map twice doubles every entry.
    /// </summary>
    public void MergeFrom(MapInfo other) {
      if (other == null) {
        return;
      }
      buildingList_.Add(other.buildingList_);
      blockList_.Add(other.blockList_);
    }

    /// <summary>
    /// Entries of the two lists may be interleaved in the stream. Each one is appended to its own
    /// list in arrival order.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            buildingList_.AddEntriesFrom(input, _repeated_buildingList_codec);
            break;
          }
          case 18: {
            blockList_.AddEntriesFrom(input, _repeated_blockList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// RoomInfo holds two strings, Roomid and Mapname, and one optional embedded MapInfo. Unlike the
  /// scalars, MapInfo uses null to mean absent, so every method checks mapInfo_ for null before
  /// using it.
  /// </summary>
  public sealed class RoomInfo : pb::IMessage<RoomInfo> {
    private static readonly pb::MessageParser<RoomInfo> _parser = new pb::MessageParser<RoomInfo>(() => new RoomInfo());
    public static pb::MessageParser<RoomInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Returns the descriptor at position 9 of BaseReflection.Descriptor.MessageTypes.
      get { return global::Monopoly.BaseReflection.Descriptor.MessageTypes[9]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RoomInfo() {
    }

    /// <summary>
    /// Copies the map through MapInfo.Clone when one is present, so the copy gets its own lists. A
    /// null map stays null.
    /// </summary>
    public RoomInfo(RoomInfo other) : this() {
      roomid_ = other.roomid_;
      mapname_ = other.mapname_;
      mapInfo_ = other.mapInfo_ != null ? other.mapInfo_.Clone() : null;
    }

    public RoomInfo Clone() {
      return new RoomInfo(this);
    }

    /// <summary>Field number for the "roomid" field.</summary>
    public const int RoomidFieldNumber = 1;
    private string roomid_ = "";
    public string Roomid {
      get { return roomid_; }
      set {
        roomid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "mapname" field.</summary>
    public const int MapnameFieldNumber = 2;
    private string mapname_ = "";
    public string Mapname {
      get { return mapname_; }
      set {
        mapname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "mapInfo" field.</summary>
    public const int MapInfoFieldNumber = 3;
    /// <summary>
    /// Null by default. The property setter has no null check, unlike the string setters, so
    /// assigning null removes the map from the output.
    /// </summary>
    private global::Monopoly.MapInfo mapInfo_;
    public global::Monopoly.MapInfo MapInfo {
      get { return mapInfo_; }
      set {
        mapInfo_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RoomInfo);
    }

    /// <summary>
    /// Compares both strings and then the maps.
    /// </summary>
    public bool Equals(RoomInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Roomid != other.Roomid) return false;
      if (Mapname != other.Mapname) return false;
      // object.Equals treats two nulls as equal and null against a map as unequal. Otherwise it
      // calls MapInfo.Equals, which compares the lists.
      if (!object.Equals(MapInfo, other.MapInfo)) return false;
      return true;
    }

    /// <summary>
    /// The map contributes to the hash only when present, so a null map and an empty one hash
    /// differently while comparing unequal.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Roomid.Length != 0) hash ^= Roomid.GetHashCode();
      if (Mapname.Length != 0) hash ^= Mapname.GetHashCode();
      if (mapInfo_ != null) hash ^= MapInfo.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// The map is written as tag 26 = (3 &lt;&lt; 3) | 2, followed by its byte length and its own
    /// WriteTo output. An empty but non-null MapInfo still writes the tag and a zero length, so its
    /// presence survives a round trip.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Roomid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Roomid);
      }
      if (Mapname.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Mapname);
      }
      if (mapInfo_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(MapInfo);
      }
    }

    /// <summary>
    /// Strings add a tag plus a length-prefixed body, and the map adds a tag plus a length-prefixed
    /// nested size.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Roomid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Roomid);
      }
      if (Mapname.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Mapname);
      }
      if (mapInfo_ != null) {
        // ComputeMessageSize adds the length prefix to the nested CalculateSize, so a 10-byte
        // MapInfo adds 1 + 1 + 10 = 12.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MapInfo);
      }
      return size;
    }

    /// <summary>
    /// Non-empty strings in other overwrite this instance's values. A map in other is merged into
    /// the existing map, which is created empty first if missing, so other's buildings and blocks
    /// are appended rather than replacing the current ones.
    /// </summary>
    public void MergeFrom(RoomInfo other) {
      if (other == null) {
        return;
      }
      if (other.Roomid.Length != 0) {
        Roomid = other.Roomid;
      }
      if (other.Mapname.Length != 0) {
        Mapname = other.Mapname;
      }
      if (other.mapInfo_ != null) {
        // Creates an empty MapInfo before merging, so the merge never acts on null.
        if (mapInfo_ == null) {
          MapInfo = new global::Monopoly.MapInfo();
        }
        MapInfo.MergeFrom(other.MapInfo);
      }
    }

    /// <summary>
    /// Reads tags until the end of the input. Unknown tags are skipped and dropped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Roomid = input.ReadString();
            break;
          }
          case 18: {
            Mapname = input.ReadString();
            break;
          }
          // Reads into the existing MapInfo instead of a fresh one, so a map field that occurs
          // twice in one stream merges both occurrences and appends their lists.
          case 26: {
            if (mapInfo_ == null) {
              MapInfo = new global::Monopoly.MapInfo();
            }
            input.ReadMessage(MapInfo);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// MapBriefInfo holds five strings and a 64-bit Money. PlayerCount is a string field, not a
  /// number, so it is written with a length prefix rather than as a varint.
  /// </summary>
  public sealed class MapBriefInfo : pb::IMessage<MapBriefInfo> {
    private static readonly pb::MessageParser<MapBriefInfo> _parser = new pb::MessageParser<MapBriefInfo>(() => new MapBriefInfo());
    public static pb::MessageParser<MapBriefInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Returns the descriptor at position 10 of BaseReflection.Descriptor.MessageTypes.
      get { return global::Monopoly.BaseReflection.Descriptor.MessageTypes[10]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MapBriefInfo() {
    }

    /// <summary>
    /// Shares the five immutable strings and copies Money by value.
    /// </summary>
    public MapBriefInfo(MapBriefInfo other) : this() {
      modName_ = other.modName_;
      mapName_ = other.mapName_;
      mapDesc_ = other.mapDesc_;
      playerCount_ = other.playerCount_;
      mapThumb_ = other.mapThumb_;
      money_ = other.money_;
    }

    public MapBriefInfo Clone() {
      return new MapBriefInfo(this);
    }

    /// <summary>Field number for the "modName" field.</summary>
    public const int ModNameFieldNumber = 1;
    private string modName_ = "";
    public string ModName {
      get { return modName_; }
      set {
        modName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "mapName" field.</summary>
    public const int MapNameFieldNumber = 2;
    private string mapName_ = "";
    public string MapName {
      get { return mapName_; }
      set {
        mapName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "mapDesc" field.</summary>
    public const int MapDescFieldNumber = 3;
    private string mapDesc_ = "";
    public string MapDesc {
      get { return mapDesc_; }
      set {
        mapDesc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "playerCount" field.</summary>
    public const int PlayerCountFieldNumber = 4;
    /// <summary>
    /// PlayerCount holds text. An empty string counts as unset and is not written.
    /// </summary>
    private string playerCount_ = "";
    public string PlayerCount {
      get { return playerCount_; }
      set {
        playerCount_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "mapThumb" field.</summary>
    public const int MapThumbFieldNumber = 5;
    private string mapThumb_ = "";
    public string MapThumb {
      get { return mapThumb_; }
      set {
        mapThumb_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "money" field.</summary>
    public const int MoneyFieldNumber = 6;
    private long money_;
    public long Money {
      get { return money_; }
      set {
        money_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MapBriefInfo);
    }

    /// <summary>
    /// Compares the five strings by ordinal content and Money by value.
    /// </summary>
    public bool Equals(MapBriefInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ModName != other.ModName) return false;
      if (MapName != other.MapName) return false;
      if (MapDesc != other.MapDesc) return false;
      if (PlayerCount != other.PlayerCount) return false;
      if (MapThumb != other.MapThumb) return false;
      if (Money != other.Money) return false;
      return true;
    }

    /// <summary>
    /// XORs only the non-default fields into a seed of 1.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (ModName.Length != 0) hash ^= ModName.GetHashCode();
      if (MapName.Length != 0) hash ^= MapName.GetHashCode();
      if (MapDesc.Length != 0) hash ^= MapDesc.GetHashCode();
      if (PlayerCount.Length != 0) hash ^= PlayerCount.GetHashCode();
      if (MapThumb.Length != 0) hash ^= MapThumb.GetHashCode();
      if (Money != 0L) hash ^= Money.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tags 10, 18, 26, 34 and 42 for the strings, then 48 = (6 &lt;&lt; 3) | 0 for Money.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (ModName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ModName);
      }
      if (MapName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(MapName);
      }
      if (MapDesc.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(MapDesc);
      }
      if (PlayerCount.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(PlayerCount);
      }
      if (MapThumb.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(MapThumb);
      }
      if (Money != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(Money);
      }
    }

    /// <summary>
    /// Each non-empty string costs one tag byte plus its length prefix and UTF-8 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (ModName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ModName);
      }
      if (MapName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MapName);
      }
      if (MapDesc.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MapDesc);
      }
      if (PlayerCount.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerCount);
      }
      if (MapThumb.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MapThumb);
      }
      if (Money != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Money);
      }
      return size;
    }

    /// <summary>
    /// Non-empty strings and a non-zero Money in other overwrite this instance's values.
    /// </summary>
    public void MergeFrom(MapBriefInfo other) {
      if (other == null) {
        return;
      }
      if (other.ModName.Length != 0) {
        ModName = other.ModName;
      }
      if (other.MapName.Length != 0) {
        MapName = other.MapName;
      }
      if (other.MapDesc.Length != 0) {
        MapDesc = other.MapDesc;
      }
      if (other.PlayerCount.Length != 0) {
        PlayerCount = other.PlayerCount;
      }
      if (other.MapThumb.Length != 0) {
        MapThumb = other.MapThumb;
      }
      if (other.Money != 0L) {
        Money = other.Money;
      }
    }

    /// <summary>
    /// Reads until the end of the input, and the last value read wins for each field.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            ModName = input.ReadString();
            break;
          }
          case 18: {
            MapName = input.ReadString();
            break;
          }
          case 26: {
            MapDesc = input.ReadString();
            break;
          }
          case 34: {
            PlayerCount = input.ReadString();
            break;
          }
          case 42: {
            MapThumb = input.ReadString();
            break;
          }
          case 48: {
            Money = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ModelSkinInfo holds an int Id and Price, the strings Name, Desc, Icon and Model, and an Access
  /// value of the RoleAccessMode enum. RoleModelInfo.SkinList holds its instances.
  /// </summary>
  public sealed class ModelSkinInfo : pb::IMessage<ModelSkinInfo> {
    private static readonly pb::MessageParser<ModelSkinInfo> _parser = new pb::MessageParser<ModelSkinInfo>(() => new ModelSkinInfo());
    public static pb::MessageParser<ModelSkinInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Returns the descriptor at position 11 of BaseReflection.Descriptor.MessageTypes.
      get { return global::Monopoly.BaseReflection.Descriptor.MessageTypes[11]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ModelSkinInfo() {
    }

    /// <summary>
    /// The enum, Id and Price are copied by value, and the four strings are shared.
    /// </summary>
    public ModelSkinInfo(ModelSkinInfo other) : this() {
      id_ = other.id_;
      name_ = other.name_;
      desc_ = other.desc_;
      price_ = other.price_;
      icon_ = other.icon_;
      model_ = other.model_;
      access_ = other.access_;
    }

    public ModelSkinInfo Clone() {
      return new ModelSkinInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    public int Id {
      get { return id_; }
      set {
        id_ = value;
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

    /// <summary>Field number for the "desc" field.</summary>
    public const int DescFieldNumber = 3;
    private string desc_ = "";
    public string Desc {
      get { return desc_; }
      set {
        desc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "price" field.</summary>
    public const int PriceFieldNumber = 4;
    private int price_;
    public int Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 5;
    private string icon_ = "";
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "model" field.</summary>
    public const int ModelFieldNumber = 6;
    private string model_ = "";
    public string Model {
      get { return model_; }
      set {
        model_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "access" field.</summary>
    public const int AccessFieldNumber = 7;
    /// <summary>
    /// Starts at RoleAccessMode.Default, which acts as the unset value for Access. It is the one
    /// enum value that is never written.
    /// </summary>
    private global::Monopoly.RoleAccessMode access_ = global::Monopoly.RoleAccessMode.Default;
    public global::Monopoly.RoleAccessMode Access {
      get { return access_; }
      set {
        access_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ModelSkinInfo);
    }

    /// <summary>
    /// Compares all seven fields, with Access compared as an enum value.
    /// </summary>
    public bool Equals(ModelSkinInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      if (Desc != other.Desc) return false;
      if (Price != other.Price) return false;
      if (Icon != other.Icon) return false;
      if (Model != other.Model) return false;
      if (Access != other.Access) return false;
      return true;
    }

    /// <summary>
    /// Access contributes to the hash only when it differs from RoleAccessMode.Default.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Desc.Length != 0) hash ^= Desc.GetHashCode();
      if (Price != 0) hash ^= Price.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (Model.Length != 0) hash ^= Model.GetHashCode();
      if (Access != global::Monopoly.RoleAccessMode.Default) hash ^= Access.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tags 8, 18, 26, 32, 42 and 50, then Access under tag 56.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Desc.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Desc);
      }
      if (Price != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Price);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Icon);
      }
      if (Model.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Model);
      }
      if (Access != global::Monopoly.RoleAccessMode.Default) {
        output.WriteRawTag(56);
        // The enum is cast to int and written as a varint under tag 56 = (7 << 3) | 0.
        output.WriteEnum((int) Access);
      }
    }

    /// <summary>
    /// Each present field adds one tag byte plus its value size.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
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
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (Model.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Model);
      }
      if (Access != global::Monopoly.RoleAccessMode.Default) {
        // ComputeEnumSize sizes the cast int the same way as an int32 varint.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Access);
      }
      return size;
    }

    /// <summary>
    /// Non-default fields of other overwrite this instance's values. A Default Access in other
    /// leaves the current Access unchanged.
    /// </summary>
    public void MergeFrom(ModelSkinInfo other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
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
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.Model.Length != 0) {
        Model = other.Model;
      }
      if (other.Access != global::Monopoly.RoleAccessMode.Default) {
        Access = other.Access;
      }
    }

    /// <summary>
    /// Reads tags until the end of the input or of one SkinList entry.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            Desc = input.ReadString();
            break;
          }
          case 32: {
            Price = input.ReadInt32();
            break;
          }
          case 42: {
            Icon = input.ReadString();
            break;
          }
          case 50: {
            Model = input.ReadString();
            break;
          }
          case 56: {
            // ReadEnum returns an int that is cast straight to RoleAccessMode. A number with no
            // named member still becomes a value of the enum type and is kept unchanged.
            Access = (global::Monopoly.RoleAccessMode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// RoleModelInfo holds an int Id and Price, the strings Name, Desc and Icon, and SkinList, a
  /// repeated list of embedded ModelSkinInfo messages.
  /// </summary>
  public sealed class RoleModelInfo : pb::IMessage<RoleModelInfo> {
    private static readonly pb::MessageParser<RoleModelInfo> _parser = new pb::MessageParser<RoleModelInfo>(() => new RoleModelInfo());
    public static pb::MessageParser<RoleModelInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Returns the descriptor at position 12 of BaseReflection.Descriptor.MessageTypes.
      get { return global::Monopoly.BaseReflection.Descriptor.MessageTypes[12]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RoleModelInfo() {
    }

    /// <summary>
    /// The scalars are copied and the skin list is cloned, so the copy owns a separate list.
    /// </summary>
    public RoleModelInfo(RoleModelInfo other) : this() {
      id_ = other.id_;
      name_ = other.name_;
      desc_ = other.desc_;
      price_ = other.price_;
      icon_ = other.icon_;
      skinList_ = other.skinList_.Clone();
    }

    public RoleModelInfo Clone() {
      return new RoleModelInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    public int Id {
      get { return id_; }
      set {
        id_ = value;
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

    /// <summary>Field number for the "desc" field.</summary>
    public const int DescFieldNumber = 3;
    private string desc_ = "";
    public string Desc {
      get { return desc_; }
      set {
        desc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "price" field.</summary>
    public const int PriceFieldNumber = 4;
    private int price_;
    public int Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 5;
    private string icon_ = "";
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "skinList" field.</summary>
    public const int SkinListFieldNumber = 6;
    /// <summary>
    /// Tag 50 = (6 &lt;&lt; 3) | 2. Each skin is parsed with ModelSkinInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Monopoly.ModelSkinInfo> _repeated_skinList_codec
        = pb::FieldCodec.ForMessage(50, global::Monopoly.ModelSkinInfo.Parser);
    /// <summary>
    /// The skin list is readonly and never null, and SkinList exposes it for changes in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::Monopoly.ModelSkinInfo> skinList_ = new pbc::RepeatedField<global::Monopoly.ModelSkinInfo>();
    public pbc::RepeatedField<global::Monopoly.ModelSkinInfo> SkinList {
      get { return skinList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as RoleModelInfo);
    }

    /// <summary>
    /// Compares the scalars and then the skin lists, element by element and in order.
    /// </summary>
    public bool Equals(RoleModelInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      if (Desc != other.Desc) return false;
      if (Price != other.Price) return false;
      if (Icon != other.Icon) return false;
      if(!skinList_.Equals(other.skinList_)) return false;
      return true;
    }

    /// <summary>
    /// The skin list hash is always folded in, even when the list is empty.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Desc.Length != 0) hash ^= Desc.GetHashCode();
      if (Price != 0) hash ^= Price.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      hash ^= skinList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Scalars are written first, then each skin as tag 50, its length and its content.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Desc.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Desc);
      }
      if (Price != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Price);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Icon);
      }
      skinList_.WriteTo(output, _repeated_skinList_codec);
    }

    /// <summary>
    /// The skin list adds, for each skin, the tag, the length prefix and that skin's CalculateSize.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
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
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      size += skinList_.CalculateSize(_repeated_skinList_codec);
      return size;
    }

    /// <summary>
    /// Scalars overwrite when non-default, and the skins from other are appended after the existing
    /// ones.
    /// </summary>
    public void MergeFrom(RoleModelInfo other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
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
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      skinList_.Add(other.skinList_);
    }

    /// <summary>
    /// Scalars keep the last value read, and every tag 50 appends one skin.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            Desc = input.ReadString();
            break;
          }
          case 32: {
            Price = input.ReadInt32();
            break;
          }
          case 42: {
            Icon = input.ReadString();
            break;
          }
          // Each occurrence of tag 50 carries exactly one skin.
          case 50: {
            skinList_.AddEntriesFrom(input, _repeated_skinList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// CardPackageInfo has five fields: an int Id, Name, Desc, an int Price and Icon. These use the
  /// same numbers and tags as fields 1 to 5 of ProductInfo, ModelSkinInfo and RoleModelInfo, so the
  /// bytes of one parse as the first five fields of the others.
  /// </summary>
  public sealed class CardPackageInfo : pb::IMessage<CardPackageInfo> {
    private static readonly pb::MessageParser<CardPackageInfo> _parser = new pb::MessageParser<CardPackageInfo>(() => new CardPackageInfo());
    public static pb::MessageParser<CardPackageInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Returns the descriptor at position 13 of BaseReflection.Descriptor.MessageTypes.
      get { return global::Monopoly.BaseReflection.Descriptor.MessageTypes[13]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CardPackageInfo() {
    }

    /// <summary>
    /// Copies the two ints and shares the three strings.
    /// </summary>
    public CardPackageInfo(CardPackageInfo other) : this() {
      id_ = other.id_;
      name_ = other.name_;
      desc_ = other.desc_;
      price_ = other.price_;
      icon_ = other.icon_;
    }

    public CardPackageInfo Clone() {
      return new CardPackageInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    public int Id {
      get { return id_; }
      set {
        id_ = value;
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

    /// <summary>Field number for the "desc" field.</summary>
    public const int DescFieldNumber = 3;
    private string desc_ = "";
    public string Desc {
      get { return desc_; }
      set {
        desc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "price" field.</summary>
    public const int PriceFieldNumber = 4;
    /// <summary>
    /// Price is a 32-bit int here, unlike CardInfo's 64-bit Price. A negative value still costs 10
    /// varint bytes.
    /// </summary>
    private int price_;
    public int Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 5;
    private string icon_ = "";
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CardPackageInfo);
    }

    /// <summary>
    /// Compares all five fields by value.
    /// </summary>
    public bool Equals(CardPackageInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      if (Desc != other.Desc) return false;
      if (Price != other.Price) return false;
      if (Icon != other.Icon) return false;
      return true;
    }

    /// <summary>
    /// XORs only the non-default fields into a seed of 1.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Desc.Length != 0) hash ^= Desc.GetHashCode();
      if (Price != 0) hash ^= Price.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tags 8, 18, 26, 32 and 42 in field order.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Desc.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Desc);
      }
      if (Price != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Price);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Icon);
      }
    }

    /// <summary>
    /// Each present field adds one tag byte plus its value or string size.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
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
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      return size;
    }

    /// <summary>
    /// Non-default fields of other overwrite this instance's values.
    /// </summary>
    public void MergeFrom(CardPackageInfo other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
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
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
    }

    /// <summary>
    /// Reads until the end of the input, skipping and dropping unknown tags.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            Desc = input.ReadString();
            break;
          }
          case 32: {
            Price = input.ReadInt32();
            break;
          }
          case 42: {
            Icon = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// RankInfo holds three strings, Uid, Name and Avatar, then seven ints in fields 4 to 10, then a
  /// string Txt in field 11.
  /// </summary>
  public sealed class RankInfo : pb::IMessage<RankInfo> {
    private static readonly pb::MessageParser<RankInfo> _parser = new pb::MessageParser<RankInfo>(() => new RankInfo());
    public static pb::MessageParser<RankInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Returns the descriptor at position 14 of BaseReflection.Descriptor.MessageTypes.
      get { return global::Monopoly.BaseReflection.Descriptor.MessageTypes[14]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RankInfo() {
    }

    /// <summary>
    /// Copies the seven ints by value and shares the four strings.
    /// </summary>
    public RankInfo(RankInfo other) : this() {
      uid_ = other.uid_;
      name_ = other.name_;
      avatar_ = other.avatar_;
      winRate_ = other.winRate_;
      index_ = other.index_;
      credits_ = other.credits_;
      winPlus_ = other.winPlus_;
      lostPlus_ = other.lostPlus_;
      winCount_ = other.winCount_;
      lostCount_ = other.lostCount_;
      txt_ = other.txt_;
    }

    public RankInfo Clone() {
      return new RankInfo(this);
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

    /// <summary>Field number for the "avatar" field.</summary>
    public const int AvatarFieldNumber = 3;
    private string avatar_ = "";
    public string Avatar {
      get { return avatar_; }
      set {
        avatar_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "winRate" field.</summary>
    public const int WinRateFieldNumber = 4;
    /// <summary>
    /// WinRate is a plain int, and nothing here fixes its scale or range.
    /// </summary>
    private int winRate_;
    public int WinRate {
      get { return winRate_; }
      set {
        winRate_ = value;
      }
    }

    /// <summary>Field number for the "index" field.</summary>
    public const int IndexFieldNumber = 5;
    private int index_;
    public int Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    /// <summary>Field number for the "credits" field.</summary>
    public const int CreditsFieldNumber = 6;
    private int credits_;
    public int Credits {
      get { return credits_; }
      set {
        credits_ = value;
      }
    }

    /// <summary>Field number for the "winPlus" field.</summary>
    public const int WinPlusFieldNumber = 7;
    private int winPlus_;
    public int WinPlus {
      get { return winPlus_; }
      set {
        winPlus_ = value;
      }
    }

    /// <summary>Field number for the "lostPlus" field.</summary>
    public const int LostPlusFieldNumber = 8;
    private int lostPlus_;
    public int LostPlus {
      get { return lostPlus_; }
      set {
        lostPlus_ = value;
      }
    }

    /// <summary>Field number for the "winCount" field.</summary>
    public const int WinCountFieldNumber = 9;
    private int winCount_;
    public int WinCount {
      get { return winCount_; }
      set {
        winCount_ = value;
      }
    }

    /// <summary>Field number for the "lostCount" field.</summary>
    public const int LostCountFieldNumber = 10;
    private int lostCount_;
    public int LostCount {
      get { return lostCount_; }
      set {
        lostCount_ = value;
      }
    }

    /// <summary>Field number for the "txt" field.</summary>
    public const int TxtFieldNumber = 11;
    private string txt_ = "";
    public string Txt {
      get { return txt_; }
      set {
        txt_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RankInfo);
    }

    /// <summary>
    /// Compares all eleven fields by value.
    /// </summary>
    public bool Equals(RankInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (Name != other.Name) return false;
      if (Avatar != other.Avatar) return false;
      if (WinRate != other.WinRate) return false;
      if (Index != other.Index) return false;
      if (Credits != other.Credits) return false;
      if (WinPlus != other.WinPlus) return false;
      if (LostPlus != other.LostPlus) return false;
      if (WinCount != other.WinCount) return false;
      if (LostCount != other.LostCount) return false;
      if (Txt != other.Txt) return false;
      return true;
    }

    /// <summary>
    /// XORs only the non-default fields into a seed of 1.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Avatar.Length != 0) hash ^= Avatar.GetHashCode();
      if (WinRate != 0) hash ^= WinRate.GetHashCode();
      if (Index != 0) hash ^= Index.GetHashCode();
      if (Credits != 0) hash ^= Credits.GetHashCode();
      if (WinPlus != 0) hash ^= WinPlus.GetHashCode();
      if (LostPlus != 0) hash ^= LostPlus.GetHashCode();
      if (WinCount != 0) hash ^= WinCount.GetHashCode();
      if (LostCount != 0) hash ^= LostCount.GetHashCode();
      if (Txt.Length != 0) hash ^= Txt.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tags 10, 18 and 26 for the strings, then 32 to 80 in steps of 8 for the ints, then 90
    /// = (11 &lt;&lt; 3) | 2 for Txt.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Avatar.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Avatar);
      }
      if (WinRate != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(WinRate);
      }
      if (Index != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Index);
      }
      if (Credits != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Credits);
      }
      if (WinPlus != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(WinPlus);
      }
      if (LostPlus != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(LostPlus);
      }
      if (WinCount != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(WinCount);
      }
      if (LostCount != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(LostCount);
      }
      if (Txt.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(Txt);
      }
    }

    /// <summary>
    /// Each present field adds one tag byte plus its value size. For example, Credits 5 adds 1 + 1
    /// = 2.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Avatar.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Avatar);
      }
      if (WinRate != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WinRate);
      }
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      if (Credits != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Credits);
      }
      if (WinPlus != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WinPlus);
      }
      if (LostPlus != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LostPlus);
      }
      if (WinCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WinCount);
      }
      if (LostCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LostCount);
      }
      if (Txt.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Txt);
      }
      return size;
    }

    /// <summary>
    /// Counts are overwritten when non-zero, not added: merging a WinCount of 2 into 5 gives 2, not
    /// 7.
    /// </summary>
    public void MergeFrom(RankInfo other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Avatar.Length != 0) {
        Avatar = other.Avatar;
      }
      if (other.WinRate != 0) {
        WinRate = other.WinRate;
      }
      if (other.Index != 0) {
        Index = other.Index;
      }
      if (other.Credits != 0) {
        Credits = other.Credits;
      }
      if (other.WinPlus != 0) {
        WinPlus = other.WinPlus;
      }
      if (other.LostPlus != 0) {
        LostPlus = other.LostPlus;
      }
      if (other.WinCount != 0) {
        WinCount = other.WinCount;
      }
      if (other.LostCount != 0) {
        LostCount = other.LostCount;
      }
      if (other.Txt.Length != 0) {
        Txt = other.Txt;
      }
    }

    /// <summary>
    /// Reads until the end of the input, and the last value read wins for each field.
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
            Name = input.ReadString();
            break;
          }
          case 26: {
            Avatar = input.ReadString();
            break;
          }
          case 32: {
            WinRate = input.ReadInt32();
            break;
          }
          case 40: {
            Index = input.ReadInt32();
            break;
          }
          case 48: {
            Credits = input.ReadInt32();
            break;
          }
          case 56: {
            WinPlus = input.ReadInt32();
            break;
          }
          case 64: {
            LostPlus = input.ReadInt32();
            break;
          }
          case 72: {
            WinCount = input.ReadInt32();
            break;
          }
          case 80: {
            LostCount = input.ReadInt32();
            break;
          }
          case 90: {
            Txt = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ProductInfo holds an int Id, Name, Desc, an int Price, Icon and a string Type.
  /// </summary>
  public sealed class ProductInfo : pb::IMessage<ProductInfo> {
    private static readonly pb::MessageParser<ProductInfo> _parser = new pb::MessageParser<ProductInfo>(() => new ProductInfo());
    public static pb::MessageParser<ProductInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Returns the descriptor at position 15 of BaseReflection.Descriptor.MessageTypes.
      get { return global::Monopoly.BaseReflection.Descriptor.MessageTypes[15]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ProductInfo() {
    }

    /// <summary>
    /// Copies Id and Price by value and shares the four strings.
    /// </summary>
    public ProductInfo(ProductInfo other) : this() {
      id_ = other.id_;
      name_ = other.name_;
      desc_ = other.desc_;
      price_ = other.price_;
      icon_ = other.icon_;
      type_ = other.type_;
    }

    public ProductInfo Clone() {
      return new ProductInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    public int Id {
      get { return id_; }
      set {
        id_ = value;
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

    /// <summary>Field number for the "desc" field.</summary>
    public const int DescFieldNumber = 3;
    private string desc_ = "";
    public string Desc {
      get { return desc_; }
      set {
        desc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "price" field.</summary>
    public const int PriceFieldNumber = 4;
    private int price_;
    public int Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 5;
    private string icon_ = "";
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 6;
    /// <summary>
    /// Type is a string here, while PlayerStatus.Type is an int, so the two are encoded
    /// differently: length-delimited versus varint.
    /// </summary>
    private string type_ = "";
    public string Type {
      get { return type_; }
      set {
        type_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ProductInfo);
    }

    /// <summary>
    /// Compares all six fields by value.
    /// </summary>
    public bool Equals(ProductInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      if (Desc != other.Desc) return false;
      if (Price != other.Price) return false;
      if (Icon != other.Icon) return false;
      if (Type != other.Type) return false;
      return true;
    }

    /// <summary>
    /// XORs only the non-default fields into a seed of 1.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Desc.Length != 0) hash ^= Desc.GetHashCode();
      if (Price != 0) hash ^= Price.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (Type.Length != 0) hash ^= Type.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tags 8, 18, 26, 32 and 42, then 50 = (6 &lt;&lt; 3) | 2 for Type.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Desc.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Desc);
      }
      if (Price != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Price);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Icon);
      }
      if (Type.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Type);
      }
    }

    /// <summary>
    /// Each present field adds one tag byte plus its value or length-prefixed string.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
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
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (Type.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Type);
      }
      return size;
    }

    /// <summary>
    /// Non-default fields of other overwrite this instance's values.
    /// </summary>
    public void MergeFrom(ProductInfo other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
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
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.Type.Length != 0) {
        Type = other.Type;
      }
    }

    /// <summary>
    /// Reads until the end of the input, and tag 50 fills Type.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            Desc = input.ReadString();
            break;
          }
          case 32: {
            Price = input.ReadInt32();
            break;
          }
          case 42: {
            Icon = input.ReadString();
            break;
          }
          case 50: {
            Type = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// TaskState holds an int Id, a Name, an int State, and three strings Desc, Cond and Obtain.
  /// </summary>
  public sealed class TaskState : pb::IMessage<TaskState> {
    private static readonly pb::MessageParser<TaskState> _parser = new pb::MessageParser<TaskState>(() => new TaskState());
    public static pb::MessageParser<TaskState> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Returns the descriptor at position 16 of BaseReflection.Descriptor.MessageTypes.
      get { return global::Monopoly.BaseReflection.Descriptor.MessageTypes[16]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TaskState() {
    }

    /// <summary>
    /// Copies Id and State by value and shares the four strings.
    /// </summary>
    public TaskState(TaskState other) : this() {
      id_ = other.id_;
      name_ = other.name_;
      state_ = other.state_;
      desc_ = other.desc_;
      cond_ = other.cond_;
      obtain_ = other.obtain_;
    }

    public TaskState Clone() {
      return new TaskState(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    public int Id {
      get { return id_; }
      set {
        id_ = value;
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

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 3;
    /// <summary>
    /// A State of 0 is treated as unset and is not written, and it reads back as 0.
    /// </summary>
    private int state_;
    public int State {
      get { return state_; }
      set {
        state_ = value;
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

    /// <summary>Field number for the "cond" field.</summary>
    public const int CondFieldNumber = 5;
    private string cond_ = "";
    public string Cond {
      get { return cond_; }
      set {
        cond_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "obtain" field.</summary>
    public const int ObtainFieldNumber = 6;
    private string obtain_ = "";
    public string Obtain {
      get { return obtain_; }
      set {
        obtain_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as TaskState);
    }

    /// <summary>
    /// Compares all six fields by value.
    /// </summary>
    public bool Equals(TaskState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      if (State != other.State) return false;
      if (Desc != other.Desc) return false;
      if (Cond != other.Cond) return false;
      if (Obtain != other.Obtain) return false;
      return true;
    }

    /// <summary>
    /// XORs only the non-default fields into a seed of 1.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (State != 0) hash ^= State.GetHashCode();
      if (Desc.Length != 0) hash ^= Desc.GetHashCode();
      if (Cond.Length != 0) hash ^= Cond.GetHashCode();
      if (Obtain.Length != 0) hash ^= Obtain.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tags 8, 18, 24, 34, 42 and 50. Tag 24 = (3 &lt;&lt; 3) | 0 carries State as a varint.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (State != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(State);
      }
      if (Desc.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Desc);
      }
      if (Cond.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Cond);
      }
      if (Obtain.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Obtain);
      }
    }

    /// <summary>
    /// Each present field adds one tag byte plus its value or string size.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (State != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(State);
      }
      if (Desc.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Desc);
      }
      if (Cond.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Cond);
      }
      if (Obtain.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Obtain);
      }
      return size;
    }

    /// <summary>
    /// Non-default fields of other overwrite this instance's values. A State of 0 in other cannot
    /// reset this State.
    /// </summary>
    public void MergeFrom(TaskState other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.State != 0) {
        State = other.State;
      }
      if (other.Desc.Length != 0) {
        Desc = other.Desc;
      }
      if (other.Cond.Length != 0) {
        Cond = other.Cond;
      }
      if (other.Obtain.Length != 0) {
        Obtain = other.Obtain;
      }
    }

    /// <summary>
    /// Reads until the end of the input. Unknown tags are skipped and not kept.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 24: {
            State = input.ReadInt32();
            break;
          }
          case 34: {
            Desc = input.ReadString();
            break;
          }
          case 42: {
            Cond = input.ReadString();
            break;
          }
          case 50: {
            Obtain = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
