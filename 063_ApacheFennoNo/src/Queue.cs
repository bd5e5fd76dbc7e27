/*
 * Thrift struct Queue of the QUARALOR interface (FennoNo platform). A print queue the user may send to.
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
  /// Thrift struct whose three fields are all required on read: Read throws unless each of field
  /// IDs 1, 2 and 3 arrives with its expected wire type.
  /// </summary>
  [Serializable]
  public class Queue : TBase
  {
    public string Queue_name { get; set; }

    public string Model_name { get; set; }

    public bool Is_direct { get; set; }

    public Queue() {
    }

    public Queue(string queue_name, string model_name, bool is_direct) : this() {
      this.Queue_name = queue_name;
      this.Model_name = model_name;
      this.Is_direct = is_direct;
    }

    public void Read (TProtocol iprot)
    {
      // These flags track which required fields were actually received, because a property alone
      // cannot tell a missing bool from a false one.
      bool isset_queue_name = false;
      bool isset_model_name = false;
      bool isset_is_direct = false;
      TField field;
      iprot.ReadStructBegin();
      while (true)
      {
        // Fields may arrive in any order, and the loop runs until the Stop marker; if an ID
        // repeats, the last value read wins.
        field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            // A known ID with the wrong wire type is skipped rather than read, so its flag stays
            // false and the check after the loop throws.
            if (field.Type == TType.String) {
              Queue_name = iprot.ReadString();
              isset_queue_name = true;
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.String) {
              Model_name = iprot.ReadString();
              isset_model_name = true;
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.Bool) {
              Is_direct = iprot.ReadBool();
              isset_is_direct = true;
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Unknown field IDs are skipped whole, so extra fields in the message do not break
          // parsing.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
      // Validation happens only after ReadStructEnd; for example, a message with fields 1 and 2
      // but no 3 still throws here, even though Is_direct already reads as false.
      if (!isset_queue_name)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
      if (!isset_model_name)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
      if (!isset_is_direct)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("Queue");
      oprot.WriteStructBegin(struc);
      // One TField is reused for all three headers, and each header is written before its value.
      TField field = new TField();
      field.Name = "queue_name";
      field.Type = TType.String;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Queue_name);
      oprot.WriteFieldEnd();
      field.Name = "model_name";
      field.Type = TType.String;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Model_name);
      oprot.WriteFieldEnd();
      field.Name = "is_direct";
      field.Type = TType.Bool;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteBool(Is_direct);
      oprot.WriteFieldEnd();
      // The Stop marker is what ends the field loop in Read.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public override string ToString() {
      StringBuilder __sb = new StringBuilder("Queue(");
      __sb.Append("Queue_name: ");
      __sb.Append(Queue_name);
      __sb.Append(",Model_name: ");
      __sb.Append(Model_name);
      __sb.Append(",Is_direct: ");
      __sb.Append(Is_direct);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
