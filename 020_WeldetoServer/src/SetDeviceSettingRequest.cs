/*
 * Carries one device-setting request across a Thrift protocol as a struct with three required
 * fields: the device (ID 1), the SNMP key-value map (ID 2) and the general settings map (ID 3).
 * Read walks the incoming fields until the Stop marker, fills each property and records which
 * fields it saw, then rejects the message if any of the three is missing. Write emits all three in
 * ID order and then the Stop marker. Both sides must agree on these field IDs and wire types,
 * because Read matches on the ID and checks the type before it uses a field.
 */
namespace Weldeto.Server
{
  /// <summary>
  /// 機器設定リクエスト
  /// </summary>
  [System.Serializable]
  public class SetDeviceSettingRequest : Thrift.Protocol.TBase
  {
    /// <summary>
    /// Required on the wire; Write calls its Write directly, so it must be set before sending.
    /// </summary>
    public Weldeto.Server.DeviceInfo Device { get; set; }

    /// <summary>
    /// <br>SNMP設定 SHOW-RUNに含まれる各機器のSNMP設定部分の文字列と、</br>
    /// <br>SHOW LICENSEを実行して得られるデバイスIDの文字列 device_valと、</br>
    /// <br>LANインターフェースのIPアドレスを次の形にキーバリューリストに格納する。</br>
    /// <br>・SNMP設定： key = snmp_val, value = <show-run-setting></br>
    ///  例:{ snmp_val:'snmp-server community public',</br>
    ///       device_val:'WELDETO0001',</br>
    ///       lan_interface:'192.168.254.1'
    ///    }</br>
    /// </summary>
    public System.Collections.Generic.Dictionary<string, string> Snmp_settings { get; set; }

    /// <summary>
    /// <br>機器の情報 SHOW-RUNに含まれる各機器の以下のコマンド部分全体の文字列と、</br>
    /// <br>SHOW LICENSEを実行して得られるデバイスIDの文字列 device_val を</br>
    /// <br>次の形にキーバリューリストに格納する。</br>
    /// <br>・デバイスID： key = device_val, value = <DeviceID></br>
    /// <br>　例"WELDETO0001"</br>
    /// <br>途中での docomo, docomo2以下のコマンドなど、指定がない場合は、</br>
    /// <br>キーをあけ、値も空の''をいれる</br>
    /// <br>例:{ network:'nw=VKC1',</br>
    /// <br>      BB:'bb=VKC1 order=r3ght',</br>
    /// <br>      sim_config:''12345678901234567890'',</br>
    /// <br>      gateway:'gw=192.168.254.1,</br>
    /// <br>      device_val:'WELDETO0001'</br>
    /// <br> }</br>
    /// </summary>
    public System.Collections.Generic.Dictionary<string, string> Settings { get; set; }

    /// <summary>
    /// Leaves all three properties null; fill them before calling Write.
    /// </summary>
    public SetDeviceSettingRequest()
    {
    }

    /// <summary>
    /// Assigns the arguments directly, so later changes to the caller's dictionaries show up in
    /// this request.
    /// </summary>
    public SetDeviceSettingRequest(Weldeto.Server.DeviceInfo device, System.Collections.Generic.Dictionary<string, string> snmp_settings, System.Collections.Generic.Dictionary<string, string> settings) : this()
    {
      this.Device = device;
      this.Snmp_settings = snmp_settings;
      this.Settings = settings;
    }

