/*
 * Serializes and parses ten flat protocol buffer message types whose fields are only strings and
 * int32 values, and builds the one file descriptor they share. Each class reads itself from a
 * CodedInputStream by switching on wire tags and writes itself to a CodedOutputStream in
 * field-number order. Its CalculateSize must agree byte for byte with WriteTo. A field left at its
 * default, an empty string or zero, is never written and never copied by MergeFrom, so an absent
 * field and a default field cannot be told apart. Each class finds its descriptor by a fixed
 * position in LogonReflection's message list, so that position, the order of the type-info entries
 * and the message order in the embedded data must stay aligned.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Logon {

  /// <summary>Holder for reflection information generated from logon.proto</summary>
  public static class LogonReflection {

    #region Descriptor
    /// <summary>File descriptor for logon.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The CLR runs the static constructor before this getter first returns, so callers never see
      // the field before it is assigned.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, in the static constructor, and read afterwards by every message
    /// class's Descriptor property.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first use of any static member of this class. If descriptor building throws
    /// here, every later access to the type fails with a TypeInitializationException.
    /// </summary>
    static LogonReflection() {
      // The chunks are joined and Base64-decoded into the serialized descriptor bytes. The field
      // numbers and names in those bytes must match the tags that WriteTo and MergeFrom use in
      // each class below, so the text must not be edited by hand.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cgtsb2dvbi5wcm90bxIFbG9nb24iqwEKDENsaWVudEFjdGl2ZRILCgNkaWQY",
            "ASABKAkSDAoEZGVzYxgCIAEoCRIKCgJvcxgDIAEoCRISCgphcHBWZXJzaW9u",
            "GAQgASgJEhIKCmFwcENoYW5uZWwYBSABKAkSEAoIZ2FtZU5hbWUYBiABKAkS",
            "DwoHbWFjV2lmaRgHIAEoCRIUCgxtYWNCbHVldG9vdGgYCCABKAkSEwoLbWFj",
            "RXRoZXJuZXQYCSABKAkiWwoUQ2xpZW50QWN0aXZlUmVzcG9uc2USDgoGcmVz",
            "dWx0GAEgASgFEgsKA2NpZBgCIAEoCRITCgt2ZXJzaW9uRGVzYxgDIAEoCRIR",
            "Cgl1cGRhdGVVcmwYBCABKAkiIgoTV2VpeGluUVJDb2RlUmVxdWVzdBILCgNj",
            "aWQYASABKAkiSAoUV2VpeGluUVJDb2RlUmVzcG9uc2USDgoGcmVzdWx0GAEg",
            "ASgFEhEKCXFyQ29kZVVybBgCIAEoCRINCgVlcnJvchgDIAEoCSIXChVSb2xl",
            "UmFuZG9tTmFtZVJlcXVzZXQiJgoWUm9sZVJhbmRvbU5hbWVSZXNwb25zZRIM",
            "CgRuYW1lGAEgASgJIkEKEUNyZWF0ZVJvbGVSZXF1ZXN0EgsKA2NpZBgBIAEo",
            "CRIMCgRuYW1lGAIgASgJEhEKCWhlYWRJbWFnZRgDIAEoCSJwChJDcmVhdGVS",
            "b2xlUmVzcG9uc2USDgoGcmVzdWx0GAEgASgFEg0KBXRva2VuGAIgASgJEgsK",
            "A3VpZBgDIAEoCRIMCgRuaWNrGAQgASgJEg4KBmhhbGxJcBgFIAEoCRIQCgho",
            "YWxsUG9ydBgGIAEoBSI3CgxMb2dpblJlcXVlc3QSCwoDY2lkGAEgASgJEgsK",
            "A3B3ZBgCIAEoCRINCgV0b2tlbhgDIAEoCSJ7Cg1Mb2dpblJlc3BvbnNlEg4K",
            "BnJlc3VsdBgBIAEoBRINCgV0b2tlbhgCIAEoCRILCgN1aWQYAyABKAkSDAoE",
            "bmljaxgEIAEoCRIOCgZhdmF0YXIYBSABKAkSDgoGaGFsbElwGAYgASgJEhAK",
            "CGhhbGxQb3J0GAcgASgFYgZwcm90bzM="));
      // The empty array means this descriptor depends on no other descriptor. The type-info list
      // binds each class, its parser and its property names to the message at the same position,
      // so entry i pairs with MessageTypes[i] used by the classes below.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Logon.ClientActive), global::Logon.ClientActive.Parser, new[]{ "Did", "Desc", "Os", "AppVersion", "AppChannel", "GameName", "MacWifi", "MacBluetooth", "MacEthernet" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Logon.ClientActiveResponse), global::Logon.ClientActiveResponse.Parser, new[]{ "Result", "Cid", "VersionDesc", "UpdateUrl" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Logon.WeixinQRCodeRequest), global::Logon.WeixinQRCodeRequest.Parser, new[]{ "Cid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Logon.WeixinQRCodeResponse), global::Logon.WeixinQRCodeResponse.Parser, new[]{ "Result", "QrCodeUrl", "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Logon.RoleRandomNameRequset), global::Logon.RoleRandomNameRequset.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Logon.RoleRandomNameResponse), global::Logon.RoleRandomNameResponse.Parser, new[]{ "Name" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Logon.CreateRoleRequest), global::Logon.CreateRoleRequest.Parser, new[]{ "Cid", "Name", "HeadImage" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Logon.CreateRoleResponse), global::Logon.CreateRoleResponse.Parser, new[]{ "Result", "Token", "Uid", "Nick", "HallIp", "HallPort" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Logon.LoginRequest), global::Logon.LoginRequest.Parser, new[]{ "Cid", "Pwd", "Token" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Logon.LoginResponse), global::Logon.LoginResponse.Parser, new[]{ "Result", "Token", "Uid", "Nick", "Avatar", "HallIp", "HallPort" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// client -> login, first message on the socket
  /// </summary>
  public sealed class ClientActive : pb::IMessage<ClientActive> {
    /// <summary>
    /// The factory lambda gives the parser a fresh instance to merge bytes into, so every parsed
    /// ClientActive starts with all nine strings empty.
    /// </summary>
    private static readonly pb::MessageParser<ClientActive> _parser = new pb::MessageParser<ClientActive>(() => new ClientActive());
    /// <summary>
    /// ParseFrom on this parser creates an instance through the factory and fills it by calling
    /// MergeFrom(CodedInputStream).
    /// </summary>
    public static pb::MessageParser<ClientActive> Parser { get { return _parser; } }

    /// <summary>
    /// Position 0 must match ClientActive's place in the type-info list and in the embedded
    /// descriptor data.
    /// </summary>
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Logon.LogonReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Code that holds only an IMessage reaches the same static descriptor through this member.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Every field initializer sets an empty string, so a fresh instance serializes to zero bytes.
    /// </summary>
    public ClientActive() {
    }

    /// <summary>
    /// Copies the fields directly and skips the null checks in the setters, which is sound because
    /// the source's fields can never be null. Strings are immutable, so the copy and its source
    /// cannot affect each other later.
    /// </summary>
    public ClientActive(ClientActive other) : this() {
      did_ = other.did_;
      desc_ = other.desc_;
      os_ = other.os_;
      appVersion_ = other.appVersion_;
      appChannel_ = other.appChannel_;
      gameName_ = other.gameName_;
      macWifi_ = other.macWifi_;
      macBluetooth_ = other.macBluetooth_;
      macEthernet_ = other.macEthernet_;
    }

    /// <summary>
    /// A shallow copy is a full copy here, because every field is a string.
    /// </summary>
    public ClientActive Clone() {
      return new ClientActive(this);
    }

    /// <summary>Field number for the "did" field.</summary>
    public const int DidFieldNumber = 1;
    /// <summary>
    /// Starts as an empty string and the setter rejects null, so WriteTo, CalculateSize and
    /// GetHashCode can read Length without checking for null.
    /// </summary>
    private string did_ = "";
    public string Did {
      get { return did_; }
      set {
        // ProtoPreconditions.CheckNotNull throws ArgumentNullException for null. Assign an empty
        // string to clear the field instead.
        did_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "desc" field.</summary>
    public const int DescFieldNumber = 2;
    private string desc_ = "";
    public string Desc {
      get { return desc_; }
      set {
        desc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "os" field.</summary>
    public const int OsFieldNumber = 3;
    private string os_ = "";
    public string Os {
      get { return os_; }
      set {
        os_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "appVersion" field.</summary>
    public const int AppVersionFieldNumber = 4;
    private string appVersion_ = "";
    public string AppVersion {
      get { return appVersion_; }
      set {
        appVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "appChannel" field.</summary>
    public const int AppChannelFieldNumber = 5;
    private string appChannel_ = "";
    public string AppChannel {
      get { return appChannel_; }
      set {
        appChannel_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "gameName" field.</summary>
    public const int GameNameFieldNumber = 6;
    private string gameName_ = "";
    public string GameName {
      get { return gameName_; }
      set {
        gameName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "macWifi" field.</summary>
    public const int MacWifiFieldNumber = 7;
    private string macWifi_ = "";
    public string MacWifi {
      get { return macWifi_; }
      set {
        macWifi_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "macBluetooth" field.</summary>
    public const int MacBluetoothFieldNumber = 8;
    private string macBluetooth_ = "";
    public string MacBluetooth {
      get { return macBluetooth_; }
      set {
        macBluetooth_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "macEthernet" field.</summary>
    public const int MacEthernetFieldNumber = 9;
    private string macEthernet_ = "";
    public string MacEthernet {
      get { return macEthernet_; }
      set {
        macEthernet_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// The as cast yields null for any other type, so comparing with a non-ClientActive object
    /// returns false through the null check below.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as ClientActive);
    }

    /// <summary>
    /// Compares all nine strings with ordinal, case-sensitive ==. Two instances are equal exactly
    /// when every field matches, regardless of how each field came to be set.
    /// </summary>
    public bool Equals(ClientActive other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Did != other.Did) return false;
      if (Desc != other.Desc) return false;
      if (Os != other.Os) return false;
      if (AppVersion != other.AppVersion) return false;
      if (AppChannel != other.AppChannel) return false;
      if (GameName != other.GameName) return false;
      if (MacWifi != other.MacWifi) return false;
      if (MacBluetooth != other.MacBluetooth) return false;
      if (MacEthernet != other.MacEthernet) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-empty field, so an empty message hashes to 1.
    /// Fields that are equal under Equals contribute identically, which keeps the hash consistent
    /// with Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Did.Length != 0) hash ^= Did.GetHashCode();
      if (Desc.Length != 0) hash ^= Desc.GetHashCode();
      if (Os.Length != 0) hash ^= Os.GetHashCode();
      if (AppVersion.Length != 0) hash ^= AppVersion.GetHashCode();
      if (AppChannel.Length != 0) hash ^= AppChannel.GetHashCode();
      if (GameName.Length != 0) hash ^= GameName.GetHashCode();
      if (MacWifi.Length != 0) hash ^= MacWifi.GetHashCode();
      if (MacBluetooth.Length != 0) hash ^= MacBluetooth.GetHashCode();
      if (MacEthernet.Length != 0) hash ^= MacEthernet.GetHashCode();
      return hash;
    }

    /// <summary>
    /// JsonFormatter renders the message as JSON text through the descriptor, so this depends on
    /// LogonReflection having loaded.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-empty field in ascending field number. Each tag byte is the field number
    /// shifted left by 3, ORed with wire type 2 for length-delimited data. Did gives 1&lt;&lt;3|2 =
    /// 10 and MacEthernet gives 9&lt;&lt;3|2 = 74. No length prefix is written for the message as a
    /// whole.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Did.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Did);
      }
      if (Desc.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Desc);
      }
      if (Os.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Os);
      }
      if (AppVersion.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(AppVersion);
      }
      if (AppChannel.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(AppChannel);
      }
      if (GameName.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(GameName);
      }
      if (MacWifi.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(MacWifi);
      }
      if (MacBluetooth.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(MacBluetooth);
      }
      if (MacEthernet.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(MacEthernet);
      }
    }

    /// <summary>
    /// Each present field costs one tag byte, because every field number is at most 15 and its tag
    /// fits in a single-byte varint. ComputeStringSize adds the varint length plus the UTF-8 bytes.
    /// Did "abc" gives 1+1+3 = 5, and a 200-character ASCII AppVersion gives 1+2+200 = 203.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Did.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Did);
      }
      if (Desc.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Desc);
      }
      if (Os.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Os);
      }
      if (AppVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AppVersion);
      }
      if (AppChannel.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AppChannel);
      }
      if (GameName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GameName);
      }
      if (MacWifi.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MacWifi);
      }
      if (MacBluetooth.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MacBluetooth);
      }
      if (MacEthernet.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MacEthernet);
      }
      return size;
    }

    /// <summary>
    /// A null argument leaves this instance unchanged. Only non-empty fields of other overwrite
    /// this one, so merging cannot clear a field: if this Os is "x" and other's is empty, "x"
    /// stays.
    /// </summary>
    public void MergeFrom(ClientActive other) {
      if (other == null) {
        return;
      }
      if (other.Did.Length != 0) {
        Did = other.Did;
      }
      if (other.Desc.Length != 0) {
        Desc = other.Desc;
      }
      if (other.Os.Length != 0) {
        Os = other.Os;
      }
      if (other.AppVersion.Length != 0) {
        AppVersion = other.AppVersion;
      }
      if (other.AppChannel.Length != 0) {
        AppChannel = other.AppChannel;
      }
      if (other.GameName.Length != 0) {
        GameName = other.GameName;
      }
      if (other.MacWifi.Length != 0) {
        MacWifi = other.MacWifi;
      }
      if (other.MacBluetooth.Length != 0) {
        MacBluetooth = other.MacBluetooth;
      }
      if (other.MacEthernet.Length != 0) {
        MacEthernet = other.MacEthernet;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input. Fields may arrive in any order,
    /// and a repeated tag overwrites the earlier value, so the last occurrence wins. A truncated
    /// stream makes the library throw InvalidProtocolBufferException.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unrecognised tags are skipped and discarded, not kept for re-serialization. A field 1
          // sent as a varint arrives with tag 8, not 10, so it lands here instead of being read as
          // Did.
          default:
            input.SkipLastField();
            break;
          case 10: {
            // ReadString reads a length varint and then decodes that many bytes as UTF-8.
            Did = input.ReadString();
            break;
          }
          case 18: {
            Desc = input.ReadString();
            break;
          }
          case 26: {
            Os = input.ReadString();
            break;
          }
          case 34: {
            AppVersion = input.ReadString();
            break;
          }
          case 42: {
            AppChannel = input.ReadString();
            break;
          }
          case 50: {
            GameName = input.ReadString();
            break;
          }
          case 58: {
            MacWifi = input.ReadString();
            break;
          }
          case 66: {
            MacBluetooth = input.ReadString();
            break;
          }
          case 74: {
            MacEthernet = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs an int32 at field 1 with three strings at fields 2 to 4. The int uses the varint wire
  /// type, so its tag and size rules differ from the strings'.
  /// </summary>
  public sealed class ClientActiveResponse : pb::IMessage<ClientActiveResponse> {
    /// <summary>
    /// Parsed instances start with Result 0 and all strings empty, and fields absent from the wire
    /// keep those values.
    /// </summary>
    private static readonly pb::MessageParser<ClientActiveResponse> _parser = new pb::MessageParser<ClientActiveResponse>(() => new ClientActiveResponse());
    public static pb::MessageParser<ClientActiveResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 1 must stay aligned with the second type-info entry in LogonReflection.
      get { return global::Logon.LogonReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ClientActiveResponse() {
    }

    /// <summary>
    /// An int and immutable strings copied field by field make the clone fully independent.
    /// </summary>
    public ClientActiveResponse(ClientActiveResponse other) : this() {
      result_ = other.result_;
      cid_ = other.cid_;
      versionDesc_ = other.versionDesc_;
      updateUrl_ = other.updateUrl_;
    }

    public ClientActiveResponse Clone() {
      return new ClientActiveResponse(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// An int defaults to 0, and a Result of 0 is never written, so a reader cannot tell 0 from an
    /// absent field.
    /// </summary>
    private int result_;
    /// <summary>
    /// 1 = forced update
    /// </summary>
    public int Result {
      get { return result_; }
      set {
        // Accepts any int32. Nothing here limits Result to the values its doc comment lists.
        result_ = value;
      }
    }

    /// <summary>Field number for the "cid" field.</summary>
    public const int CidFieldNumber = 2;
    /// <summary>
    /// Never null, for the same reason as the other string fields: the initializer sets an empty
    /// string and the setter rejects null.
    /// </summary>
    private string cid_ = "";
    /// <summary>
    /// sent back in later requests
    /// </summary>
    public string Cid {
      get { return cid_; }
      set {
        cid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "versionDesc" field.</summary>
    public const int VersionDescFieldNumber = 3;
    private string versionDesc_ = "";
    public string VersionDesc {
      get { return versionDesc_; }
      set {
        versionDesc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "updateUrl" field.</summary>
    public const int UpdateUrlFieldNumber = 4;
    private string updateUrl_ = "";
    public string UpdateUrl {
      get { return updateUrl_; }
      set {
        updateUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ClientActiveResponse);
    }

    /// <summary>
    /// Result is compared numerically and the three strings ordinally, after the null and
    /// same-reference shortcuts.
    /// </summary>
    public bool Equals(ClientActiveResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (Cid != other.Cid) return false;
      if (VersionDesc != other.VersionDesc) return false;
      if (UpdateUrl != other.UpdateUrl) return false;
      return true;
    }

    /// <summary>
    /// Int32.GetHashCode returns the value itself. With Result 1 and all strings empty, the hash is
    /// 1 ^ 1 = 0.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Result != 0) hash ^= Result.GetHashCode();
      if (Cid.Length != 0) hash ^= Cid.GetHashCode();
      if (VersionDesc.Length != 0) hash ^= VersionDesc.GetHashCode();
      if (UpdateUrl.Length != 0) hash ^= UpdateUrl.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Result uses tag 8 = 1&lt;&lt;3|0, with wire type 0 for a varint. The strings use 18, 26 and
    /// 34 for fields 2 to 4 with wire type 2.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != 0) {
        output.WriteRawTag(8);
        // A negative int32 is sign-extended to 64 bits and always takes ten bytes on the wire.
        output.WriteInt32(Result);
      }
      if (Cid.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Cid);
      }
      if (VersionDesc.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(VersionDesc);
      }
      if (UpdateUrl.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(UpdateUrl);
      }
    }

    /// <summary>
    /// Result 1 costs 1+1 = 2 bytes, Result 300 costs 1+2 = 3, and Result -1 costs 1+10 = 11. This
    /// must stay in step with the conditions in WriteTo.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Result != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Result);
      }
      if (Cid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Cid);
      }
      if (VersionDesc.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(VersionDesc);
      }
      if (UpdateUrl.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UpdateUrl);
      }
      return size;
    }

    /// <summary>
    /// A Result of 0 in other leaves this Result as it was, so merging cannot reset it to 0.
    /// </summary>
    public void MergeFrom(ClientActiveResponse other) {
      if (other == null) {
        return;
      }
      if (other.Result != 0) {
        Result = other.Result;
      }
      if (other.Cid.Length != 0) {
        Cid = other.Cid;
      }
      if (other.VersionDesc.Length != 0) {
        VersionDesc = other.VersionDesc;
      }
      if (other.UpdateUrl.Length != 0) {
        UpdateUrl = other.UpdateUrl;
      }
    }

    /// <summary>
    /// Parsing into an instance that already holds values overwrites only the fields present in the
    /// input.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // ReadInt32 reads a varint and keeps its low 32 bits, so the ten-byte encoding of -1
          // reads back as -1.
          case 8: {
            Result = input.ReadInt32();
            break;
          }
          case 18: {
            Cid = input.ReadString();
            break;
          }
          case 26: {
            VersionDesc = input.ReadString();
            break;
          }
          case 34: {
            UpdateUrl = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a single string, Cid, at field 1 with tag 10.
  /// </summary>
  public sealed class WeixinQRCodeRequest : pb::IMessage<WeixinQRCodeRequest> {
    private static readonly pb::MessageParser<WeixinQRCodeRequest> _parser = new pb::MessageParser<WeixinQRCodeRequest>(() => new WeixinQRCodeRequest());
    public static pb::MessageParser<WeixinQRCodeRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 2 in the descriptor's message list.
      get { return global::Logon.LogonReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public WeixinQRCodeRequest() {
    }

    /// <summary>
    /// Only Cid needs copying.
    /// </summary>
    public WeixinQRCodeRequest(WeixinQRCodeRequest other) : this() {
      cid_ = other.cid_;
    }

    public WeixinQRCodeRequest Clone() {
      return new WeixinQRCodeRequest(this);
    }

    /// <summary>Field number for the "cid" field.</summary>
    public const int CidFieldNumber = 1;
    /// <summary>
    /// Starts empty, so an unset request serializes to zero bytes.
    /// </summary>
    private string cid_ = "";
    public string Cid {
      get { return cid_; }
      set {
        cid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as WeixinQRCodeRequest);
    }

    /// <summary>
    /// Equal exactly when both Cid strings match ordinally.
    /// </summary>
    public bool Equals(WeixinQRCodeRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Cid != other.Cid) return false;
      return true;
    }

    /// <summary>
    /// An empty Cid leaves the hash at 1.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Cid.Length != 0) hash ^= Cid.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// With an empty Cid nothing is written, and the encoded message has length zero.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Cid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Cid);
      }
    }

    /// <summary>
    /// A 36-character ASCII Cid costs 1 tag + 1 length + 36 bytes = 38.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Cid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Cid);
      }
      return size;
    }

    /// <summary>
    /// An empty Cid in other does not overwrite a Cid already set here.
    /// </summary>
    public void MergeFrom(WeixinQRCodeRequest other) {
      if (other == null) {
        return;
      }
      if (other.Cid.Length != 0) {
        Cid = other.Cid;
      }
    }

    /// <summary>
    /// Any tag other than 10 is skipped, including field 1 sent with a non-length-delimited wire
    /// type.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Cid = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// An int32 Result at field 1 and two strings, QrCodeUrl and Error, at fields 2 and 3.
  /// </summary>
  public sealed class WeixinQRCodeResponse : pb::IMessage<WeixinQRCodeResponse> {
    private static readonly pb::MessageParser<WeixinQRCodeResponse> _parser = new pb::MessageParser<WeixinQRCodeResponse>(() => new WeixinQRCodeResponse());
    public static pb::MessageParser<WeixinQRCodeResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 3 in the descriptor's message list.
      get { return global::Logon.LogonReflection.Descriptor.MessageTypes[3]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public WeixinQRCodeResponse() {
    }

    /// <summary>
    /// Copies all three fields. The strings are shared, which is sound because they are immutable.
    /// </summary>
    public WeixinQRCodeResponse(WeixinQRCodeResponse other) : this() {
      result_ = other.result_;
      qrCodeUrl_ = other.qrCodeUrl_;
      error_ = other.error_;
    }

    public WeixinQRCodeResponse Clone() {
      return new WeixinQRCodeResponse(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Defaults to 0, which is never written, so an encoded message with only a QrCodeUrl parses
    /// back with Result 0.
    /// </summary>
    private int result_;
    /// <summary>
    /// 0 = show the QR code of qrCodeUrl, else error
    /// </summary>
    public int Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "qrCodeUrl" field.</summary>
    public const int QrCodeUrlFieldNumber = 2;
    /// <summary>
    /// Never null, because the initializer sets an empty string and the setter rejects null. An
    /// absent field on the wire leaves it empty.
    /// </summary>
    private string qrCodeUrl_ = "";
    public string QrCodeUrl {
      get { return qrCodeUrl_; }
      set {
        qrCodeUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 3;
    /// <summary>
    /// Starts as an empty string and stays empty unless field 3 is present in parsed input or
    /// assigned.
    /// </summary>
    private string error_ = "";
    public string Error {
      get { return error_; }
      set {
        error_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as WeixinQRCodeResponse);
    }

    /// <summary>
    /// Result, QrCodeUrl and Error must all match for two instances to be equal.
    /// </summary>
    public bool Equals(WeixinQRCodeResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (QrCodeUrl != other.QrCodeUrl) return false;
      if (Error != other.Error) return false;
      return true;
    }

    /// <summary>
    /// Result 0 and empty strings leave the hash unchanged from its starting value of 1.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Result != 0) hash ^= Result.GetHashCode();
      if (QrCodeUrl.Length != 0) hash ^= QrCodeUrl.GetHashCode();
      if (Error.Length != 0) hash ^= Error.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 8, 18 and 26 encode fields 1 to 3. Only Result uses the varint wire type.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Result);
      }
      if (QrCodeUrl.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(QrCodeUrl);
      }
      if (Error.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Error);
      }
    }

    /// <summary>
    /// With Result 0, a 20-byte QrCodeUrl and an empty Error, the size is 0 + (1+1+20) + 0 = 22.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Result != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Result);
      }
      if (QrCodeUrl.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(QrCodeUrl);
      }
      if (Error.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Error);
      }
      return size;
    }

    /// <summary>
    /// Fields that are empty or zero in other keep this instance's values, so an Error already held
    /// stays unless the incoming Error is non-empty.
    /// </summary>
    public void MergeFrom(WeixinQRCodeResponse other) {
      if (other == null) {
        return;
      }
      if (other.Result != 0) {
        Result = other.Result;
      }
      if (other.QrCodeUrl.Length != 0) {
        QrCodeUrl = other.QrCodeUrl;
      }
      if (other.Error.Length != 0) {
        Error = other.Error;
      }
    }

    /// <summary>
    /// Each recognised tag assigns its property, and the last occurrence wins.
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
            QrCodeUrl = input.ReadString();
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
  /// Has no fields, so every instance serializes to zero bytes and all instances are equal.
  /// </summary>
  public sealed class RoleRandomNameRequset : pb::IMessage<RoleRandomNameRequset> {
    private static readonly pb::MessageParser<RoleRandomNameRequset> _parser = new pb::MessageParser<RoleRandomNameRequset>(() => new RoleRandomNameRequset());
    public static pb::MessageParser<RoleRandomNameRequset> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 4. Its type-info entry passes null instead of a property-name array because there
      // are no fields.
      get { return global::Logon.LogonReflection.Descriptor.MessageTypes[4]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RoleRandomNameRequset() {
    }

    /// <summary>
    /// There are no fields, so the copy constructor has nothing to copy.
    /// </summary>
    public RoleRandomNameRequset(RoleRandomNameRequset other) : this() {
    }

    public RoleRandomNameRequset Clone() {
      return new RoleRandomNameRequset(this);
    }

    public override bool Equals(object other) {
      return Equals(other as RoleRandomNameRequset);
    }

    /// <summary>
    /// Any two non-null instances are equal, because no fields remain to compare after the
    /// shortcuts.
    /// </summary>
    public bool Equals(RoleRandomNameRequset other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    /// <summary>
    /// Always 1, matching Equals, under which all instances are equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, so any output stream is left unchanged.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
    }

    /// <summary>
    /// Always 0, consistent with WriteTo writing nothing.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    /// <summary>
    /// Only the null check remains, so merging never changes anything.
    /// </summary>
    public void MergeFrom(RoleRandomNameRequset other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Every tag falls to the default branch and is skipped. Parsing bytes that contain fields
    /// still consumes them and then discards them.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// A single string, Name, at field 1 with tag 10.
  /// </summary>
  public sealed class RoleRandomNameResponse : pb::IMessage<RoleRandomNameResponse> {
    private static readonly pb::MessageParser<RoleRandomNameResponse> _parser = new pb::MessageParser<RoleRandomNameResponse>(() => new RoleRandomNameResponse());
    public static pb::MessageParser<RoleRandomNameResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 5 in the descriptor's message list.
      get { return global::Logon.LogonReflection.Descriptor.MessageTypes[5]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RoleRandomNameResponse() {
    }

    public RoleRandomNameResponse(RoleRandomNameResponse other) : this() {
      name_ = other.name_;
    }

    public RoleRandomNameResponse Clone() {
      return new RoleRandomNameResponse(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    /// <summary>
    /// Starts empty, so a response with no name set has no bytes on the wire.
    /// </summary>
    private string name_ = "";
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RoleRandomNameResponse);
    }

    /// <summary>
    /// Equal exactly when Name matches ordinally.
    /// </summary>
    public bool Equals(RoleRandomNameResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Name != other.Name) return false;
      return true;
    }

    /// <summary>
    /// An empty Name leaves the hash at 1, the same as for a fresh instance.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// A Name with non-ASCII characters costs more bytes than characters, because WriteString emits
    /// UTF-8.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Name.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
    }

    /// <summary>
    /// A four-character name with one three-byte UTF-8 character and three ASCII ones costs 1 + 1 +
    /// 6 = 8 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      return size;
    }

    /// <summary>
    /// An empty Name in other leaves this Name untouched.
    /// </summary>
    public void MergeFrom(RoleRandomNameResponse other) {
      if (other == null) {
        return;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
    }

    /// <summary>
    /// Tag 10 carries Name. Every other tag is skipped and lost.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Name = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Three strings at fields 1 to 3, with tags 10, 18 and 26.
  /// </summary>
  public sealed class CreateRoleRequest : pb::IMessage<CreateRoleRequest> {
    private static readonly pb::MessageParser<CreateRoleRequest> _parser = new pb::MessageParser<CreateRoleRequest>(() => new CreateRoleRequest());
    public static pb::MessageParser<CreateRoleRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 6 in the descriptor's message list.
      get { return global::Logon.LogonReflection.Descriptor.MessageTypes[6]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CreateRoleRequest() {
    }

    /// <summary>
    /// Copies Cid, Name and HeadImage as shared immutable strings.
    /// </summary>
    public CreateRoleRequest(CreateRoleRequest other) : this() {
      cid_ = other.cid_;
      name_ = other.name_;
      headImage_ = other.headImage_;
    }

    public CreateRoleRequest Clone() {
      return new CreateRoleRequest(this);
    }

    /// <summary>Field number for the "cid" field.</summary>
    public const int CidFieldNumber = 1;
    /// <summary>
    /// Never null, because the initializer sets an empty string and the setter rejects null.
    /// </summary>
    private string cid_ = "";
    public string Cid {
      get { return cid_; }
      set {
        cid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts empty. An empty Name is not written to the wire, so a reader sees it as absent.
    /// </summary>
    private string name_ = "";
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "headImage" field.</summary>
    public const int HeadImageFieldNumber = 3;
    /// <summary>
    /// Never null. An empty HeadImage is omitted from the encoding.
    /// </summary>
    private string headImage_ = "";
    public string HeadImage {
      get { return headImage_; }
      set {
        headImage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CreateRoleRequest);
    }

    /// <summary>
    /// All three strings must match ordinally for two instances to be equal.
    /// </summary>
    public bool Equals(CreateRoleRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Cid != other.Cid) return false;
      if (Name != other.Name) return false;
      if (HeadImage != other.HeadImage) return false;
      return true;
    }

    /// <summary>
    /// XORs the hashes of the non-empty strings, starting from 1.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Cid.Length != 0) hash ^= Cid.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (HeadImage.Length != 0) hash ^= HeadImage.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are written in the order Cid, Name, HeadImage, and empty ones are left out.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Cid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Cid);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (HeadImage.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(HeadImage);
      }
    }

    /// <summary>
    /// With all three strings set to two ASCII characters each, the size is 3 × (1+1+2) = 12.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Cid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Cid);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (HeadImage.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HeadImage);
      }
      return size;
    }

    /// <summary>
    /// Copies only the non-empty fields of other, so a partial request merged in keeps the rest of
    /// this instance.
    /// </summary>
    public void MergeFrom(CreateRoleRequest other) {
      if (other == null) {
        return;
      }
      if (other.Cid.Length != 0) {
        Cid = other.Cid;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.HeadImage.Length != 0) {
        HeadImage = other.HeadImage;
      }
    }

    /// <summary>
    /// Unknown tags and fields sent with an unexpected wire type are skipped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Cid = input.ReadString();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            HeadImage = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// An int32 Result, four strings and an int32 HallPort at fields 1 to 6. Both ints use the varint
  /// wire type.
  /// </summary>
  public sealed class CreateRoleResponse : pb::IMessage<CreateRoleResponse> {
    private static readonly pb::MessageParser<CreateRoleResponse> _parser = new pb::MessageParser<CreateRoleResponse>(() => new CreateRoleResponse());
    public static pb::MessageParser<CreateRoleResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 7 in the descriptor's message list.
      get { return global::Logon.LogonReflection.Descriptor.MessageTypes[7]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CreateRoleResponse() {
    }

    /// <summary>
    /// All six fields copied. The ints and immutable strings make the copy independent.
    /// </summary>
    public CreateRoleResponse(CreateRoleResponse other) : this() {
      result_ = other.result_;
      token_ = other.token_;
      uid_ = other.uid_;
      nick_ = other.nick_;
      hallIp_ = other.hallIp_;
      hallPort_ = other.hallPort_;
    }

    public CreateRoleResponse Clone() {
      return new CreateRoleResponse(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Defaults to 0 and is omitted from the wire when 0.
    /// </summary>
    private int result_;
    public int Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "token" field.</summary>
    public const int TokenFieldNumber = 2;
    /// <summary>
    /// Never null, because the initializer sets an empty string and the setter rejects null.
    /// </summary>
    private string token_ = "";
    public string Token {
      get { return token_; }
      set {
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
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

    /// <summary>Field number for the "nick" field.</summary>
    public const int NickFieldNumber = 4;
    private string nick_ = "";
    public string Nick {
      get { return nick_; }
      set {
        nick_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "hallIp" field.</summary>
    public const int HallIpFieldNumber = 5;
    private string hallIp_ = "";
    public string HallIp {
      get { return hallIp_; }
      set {
        hallIp_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "hallPort" field.</summary>
    public const int HallPortFieldNumber = 6;
    /// <summary>
    /// Defaults to 0. A HallPort of 0 is not written and reads back as 0.
    /// </summary>
    private int hallPort_;
    public int HallPort {
      get { return hallPort_; }
      set {
        // Any int32 is accepted, including negative values and values above 65535.
        hallPort_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CreateRoleResponse);
    }

    /// <summary>
    /// Compares both ints numerically and the four strings ordinally.
    /// </summary>
    public bool Equals(CreateRoleResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (Token != other.Token) return false;
      if (Uid != other.Uid) return false;
      if (Nick != other.Nick) return false;
      if (HallIp != other.HallIp) return false;
      if (HallPort != other.HallPort) return false;
      return true;
    }

    /// <summary>
    /// Only non-default fields take part. Result and HallPort each contribute their own value
    /// through Int32.GetHashCode.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Result != 0) hash ^= Result.GetHashCode();
      if (Token.Length != 0) hash ^= Token.GetHashCode();
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Nick.Length != 0) hash ^= Nick.GetHashCode();
      if (HallIp.Length != 0) hash ^= HallIp.GetHashCode();
      if (HallPort != 0) hash ^= HallPort.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags run 8, 18, 26, 34, 42, 48. HallPort's 48 is 6&lt;&lt;3|0, the varint wire type.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Result);
      }
      if (Token.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Token);
      }
      if (Uid.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Uid);
      }
      if (Nick.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Nick);
      }
      if (HallIp.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(HallIp);
      }
      if (HallPort != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(HallPort);
      }
    }

    /// <summary>
    /// Result 0, a 10-byte Token and HallPort 8080 cost 0 + (1+1+10) + (1+2) = 15 bytes before the
    /// other strings, since 8080 needs a two-byte varint.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Result != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Result);
      }
      if (Token.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (Nick.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Nick);
      }
      if (HallIp.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HallIp);
      }
      if (HallPort != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HallPort);
      }
      return size;
    }

    /// <summary>
    /// Zero ints and empty strings in other keep this instance's values.
    /// </summary>
    public void MergeFrom(CreateRoleResponse other) {
      if (other == null) {
        return;
      }
      if (other.Result != 0) {
        Result = other.Result;
      }
      if (other.Token.Length != 0) {
        Token = other.Token;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.Nick.Length != 0) {
        Nick = other.Nick;
      }
      if (other.HallIp.Length != 0) {
        HallIp = other.HallIp;
      }
      if (other.HallPort != 0) {
        HallPort = other.HallPort;
      }
    }

    /// <summary>
    /// A HallPort sent as a length-delimited field would have tag 50, not 48, so it would fall to
    /// the default branch and be skipped.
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
            Token = input.ReadString();
            break;
          }
          case 26: {
            Uid = input.ReadString();
            break;
          }
          case 34: {
            Nick = input.ReadString();
            break;
          }
          case 42: {
            HallIp = input.ReadString();
            break;
          }
          case 48: {
            // ReadInt32 keeps the low 32 bits of the varint, so any int32 written by WriteTo reads
            // back unchanged.
            HallPort = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Three strings, Cid, Pwd and Token, at fields 1 to 3.
  /// </summary>
  public sealed class LoginRequest : pb::IMessage<LoginRequest> {
    private static readonly pb::MessageParser<LoginRequest> _parser = new pb::MessageParser<LoginRequest>(() => new LoginRequest());
    public static pb::MessageParser<LoginRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 8 in the descriptor's message list.
      get { return global::Logon.LogonReflection.Descriptor.MessageTypes[8]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public LoginRequest() {
    }

    /// <summary>
    /// Copies all three strings as shared immutable references.
    /// </summary>
    public LoginRequest(LoginRequest other) : this() {
      cid_ = other.cid_;
      pwd_ = other.pwd_;
      token_ = other.token_;
    }

    public LoginRequest Clone() {
      return new LoginRequest(this);
    }

    /// <summary>Field number for the "cid" field.</summary>
    public const int CidFieldNumber = 1;
    /// <summary>
    /// Never null, because the initializer sets an empty string and the setter rejects null.
    /// </summary>
    private string cid_ = "";
    public string Cid {
      get { return cid_; }
      set {
        cid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "pwd" field.</summary>
    public const int PwdFieldNumber = 2;
    /// <summary>
    /// Held as an ordinary string. A non-empty Pwd appears in the ToString output, because the
    /// diagnostic JSON includes every non-default field.
    /// </summary>
    private string pwd_ = "";
    public string Pwd {
      get { return pwd_; }
      set {
        pwd_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "token" field.</summary>
    public const int TokenFieldNumber = 3;
    /// <summary>
    /// Never null. Left empty, it is omitted from the encoding.
    /// </summary>
    private string token_ = "";
    public string Token {
      get { return token_; }
      set {
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as LoginRequest);
    }

    /// <summary>
    /// Cid, Pwd and Token must all match ordinally for two instances to be equal.
    /// </summary>
    public bool Equals(LoginRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Cid != other.Cid) return false;
      if (Pwd != other.Pwd) return false;
      if (Token != other.Token) return false;
      return true;
    }

    /// <summary>
    /// Hashes only the non-empty strings, starting from 1.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Cid.Length != 0) hash ^= Cid.GetHashCode();
      if (Pwd.Length != 0) hash ^= Pwd.GetHashCode();
      if (Token.Length != 0) hash ^= Token.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Renders Cid, Pwd and Token as JSON whenever they are non-empty.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tags 10, 18 and 26, each followed by the length and UTF-8 bytes. Empty strings are
    /// omitted, so a request with only Token set writes just tag 26 and its payload.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Cid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Cid);
      }
      if (Pwd.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Pwd);
      }
      if (Token.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Token);
      }
    }

    /// <summary>
    /// With only a 32-character ASCII Token set, the size is 1+1+32 = 34.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Cid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Cid);
      }
      if (Pwd.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Pwd);
      }
      if (Token.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      return size;
    }

    /// <summary>
    /// An empty Pwd or Token in other never clears a value already set here.
    /// </summary>
    public void MergeFrom(LoginRequest other) {
      if (other == null) {
        return;
      }
      if (other.Cid.Length != 0) {
        Cid = other.Cid;
      }
      if (other.Pwd.Length != 0) {
        Pwd = other.Pwd;
      }
      if (other.Token.Length != 0) {
        Token = other.Token;
      }
    }

    /// <summary>
    /// Fields may arrive in any order. A repeated tag overwrites the earlier value.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Cid = input.ReadString();
            break;
          }
          case 18: {
            Pwd = input.ReadString();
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
  /// An int32 Result, five strings and an int32 HallPort at fields 1 to 7. Avatar at field 5 shifts
  /// HallIp and HallPort one number higher than in CreateRoleResponse.
  /// </summary>
  public sealed class LoginResponse : pb::IMessage<LoginResponse> {
    private static readonly pb::MessageParser<LoginResponse> _parser = new pb::MessageParser<LoginResponse>(() => new LoginResponse());
    public static pb::MessageParser<LoginResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 9, the last entry in the descriptor's message list.
      get { return global::Logon.LogonReflection.Descriptor.MessageTypes[9]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public LoginResponse() {
    }

    /// <summary>
    /// Copies all seven fields. The strings stay shared because they are immutable.
    /// </summary>
    public LoginResponse(LoginResponse other) : this() {
      result_ = other.result_;
      token_ = other.token_;
      uid_ = other.uid_;
      nick_ = other.nick_;
      avatar_ = other.avatar_;
      hallIp_ = other.hallIp_;
      hallPort_ = other.hallPort_;
    }

    public LoginResponse Clone() {
      return new LoginResponse(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Defaults to 0, which is never written. A Result of -1 is written as a ten-byte varint.
    /// </summary>
    private int result_;
    /// <summary>
    /// 0 ok; 1 no role yet; -1 bad token
    /// </summary>
    public int Result {
      get { return result_; }
      set {
        result_ = value;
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

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 3;
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "nick" field.</summary>
    public const int NickFieldNumber = 4;
    private string nick_ = "";
    public string Nick {
      get { return nick_; }
      set {
        nick_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "avatar" field.</summary>
    public const int AvatarFieldNumber = 5;
    private string avatar_ = "";
    public string Avatar {
      get { return avatar_; }
      set {
        avatar_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "hallIp" field.</summary>
    public const int HallIpFieldNumber = 6;
    private string hallIp_ = "";
    public string HallIp {
      get { return hallIp_; }
      set {
        hallIp_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "hallPort" field.</summary>
    public const int HallPortFieldNumber = 7;
    /// <summary>
    /// Defaults to 0 and is omitted from the wire when 0. The setter accepts any int32.
    /// </summary>
    private int hallPort_;
    public int HallPort {
      get { return hallPort_; }
      set {
        hallPort_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as LoginResponse);
    }

    /// <summary>
    /// All seven fields must match: the ints numerically and the strings ordinally.
    /// </summary>
    public bool Equals(LoginResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (Token != other.Token) return false;
      if (Uid != other.Uid) return false;
      if (Nick != other.Nick) return false;
      if (Avatar != other.Avatar) return false;
      if (HallIp != other.HallIp) return false;
      if (HallPort != other.HallPort) return false;
      return true;
    }

    /// <summary>
    /// With Result -1 and HallPort 7 set and all strings empty, the hash is 1 ^ -1 ^ 7 = -7.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Result != 0) hash ^= Result.GetHashCode();
      if (Token.Length != 0) hash ^= Token.GetHashCode();
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (Nick.Length != 0) hash ^= Nick.GetHashCode();
      if (Avatar.Length != 0) hash ^= Avatar.GetHashCode();
      if (HallIp.Length != 0) hash ^= HallIp.GetHashCode();
      if (HallPort != 0) hash ^= HallPort.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags run 8, 18, 26, 34, 42, 50, 56. Because fields 5 to 7 differ from CreateRoleResponse,
    /// that message's bytes parsed here would put its HallIp (tag 42) into Avatar and skip its
    /// HallPort (tag 48).
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Result);
      }
      if (Token.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Token);
      }
      if (Uid.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Uid);
      }
      if (Nick.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Nick);
      }
      if (Avatar.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Avatar);
      }
      if (HallIp.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(HallIp);
      }
      if (HallPort != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(HallPort);
      }
    }

    /// <summary>
    /// Result -1 alone costs 1+10 = 11 bytes, and HallPort 9000 costs 1+2 = 3. This must match
    /// WriteTo's skip conditions exactly.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Result != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Result);
      }
      if (Token.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (Nick.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Nick);
      }
      if (Avatar.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Avatar);
      }
      if (HallIp.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HallIp);
      }
      if (HallPort != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HallPort);
      }
      return size;
    }

    /// <summary>
    /// Non-default fields of other overwrite this instance's fields. Zero and empty ones leave this
    /// instance's values in place.
    /// </summary>
    public void MergeFrom(LoginResponse other) {
      if (other == null) {
        return;
      }
      if (other.Result != 0) {
        Result = other.Result;
      }
      if (other.Token.Length != 0) {
        Token = other.Token;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.Nick.Length != 0) {
        Nick = other.Nick;
      }
      if (other.Avatar.Length != 0) {
        Avatar = other.Avatar;
      }
      if (other.HallIp.Length != 0) {
        HallIp = other.HallIp;
      }
      if (other.HallPort != 0) {
        HallPort = other.HallPort;
      }
    }

    /// <summary>
    /// Reads until ReadTag returns 0. Tags not listed below are skipped and discarded.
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
            Token = input.ReadString();
            break;
          }
          case 26: {
            Uid = input.ReadString();
            break;
          }
          case 34: {
            Nick = input.ReadString();
            break;
          }
          case 42: {
            Avatar = input.ReadString();
            break;
          }
          case 50: {
            HallIp = input.ReadString();
            break;
          }
          // Tag 56 is 7<<3|0, HallPort with the varint wire type.
          case 56: {
            HallPort = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
