/*
 * Defines the protobuf message wrap, whose only field is a repeated list of google.protobuf.Any
 * values, together with the static holder that registers its descriptor. WrapReflection's static
 * constructor builds the file descriptor once, with Any's descriptor as its dependency.
 * wrap.Descriptor then reads the first message type from it. Parsing runs through
 * MergeFrom(CodedInputStream), which appends every field-1 entry to Data. Writing runs through
 * WriteTo and CalculateSize, which share one codec, so the size reported matches the bytes
 * written.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Monopoly {

  /// <summary>Holder for reflection information generated from wrap.proto</summary>
  public static class WrapReflection {

    #region Descriptor
    /// <summary>File descriptor for wrap.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static WrapReflection() {
      // The descriptor is kept as base64 text and decoded only here, on the first use of
      // WrapReflection or of wrap.Descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cgp3cmFwLnByb3RvEghtb25vcG9seRoZZ29vZ2xlL3Byb3RvYnVmL2FueS5w",
            "cm90byIqCgR3cmFwEiIKBGRhdGEYASADKAsyFC5nb29nbGUucHJvdG9idWYu",
            "QW55YgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.AnyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Monopoly.wrap), global::Monopoly.wrap.Parser, new[]{ "Data" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  public sealed class wrap : pb::IMessage<wrap> {
    private static readonly pb::MessageParser<wrap> _parser = new pb::MessageParser<wrap>(() => new wrap());
    public static pb::MessageParser<wrap> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Monopoly.WrapReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public wrap() {
    }

    public wrap(wrap other) : this() {
      // RepeatedField.Clone clones each Any, so the copy and the source can be changed
      // independently.
      data_ = other.data_.Clone();
    }

    public wrap Clone() {
      return new wrap(this);
    }

    /// <summary>Field number for the "data" field.</summary>
    public const int DataFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field number 1 with wire type 2 (length-delimited): (1 &lt;&lt; 3) | 2 = 10. Each
    /// Any is written as its own tagged entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Google.Protobuf.WellKnownTypes.Any> _repeated_data_codec
        = pb::FieldCodec.ForMessage(10, global::Google.Protobuf.WellKnownTypes.Any.Parser);
    private readonly pbc::RepeatedField<global::Google.Protobuf.WellKnownTypes.Any> data_ = new pbc::RepeatedField<global::Google.Protobuf.WellKnownTypes.Any>();
    public pbc::RepeatedField<global::Google.Protobuf.WellKnownTypes.Any> Data {
      get { return data_; }
    }

    public override bool Equals(object other) {
      return Equals(other as wrap);
    }

    public bool Equals(wrap other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares the Any values pairwise in order, so the same entries in another
      // order make the messages unequal.
      if(!data_.Equals(other.data_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Starting from 1 and XOR-ing in the list hash keeps equal messages on equal hashes, because
      // Equals depends only on data_.
      hash ^= data_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      data_.WriteTo(output, _repeated_data_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += data_.CalculateSize(_repeated_data_codec);
      return size;
    }

    public void MergeFrom(wrap other) {
      if (other == null) {
        return;
      }
      // Merging appends other's entries after the current ones instead of replacing them. Merging
      // a message into itself duplicates its list.
      data_.Add(other.data_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Fields other than tag 10
      // are skipped and not kept, so writing the message again drops them.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 entry is read as one Any and appended, so repeated occurrences in the
            // input accumulate in order.
            data_.AddEntriesFrom(input, _repeated_data_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
