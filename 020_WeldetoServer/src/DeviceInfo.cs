/*
 * Thrift struct DeviceInfo of the Weldeto network-policy interface: the device a setting request is for (address, serial, version) and the administrator login used to reach it.
 */
namespace Weldeto.Server
{
  /// <summary>
  /// 機器情報
  /// </summary>
  [System.Serializable]
  public class DeviceInfo : Thrift.Protocol.TBase
  {
    /// <summary>
    /// Thrift field 1 (string). Each property below carries one field ID, 1 to 7 in declaration
    /// order, and Read treats all seven as required.
    /// </summary>
    public string Device_id { get; set; }

    public string Device_serial_id { get; set; }

    public string Device_ip { get; set; }

    public int Device_version { get; set; }

    public string Device_admin_username { get; set; }

    public string Device_admin_password { get; set; }

    public bool Device_admin_is_local { get; set; }

    /// <summary>
    /// Leaves strings null, Device_version 0 and Device_admin_is_local false. Read then fills the
    /// properties from the wire.
    /// </summary>
    public DeviceInfo() {
    }

    /// <summary>
    /// Chains to the empty constructor, then assigns all seven values as given, with no checks for
    /// null or range.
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
    /// Consumes one DeviceInfo struct from iprot. It loops over fields until the Stop marker and
    /// picks each field by its ID. It reads a field only when its wire type matches the expected
    /// one; otherwise it skips the field. Once the struct end is read, a required field that never
    /// arrived raises an exception. For example, if field 4 arrives typed as a string, it is
    /// skipped and isset_device_version stays false, so Read throws INVALID_DATA even though every
    /// other field was read.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      // These local flags record which required fields actually arrived in this message. The
      // properties themselves can't show this, because a default 0 or false is also a legal value.
      bool isset_device_id = false;
      bool isset_device_serial_id = false;
      bool isset_device_ip = false;
      bool isset_device_version = false;
      bool isset_device_admin_username = false;
      bool isset_device_admin_password = false;
      bool isset_device_admin_is_local = false;
      Thrift.Protocol.TField field;
      iprot.ReadStructBegin();
      while (true)
      {
        field = iprot.ReadFieldBegin();
        // The Stop marker ends the field list, so the loop has no other exit.
        if (field.Type == Thrift.Protocol.TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == Thrift.Protocol.TType.String) {
              Device_id = iprot.ReadString();
              isset_device_id = true;
            } else { 
              // Skipping a wrongly typed field consumes its bytes so the next ReadFieldBegin
              // starts on a field boundary.
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.String) {
              Device_serial_id = iprot.ReadString();
              isset_device_serial_id = true;
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.String) {
              Device_ip = iprot.ReadString();
              isset_device_ip = true;
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == Thrift.Protocol.TType.I32) {
              Device_version = iprot.ReadI32();
              isset_device_version = true;
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == Thrift.Protocol.TType.String) {
              Device_admin_username = iprot.ReadString();
              isset_device_admin_username = true;
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == Thrift.Protocol.TType.String) {
              Device_admin_password = iprot.ReadString();
              isset_device_admin_password = true;
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == Thrift.Protocol.TType.Bool) {
              Device_admin_is_local = iprot.ReadBool();
              isset_device_admin_is_local = true;
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // IDs this struct doesn't know are skipped the same way, so a newer sender with extra
          // fields can still be read.
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        // Runs after every field, whether it was read or skipped, to keep begin and end calls
        // paired.
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
      // The checks run only after ReadStructEnd, so the whole struct has been consumed when the
      // exception is thrown. Any fields read before that stay assigned on this object.
      if (!isset_device_id)
        throw new Thrift.Protocol.TProtocolException(Thrift.Protocol.TProtocolException.INVALID_DATA);
      if (!isset_device_serial_id)
        throw new Thrift.Protocol.TProtocolException(Thrift.Protocol.TProtocolException.INVALID_DATA);
      if (!isset_device_ip)
        throw new Thrift.Protocol.TProtocolException(Thrift.Protocol.TProtocolException.INVALID_DATA);
      if (!isset_device_version)
        throw new Thrift.Protocol.TProtocolException(Thrift.Protocol.TProtocolException.INVALID_DATA);
      if (!isset_device_admin_username)
        throw new Thrift.Protocol.TProtocolException(Thrift.Protocol.TProtocolException.INVALID_DATA);
      if (!isset_device_admin_password)
        throw new Thrift.Protocol.TProtocolException(Thrift.Protocol.TProtocolException.INVALID_DATA);
      if (!isset_device_admin_is_local)
        throw new Thrift.Protocol.TProtocolException(Thrift.Protocol.TProtocolException.INVALID_DATA);
    }

    /// <summary>
    /// Writes all seven fields in ID order, reusing one TField and changing its name, type and ID
    /// for each. No property is tested for null or for a set flag before it is written.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("DeviceInfo");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      field.Name = "device_id";
      field.Type = Thrift.Protocol.TType.String;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Device_id);
      oprot.WriteFieldEnd();
      field.Name = "device_serial_id";
      field.Type = Thrift.Protocol.TType.String;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Device_serial_id);
      oprot.WriteFieldEnd();
      field.Name = "device_ip";
      field.Type = Thrift.Protocol.TType.String;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Device_ip);
      oprot.WriteFieldEnd();
      field.Name = "device_version";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(Device_version);
      oprot.WriteFieldEnd();
      field.Name = "device_admin_username";
      field.Type = Thrift.Protocol.TType.String;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Device_admin_username);
      oprot.WriteFieldEnd();
      field.Name = "device_admin_password";
      field.Type = Thrift.Protocol.TType.String;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Device_admin_password);
      oprot.WriteFieldEnd();
      field.Name = "device_admin_is_local";
      field.Type = Thrift.Protocol.TType.Bool;
      field.ID = 7;
      oprot.WriteFieldBegin(field);
      oprot.WriteBool(Device_admin_is_local);
      oprot.WriteFieldEnd();
      // The stop field is what Read's loop waits for. Without it, a reader would go on into the
      // following bytes.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Builds "DeviceInfo(Name: value,...)" from all seven properties in field order, appending
    /// each value as it stands.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("DeviceInfo(");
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