    public void Read(Thrift.Protocol.TProtocol iprot)
    {
      // These flags record which required fields arrived. A field sent with the wrong wire type is
      // skipped and leaves its flag false, so Read still fails at the end.
      bool isset_device = false;
      bool isset_snmp_settings = false;
      bool isset_settings = false;
      Thrift.Protocol.TField field;
      iprot.ReadStructBegin();
      // Fields may arrive in any order; the loop ends only at the Stop marker that Write emits
      // last.
      while (true)
      {
        field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == Thrift.Protocol.TType.Struct)
            {
              // A new instance is created each time, so a repeated field 1 replaces the earlier
              // device.
              this.Device = new Weldeto.Server.DeviceInfo();
              this.Device.Read(iprot);
              isset_device = true;
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.Map)
            {
              // Replaces any existing map rather than merging into it. Entries go in through the
              // indexer, so a key sent twice keeps its last value, and a map with Count 0 still
              // counts as present and gives an empty dictionary.
              this.Snmp_settings = new System.Collections.Generic.Dictionary<string, string>();
              Thrift.Protocol.TMap _map153 = iprot.ReadMapBegin();
              for( int _i154 = 0; _i154 < _map153.Count; ++_i154)
              {
                string _key155;
                string _val156;
                _key155 = iprot.ReadString();
                _val156 = iprot.ReadString();
                this.Snmp_settings[_key155] = _val156;
              }
              iprot.ReadMapEnd();
              isset_snmp_settings = true;
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.Map)
            {
              // Handled the same way as field 2: a new map is built, and the last value wins for a
              // duplicate key.
              this.Settings = new System.Collections.Generic.Dictionary<string, string>();
              Thrift.Protocol.TMap _map157 = iprot.ReadMapBegin();
              for( int _i158 = 0; _i158 < _map157.Count; ++_i158)
              {
                string _key159;
                string _val160;
                _key159 = iprot.ReadString();
                _val160 = iprot.ReadString();
                this.Settings[_key159] = _val160;
              }
              iprot.ReadMapEnd();
              isset_settings = true;
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Unknown field IDs are skipped, so a message that carries extra fields can still be
          // read.
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
      // All three fields are required. For example, a message that carries only fields 1 and 3
      // throws INVALID_DATA here, after the whole struct has been consumed.
      if (!isset_device)
        throw new Thrift.Protocol.TProtocolException(Thrift.Protocol.TProtocolException.INVALID_DATA);
      if (!isset_snmp_settings)
        throw new Thrift.Protocol.TProtocolException(Thrift.Protocol.TProtocolException.INVALID_DATA);
      if (!isset_settings)
        throw new Thrift.Protocol.TProtocolException(Thrift.Protocol.TProtocolException.INVALID_DATA);
    }

    /// <summary>
    /// Writes every field unconditionally, so Device, Snmp_settings and Settings must all be
    /// non-null before this is called.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("SetDeviceSettingRequest");
      oprot.WriteStructBegin(struc);
      // One TField instance is reused for all three headers; its name, type and ID are overwritten
      // before each WriteFieldBegin.
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      field.Name = "device";
      field.Type = Thrift.Protocol.TType.Struct;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      this.Device.Write(oprot);
      oprot.WriteFieldEnd();
      field.Name = "snmp_settings";
      field.Type = Thrift.Protocol.TType.Map;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      {
        // The entry count goes out in the header before the entries are written, so the dictionary
        // must not be modified while Write runs.
        oprot.WriteMapBegin(new Thrift.Protocol.TMap(Thrift.Protocol.TType.String, Thrift.Protocol.TType.String, this.Snmp_settings.Count));
        foreach (string _iter161 in this.Snmp_settings.Keys)
        {
          oprot.WriteString(_iter161);
          oprot.WriteString(this.Snmp_settings[_iter161]);
        }
        oprot.WriteMapEnd();
      }
      oprot.WriteFieldEnd();
      field.Name = "settings";
      field.Type = Thrift.Protocol.TType.Map;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      {
        oprot.WriteMapBegin(new Thrift.Protocol.TMap(Thrift.Protocol.TType.String, Thrift.Protocol.TType.String, this.Settings.Count));
        foreach (string _iter162 in this.Settings.Keys)
        {
          oprot.WriteString(_iter162);
          oprot.WriteString(this.Settings[_iter162]);
        }
        oprot.WriteMapEnd();
      }
      oprot.WriteFieldEnd();
      // The Stop marker ends the struct, and Read's loop depends on it to finish.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Only Device is checked for null here; the two maps are passed to Append as they are.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("SetDeviceSettingRequest(");
      __sb.Append("Device: ");
      __sb.Append(this.Device== null ? "<null>" : this.Device.ToString());
      __sb.Append(",Snmp_settings: ");
      __sb.Append(this.Snmp_settings);
      __sb.Append(",Settings: ");
      __sb.Append(this.Settings);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
