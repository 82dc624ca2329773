#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Monopoly {

  /// <summary>Holder for reflection information generated from monopoly.proto</summary>
  public static partial class MonopolyReflection {

    #region Descriptor
    /// <summary>File descriptor for monopoly.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field that the static constructor fills. Any first access of this class's
      // statics runs that constructor, so a caller never sees the field before initialization. If
      // initialization threw, every access here rethrows a TypeInitializationException instead of
      // returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and never reassigned afterwards, so every caller
    /// shares one descriptor instance for the life of the app domain.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs at most once, under the CLR's type-initialization lock, so concurrent first readers
    /// cannot build two descriptors. Reading BaseReflection.Descriptor and
    /// ClistateReflection.Descriptor below runs those classes' static constructors first. A cycle
    /// among these initializers could therefore expose a null descriptor, and any exception here
    /// surfaces as TypeInitializationException on every later use of this class.
    /// </summary>
    static MonopolyReflection() {
      // string.Concat joins the chunks into a single Base64 text before decoding, so the chunk
      // boundaries carry no meaning and only the joined text matters. Convert.FromBase64String
      // throws FormatException on malformed input, which would fail type initialization. Changing
      // any chunk changes the serialized descriptor, and that descriptor must stay consistent with
      // the type table passed to FromGeneratedCode below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5tb25vcG9seS5wcm90bxIIbW9ub3BvbHkaCmJhc2UucHJvdG8aDmNsaXN0",
            "YXRlLnByb3RvImAKCFBheUV2ZW50EgsKA3VpZBgBIAEoCRILCgNwaWQYAiAB",
            "KAkSDAoEbmFtZRgDIAEoCRIMCgRkZXNjGAQgASgJEg0KBXByaWNlGAUgASgF",
            "Eg8KB29yZGVySUQYBiABKAkiQgoSUGF5Q29tcGxldGVSZXF1ZXN0EgsKA3Vp",
            "ZBgBIAEoCRIOCgZyZXN1bHQYAiABKAUSDwoHb3JkZXJJRBgDIAEoCSItChFC",
            "dXlQcm9kdWN0UmVxdWVzdBILCgN1aWQYASABKAkSCwoDcGlkGAIgASgFIjMK",
            "EkJ1eVByb2R1Y3RSZXNwb25zZRIOCgZyZXN1bHQYASABKAUSDQoFZXJyb3IY",
            "AiABKAkiPAoQRW50ZXJHYW1lUmVxdWVzdBILCgN1aWQYASABKAkSDAoEbmlj",
            "axgCIAEoCRINCgV0b2tlbhgDIAEoCSLaAQoRRW50ZXJHYW1lUmVzcG9uc2US",
            "DgoGcmVzdWx0GAEgASgFEg0KBWVycm9yGAIgASgJEiEKBXVpbmZvGAMgASgL",
            "MhIubW9ub3BvbHkuVXNlckluZm8SJwoHbWFwTGlzdBgEIAMoCzIWLm1vbm9w",
            "b2x5Lk1hcEJyaWVmSW5mbxIoCgxyYW5rSW5mb0xpc3QYBSADKAsyEi5tb25v",
            "cG9seS5SYW5rSW5mbxIOCgZnYW1laXAYBiABKAkSEAoIZ2FtZXBvcnQYByAB",
            "KAUSDgoGcm9vbUlEGAggASgJIikKGlJvbGVJbmZvQW5kQ2FyZEluZm9SZXF1",
            "ZXN0EgsKA3VpZBgBIAEoCSItCh5Ib21lUm9sZUluZm9BbmRDYXJkSW5mb1Jl",
            "cXVlc3QSCwoDdWlkGAEgASgJInMKG1JvbGVJbmZvQW5kQ2FyZEluZm9SZXNw",
            "b25zZRIpCghyb2xlTGlzdBgBIAMoCzIXLm1vbm9wb2x5LlJvbGVNb2RlbElu",
            "Zm8SKQoGY3BJbmZvGAIgAygLMhkubW9ub3BvbHkuQ2FyZFBhY2thZ2VJbmZv",
            "InIKH0hvbWVSb2xlSW5mb0FuZENhcmRJbmZvUmVzcG9uc2USKQoIcm9sZUxp",
            "c3QYASADKAsyFy5tb25vcG9seS5Sb2xlTW9kZWxJbmZvEiQKCGNhcmRMaXN0",
            "GAIgAygLMhIubW9ub3BvbHkuQ2FyZEluZm8iQQoSUm9sZVNraW5CdXlSZXF1",
            "ZXN0EgsKA3VpZBgBIAEoCRIOCgZyb2xlSUQYAiABKAUSDgoGc2tpbklEGAMg",
            "ASgFIlQKE1JvbGVTa2luQnV5UmVzcG9uc2USDgoGcmVzdWx0GAEgASgFEg0K",
            "BWVycm9yGAIgASgJEg4KBnJvbGVJRBgDIAEoBRIOCgZza2luSUQYBCABKAUi",
            "OwoVQ2FyZFBhY2thZ2VCdXlSZXF1ZXN0EgsKA3VpZBgBIAEoCRIVCg1jYXJk",
            "UGFja2FnZUlEGAIgASgFIl0KFkNhcmRQYWNrYWdlQnV5UmVzcG9uc2USDgoG",
            "cmVzdWx0GAEgASgFEg0KBWVycm9yGAIgASgJEiQKCGNhcmRMaXN0GAMgAygL",
            "MhIubW9ub3BvbHkuQ2FyZEluZm8iOwoIVGFza0xpc3QSCwoDdWlkGAEgASgJ",
            "EiIKBXRhc2tzGAIgAygLMhMubW9ub3BvbHkuVGFza1N0YXRlIiQKFVVwZGF0",
            "ZVVzZXJJbmZvUmVxdWVzdBILCgN1aWQYASABKAkiPgoWVXBkYXRlVXNlcklu",
            "Zm9SZXNwb25zZRIkCgh1c2VySW5mbxgBIAEoCzISLm1vbm9wb2x5LlVzZXJJ",
            "bmZvIiQKFVVwZGF0ZVJhbmtJbmZvUmVxdWVzdBILCgN1aWQYASABKAkiWwoW",
            "VXBkYXRlUmFua0luZm9SZXNwb25zZRIOCgZyZXN1bHQYASABKAUSCwoDZXJy",
            "GAIgASgJEiQKCHJhbmtJbmZvGAMgAygLMhIubW9ub3BvbHkuUmFua0luZm8i",
            "HgoPU2hvcEluZm9SZXF1ZXN0EgsKA3VpZBgBIAEoCSJcChBTaG9wSW5mb1Jl",
            "c3BvbnNlEg4KBnJlc3VsdBgBIAEoBRILCgNlcnIYAiABKAkSKwoMc2hvcElu",
            "Zm9MaXN0GAMgAygLMhUubW9ub3BvbHkuUHJvZHVjdEluZm8ikAEKEE1hdGNo",
            "R2FtZVJlcXVlc3QSCwoDdWlkGAEgASgJEg8KB21vZE5hbWUYAiABKAkSDwoH",
            "bWFwTmFtZRgDIAEoCRITCgtyb2xlTW9kZWxJRBgEIAEoBRISCgpyb2xlU2tp",
            "bklEGAUgASgFEiQKCGNhcmRMaXN0GAYgAygLMhIubW9ub3BvbHkuQ2FyZElu",
            "Zm8ifQoQTWF0Y2hIb21lUmVxdWVzdBILCgN1aWQYASABKAkSDwoHbW9kTmFt",
            "ZRgCIAEoCRIPCgdtYXBOYW1lGAMgASgJEhQKDGhvbWVSb2xlTGlzdBgEIAMo",
            "BRIkCghjYXJkTGlzdBgFIAMoCzISLm1vbm9wb2x5LkNhcmRJbmZvInUKFU1h",
            "dGNoSG9tZUdhbWVSZXNwb25zZRIOCgZyZXN1bHQYASABKAUSDQoFZXJyb3IY",
            "AiABKAkSCwoDdWlkGAMgASgJEg4KBmdhbWVpcBgEIAEoCRIQCghnYW1lcG9y",
            "dBgFIAEoBRIOCgZyb29tSUQYBiABKAkiJQoWTWF0Y2hHYW1lQ2FuY2VsUmVx",
            "dWVzdBILCgN1aWQYASABKAkicQoRTWF0Y2hHYW1lUmVzcG9uc2USDgoGcmVz",
            "dWx0GAEgASgFEg0KBWVycm9yGAIgASgJEgsKA3VpZBgDIAEoCRIOCgZnYW1l",
            "aXAYBCABKAkSEAoIZ2FtZXBvcnQYBSABKAUSDgoGcm9vbUlEGAYgASgJIj4K",
            "EEVudGVyUm9vbVJlcXVlc3QSCwoDdWlkGAEgASgJEg0KBXRva2VuGAIgASgJ",
            "Eg4KBnJvb21JRBgDIAEoCSI/ChFFbnRlclJvb21SZXNwb25zZRIOCgZyZXN1",
            "bHQYASABKAUSDQoFZXJyb3IYAiABKAkSCwoDdWlkGAMgASgJIjgKDFJlRW50",
            "ZXJFdmVudBIoCgpwbGF5ZXJMaXN0GAEgAygLMhQubW9ub3BvbHkuUGxheWVy",
            "SW5mbyIxCgtQbGF5ZXJFbnRlchIiCgRpbmZvGAEgASgLMhQubW9ub3BvbHku",
            "UGxheWVySW5mbyIaCgtQbGF5ZXJMZWF2ZRILCgN1aWQYASABKAkiKAoJR2Ft",
            "ZVJlYWR5EgsKA3VpZBgBIAEoCRIOCgZyb29tSUQYAiABKAkiGwoJR2FtZVN0",
            "YXJ0Eg4KBnJvb21JRBgBIAEoCSIwChFOZXh0QWN0aW9uUmVxdWVzdBILCgN1",
            "aWQYASABKAkSDgoGcm9vbUlEGAIgASgJIlEKDEdhbWVCZXRCZWdpbhILCgN1",
            "aWQYASABKAkSDgoGc3RhdHVzGAIgASgFEiQKCGNhcmRMaXN0GAMgAygLMhIu",
            "bW9ub3BvbHkuQ2FyZEluZm8iLgoPR2FtZUJlYXRSZXF1ZXN0EgsKA3VpZBgB",
            "IAEoCRIOCgZyb29tSUQYAiABKAkiLgoQR2FtZUJlYXRSZXNwb25zZRILCgN1",
            "aWQYASABKAkSDQoFY291bnQYAiABKAUiSgoOQ2FyZFVzZVJlcXVlc3QSCwoD",
            "dWlkGAEgASgJEg4KBnJvb21JRBgCIAEoCRILCgNjaWQYAyABKAUSDgoGbnVt",
            "YmVyGAQgASgFIj0KD0NhcmRVc2VSZXNwb25zZRILCgN1aWQYASABKAkSDgoG",
            "cmVzdWx0GAIgASgFEg0KBWVycm9yGAMgASgJIjMKEENvbnRyb2xDYXJkRXZl",
            "bnQSCwoDdWlkGAEgASgJEhIKCm51bWJlckxpc3QYAiADKAUiRwoYQ29udHJv",
            "bENhcmRTZWxlY3RSZXF1ZXN0EgsKA3VpZBgBIAEoCRIOCgZyb29tSUQYAiAB",
            "KAkSDgoGbnVtYmVyGAMgASgFIi8KClBsYXllck1vdmUSCwoDdWlkGAEgASgJ",
            "EhQKDGxvY2F0aW9uTGlzdBgCIAMoBSJ9CgtNb25leVVwZGF0ZRILCgN1aWQY",
            "ASABKAkSDQoFY291bnQYAiABKAMSFAoMY3VycmVudE1vbmV5GAMgASgDEisK",
            "BnJlYXNvbhgEIAEoDjIbLm1vbm9wb2x5Lk1vbmV5Q2hhbmdlUmVhc29uEg8K",
            "B290aGVySUQYBSABKAkiLgoQSG91c2VDb3VudFVwZGF0ZRILCgN1aWQYASAB",
            "KAkSDQoFY291bnQYAiABKAMiWAoNU3RhbWluYVVwZGF0ZRILCgN1aWQYASAB",
            "KAkSDQoFY291bnQYAiABKAMSKwoEdHlwZRgDIAEoDjIdLm1vbm9wb2x5LlN0",
            "YWltbmFDaGFuZ2VSZWFzb24iWQoIVGlwc0luZm8SDAoEdHlwZRgBIAEoBRIM",
            "CgRpY29uGAIgASgJEgwKBHRpcHMYAyABKAkSEQoJc21hbGxJY29uGAQgASgJ",
            "EhAKCHNtYWxsTXNnGAUgASgJIiYKBk5vdGljZRILCgN1aWQYASABKAkSDwoH",
            "Y29udGVudBgCIAEoCSJBCgxDYXJkVXNlRXZlbnQSCwoDdWlkGAEgASgJEiQK",
            "CGNhcmRMaXN0GAIgAygLMhIubW9ub3BvbHkuQ2FyZEluZm8iQwoOQ2FyZEhv",
            "dXNlRXZlbnQSCwoDdWlkGAEgASgJEiQKCGNhcmRMaXN0GAIgAygLMhIubW9u",
            "b3BvbHkuQ2FyZEluZm8iZQoNVHJlYXN1cmVFdmVudBILCgN1aWQYASABKAkS",
            "DAoEbmFtZRgCIAEoCRIMCgRpY29uGAMgASgJEgwKBGRlc2MYBCABKAkSDQoF",
            "cHJpY2UYBSABKAMSDgoGcmFyaXR5GAYgASgJIigKC1ByaXNvbkV2ZW50EgsK",
            "A3VpZBgBIAEoCRIMCgR0aW1lGAIgASgFIkgKDERlc3RpbnlFdmVudBILCgN1",
            "aWQYASABKAkSKwoIQ2FyZExpc3QYAiADKAsyGS5tb25vcG9seS5EZXN0aW55",
            "Q2FyZEluZm8iOQoNRGVzdGlueUNob2ljZRILCgN1aWQYASABKAkSDgoGcm9v",
            "bUlEGAIgASgJEgsKA2NpZBgDIAEoBSJACg1IUk1hcmtldEV2ZW50EgsKA3Vp",
            "ZBgBIAEoCRIiCgdqb2JMaXN0GAIgAygLMhEubW9ub3BvbHkuSm9iSW5mbyI/",
            "ChFXb3JrQ2hvaWNlUmVxdXNldBILCgN1aWQYASABKAkSDgoGcm9vbUlEGAIg",
            "ASgJEg0KBWpvYklEGAMgASgFIlUKEldvcmtDaG9pY2VSZXNwb25zZRIOCgZy",
            "ZXN1bHQYASABKAUSCwoDdWlkGAIgASgJEiIKB2pvYkluZm8YAyABKAsyES5t",
            "b25vcG9seS5Kb2JJbmZvIkEKDExhbmRCdXlFdmVudBILCgN1aWQYASABKAkS",
            "JAoEaW5mbxgCIAEoCzIWLm1vbm9wb2x5LkJ1aWxkaW5nSW5mbyJPCg5MYW5k",
            "QnV5UmVxdWVzdBILCgN1aWQYASABKAkSDgoGcm9vbUlEGAIgASgJEhEKCWxh",
            "bmRJbmRleBgDIAEoBRINCgVwcmljZRgEIAEoAyI9Cg9MYW5kQnV5UmVzcG9u",
            "c2USCwoDdWlkGAEgASgJEg4KBnJlc3VsdBgCIAEoBRINCgVlcnJvchgDIAEo",
            "CSKHAQoTQnVpbGRpbmdDcmVhdGVFdmVudBILCgN1aWQYASABKAkSLgoOb3Jp",
            "Z2luQnVpbGRpbmcYAiABKAsyFi5tb25vcG9seS5CdWlsZGluZ0luZm8SMwoT",
            "dXBncmFkZUJ1aWxkaW5nTGlzdBgDIAMoCzIWLm1vbm9wb2x5LkJ1aWxkaW5n",
            "SW5mbyJXChNCdWlsZGluZ0NoYW5nZUV2ZW50EgsKA3VpZBgBIAEoCRIzChN1",
            "cGdyYWRlQnVpbGRpbmdMaXN0GAIgAygLMhYubW9ub3BvbHkuQnVpbGRpbmdJ",
            "bmZvIogBChRCdWlsZGluZ1VwZ3JhZGVFdmVudBILCgN1aWQYASABKAkSLgoO",
            "b3JpZ2luQnVpbGRpbmcYAiABKAsyFi5tb25vcG9seS5CdWlsZGluZ0luZm8S",
            "MwoTdXBncmFkZUJ1aWxkaW5nTGlzdBgDIAMoCzIWLm1vbm9wb2x5LkJ1aWxk",
            "aW5nSW5mbyJcChZCdWlsZGluZ1VwZ3JhZGVSZXF1ZXN0EgsKA3VpZBgBIAEo",
            "CRIOCgZyb29tSUQYAiABKAkSEgoKYmxvY2tJbmRleBgDIAEoBRIRCglidWxk",
            "aW5nSUQYBCABKAUiRQoXQnVpbGRpbmdVcGdyYWRlUmVzcG9uc2USCwoDdWlk",
            "GAEgASgJEg4KBnJlc3VsdBgCIAEoBRINCgVlcnJvchgDIAEoCSIbCgxBdXRv",
            "U2VsbExhbmQSCwoDdWlkGAEgASgJIkcKFkF1dG9TZWxsU3RyYXRlZ3lTZWxl",
            "Y3QSCwoDdWlkGAEgASgJEg4KBnJvb21JRBgCIAEoCRIQCghzdHJhdGVneRgD",
            "IAEoBSKJAQoMUGF5VG9sbEV2ZW50EgsKA3VpZBgBIAEoCRIoCghidWlsZGlu",
            "ZxgCIAEoCzIWLm1vbm9wb2x5LkJ1aWxkaW5nSW5mbxIYChBBZGRpdGlvbkJ5",
            "U3RyZWV0GAMgASgFEhoKEkFkZGl0aW9uQnlCdWlsZGluZxgEIAEoBRIMCgR0",
            "b2xsGAUgASgDIkgKDk9ic3RyYWNsZUV2ZW50EgsKA3VpZBgBIAEoCRIMCgRp",
            "Y29uGAIgASgJEg4KBmlzU2hvdxgDIAEoCBILCgNwb3MYBCABKAUiHAoNQmFu",
            "a3J1cHRFdmVudBILCgN1aWQYASABKAkijwEKB0VuZEdhbWUSCwoDdWlkGAEg",
            "ASgJEgsKA3dpbhgCIAEoCBIPCgdjcmVkaXRzGAMgASgFEhAKCHdpbm1vbmV5",
            "GAQgASgDEhQKDHdpbmZ1bmRtb25leRgFIAEoAxIQCgh3aW50b3RhbBgGIAEo",
            "AxIQCgh3aW5uZXJpZBgHIAEoCRINCgVwb2ludBgIIAEoA2IGcHJvdG8z"));
      // FromGeneratedCode parses the bytes and resolves field types declared in the two dependency
      // files against the descriptors in the array. It then matches the GeneratedClrTypeInfo
      // entries to the file's messages by position, so the order of entries must follow the
      // declaration order inside the bytes. The outer null says the file has no generated
      // top-level enums. In each entry, the three trailing nulls say the message has no oneofs,
      // nested enums or nested messages. The name array must list one property per field in field
      // order; for example, PayEvent gives six names, from Uid to OrderID, for its six fields.
      // Reflection accessors are built from these names.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Monopoly.BaseReflection.Descriptor, global::Monopoly.ClistateReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.PayEvent), global::Monopoly.PayEvent.Parser, new[]{ "Uid", "Pid", "Name", "Desc", "Price", "OrderID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.PayCompleteRequest), global::Monopoly.PayCompleteRequest.Parser, new[]{ "Uid", "Result", "OrderID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.BuyProductRequest), global::Monopoly.BuyProductRequest.Parser, new[]{ "Uid", "Pid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.BuyProductResponse), global::Monopoly.BuyProductResponse.Parser, new[]{ "Result", "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.EnterGameRequest), global::Monopoly.EnterGameRequest.Parser, new[]{ "Uid", "Nick", "Token" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.EnterGameResponse), global::Monopoly.EnterGameResponse.Parser, new[]{ "Result", "Error", "Uinfo", "MapList", "RankInfoList", "Gameip", "Gameport", "RoomID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.RoleInfoAndCardInfoRequest), global::Monopoly.RoleInfoAndCardInfoRequest.Parser, new[]{ "Uid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.HomeRoleInfoAndCardInfoRequest), global::Monopoly.HomeRoleInfoAndCardInfoRequest.Parser, new[]{ "Uid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.RoleInfoAndCardInfoResponse), global::Monopoly.RoleInfoAndCardInfoResponse.Parser, new[]{ "RoleList", "CpInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.HomeRoleInfoAndCardInfoResponse), global::Monopoly.HomeRoleInfoAndCardInfoResponse.Parser, new[]{ "RoleList", "CardList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.RoleSkinBuyRequest), global::Monopoly.RoleSkinBuyRequest.Parser, new[]{ "Uid", "RoleID", "SkinID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.RoleSkinBuyResponse), global::Monopoly.RoleSkinBuyResponse.Parser, new[]{ "Result", "Error", "RoleID", "SkinID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.CardPackageBuyRequest), global::Monopoly.CardPackageBuyRequest.Parser, new[]{ "Uid", "CardPackageID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.CardPackageBuyResponse), global::Monopoly.CardPackageBuyResponse.Parser, new[]{ "Result", "Error", "CardList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.TaskList), global::Monopoly.TaskList.Parser, new[]{ "Uid", "Tasks" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.UpdateUserInfoRequest), global::Monopoly.UpdateUserInfoRequest.Parser, new[]{ "Uid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.UpdateUserInfoResponse), global::Monopoly.UpdateUserInfoResponse.Parser, new[]{ "UserInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.UpdateRankInfoRequest), global::Monopoly.UpdateRankInfoRequest.Parser, new[]{ "Uid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.UpdateRankInfoResponse), global::Monopoly.UpdateRankInfoResponse.Parser, new[]{ "Result", "Err", "RankInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.ShopInfoRequest), global::Monopoly.ShopInfoRequest.Parser, new[]{ "Uid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.ShopInfoResponse), global::Monopoly.ShopInfoResponse.Parser, new[]{ "Result", "Err", "ShopInfoList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.MatchGameRequest), global::Monopoly.MatchGameRequest.Parser, new[]{ "Uid", "ModName", "MapName", "RoleModelID", "RoleSkinID", "CardList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.MatchHomeRequest), global::Monopoly.MatchHomeRequest.Parser, new[]{ "Uid", "ModName", "MapName", "HomeRoleList", "CardList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.MatchHomeGameResponse), global::Monopoly.MatchHomeGameResponse.Parser, new[]{ "Result", "Error", "Uid", "Gameip", "Gameport", "RoomID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.MatchGameCancelRequest), global::Monopoly.MatchGameCancelRequest.Parser, new[]{ "Uid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.MatchGameResponse), global::Monopoly.MatchGameResponse.Parser, new[]{ "Result", "Error", "Uid", "Gameip", "Gameport", "RoomID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.EnterRoomRequest), global::Monopoly.EnterRoomRequest.Parser, new[]{ "Uid", "Token", "RoomID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.EnterRoomResponse), global::Monopoly.EnterRoomResponse.Parser, new[]{ "Result", "Error", "Uid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.ReEnterEvent), global::Monopoly.ReEnterEvent.Parser, new[]{ "PlayerList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.PlayerEnter), global::Monopoly.PlayerEnter.Parser, new[]{ "Info" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.PlayerLeave), global::Monopoly.PlayerLeave.Parser, new[]{ "Uid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.GameReady), global::Monopoly.GameReady.Parser, new[]{ "Uid", "RoomID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.GameStart), global::Monopoly.GameStart.Parser, new[]{ "RoomID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.NextActionRequest), global::Monopoly.NextActionRequest.Parser, new[]{ "Uid", "RoomID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.GameBetBegin), global::Monopoly.GameBetBegin.Parser, new[]{ "Uid", "Status", "CardList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.GameBeatRequest), global::Monopoly.GameBeatRequest.Parser, new[]{ "Uid", "RoomID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.GameBeatResponse), global::Monopoly.GameBeatResponse.Parser, new[]{ "Uid", "Count" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.CardUseRequest), global::Monopoly.CardUseRequest.Parser, new[]{ "Uid", "RoomID", "Cid", "Number" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.CardUseResponse), global::Monopoly.CardUseResponse.Parser, new[]{ "Uid", "Result", "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.ControlCardEvent), global::Monopoly.ControlCardEvent.Parser, new[]{ "Uid", "NumberList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.ControlCardSelectRequest), global::Monopoly.ControlCardSelectRequest.Parser, new[]{ "Uid", "RoomID", "Number" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.PlayerMove), global::Monopoly.PlayerMove.Parser, new[]{ "Uid", "LocationList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.MoneyUpdate), global::Monopoly.MoneyUpdate.Parser, new[]{ "Uid", "Count", "CurrentMoney", "Reason", "OtherID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.HouseCountUpdate), global::Monopoly.HouseCountUpdate.Parser, new[]{ "Uid", "Count" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.StaminaUpdate), global::Monopoly.StaminaUpdate.Parser, new[]{ "Uid", "Count", "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.TipsInfo), global::Monopoly.TipsInfo.Parser, new[]{ "Type", "Icon", "Tips", "SmallIcon", "SmallMsg" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.Notice), global::Monopoly.Notice.Parser, new[]{ "Uid", "Content" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.CardUseEvent), global::Monopoly.CardUseEvent.Parser, new[]{ "Uid", "CardList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.CardHouseEvent), global::Monopoly.CardHouseEvent.Parser, new[]{ "Uid", "CardList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.TreasureEvent), global::Monopoly.TreasureEvent.Parser, new[]{ "Uid", "Name", "Icon", "Desc", "Price", "Rarity" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.PrisonEvent), global::Monopoly.PrisonEvent.Parser, new[]{ "Uid", "Time" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.DestinyEvent), global::Monopoly.DestinyEvent.Parser, new[]{ "Uid", "CardList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.DestinyChoice), global::Monopoly.DestinyChoice.Parser, new[]{ "Uid", "RoomID", "Cid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.HRMarketEvent), global::Monopoly.HRMarketEvent.Parser, new[]{ "Uid", "JobList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.WorkChoiceRequset), global::Monopoly.WorkChoiceRequset.Parser, new[]{ "Uid", "RoomID", "JobID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.WorkChoiceResponse), global::Monopoly.WorkChoiceResponse.Parser, new[]{ "Result", "Uid", "JobInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.LandBuyEvent), global::Monopoly.LandBuyEvent.Parser, new[]{ "Uid", "Info" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.LandBuyRequest), global::Monopoly.LandBuyRequest.Parser, new[]{ "Uid", "RoomID", "LandIndex", "Price" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.LandBuyResponse), global::Monopoly.LandBuyResponse.Parser, new[]{ "Uid", "Result", "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.BuildingCreateEvent), global::Monopoly.BuildingCreateEvent.Parser, new[]{ "Uid", "OriginBuilding", "UpgradeBuildingList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.BuildingChangeEvent), global::Monopoly.BuildingChangeEvent.Parser, new[]{ "Uid", "UpgradeBuildingList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.BuildingUpgradeEvent), global::Monopoly.BuildingUpgradeEvent.Parser, new[]{ "Uid", "OriginBuilding", "UpgradeBuildingList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.BuildingUpgradeRequest), global::Monopoly.BuildingUpgradeRequest.Parser, new[]{ "Uid", "RoomID", "BlockIndex", "BuldingID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.BuildingUpgradeResponse), global::Monopoly.BuildingUpgradeResponse.Parser, new[]{ "Uid", "Result", "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.AutoSellLand), global::Monopoly.AutoSellLand.Parser, new[]{ "Uid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.AutoSellStrategySelect), global::Monopoly.AutoSellStrategySelect.Parser, new[]{ "Uid", "RoomID", "Strategy" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.PayTollEvent), global::Monopoly.PayTollEvent.Parser, new[]{ "Uid", "Building", "AdditionByStreet", "AdditionByBuilding", "Toll" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.ObstracleEvent), global::Monopoly.ObstracleEvent.Parser, new[]{ "Uid", "Icon", "IsShow", "Pos" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.BankruptEvent), global::Monopoly.BankruptEvent.Parser, new[]{ "Uid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.EndGame), global::Monopoly.EndGame.Parser, new[]{ "Uid", "Win", "Credits", "Winmoney", "Winfundmoney", "Wintotal", "Winnerid", "Point" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
