/*
 * Defines six protobuf messages: a room-entry response carrying a result code, error text, user
 * info, map and rank lists, and a game endpoint with a room id; two requests that each hold one
 * uid string; and two responses that carry role and card lists. Each class stores values in
 * private fields behind properties, parses through a static parser that starts from the
 * parameterless constructor, and finds its descriptor by position in MonopolyReflection's message
 * list. Output runs through CalculateSize and WriteTo, and input runs through
 * MergeFrom(CodedInputStream). Both skip scalars at their default, so a zero int or empty string
 * is never written and reads back as the default. Clone copies through the copy constructor, and
 * MergeFrom(other) overlays only non-default scalars while appending repeated entries.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Monopoly {

  #region Messages
  /// <summary>
  ///自动匹配进入房间
  /// </summary>
  public sealed class EnterGameResponse : pb::IMessage<EnterGameResponse> {
    /// <summary>
    /// Each parse starts from a fresh instance with all fields at their defaults, which
    /// MergeFrom(CodedInputStream) then fills from the stream.
    /// </summary>
    private static readonly pb::MessageParser<EnterGameResponse> _parser = new pb::MessageParser<EnterGameResponse>(() => new EnterGameResponse());
    public static pb::MessageParser<EnterGameResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position, so index 5 must match this message's place in
      // MonopolyReflection's list; each class here uses its own index, from 5 to 9.
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[5]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public EnterGameResponse() {
    }

    /// <summary>
    /// Ints and immutable strings are copied directly, while Uinfo and both lists are cloned so the
    /// copy shares no mutable container with the source; a null Uinfo stays null.
    /// </summary>
    public EnterGameResponse(EnterGameResponse other) : this() {
      result_ = other.result_;
      error_ = other.error_;
      Uinfo = other.uinfo_ != null ? other.Uinfo.Clone() : null;
      mapList_ = other.mapList_.Clone();
      rankInfoList_ = other.rankInfoList_.Clone();
      gameip_ = other.gameip_;
      gameport_ = other.gameport_;
      roomID_ = other.roomID_;
    }

    /// <summary>
    /// The result is a separate instance, so changing its lists or Uinfo leaves this message
    /// unchanged.
    /// </summary>
    public EnterGameResponse Clone() {
      return new EnterGameResponse(this);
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
    /// <summary>
    /// Strings start as "" and their setters reject null through CheckNotNull, so the Length checks
    /// in GetHashCode, WriteTo and CalculateSize never meet a null string.
    /// </summary>
    private string error_ = "";
    public string Error {
      get { return error_; }
      set {
        error_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "uinfo" field.</summary>
    public const int UinfoFieldNumber = 3;
    /// <summary>
    /// Uinfo takes null without a check, and null means the field is absent: WriteTo and
    /// CalculateSize skip it, and Equals treats two nulls as equal.
    /// </summary>
    private global::Monopoly.UserInfo uinfo_;
    public global::Monopoly.UserInfo Uinfo {
      get { return uinfo_; }
      set {
        uinfo_ = value;
      }
    }

    /// <summary>Field number for the "mapList" field.</summary>
    public const int MapListFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field number 4 shifted left three bits plus wire type 2 (length-delimited), 4*8+2;
    /// the codec writes each MapBriefInfo as its own tagged element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Monopoly.MapBriefInfo> _repeated_mapList_codec
        = pb::FieldCodec.ForMessage(34, global::Monopoly.MapBriefInfo.Parser);
    /// <summary>
    /// The list is readonly and has only a getter, so callers can change its contents but never
    /// replace it; the copy constructor can assign it only because it runs as a constructor.
    /// </summary>
    private readonly pbc::RepeatedField<global::Monopoly.MapBriefInfo> mapList_ = new pbc::RepeatedField<global::Monopoly.MapBriefInfo>();
    public pbc::RepeatedField<global::Monopoly.MapBriefInfo> MapList {
      get { return mapList_; }
    }

    /// <summary>Field number for the "rankInfoList" field.</summary>
    public const int RankInfoListFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5 with wire type 2, 5*8+2, used for each RankInfo element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Monopoly.RankInfo> _repeated_rankInfoList_codec
        = pb::FieldCodec.ForMessage(42, global::Monopoly.RankInfo.Parser);
    private readonly pbc::RepeatedField<global::Monopoly.RankInfo> rankInfoList_ = new pbc::RepeatedField<global::Monopoly.RankInfo>();
    public pbc::RepeatedField<global::Monopoly.RankInfo> RankInfoList {
      get { return rankInfoList_; }
    }

    /// <summary>Field number for the "gameip" field.</summary>
    public const int GameipFieldNumber = 6;
    private string gameip_ = "";
    public string Gameip {
      get { return gameip_; }
      set {
        gameip_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "gameport" field.</summary>
    public const int GameportFieldNumber = 7;
    private int gameport_;
    public int Gameport {
      get { return gameport_; }
      set {
        gameport_ = value;
      }
    }

    /// <summary>Field number for the "roomID" field.</summary>
    public const int RoomIDFieldNumber = 8;
    private string roomID_ = "";
    public string RoomID {
      get { return roomID_; }
      set {
        roomID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Any object that is not an EnterGameResponse becomes null through the as cast and compares
    /// unequal.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as EnterGameResponse);
    }

    /// <summary>
    /// Fields are compared one by one. object.Equals handles a null Uinfo on either side, and
    /// RepeatedField.Equals compares elements in order, so the same maps in a different order are
    /// unequal.
    /// </summary>
    public bool Equals(EnterGameResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (Error != other.Error) return false;
      if (!object.Equals(Uinfo, other.Uinfo)) return false;
      if(!mapList_.Equals(other.mapList_)) return false;
      if(!rankInfoList_.Equals(other.rankInfoList_)) return false;
      if (Gameip != other.Gameip) return false;
      if (Gameport != other.Gameport) return false;
      if (RoomID != other.RoomID) return false;
      return true;
    }

    /// <summary>
    /// The hash starts at 1 and XORs in only the non-default scalars plus both list hashes. This
    /// matches Equals, so two equal messages always give equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Result != 0) hash ^= Result.GetHashCode();
      if (Error.Length != 0) hash ^= Error.GetHashCode();
      if (uinfo_ != null) hash ^= Uinfo.GetHashCode();
      hash ^= mapList_.GetHashCode();
      hash ^= rankInfoList_.GetHashCode();
      if (Gameip.Length != 0) hash ^= Gameip.GetHashCode();
      if (Gameport != 0) hash ^= Gameport.GetHashCode();
      if (RoomID.Length != 0) hash ^= RoomID.GetHashCode();
      return hash;
    }

    /// <summary>
    /// This gives the JSON form of the message for logs and debugging, not the binary wire form.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are written in ascending field order. Tags follow field*8+wire type: Result uses 8
    /// (1*8+0, varint), Error uses 18 (2*8+2), Uinfo uses 26 (3*8+2), Gameip uses 50, Gameport uses
    /// 56 (7*8+0) and RoomID uses 66 (8*8+2).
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
      if (uinfo_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Uinfo);
      }
      // The repeated fields are written through their codecs, which emit one tag per element and
      // nothing when the list is empty.
      mapList_.WriteTo(output, _repeated_mapList_codec);
      rankInfoList_.WriteTo(output, _repeated_rankInfoList_codec);
      if (Gameip.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Gameip);
      }
      if (Gameport != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Gameport);
      }
      if (RoomID.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(RoomID);
      }
    }

    /// <summary>
    /// CalculateSize must match WriteTo byte for byte. Each "1 +" is the one-byte tag, which is
    /// valid because every field number here is below 16. For example, Result = 300 needs 1 tag
    /// byte plus a 2-byte varint, so 3 bytes, and Error "abc" needs 1 tag byte plus 1 length byte
    /// plus 3 bytes, so 5.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Result != 0) {
        // A negative int32 is sign-extended to a 10-byte varint, so Result = -1 adds 11 bytes, not
        // 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Result);
      }
      if (Error.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Error);
      }
      if (uinfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Uinfo);
      }
      // The repeated sizes already include the per-element tags and length prefixes, so no
      // separate "1 +" is added.
      size += mapList_.CalculateSize(_repeated_mapList_codec);
      size += rankInfoList_.CalculateSize(_repeated_rankInfoList_codec);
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
    /// Merging a null message does nothing. A zero or empty value in other can never clear a value
    /// already set here, because only non-default scalars are copied.
    /// </summary>
    public void MergeFrom(EnterGameResponse other) {
      if (other == null) {
        return;
      }
      if (other.Result != 0) {
        Result = other.Result;
      }
      if (other.Error.Length != 0) {
        Error = other.Error;
      }
      // When this message has no Uinfo, an empty one is created and other's Uinfo is merged into
      // it, so this message never holds the same UserInfo instance as other.
      if (other.uinfo_ != null) {
        if (uinfo_ == null) {
          uinfo_ = new global::Monopoly.UserInfo();
        }
        Uinfo.MergeFrom(other.Uinfo);
      }
      // The lists are appended, not replaced, so merging the same source twice doubles its maps
      // and ranks.
      mapList_.Add(other.mapList_);
      rankInfoList_.Add(other.rankInfoList_);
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
    /// ReadTag returns 0 at the end of the input or the current length limit, which ends the loop.
    /// Any unmatched tag is skipped by SkipLastField, so unknown fields are dropped rather than
    /// causing a failure.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // If a scalar appears more than once in the stream, the later value overwrites the
            // earlier, so the last one wins.
            Result = input.ReadInt32();
            break;
          }
          case 18: {
            Error = input.ReadString();
            break;
          }
          case 26: {
            // A repeated occurrence of field 3 merges into the existing UserInfo instead of
            // replacing it.
            if (uinfo_ == null) {
              uinfo_ = new global::Monopoly.UserInfo();
            }
            input.ReadMessage(uinfo_);
            break;
          }
          case 34: {
            // AddEntriesFrom appends, so elements split across several tags accumulate. Parsing
            // into a message that already has entries extends its lists.
            mapList_.AddEntriesFrom(input, _repeated_mapList_codec);
            break;
          }
          case 42: {
            rankInfoList_.AddEntriesFrom(input, _repeated_rankInfoList_codec);
            break;
          }
          case 50: {
            Gameip = input.ReadString();
            break;
          }
          case 56: {
            Gameport = input.ReadInt32();
            break;
          }
          case 66: {
            RoomID = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///角色信息和卡片信息
  /// </summary>
  public sealed class RoleInfoAndCardInfoRequest : pb::IMessage<RoleInfoAndCardInfoRequest> {
    /// <summary>
    /// Parsing gives a message whose only field, Uid, is "" unless tag 10 appears.
    /// </summary>
    private static readonly pb::MessageParser<RoleInfoAndCardInfoRequest> _parser = new pb::MessageParser<RoleInfoAndCardInfoRequest>(() => new RoleInfoAndCardInfoRequest());
    public static pb::MessageParser<RoleInfoAndCardInfoRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 6 places this message right after EnterGameResponse in the shared descriptor list.
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[6]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RoleInfoAndCardInfoRequest() {
    }

    /// <summary>
    /// Only the uid string is copied; strings are immutable, so the copy needs no clone.
    /// </summary>
    public RoleInfoAndCardInfoRequest(RoleInfoAndCardInfoRequest other) : this() {
      uid_ = other.uid_;
    }

    public RoleInfoAndCardInfoRequest Clone() {
      return new RoleInfoAndCardInfoRequest(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        // A null uid is rejected here, so an absent uid is always the empty string.
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RoleInfoAndCardInfoRequest);
    }

    public bool Equals(RoleInfoAndCardInfoRequest other) {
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
      // With an empty Uid the hash stays at its starting value of 1.
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        // Tag 10 is field 1 with wire type 2 (1*8+2). An empty Uid writes nothing, so a default
        // request serializes to zero bytes.
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        // For example, a 5-character ASCII uid takes 1 tag byte, 1 length byte and 5 data bytes,
        // which is 7.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      return size;
    }

    public void MergeFrom(RoleInfoAndCardInfoRequest other) {
      if (other == null) {
        return;
      }
      // An empty Uid in other leaves the current Uid unchanged.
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
  ///角色信息和卡片信息(家园)
  /// </summary>
  public sealed class HomeRoleInfoAndCardInfoRequest : pb::IMessage<HomeRoleInfoAndCardInfoRequest> {
    /// <summary>
    /// This has the same layout as RoleInfoAndCardInfoRequest: a single string field 1 under tag
    /// 10. The bytes of one therefore parse as the other, and only the descriptor index tells them
    /// apart.
    /// </summary>
    private static readonly pb::MessageParser<HomeRoleInfoAndCardInfoRequest> _parser = new pb::MessageParser<HomeRoleInfoAndCardInfoRequest>(() => new HomeRoleInfoAndCardInfoRequest());
    public static pb::MessageParser<HomeRoleInfoAndCardInfoRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 7 gives this message its own descriptor even though its wire layout matches index 6.
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[7]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public HomeRoleInfoAndCardInfoRequest() {
    }

    public HomeRoleInfoAndCardInfoRequest(HomeRoleInfoAndCardInfoRequest other) : this() {
      uid_ = other.uid_;
    }

    public HomeRoleInfoAndCardInfoRequest Clone() {
      return new HomeRoleInfoAndCardInfoRequest(this);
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
      return Equals(other as HomeRoleInfoAndCardInfoRequest);
    }

    public bool Equals(HomeRoleInfoAndCardInfoRequest other) {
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

    public void MergeFrom(HomeRoleInfoAndCardInfoRequest other) {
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
            // Tags other than 10 are skipped by the default branch, so a stream from any message
            // that uses field 1 as a string still fills Uid.
            Uid = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///角色信息和卡片信息
  /// </summary>
  public sealed class RoleInfoAndCardInfoResponse : pb::IMessage<RoleInfoAndCardInfoResponse> {
    /// <summary>
    /// This response has only repeated fields, so its default form holds two empty lists and
    /// serializes to zero bytes.
    /// </summary>
    private static readonly pb::MessageParser<RoleInfoAndCardInfoResponse> _parser = new pb::MessageParser<RoleInfoAndCardInfoResponse>(() => new RoleInfoAndCardInfoResponse());
    public static pb::MessageParser<RoleInfoAndCardInfoResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[8]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RoleInfoAndCardInfoResponse() {
    }

    /// <summary>
    /// Both lists are cloned rather than shared, so adding to the copy's RoleList leaves the
    /// source's list as it was.
    /// </summary>
    public RoleInfoAndCardInfoResponse(RoleInfoAndCardInfoResponse other) : this() {
      roleList_ = other.roleList_.Clone();
      cpInfo_ = other.cpInfo_.Clone();
    }

    public RoleInfoAndCardInfoResponse Clone() {
      return new RoleInfoAndCardInfoResponse(this);
    }

    /// <summary>Field number for the "roleList" field.</summary>
    public const int RoleListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2; each RoleModelInfo is written as a separate
    /// length-delimited entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Monopoly.RoleModelInfo> _repeated_roleList_codec
        = pb::FieldCodec.ForMessage(10, global::Monopoly.RoleModelInfo.Parser);
    private readonly pbc::RepeatedField<global::Monopoly.RoleModelInfo> roleList_ = new pbc::RepeatedField<global::Monopoly.RoleModelInfo>();
    public pbc::RepeatedField<global::Monopoly.RoleModelInfo> RoleList {
      get { return roleList_; }
    }

    /// <summary>Field number for the "cpInfo" field.</summary>
    public const int CpInfoFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2, used for each CardPackageInfo.
    /// </summary>
    private static readonly pb::FieldCodec<global::Monopoly.CardPackageInfo> _repeated_cpInfo_codec
        = pb::FieldCodec.ForMessage(18, global::Monopoly.CardPackageInfo.Parser);
    private readonly pbc::RepeatedField<global::Monopoly.CardPackageInfo> cpInfo_ = new pbc::RepeatedField<global::Monopoly.CardPackageInfo>();
    public pbc::RepeatedField<global::Monopoly.CardPackageInfo> CpInfo {
      get { return cpInfo_; }
    }

    public override bool Equals(object other) {
      return Equals(other as RoleInfoAndCardInfoResponse);
    }

    public bool Equals(RoleInfoAndCardInfoResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists are compared element by element in order, so two responses with the same roles
      // in a different order are unequal.
      if(!roleList_.Equals(other.roleList_)) return false;
      if(!cpInfo_.Equals(other.cpInfo_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // XOR of the two list hashes: equal lists give equal hashes, as Equals requires.
      hash ^= roleList_.GetHashCode();
      hash ^= cpInfo_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // The roles are written before the card packages, and each list writes nothing when it is
      // empty.
      roleList_.WriteTo(output, _repeated_roleList_codec);
      cpInfo_.WriteTo(output, _repeated_cpInfo_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += roleList_.CalculateSize(_repeated_roleList_codec);
      size += cpInfo_.CalculateSize(_repeated_cpInfo_codec);
      return size;
    }

    public void MergeFrom(RoleInfoAndCardInfoResponse other) {
      if (other == null) {
        return;
      }
      // With no scalars to overlay, merging only appends other's roles and card packages to the
      // existing lists.
      roleList_.Add(other.roleList_);
      cpInfo_.Add(other.cpInfo_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Role entries are appended as they arrive, so entries from several chunks of the
            // stream keep their stream order.
            roleList_.AddEntriesFrom(input, _repeated_roleList_codec);
            break;
          }
          case 18: {
            cpInfo_.AddEntriesFrom(input, _repeated_cpInfo_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///角色信息和卡片信息(家园)
  /// </summary>
  public sealed class HomeRoleInfoAndCardInfoResponse : pb::IMessage<HomeRoleInfoAndCardInfoResponse> {
    /// <summary>
    /// Field 1 matches RoleInfoAndCardInfoResponse, but field 2 here holds CardInfo elements
    /// instead of CardPackageInfo, still under tag 18.
    /// </summary>
    private static readonly pb::MessageParser<HomeRoleInfoAndCardInfoResponse> _parser = new pb::MessageParser<HomeRoleInfoAndCardInfoResponse>(() => new HomeRoleInfoAndCardInfoResponse());
    public static pb::MessageParser<HomeRoleInfoAndCardInfoResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 9 is the last of the five consecutive descriptor positions used by these classes.
      get { return global::Monopoly.MonopolyReflection.Descriptor.MessageTypes[9]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public HomeRoleInfoAndCardInfoResponse() {
    }

    /// <summary>
    /// The role and card lists are cloned, so the copy and the source can be changed independently.
    /// </summary>
    public HomeRoleInfoAndCardInfoResponse(HomeRoleInfoAndCardInfoResponse other) : this() {
      roleList_ = other.roleList_.Clone();
      cardList_ = other.cardList_.Clone();
    }

    public HomeRoleInfoAndCardInfoResponse Clone() {
      return new HomeRoleInfoAndCardInfoResponse(this);
    }

    /// <summary>Field number for the "roleList" field.</summary>
    public const int RoleListFieldNumber = 1;
    private static readonly pb::FieldCodec<global::Monopoly.RoleModelInfo> _repeated_roleList_codec
        = pb::FieldCodec.ForMessage(10, global::Monopoly.RoleModelInfo.Parser);
    private readonly pbc::RepeatedField<global::Monopoly.RoleModelInfo> roleList_ = new pbc::RepeatedField<global::Monopoly.RoleModelInfo>();
    public pbc::RepeatedField<global::Monopoly.RoleModelInfo> RoleList {
      get { return roleList_; }
    }

    /// <summary>Field number for the "cardList" field.</summary>
    public const int CardListFieldNumber = 2;
    /// <summary>
    /// The codec uses tag 18 (2*8+2) with CardInfo.Parser, so data written by
    /// RoleInfoAndCardInfoResponse would parse field 2 as CardInfo.
    /// </summary>
    private static readonly pb::FieldCodec<global::Monopoly.CardInfo> _repeated_cardList_codec
        = pb::FieldCodec.ForMessage(18, global::Monopoly.CardInfo.Parser);
    private readonly pbc::RepeatedField<global::Monopoly.CardInfo> cardList_ = new pbc::RepeatedField<global::Monopoly.CardInfo>();
    public pbc::RepeatedField<global::Monopoly.CardInfo> CardList {
      get { return cardList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as HomeRoleInfoAndCardInfoResponse);
    }

    public bool Equals(HomeRoleInfoAndCardInfoResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both lists must match in length, order and element values for the messages to be equal.
      if(!roleList_.Equals(other.roleList_)) return false;
      if(!cardList_.Equals(other.cardList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= roleList_.GetHashCode();
      hash ^= cardList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      roleList_.WriteTo(output, _repeated_roleList_codec);
      cardList_.WriteTo(output, _repeated_cardList_codec);
    }

    /// <summary>
    /// The size is just the sum of the two list sizes, and an empty response is 0 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      size += roleList_.CalculateSize(_repeated_roleList_codec);
      size += cardList_.CalculateSize(_repeated_cardList_codec);
      return size;
    }

    public void MergeFrom(HomeRoleInfoAndCardInfoResponse other) {
      if (other == null) {
        return;
      }
      // Appending means repeated merges accumulate duplicate roles and cards. Callers who want
      // replacement must clear the lists first.
      roleList_.Add(other.roleList_);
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
            roleList_.AddEntriesFrom(input, _repeated_roleList_codec);
            break;
          }
          case 18: {
            // Each tag-18 entry is parsed as one CardInfo and added to the end of CardList.
            cardList_.AddEntriesFrom(input, _repeated_cardList_codec);
            break;
          }
        }
      }
    }

  }
  #endregion
}

#endregion Designer generated code
