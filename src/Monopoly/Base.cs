/*
 * Holds the protobuf schema for the Monopoly message types and the UserInfo message that reads and
 * writes one player record. BaseReflection's static constructor turns embedded Base64 text into a
 * file descriptor that depends on the Clistate descriptor, and registers a CLR type, parser and
 * property names for each of seventeen messages. UserInfo.Descriptor picks entry zero of that
 * descriptor. UserInfo follows proto3 rules: strings default to empty, numbers to zero, and
 * default scalars are never written. WriteTo, CalculateSize and MergeFrom(CodedInputStream) must
 * agree on every tag and on field order, or sizes and parsing go wrong.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.
  Generic;
namespace Monopoly {

  /// <summary>Holder for reflection information generated from base.proto</summary>
  public static class BaseReflection {
    #region Descriptor
    /// <summary>File descriptor for base.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property first runs the static constructor, so the descriptor is built once
      // and is never seen half-built.
      get { return descriptor; }
    }
    /// <summary>
    /// Set only in the static constructor and read through Descriptor and each message's Descriptor
    /// property.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of BaseReflection, so a broken schema fails here rather than
    /// at a later parse.
    /// </summary>
    static BaseReflection() {
      // The decoded bytes are the serialized schema itself; changing any part of this text changes
      // every message's descriptor, so it must stay in step with the classes below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgpiYXNlLnByb3RvEghtb25vcG9seRoOY2xpc3RhdGUucHJvdG8ixwEKCFVz",
            "ZXJJbmZvEgsKA3VpZBgBIAEoCRIMCgRuaWNrGAIgASgJEg0KBWxldmVsGAMg",
            "ASgFEgsKA2NhcBgEIAEoCRINCgVtb25leRgFIAEoAxIOCgZhdmF0YXIYBiAB",
            "KAkSKQoIcm9sZUxpc3QYByADKAsyFy5tb25vcG9seS5Sb2xlTW9kZWxJbmZv",
            "EiQKCENhcmRMaXN0GAggAygLMhIubW9ub3BvbHkuQ2FyZEluZm8SFAoMaGFs",
            "bE1vZENvdW50GAkgASgDIpMBCghDYXJkSW5mbxILCgNjaWQYASABKAUSDgoG",
            "c3RhdHVzGAIgASgFEg0KBWNvdW50GAMgASgFEg8KB2NvbnN1bWUYBCABKAUS",
            "DAoEbmFtZRgFIAEoCRIMCgRkZXNjGAYgASgJEgwKBGljb24YByABKAkSEQoJ",
            "Y29uZGl0aW9uGAggASgFEg0KBXByaWNlGAkgASgDIlYKD0Rlc3RpbnlDYXJk",
            "SW5mbxILCgNjaWQYASABKAUSDAoEZ29vZBgCIAEoCBIMCgRuYW1lGAMgASgJ",
            "EgwKBGRlc2MYBCABKAkSDAoEaWNvbhgFIAEoCSJGCgxQbGF5ZXJTdGF0dXMS",
            "DAoEdHlwZRgBIAEoBRIMCgRuYW1lGAIgASgJEgwKBGRlc2MYAyABKAkSDAoE",
            "dGltZRgEIAEoAyKLAgoKUGxheWVySW5mbxILCgN1aWQYASABKAkSDAoEbmFt",
            "ZRgCIAEoCRILCgNjYXAYAyABKAkSDgoGYXZhdGFyGAQgASgJEg0KBW1vZGVs",
            "GAUgASgJEg0KBWxldmVsGAYgASgFEg8KB3N0YW1pbmEYByABKAUSEgoKc3Rh",
            "bWluYU1heBgIIAEoBRINCgVtb25leRgJIAEoAxISCgpob3VzZUNvdW50GAog",
            "ASgFEhAKCGxvY2F0aW9uGAsgASgFEioKCnN0YXR1c0xpc3QYDCADKAsyFi5t",
            "b25vcG9seS5QbGF5ZXJTdGF0dXMSIQoFY2FyZHMYDSADKAsyEi5tb25vcG9s",
            "eS5DYXJkSW5mbyJSCgdKb2JJbmZvEg0KBWpvYklEGAEgASgFEgwKBG5hbWUY",
            "AiABKAkSDAoEZGVzYxgDIAEoCRIOCgZyZXdhcmQYBCABKAMSDAoEdGltZRgF",
            "IAEoAyK/AQoMQnVpbGRpbmdJbmZvEhIKCmJ1aWxkaW5nSUQYASABKAUSEgoK",
            "YmxvY2tJbmRleBgCIAEoBRIOCgZvd2VySUQYAyABKAkSDAoEbmFtZRgEIAEo",
            "CRIMCgRkZXNjGAUgASgJEg0KBW1vZGVsGAYgASgJEgwKBHBhc3MYByABKAUS",
            "DQoFcHJpY2UYCCABKAMSDAoEdG9sbBgJIAEoAxIPCgdpc0NoYWluGAogASgI",
            "EhAKCGFkZGl0aW9uGAsgASgFIoQBCglCbG9ja0luZm8SDQoFaW5kZXgYASAB",
            "KAUSDAoEbmFtZRgCIAEoCRIMCgRhcmVhGAMgASgFEhAKCGFyZWFOYW1lGAQg",
            "ASgJEg0KBXByaWNlGAUgASgDEg4KBm93ZXJJRBgGIAEoCRIMCgRwYXNzGAcg",
            "ASgFEg0KBWNvbG9yGAggASgJIl8KB01hcEluZm8SLAoMYnVpbGRpbmdMaXN0",
            "GAEgAygLMhYubW9ub3BvbHkuQnVpbGRpbmdJbmZvEiYKCWJsb2NrTGlzdBgC",
            "IAMoCzITLm1vbm9wb2x5LkJsb2NrSW5mbyJPCghSb29tSW5mbxIOCgZyb29t",
            "aWQYASABKAkSDwoHbWFwbmFtZRgCIAEoCRIiCgdtYXBJbmZvGAMgASgLMhEu",
            "bW9ub3BvbHkuTWFwSW5mbyJ3CgxNYXBCcmllZkluZm8SDwoHbW9kTmFtZRgB",
            "IAEoCRIPCgdtYXBOYW1lGAIgASgJEg8KB21hcERlc2MYAyABKAkSEwoLcGxh",
            "eWVyQ291bnQYBCABKAkSEAoIbWFwVGh1bWIYBSABKAkSDQoFbW9uZXkYBiAB",
            "KAMijQEKDU1vZGVsU2tpbkluZm8SCgoCaWQYASABKAUSDAoEbmFtZRgCIAEo",
            "CRIMCgRkZXNjGAMgASgJEg0KBXByaWNlGAQgASgFEgwKBGljb24YBSABKAkS",
            "DQoFbW9kZWwYBiABKAkSKAoGYWNjZXNzGAcgASgOMhgubW9ub3BvbHkuUm9s",
            "ZUFjY2Vzc01vZGUifwoNUm9sZU1vZGVsSW5mbxIKCgJpZBgBIAEoBRIMCgRu",
            "YW1lGAIgASgJEgwKBGRlc2MYAyABKAkSDQoFcHJpY2UYBCABKAUSDAoEaWNv",
            "bhgFIAEoCRIpCghza2luTGlzdBgGIAMoCzIXLm1vbm9wb2x5Lk1vZGVsU2tp",
            "bkluZm8iVgoPQ2FyZFBhY2thZ2VJbmZvEgoKAmlkGAEgASgFEgwKBG5hbWUY",
            "AiABKAkSDAoEZGVzYxgDIAEoCRINCgVwcmljZRgEIAEoBRIMCgRpY29uGAUg",
            "ASgJIrsBCghSYW5rSW5mbxILCgN1aWQYASABKAkSDAoEbmFtZRgCIAEoCRIO",
            "CgZhdmF0YXIYAyABKAkSDwoHd2luUmF0ZRgEIAEoBRINCgVpbmRleBgFIAEo",
            "BRIPCgdjcmVkaXRzGAYgASgFEg8KB3dpblBsdXMYByABKAUSEAoIbG9zdFBs",
            "dXMYCCABKAUSEAoId2luQ291bnQYCSABKAUSEQoJbG9zdENvdW50GAogASgF",
            "EgsKA3R4dBgLIAEoCSJgCgtQcm9kdWN0SW5mbxIKCgJpZBgBIAEoBRIMCgRu",
            "YW1lGAIgASgJEgwKBGRlc2MYAyABKAkSDQoFcHJpY2UYBCABKAUSDAoEaWNv",
            "bhgFIAEoCRIMCgR0eXBlGAYgASgJImAKCVRhc2tTdGF0ZRIKCgJpZBgBIAEo",
            "BRIMCgRuYW1lGAIgASgJEg0KBXN0YXRlGAMgASgFEgwKBGRlc2MYBCABKAkS",
            "DAoEY29uZBgFIAEoCRIOCgZvYnRhaW4YBiABKAliBnByb3RvMw=="));
      // The ClistateReflection descriptor is passed as a dependency, so that file's descriptor is
      // built first. The order of the GeneratedClrTypeInfo entries must match the message order in
      // the schema, because each message's Descriptor looks itself up by index; UserInfo uses
      // index 0. Each name array lists C# property names in field order, used by reflection and
      // JSON formatting.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Monopoly.ClistateReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.UserInfo), global::Monopoly.UserInfo.Parser, new[]{ "Uid", "Nick", "Level", "Cap", "Money", "Avatar", "RoleList", "CardList", "HallModCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.CardInfo), global::Monopoly.CardInfo.Parser, new[]{ "Cid", "Status", "Count", "Consume", "Name", "Desc", "Icon", "Condition", "Price" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.DestinyCardInfo), global::Monopoly.DestinyCardInfo.Parser, new[]{ "Cid", "Good", "Name", "Desc", "Icon" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.PlayerStatus), global::Monopoly.PlayerStatus.Parser, new[]{ "Type", "Name", "Desc", "Time" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.PlayerInfo), global::Monopoly.PlayerInfo.Parser, new[]{ "Uid", "Name", "Cap", "Avatar", "Model", "Level", "Stamina", "StaminaMax", "Money", "HouseCount", "Location", "StatusList", "Cards" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.JobInfo), global::Monopoly.JobInfo.Parser, new[]{ "JobID", "Name", "Desc", "Reward", "Time" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.BuildingInfo), global::Monopoly.BuildingInfo.Parser, new[]{ "BuildingID", "BlockIndex", "OwerID", "Name", "Desc", "Model", "Pass", "Price", "Toll", "IsChain", "Addition" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.BlockInfo), global::Monopoly.BlockInfo.Parser, new[]{ "Index", "Name", "Area", "AreaName", "Price", "OwerID", "Pass", "Color" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.MapInfo), global::Monopoly.MapInfo.Parser, new[]{ "BuildingList", "BlockList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.RoomInfo), global::Monopoly.RoomInfo.Parser, new[]{ "Roomid", "Mapname", "MapInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.MapBriefInfo), global::Monopoly.MapBriefInfo.Parser, new[]{ "ModName", "MapName", "MapDesc", "PlayerCount", "MapThumb", "Money" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.ModelSkinInfo), global::Monopoly.ModelSkinInfo.Parser, new[]{ "Id", "Name", "Desc", "Price", "Icon", "Model", "Access" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.RoleModelInfo), global::Monopoly.RoleModelInfo.Parser, new[]{ "Id", "Name", "Desc", "Price", "Icon", "SkinList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.CardPackageInfo), global::Monopoly.CardPackageInfo.Parser, new[]{ "Id", "Name", "Desc", "Price", "Icon" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.RankInfo), global::Monopoly.RankInfo.Parser, new[]{ "Uid", "Name", "Avatar", "WinRate", "Index", "Credits", "WinPlus", "LostPlus", "WinCount", "LostCount", "Txt" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.ProductInfo), global::Monopoly.ProductInfo.Parser, new[]{ "Id", "Name", "Desc", "Price", "Icon", "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.TaskState), global::Monopoly.TaskState.Parser, new[]{ "Id", "Name", "State", "Desc", "Cond", "Obtain" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// One user record with six scalar fields, two repeated message lists and a counter; field
  /// numbers run 1 to 9.
  /// </summary>
  public sealed class UserInfo : pb::IMessage<UserInfo> {
    /// <summary>
    /// The factory makes a new empty UserInfo for each parse, and MergeFrom then fills it, so
    /// parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<UserInfo> _parser = new pb::MessageParser<UserInfo>(() => new UserInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UserInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches UserInfo's place as the first entry in BaseReflection's type list.
      get { return global::Monopoly.BaseReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserInfo() {
    }

    /// <summary>
    /// Strings can be shared because they are immutable. The two lists are cloned so adding to or
    /// removing from the copy does not change the original.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserInfo(UserInfo other) : this() {
      uid_ = other.uid_;
      nick_ = other.nick_;
      level_ = other.level_;
      cap_ = other.cap_;
      money_ = other.money_;
      avatar_ = other.avatar_;
      roleList_ = other.roleList_.Clone();
      cardList_ = other.cardList_.Clone();
      hallModCount_ = other.hallModCount_;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserInfo Clone() {
      // Returns a new instance through the copy constructor above, so scalars are copied and both
      // lists are cloned.
      return new UserInfo(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    /// <summary>
    /// Starts as "" rather than null; the setter's null check keeps that true, which GetHashCode,
    /// WriteTo and CalculateSize rely on when they read Length.
    /// </summary>
    private string uid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Uid {
      get { return uid_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so a string field can be cleared only
        // by assigning "".
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "nick" field.</summary>
    public const int NickFieldNumber = 2;
    private string nick_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Nick {
      get { return nick_; }
      set {
        nick_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 3;
    /// <summary>
    /// Zero is the proto3 default, so a level of 0 is not written and cannot be told apart from a
    /// level that was never set.
    /// </summary>
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "cap" field.</summary>
    public const int CapFieldNumber = 4;
    private string cap_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Cap {
      get { return cap_; }
      set {
        cap_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "money" field.</summary>
    public const int MoneyFieldNumber = 5;
    /// <summary>
    /// A 64-bit value, written as a varint with tag 40 (field 5, wire type 0).
    /// </summary>
    private long money_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Money {
      get { return money_; }
      set {
        money_ = value;
      }
    }

    /// <summary>Field number for the "avatar" field.</summary>
    public const int AvatarFieldNumber = 6;
    private string avatar_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Avatar {
      get { return avatar_; }
      set {
        avatar_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "roleList" field.</summary>
    public const int RoleListFieldNumber = 7;
    /// <summary>
    /// Tag 58 is field 7 shifted left by three bits plus wire type 2 (length-delimited): 7*8+2 =
    /// 58. The same codec is used when writing, sizing and reading, so all three agree on the tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::Monopoly.RoleModelInfo> _repeated_roleList_codec
        = pb::FieldCodec.ForMessage(58, global::Monopoly.RoleModelInfo.Parser);
    /// <summary>
    /// Read-only field with no setter on RoleList; callers change the contents, never the list
    /// object.
    /// </summary>
    private readonly pbc::RepeatedField<global::Monopoly.RoleModelInfo> roleList_ = new pbc::RepeatedField<global::Monopoly.RoleModelInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Monopoly.RoleModelInfo> RoleList {
      get { return roleList_; }
    }

    /// <summary>Field number for the "CardList" field.</summary>
    public const int CardListFieldNumber = 8;
    /// <summary>
    /// Tag 66 is field 8 with wire type 2: 8*8+2 = 66.
    /// </summary>
    private static readonly pb::FieldCodec<global::Monopoly.CardInfo> _repeated_cardList_codec
        = pb::FieldCodec.ForMessage(66, global::Monopoly.CardInfo.Parser);
    private readonly pbc::RepeatedField<global::Monopoly.CardInfo> cardList_ = new pbc::RepeatedField<global::Monopoly.CardInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Monopoly.CardInfo> CardList {
      get { return cardList_; }
    }

    /// <summary>Field number for the "hallModCount" field.</summary>
    public const int HallModCountFieldNumber = 9;
    private long hallModCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long HallModCount {
      get { return hallModCount_; }
      set {
        hallModCount_ = value;
      }
    }

    /// <summary>
    /// A non-UserInfo argument becomes null through the cast and so compares unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as UserInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UserInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String comparison here is by value, not by reference.
      if (Uid != other.Uid) return false;
      if (Nick != other.Nick) return false;
      if (Level != other.Level) return false;
      if (Cap != other.Cap) return false;
      if (Money != other.Money) return false;
      if (Avatar != other.Avatar) return false;
      // RepeatedField equality compares count and each element in order, so the same roles in a
      // different order are unequal.
      if(!roleList_.Equals(other.roleList_)) return false;
      if(!cardList_.Equals(other.cardList_)) return false;
      if (HallModCount != other.HallModCount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Each non-default scalar is XORed in; equal messages give the same hash because Equals and
      // this method cover the same nine fields.
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Nick.Length != 0) hash ^= Nick.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Cap.Length != 0) hash ^= Cap.GetHashCode();
      if (Money != 0L) hash ^= Money.GetHashCode();
      if (Avatar.Length != 0) hash ^= Avatar.GetHashCode();
      // Lists are always hashed, even when empty, since an empty list hashes the same on both
      // sides.
      hash ^= roleList_.GetHashCode();
      hash ^= cardList_.GetHashCode();
      if (HallModCount != 0L) hash ^= HallModCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Gives a JSON rendering for logs and debugging, not a format meant to be parsed back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in field-number order and skips empty strings and zero numbers. For example, a
    /// message with only Level = 5 writes the two bytes 24 and 5.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        // Tag 10 is field 1 with wire type 2: 1*8+2 = 10; the string length and bytes follow.
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      if (Nick.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Nick);
      }
      if (Level != 0) {
        // Tag 24 is field 3 with wire type 0 (varint): 3*8+0 = 24.
        output.WriteRawTag(24);
        output.WriteInt32(Level);
      }
      if (Cap.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Cap);
      }
      if (Money != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(Money);
      }
      if (Avatar.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Avatar);
      }
      // Each role is written as its own tag-58 entry with a length prefix; an empty list writes
      // nothing.
      roleList_.WriteTo(output, _repeated_roleList_codec);
      cardList_.WriteTo(output, _repeated_cardList_codec);
      if (HallModCount != 0L) {
        // Tag 72 is field 9 with wire type 0: 9*8 = 72.
        output.WriteRawTag(72);
        output.WriteInt64(HallModCount);
      }
    }

    /// <summary>
    /// Must give exactly the byte count WriteTo produces, because a parent message uses it as the
    /// length prefix of this one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        // The 1 counts the tag byte: every field number here is below 16, so each tag fits in one
        // varint byte. ComputeStringSize adds the length prefix and UTF-8 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (Nick.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Nick);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (Cap.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Cap);
      }
      if (Money != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Money);
      }
      if (Avatar.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Avatar);
      }
      // Includes a tag and length prefix for every element, so it matches the per-element writing
      // in WriteTo.
      size += roleList_.CalculateSize(_repeated_roleList_codec);
      size += cardList_.CalculateSize(_repeated_cardList_codec);
      if (HallModCount != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(HallModCount);
      }
      return size;
    }

    /// <summary>
    /// Non-default scalars from other overwrite this message's values and default ones leave them
    /// alone, so merging can never reset a field to zero or "". Lists are appended, not replaced.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UserInfo other) {
      // A null source is ignored rather than throwing.
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.Nick.Length != 0) {
        Nick = other.Nick;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Cap.Length != 0) {
        Cap = other.Cap;
      }
      if (other.Money != 0L) {
        Money = other.Money;
      }
      if (other.Avatar.Length != 0) {
        Avatar = other.Avatar;
      }
      // Appends other's roles after the existing ones; merging the same source twice gives
      // duplicate entries.
      roleList_.Add(other.roleList_);
      cardList_.Add(other.cardList_);
      if (other.HallModCount != 0L) {
        HallModCount = other.HallModCount;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, which marks the end of the input or of the current
    /// length limit. Later values of a scalar field overwrite earlier ones, as in
    /// MergeFrom(UserInfo).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // An unknown tag is skipped, not kept, so fields this class does not know about are
            // lost when the message is written out again.
            input.SkipLastField();
            break;
          // A string field with a different wire type gives a different tag and falls to the
          // default branch, where it is skipped.
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 18: {
            Nick = input.ReadString();
            break;
          }
          case 24: {
            Level = input.ReadInt32();
            break;
          }
          case 34: {
            Cap = input.ReadString();
            break;
          }
          case 40: {
            Money = input.ReadInt64();
            break;
          }
          case 50: {
            Avatar = input.ReadString();
            break;
          }
          // Each tag-58 entry holds one length-delimited role, which AddEntriesFrom parses and
          // appends; list entries may arrive spread among other fields.
          case 58: {
            roleList_.AddEntriesFrom(input, _repeated_roleList_codec);
            break;
          }
          case 66: {
            cardList_.AddEntriesFrom(input, _repeated_cardList_codec);
            break;
          }
          // Tag 72 carries HallModCount as a varint; values past the int range still fit because
          // the field is long.
          case 72: {
            HallModCount = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
