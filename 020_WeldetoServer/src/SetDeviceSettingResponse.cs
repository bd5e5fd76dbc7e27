/*
 * Carries the outcome of a device-setting request across a Thrift protocol: a required result code
 * (field ID 1) and an optional map of per-setting results (field ID 2). Read requires the code and
 * fills the map only when it is present. Write always sends the code, and sends the map only when
 * it was assigned through its property and is non-null. The __isset flag tracks the presence of
 * the optional field between the property setter and Write.
 */
namespace Weldeto.Server
{
  /// <summary>
  /// 機器設定レスポンス
  /// </summary>
  [System.Serializable]
  public class SetDeviceSettingResponse : Thrift.Protocol.TBase
  {

    /// <summary>
    /// <br>結果コード </br>
    /// </summary>
    public string Result_code { get; set; }

    /// <summary>
    /// <br>設定結果のキーバリューリスト </br>
    /// <br>結果コードが '000' 以外の場合は</br>
    /// <br>どの設定コマンドがどのようなエラーになったかを</br>
    /// <br>設定結果に入れて返す</br>
    /// </summary>
    public System.Collections.Generic.Dictionary<string, string> Setting_results
    {
      get
      {
        return _setting_results;
      }
      set
      {
        // Any assignment marks the field as set, including a null one and the one Read performs.
        // Because Write also checks for null, assigning null still leaves the field out.
        __isset.setting_results = true;
        this._setting_results = value;
      }
    }

    private System.Collections.Generic.Dictionary<string, string> _setting_results;

    /// <summary>
    /// Because the flag is public, it can be cleared directly, which makes Write omit the map even
    /// when the map is non-null.
    /// </summary>
    public Isset __isset;
    [System.Serializable]
    public struct Isset {
      public bool setting_results;
    }

    public SetDeviceSettingResponse() {
    }

    /// <summary>
    /// Sets only the required code; the map stays null and unflagged, so Write sends field 1 alone.
    /// </summary>
    public SetDeviceSettingResponse(string result_code) : this() {
      this.Result_code = result_code;
    }

    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      // Only the result code is tracked, because the results map is optional.
      bool isset_result_code = false;
      Thrift.Protocol.TField field;
      iprot.ReadStructBegin();
      while (true)
      {
        field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == Thrift.Protocol.TType.String) {
              this.Result_code = iprot.ReadString();
              isset_result_code = true;
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.Map) {
              // Goes through the property so that __isset is set and a later Write sends the map
              // back out; a duplicate key keeps its last value.
              this.Setting_results = new System.Collections.Generic.Dictionary<string, string>();
              Thrift.Protocol.TMap _map163 = iprot.ReadMapBegin();
              for( int _i164 = 0; _i164 < _map163.Count; ++_i164)
              {
                string _key165;
                string _val166;
                _key165 = iprot.ReadString();
                _val166 = iprot.ReadString();
                this.Setting_results[_key165] = _val166;
              }
              iprot.ReadMapEnd();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
      // For example, a message that carries only field 2 throws INVALID_DATA here.
      if (!isset_result_code)
        throw new Thrift.Protocol.TProtocolException(Thrift.Protocol.TProtocolException.INVALID_DATA);
    }

    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("SetDeviceSettingResponse");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      field.Name = "result_code";
      field.Type = Thrift.Protocol.TType.String;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Result_code);
      oprot.WriteFieldEnd();
      // Both conditions are needed, because assigning null also sets the flag.
      if (Setting_results != null && __isset.setting_results) {
        field.Name = "setting_results";
        field.Type = Thrift.Protocol.TType.Map;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteMapBegin(new Thrift.Protocol.TMap(Thrift.Protocol.TType.String, Thrift.Protocol.TType.String, Setting_results.Count));
          foreach (string _iter167 in Setting_results.Keys)
          {
            oprot.WriteString(_iter167);
            oprot.WriteString(Setting_results[_iter167]);
          }
          oprot.WriteMapEnd();
        }
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("SetDeviceSettingResponse(");
      __sb.Append("Result_code: ");
      __sb.Append(Result_code);
      __sb.Append(",Setting_results: ");
      __sb.Append(Setting_results);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
