/*
 * Thrift struct DeviceInfo of the QUARALOR interface (FennoNo platform). A device known to the platform and its administrator login.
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
  /// Decoded one element at a time inside GetActiveDevicesResponse's device list. A failure here
  /// aborts reading that whole response.
  /// </summary>
  [Serializable]
  public class DeviceInfo : TBase
  {
    public string Device_id { get; set; }

    public string Device_serial_id { get; set; }

    public string Device_ip { get; set; }

    /// <summary>
    /// An int, so it is 0 when never assigned. Read still requires it on the wire, so a decoded
    /// object never carries that 0 by default.
    /// </summary>
    public int Device_version { get; set; }

    public string Device_admin_username { get; set; }

    public string Device_admin_password { get; set; }

    /// <summary>
    /// A bool, so it defaults to false when never assigned. Like the other six fields, Read
    /// requires it explicitly.
    /// </summary>
    public bool Device_admin_is_local { get; set; }

    public DeviceInfo() {
    }

    /// <summary>
    /// Assigns all seven fields. The parameterless constructor leaves the strings null and
    /// Device_version and Device_admin_is_local at 0 and false.
    /// </summary>
    public DeviceInfo(string device_id, string device_serial_id, string device_ip, int device_version, string device_admin_username, string device_admin_password, bool device_admin_is_local) : this() {
      this.Device_id = device_id;
      this.Device_serial_id = device_serial_id;
      this.Device_ip = device_ip;
      this.Device_version = device_version;
      this.Device_admin_username = device_admin_username;
      this.Device_admin_password = device_admin_password;
      this.Device_admin_is_local = device_admin_is_local;
    }

    /// <summary>
    /// Keeps one local flag per field. Each flag is set only when the matching ID arrives with the
    /// expected wire type. Fields may come in any order, and a repeated ID overwrites the earlier
    /// value.
    /// </summary>
    public void Read (TProtocol iprot)
    {
      bool isset_device_id = false;
      bool isset_device_serial_id = false;
      bool isset_device_ip = false;
      bool isset_device_version = false;
      bool isset_device_admin_username = false;
      bool isset_device_admin_password = false;
      bool isset_device_admin_is_local = false;
      TField field;
      iprot.ReadStructBegin();
      while (true)
      {
        field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        // IDs 1, 2, 3, 5 and 6 expect strings, ID 4 expects I32 and ID 7 expects Bool. Any other
        // ID is skipped so unknown fields are tolerated.
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.String) {
              Device_id = iprot.ReadString();
              isset_device_id = true;
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.String) {
              Device_serial_id = iprot.ReadString();
              isset_device_serial_id = true;
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.String) {
              Device_ip = iprot.ReadString();
              isset_device_ip = true;
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            // Only I32 is accepted here. For example, an I64 sent under ID 4 is skipped, the flag
            // stays false, and the check after the loop throws.
            if (field.Type == TType.I32) {
              Device_version = iprot.ReadI32();
              isset_device_version = true;
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.String) {
              Device_admin_username = iprot.ReadString();
              isset_device_admin_username = true;
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.String) {
              Device_admin_password = iprot.ReadString();
              isset_device_admin_password = true;
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            // Only the Bool wire type is accepted. A string such as "true" under ID 7 is skipped
            // and later counts as missing.
            if (field.Type == TType.Bool) {
              Device_admin_is_local = iprot.ReadBool();
              isset_device_admin_is_local = true;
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
      // All seven fields are required, and the checks run in ID order. For example, a message with
      // IDs 1 to 6 but without 7 passes six checks and then fails on Device_admin_is_local,
      // raising INVALID_DATA.
      if (!isset_device_id)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
      if (!isset_device_serial_id)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
      if (!isset_device_ip)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
      if (!isset_device_version)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
      if (!isset_device_admin_username)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
      if (!isset_device_admin_password)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
      if (!isset_device_admin_is_local)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
    }

    /// <summary>
    /// Reuses a single TField, overwriting Name, Type and ID before each WriteFieldBegin. Fields
    /// are written in ascending ID order, 1 to 7, and no field is guarded by a null or isset check.
    /// </summary>
    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("DeviceInfo");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "device_id";
      field.Type = TType.String;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Device_id);
      oprot.WriteFieldEnd();
      field.Name = "device_serial_id";
      field.Type = TType.String;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Device_serial_id);
      oprot.WriteFieldEnd();
      field.Name = "device_ip";
      field.Type = TType.String;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Device_ip);
      oprot.WriteFieldEnd();
      field.Name = "device_version";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(Device_version);
      oprot.WriteFieldEnd();
      field.Name = "device_admin_username";
      field.Type = TType.String;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Device_admin_username);
      oprot.WriteFieldEnd();
      field.Name = "device_admin_password";
      field.Type = TType.String;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Device_admin_password);
      oprot.WriteFieldEnd();
      field.Name = "device_admin_is_local";
      field.Type = TType.Bool;
      field.ID = 7;
      oprot.WriteFieldBegin(field);
      oprot.WriteBool(Device_admin_is_local);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Lists all seven properties in declaration order, including the Device_admin_password value.
    /// StringBuilder renders the bool as True or False.
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("DeviceInfo(");
      __sb.Append("Device_id: ");
      __sb.Append(Device_id);
      __sb.Append(",Device_serial_id: ");
      __sb.Append(Device_serial_id);
      __sb.Append(",Device_ip: ");
      __sb.Append(Device_ip);
      __sb.Append(",Device_version: ");
      __sb.Append(Device_version);
      __sb.Append(",Device_admin_username: ");
      __sb.Append(Device_admin_username);
      __sb.Append(",Device_admin_password: ");
      __sb.Append(Device_admin_password);
      __sb.Append(",Device_admin_is_local: ");
      __sb.Append(Device_admin_is_local);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
