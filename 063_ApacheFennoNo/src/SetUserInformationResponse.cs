/*
 * Thrift struct SetUserInformationResponse of the QUARALOR interface (FennoNo platform). Answer to SetUserInfo: the result code.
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
  /// Single-field response: result_code, a string with field id 1, required when reading.
  /// </summary>
  [Serializable]
  public class SetUserInformationResponse : TBase
  {
    public string Result_code { get; set; }

    public SetUserInformationResponse() {
    }

    public SetUserInformationResponse(string result_code) : this() {
      this.Result_code = result_code;
    }

    public void Read (TProtocol iprot)
    {
      // Flag for the required-field check after the loop; a reused instance whose property was set
      // earlier still fails if the stream lacks field 1.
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
          // Skipping by type consumes the whole value of an unrecognized field, so the next
          // ReadFieldBegin starts at a field header.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
      // Checked only after ReadStructEnd, so the whole struct is consumed before the exception is
      // thrown.
      if (!isset_result_code)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("SetUserInformationResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "result_code";
      field.Type = TType.String;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      // Result_code is always written as field 1 with no presence check, so set it before calling
      // Write.
      oprot.WriteString(Result_code);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public override string ToString() {
      StringBuilder __sb = new StringBuilder("SetUserInformationResponse(");
      __sb.Append("Result_code: ");
      // Append with a null string adds nothing, so an unset code prints as an empty value.
      __sb.Append(Result_code);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
