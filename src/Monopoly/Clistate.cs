/*
 * Builds the descriptor for clistate.proto once, in the static constructor, from an embedded
 * Base64 block, and declares the three enums that descriptor lists. The enums hold only the values
 * shown. Each member's OriginalName attribute links the C# name to its name in the schema, which
 * is the name the library's reflection and JSON handling look up. The descriptor imports no other
 * file, so it can load on its own.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Monopoly {

  /// <summary>Holder for reflection information generated from clistate.proto</summary>
  public static class ClistateReflection {

    #region Descriptor
    /// <summary>File descriptor for clistate.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The first read of Descriptor runs the static constructor before anything else, so this
      // getter never returns a descriptor that has not been built.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ClistateReflection() {
      // The serialized schema is stored as Base64 text in pieces. Concat joins the pieces in order
      // and FromBase64String turns the result back into bytes, so changing or reordering one piece
      // on its own breaks the whole descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5jbGlzdGF0ZS5wcm90bxIIbW9ub3BvbHkqLgoOUm9sZUFjY2Vzc01vZGUS",
            "HAoYUk9MRV9BQ0NFU1NfTU9ERV9ERUZBVUxUEAAqXQoRTW9uZXlDaGFuZ2VS",
            "ZWFzb24SIwofTU9ORVlfQ0hBTkdFX1JFQVNPTl9VTlNQRUNJRklFRBAAEiMK",
            "H01PTkVZX0NIQU5HRV9SRUFTT05fUEFTU0lWRU5FU1MQASqnAQoTU3RhaW1u",
            "YUNoYW5nZVJlYXNvbhIlCiFTVEFJTU5BX0NIQU5HRV9SRUFTT05fVU5TUEVD",
            "SUZJRUQQABIlCiFTVEFJTU5BX0NIQU5HRV9SRUFTT05fUEFTU0lWRU5FU1MQ",
            "ARIiCh5TVEFJTU5BX0NIQU5HRV9SRUFTT05fVVNFX0NBUkQQAhIeChpTVEFJ",
            "TU5BX0NIQU5HRV9SRUFTT05fRElDRRADYgZwcm90bzM="));
      // The empty array means the schema depends on no other file. The type list binds
      // RoleAccessMode, MoneyChangeReason and StaimnaChangeReason to the descriptor's enums in
      // that order, and null means the file declares no message classes.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Monopoly.RoleAccessMode), typeof(global::Monopoly.MoneyChangeReason), typeof(global::Monopoly.StaimnaChangeReason), }, null));
    }
    #endregion

  }
  #region Enums
  /// <summary>
  /// ModelSkinInfo.access
  /// </summary>
  public enum RoleAccessMode {
    /// <summary>
    /// Default is the only member, so the field that uses this enum holds 0 unless some other
    /// number is cast into it.
    /// </summary>
    [pbr::OriginalName("ROLE_ACCESS_MODE_DEFAULT")] Default = 0,
  }

  /// <summary>
  /// MoneyUpdate.reason
  /// </summary>
  public enum MoneyChangeReason {
    [pbr::OriginalName("MONEY_CHANGE_REASON_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("MONEY_CHANGE_REASON_PASSIVENESS")] Passiveness = 1,
  }

  /// <summary>
  /// StaminaUpdate.type
  /// </summary>
  public enum StaimnaChangeReason {
    [pbr::OriginalName("STAIMNA_CHANGE_REASON_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("STAIMNA_CHANGE_REASON_PASSIVENESS")] Passiveness = 1,
    /// <summary>
    /// UseCard and Dice take 2 and 3. The 0 member stays the default, which messages leave off the
    /// wire.
    /// </summary>
    [pbr::OriginalName("STAIMNA_CHANGE_REASON_USE_CARD")] UseCard = 2,
    [pbr::OriginalName("STAIMNA_CHANGE_REASON_DICE")] Dice = 3,
  }

  #endregion

}

#endregion Designer generated code
