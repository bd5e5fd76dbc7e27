/*
 * Thrift struct GetServiceInformationResponse of the QUARALOR interface (FennoNo platform). Answer to GetServiceInformation: whether jobs are cancelled on logout (ON/OFF) and the server version.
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
  /// Has one required field, result_code, and two optional strings, each with its own isset flag.
  /// Each optional string is sent only when it is set and non-null.
  /// </summary>
  [Serializable]
  public class GetServiceInformationResponse : TBase
  {
    public string Result_code { get; set; }

    /// <summary>
    /// Assigning Cancel_on_logout, whether through code or through Read, sets its flag. Assigning
    /// null sets the flag too, but Write then skips the field.
    /// </summary>
    public string Cancel_on_logout
    {
      get
      {
        return _cancel_on_logout;
      }
      set
      {
        __isset.cancel_on_logout = true;
        this._cancel_on_logout = value;
      }
    }

    /// <summary>
    /// Works the same way as Cancel_on_logout but under its own flag, so the two optional fields
    /// are tracked independently.
    /// </summary>
    public string Version
    {
      get
      {
        return _version;
      }
      set
      {
        __isset.version = true;
        this._version = value;
      }
    }

    private string _cancel_on_logout;
    private string _version;

    /// <summary>
    /// Both flags start false. The constructor taking result_code sets neither, so such an instance
    /// writes only field 1.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool cancel_on_logout;
      public bool version;
    }

    public GetServiceInformationResponse() {
    }

    public GetServiceInformationResponse(string result_code) : this() {
      this.Result_code = result_code;
    }

    public void Read (TProtocol iprot)
    {
      bool isset_result_code = false;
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
              Result_code = iprot.ReadString();
              isset_result_code = true;
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // The optional fields have no local flags and no checks after the loop. Their absence
          // leaves the properties null and the flags false.
          case 2:
            if (field.Type == TType.String) {
              // Assigned through the setter, so a decoded value sets __isset.cancel_on_logout. A
              // non-string value under ID 2 is skipped instead.
              Cancel_on_logout = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.String) {
              // Same handling as ID 2, for the version string under ID 3.
              Version = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
      // Only result_code is required. A reply carrying just the result code is accepted.
      if (!isset_result_code)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("GetServiceInformationResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "result_code";
      field.Type = TType.String;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Result_code);
      oprot.WriteFieldEnd();
      // Each optional field is written only when non-null and flagged. For example, with only
      // Version set, the output holds IDs 1 and 3 and then Stop, and a reader sees
      // Cancel_on_logout as null.
      if (Cancel_on_logout != null && __isset.cancel_on_logout) {
        field.Name = "cancel_on_logout";
        field.Type = TType.String;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Cancel_on_logout);
        oprot.WriteFieldEnd();
      }
      // Written after cancel_on_logout, so IDs go out in ascending order. Read does not depend on
      // that order.
      if (Version != null && __isset.version) {
        field.Name = "version";
        field.Type = TType.String;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Version);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Null optional values append nothing after their labels, so an unset field shows as an empty
    /// value.
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("GetServiceInformationResponse(");
      __sb.Append("Result_code: ");
      __sb.Append(Result_code);
      __sb.Append(",Cancel_on_logout: ");
      __sb.Append(Cancel_on_logout);
      __sb.Append(",Version: ");
      __sb.Append(Version);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
