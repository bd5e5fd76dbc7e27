/*
 * Thrift struct CreateJobRequest of the QUARALOR interface (FennoNo platform). Spools the job file stored at File_location; Client_ip names the sender when known.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Apache.FennoNo
{
  /// <summary>
  /// Serializes a job request as a Thrift struct with a required string in field 1 and an optional
  /// string in field 2. Read loops over incoming fields until the Stop marker and fails if field 1
  /// never arrived. Write emits field 1 unconditionally and field 2 only when Client_ip is non-null
  /// and its set flag is on. The setter of Client_ip is what turns that flag on.
  /// </summary>
  [Serializable]
  public class CreateJobRequest : TBase
  {
    public string File_location { get; set; }

    public string Client_ip
    {
      get
      {
        return _client_ip;
      }
      set
      {
        // Any assignment sets the flag, null included, so Write also checks for null.
        __isset.client_ip = true;
        this._client_ip = value;
      }
    }

    private string _client_ip;

    /// <summary>
    /// Only Client_ip has a flag; File_location's presence is tracked inside Read.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool client_ip;
    }

    public CreateJobRequest() {
    }

    public CreateJobRequest(string file_location) : this() {
      this.File_location = file_location;
    }

    public void Read (TProtocol iprot)
    {
      // Stays false if field 1 is absent or arrives with a non-string type, which triggers the
      // exception after the loop.
      bool isset_file_location = false;
      TField field;
      iprot.ReadStructBegin();
      while (true)
      {
        field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.String) {
              File_location = iprot.ReadString();
              isset_file_location = true;
            } else { 
              // A wrong-typed field 1 is skipped, not converted, so the request is then rejected
              // as missing it.
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.String) {
              Client_ip = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Unknown field IDs are skipped, so extra fields from a sender don't break the read.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
      // Checked only after ReadStructEnd, so the whole struct is consumed before rejecting it.
      if (!isset_file_location)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CreateJobRequest");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "file_location";
      field.Type = TType.String;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(File_location);
      oprot.WriteFieldEnd();
      if (Client_ip != null && __isset.client_ip) {
        field.Name = "client_ip";
        field.Type = TType.String;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Client_ip);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public override string ToString() {
      StringBuilder __sb = new StringBuilder("CreateJobRequest(");
      __sb.Append("File_location: ");
      __sb.Append(File_location);
      __sb.Append(",Client_ip: ");
      // Appending a null string adds nothing, so an unset Client_ip prints as empty.
      __sb.Append(Client_ip);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
