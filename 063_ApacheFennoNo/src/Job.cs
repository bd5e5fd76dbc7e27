/*
 * Holds one print job's settings and counts, and moves them over a Thrift protocol as a struct
 * with sixteen numbered fields. Write always emits every field in ID order and then a stop marker.
 * Read walks the fields in whatever order they arrive, keeps the ones whose ID and wire type it
 * knows, and skips everything else. It then rejects the struct unless all sixteen fields were
 * seen. The field IDs and types in Read and Write must stay paired, or a job written by one side
 * stops reading on the other.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Apache.FennoNo
{
  /// <summary>
  /// Besides Thrift, the attribute lets .NET serialization copy the sixteen auto-property backing
  /// fields, so Thrift and .NET serialization each carry their own copy of the same data.
  /// </summary>
  [Serializable]
  public class Job : TBase
  {
    /// <summary>
    /// Travels as field 1 (string); Read throws if a struct arrives without it.
    /// </summary>
    public string Id { get; set; }

    public string Job_name { get; set; }

    /// <summary>
    /// Copies, Pages, Size, Mono and Color all travel as I32, so each holds a signed 32-bit value,
    /// and Read accepts any value in that range, negatives included.
    /// </summary>
    public int Copies { get; set; }

    public int Pages { get; set; }

    /// <summary>
    /// Paper size, media type, colour mode, staple, punch, duplex and binding are free strings on
    /// the wire; Read does not check them against any list of allowed codes.
    /// </summary>
    public string Paper_size { get; set; }

    public string Media_type { get; set; }

    public string Color_mode { get; set; }

    public string Staple_position { get; set; }

    public string Punch_mode { get; set; }

    public string Duplex { get; set; }

    public string Binding { get; set; }

    /// <summary>
    /// Kept as a string exactly as received; nothing here parses or orders the time.
    /// </summary>
    public string Received_time { get; set; }

    public int Size { get; set; }

    public int Mono { get; set; }

    public int Color { get; set; }

    /// <summary>
    /// Field 16 (string), the last field Write emits before the stop marker.
    /// </summary>
    public string Expiration_time { get; set; }

    /// <summary>
    /// Leaves every string null and every number 0; Read fills the properties in place on an
    /// instance built this way.
    /// </summary>
    public Job() {
    }

    /// <summary>
    /// Copies each argument into its property unchanged, with no range or null checks.
    /// </summary>
    public Job(string id, string job_name, int copies, int pages, string paper_size, string media_type, string color_mode, string staple_position, string punch_mode, string duplex, string binding, string received_time, int size, int mono, int color, string expiration_time) : this() {
      this.Id = id;
      this.Job_name = job_name;
      this.Copies = copies;
      this.Pages = pages;
      this.Paper_size = paper_size;
      this.Media_type = media_type;
      this.Color_mode = color_mode;
      this.Staple_position = staple_position;
      this.Punch_mode = punch_mode;
      this.Duplex = duplex;
      this.Binding = binding;
      this.Received_time = received_time;
      this.Size = size;
      this.Mono = mono;
      this.Color = color;
      this.Expiration_time = expiration_time;
    }

    /// <summary>
    /// Each field on the wire is a header (ID and type) followed by its value, and the loop
    /// consumes one header and its value per pass until the stop header. A field is taken only when
    /// both its ID and its type match; otherwise its bytes are skipped so the next header lines up.
    /// If the same ID arrives twice, the later value overwrites the earlier one.
    /// </summary>
    public void Read (TProtocol iprot)
    {
      // One flag per field records whether a value of the right type was actually read; the checks
      // after the loop need these flags because default values such as 0 cannot show absence.
      bool isset_id = false;
      bool isset_job_name = false;
      bool isset_copies = false;
      bool isset_pages = false;
      bool isset_paper_size = false;
      bool isset_media_type = false;
      bool isset_color_mode = false;
      bool isset_staple_position = false;
      bool isset_punch_mode = false;
      bool isset_duplex = false;
      bool isset_binding = false;
      bool isset_received_time = false;
      bool isset_size = false;
      bool isset_mono = false;
      bool isset_color = false;
      bool isset_expiration_time = false;
      TField field;
      iprot.ReadStructBegin();
      while (true)
      {
        field = iprot.ReadFieldBegin();
        // The stop header ends the struct. It carries no ID, so it must be tested before the
        // switch.
        if (field.Type == TType.Stop) { 
          break;
        }
        // Dispatch uses only the numeric ID; any field name on the wire is ignored.
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.String) {
              Id = iprot.ReadString();
              isset_id = true;
            } else { 
              // A field with a known ID but the wrong wire type is skipped and its flag stays
              // false, so Read later throws for it as if it had been absent.
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.String) {
              Job_name = iprot.ReadString();
              isset_job_name = true;
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              Copies = iprot.ReadI32();
              isset_copies = true;
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              Pages = iprot.ReadI32();
              isset_pages = true;
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.String) {
              Paper_size = iprot.ReadString();
              isset_paper_size = true;
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.String) {
              Media_type = iprot.ReadString();
              isset_media_type = true;
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.String) {
              Color_mode = iprot.ReadString();
              isset_color_mode = true;
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.String) {
              Staple_position = iprot.ReadString();
              isset_staple_position = true;
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 9:
            if (field.Type == TType.String) {
              Punch_mode = iprot.ReadString();
              isset_punch_mode = true;
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 10:
            if (field.Type == TType.String) {
              Duplex = iprot.ReadString();
              isset_duplex = true;
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 11:
            if (field.Type == TType.String) {
              Binding = iprot.ReadString();
              isset_binding = true;
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 12:
            if (field.Type == TType.String) {
              Received_time = iprot.ReadString();
              isset_received_time = true;
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 13:
            if (field.Type == TType.I32) {
              Size = iprot.ReadI32();
              isset_size = true;
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 14:
            if (field.Type == TType.I32) {
              Mono = iprot.ReadI32();
              isset_mono = true;
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 15:
            if (field.Type == TType.I32) {
              Color = iprot.ReadI32();
              isset_color = true;
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 16:
            if (field.Type == TType.String) {
              Expiration_time = iprot.ReadString();
              isset_expiration_time = true;
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Unknown IDs are skipped whole, so a sender with extra fields can still be read.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        // Closes every field, whether it was read or skipped, so the protocol stays in step with
        // the next header.
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
      // All sixteen fields are required: any missing one throws INVALID_DATA. Properties assigned
      // earlier in this call keep their new values, so the instance may be left partly updated.
      if (!isset_id)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
      if (!isset_job_name)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
      if (!isset_copies)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
      if (!isset_pages)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
      if (!isset_paper_size)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
      if (!isset_media_type)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
      if (!isset_color_mode)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
      if (!isset_staple_position)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
      if (!isset_punch_mode)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
      if (!isset_duplex)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
      if (!isset_binding)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
      if (!isset_received_time)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
      if (!isset_size)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
      if (!isset_mono)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
      if (!isset_color)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
      if (!isset_expiration_time)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
    }

    /// <summary>
    /// Writes all sixteen fields unconditionally in ID order 1 to 16. Names and types here must
    /// match the IDs and types Read expects.
    /// </summary>
    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("Job");
      oprot.WriteStructBegin(struc);
      // A single TField is reused; Name, Type and ID are each set again before every
      // WriteFieldBegin, so one field's settings never leak into the next.
      TField field = new TField();
      field.Name = "id";
      field.Type = TType.String;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Id);
      oprot.WriteFieldEnd();
      field.Name = "job_name";
      field.Type = TType.String;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Job_name);
      oprot.WriteFieldEnd();
      field.Name = "copies";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(Copies);
      oprot.WriteFieldEnd();
      field.Name = "pages";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(Pages);
      oprot.WriteFieldEnd();
      field.Name = "paper_size";
      field.Type = TType.String;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Paper_size);
      oprot.WriteFieldEnd();
      field.Name = "media_type";
      field.Type = TType.String;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Media_type);
      oprot.WriteFieldEnd();
      field.Name = "color_mode";
      field.Type = TType.String;
      field.ID = 7;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Color_mode);
      oprot.WriteFieldEnd();
      field.Name = "staple_position";
      field.Type = TType.String;
      field.ID = 8;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Staple_position);
      oprot.WriteFieldEnd();
      field.Name = "punch_mode";
      field.Type = TType.String;
      field.ID = 9;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Punch_mode);
      oprot.WriteFieldEnd();
      field.Name = "duplex";
      field.Type = TType.String;
      field.ID = 10;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Duplex);
      oprot.WriteFieldEnd();
      field.Name = "binding";
      field.Type = TType.String;
      field.ID = 11;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Binding);
      oprot.WriteFieldEnd();
      field.Name = "received_time";
      field.Type = TType.String;
      field.ID = 12;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Received_time);
      oprot.WriteFieldEnd();
      field.Name = "size";
      field.Type = TType.I32;
      field.ID = 13;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(Size);
      oprot.WriteFieldEnd();
      field.Name = "mono";
      field.Type = TType.I32;
      field.ID = 14;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(Mono);
      oprot.WriteFieldEnd();
      field.Name = "color";
      field.Type = TType.I32;
      field.ID = 15;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(Color);
      oprot.WriteFieldEnd();
      field.Name = "expiration_time";
      field.Type = TType.String;
      field.ID = 16;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Expiration_time);
      oprot.WriteFieldEnd();
      // The stop marker is what ends the reader's loop. Without it, a reader would take the next
      // bytes as another field header.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Builds a single-line "Job(Id: ...,Job_name: ...)" text of all sixteen properties in field
    /// order.
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("Job(");
      __sb.Append("Id: ");
      // StringBuilder.Append appends nothing for a null string, so an unset Id shows as "Id: "
      // followed directly by ",Job_name".
      __sb.Append(Id);
      __sb.Append(",Job_name: ");
      __sb.Append(Job_name);
      __sb.Append(",Copies: ");
      // Integers are appended in their current-culture decimal form, e.g. Copies 3 gives ",Copies:
      // 3".
      __sb.Append(Copies);
      __sb.Append(",Pages: ");
      __sb.Append(Pages);
      __sb.Append(",Paper_size: ");
      __sb.Append(Paper_size);
      __sb.Append(",Media_type: ");
      __sb.Append(Media_type);
      __sb.Append(",Color_mode: ");
      __sb.Append(Color_mode);
      __sb.Append(",Staple_position: ");
      __sb.Append(Staple_position);
      __sb.Append(",Punch_mode: ");
      __sb.Append(Punch_mode);
      __sb.Append(",Duplex: ");
      __sb.Append(Duplex);
      __sb.Append(",Binding: ");
      __sb.Append(Binding);
      __sb.Append(",Received_time: ");
      __sb.Append(Received_time);
      __sb.Append(",Size: ");
      __sb.Append(Size);
      __sb.Append(",Mono: ");
      __sb.Append(Mono);
      __sb.Append(",Color: ");
      __sb.Append(Color);
      __sb.Append(",Expiration_time: ");
      __sb.Append(Expiration_time);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
