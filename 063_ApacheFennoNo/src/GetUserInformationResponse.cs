/*
 * Thrift struct GetUserInformationResponse of the QUARALOR interface (FennoNo platform). Answer to GetUserInfo: the result code and, on success, the user's details.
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
  /// Instances travel as field 0 of GetUserInfo_result. Field 1, result_code, is required when
  /// reading. Fields 2 to 6 are optional strings that go on the wire only when they were assigned
  /// and are non-null.
  /// </summary>
  [Serializable]
  public class GetUserInformationResponse : TBase
  {
    /// <summary>
    /// Result_code has no __isset flag. Write always emits it as field 1, and Read throws if a
    /// struct arrives without it.
    /// </summary>
    public string Result_code { get; set; }

    /// <summary>
    /// Each optional setter sets its __isset flag before storing the value. Assigning null still
    /// sets the flag, but Write's null check keeps such a field off the wire.
    /// </summary>
    public string User_id
    {
      get
      {
        return _user_id;
      }
      set
      {
        __isset.user_id = true;
        this._user_id = value;
      }
    }

    public string Full_name
    {
      get
      {
        return _full_name;
      }
      set
      {
        __isset.full_name = true;
        this._full_name = value;
      }
    }

    public string Email
    {
      get
      {
        return _email;
      }
      set
      {
        __isset.email = true;
        this._email = value;
      }
    }

    public string Send_to_me_address
    {
      get
      {
        return _send_to_me_address;
      }
      set
      {
        __isset.send_to_me_address = true;
        this._send_to_me_address = value;
      }
    }

    public string Id_card
    {
      get
      {
        return _id_card;
      }
      set
      {
        __isset.id_card = true;
        this._id_card = value;
      }
    }

    /// <summary>
    /// Backing fields for the optional properties. Reading them directly skips nothing, but writing
    /// them directly would bypass the __isset flag and Write would then leave the field out.
    /// </summary>
    private string _user_id;
    private string _full_name;
    private string _email;
    private string _send_to_me_address;
    private string _id_card;

    /// <summary>
    /// __isset is a public mutable struct. Clearing one of its flags drops that field from the next
    /// Write while the value stays in place.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool user_id;
      public bool full_name;
      public bool email;
      public bool send_to_me_address;
      public bool id_card;
    }

    public GetUserInformationResponse() {
    }

    /// <summary>
    /// Sets only the required field. The optional fields stay null with their flags false, so Write
    /// emits just field 1 and the stop marker.
    /// </summary>
    public GetUserInformationResponse(string result_code) : this() {
      this.Result_code = result_code;
    }

    public void Read (TProtocol iprot)
    {
      // Stays false when field 1 is missing or arrives with a non-string type, because such a
      // field is skipped instead of read.
      bool isset_result_code = false;
      TField field;
      iprot.ReadStructBegin();
      while (true)
      {
        field = iprot.ReadFieldBegin();
        // A Stop header ends the struct's field list. Every other header announces exactly one
        // field to read or skip.
        if (field.Type == TType.Stop) { 
          break;
        }
        // Fields are matched by numeric ID, not by name or position. Any wire order is accepted,
        // and a repeated ID overwrites the value read earlier.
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
          case 2:
            if (field.Type == TType.String) {
              // Reading through the setter also sets __isset.user_id, so a struct that was read
              // and then written again emits the same optional fields it received.
              User_id = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.String) {
              Full_name = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.String) {
              Email = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.String) {
              Send_to_me_address = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.String) {
              Id_card = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Unknown IDs are skipped whole, including nested content. A sender with extra fields
          // can therefore still be read.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        // ReadFieldEnd is paired with every ReadFieldBegin that was not Stop, including fields
        // that were skipped.
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
      // The required check runs only after ReadStructEnd, so the input is already past this struct
      // when the TProtocolException is thrown.
      if (!isset_result_code)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("GetUserInformationResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "result_code";
      field.Type = TType.String;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Result_code);
      oprot.WriteFieldEnd();
      // Example: with only Result_code and User_id assigned, the output is field 1, field 2 and
      // the stop marker. Fields 3 to 6 are absent because their flags are false.
      if (User_id != null && __isset.user_id) {
        field.Name = "user_id";
        field.Type = TType.String;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(User_id);
        oprot.WriteFieldEnd();
      }
      if (Full_name != null && __isset.full_name) {
        field.Name = "full_name";
        field.Type = TType.String;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Full_name);
        oprot.WriteFieldEnd();
      }
      if (Email != null && __isset.email) {
        field.Name = "email";
        field.Type = TType.String;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Email);
        oprot.WriteFieldEnd();
      }
      if (Send_to_me_address != null && __isset.send_to_me_address) {
        field.Name = "send_to_me_address";
        field.Type = TType.String;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Send_to_me_address);
        oprot.WriteFieldEnd();
      }
      if (Id_card != null && __isset.id_card) {
        field.Name = "id_card";
        field.Type = TType.String;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Id_card);
        oprot.WriteFieldEnd();
      }
      // The stop marker is what ends Read's loop on the receiving side. Without it the reader
      // would treat the following bytes as another field header.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Null properties contribute nothing after their label, because StringBuilder.Append with a
    /// null string appends nothing.
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("GetUserInformationResponse(");
      __sb.Append("Result_code: ");
      __sb.Append(Result_code);
      __sb.Append(",User_id: ");
      __sb.Append(User_id);
      __sb.Append(",Full_name: ");
      __sb.Append(Full_name);
      __sb.Append(",Email: ");
      __sb.Append(Email);
      __sb.Append(",Send_to_me_address: ");
      __sb.Append(Send_to_me_address);
      __sb.Append(",Id_card: ");
      __sb.Append(Id_card);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
