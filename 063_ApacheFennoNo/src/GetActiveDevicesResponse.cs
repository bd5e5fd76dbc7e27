/*
 * Thrift struct GetActiveDevicesResponse of the QUARALOR interface (FennoNo platform). Answer to GetActiveDevices: the result code and the devices in use.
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
  [Serializable]
  public class GetActiveDevicesResponse : TBase
  {
    public string Result_code { get; set; }

    /// <summary>
    /// The setter marks __isset.devices even when assigned null. Write still omits the field in
    /// that case, because it also tests for null.
    /// </summary>
    public List<DeviceInfo> Devices
    {
      get
      {
        return _devices;
      }
      set
      {
        __isset.devices = true;
        this._devices = value;
      }
    }

    private List<DeviceInfo> _devices;

    /// <summary>
    /// The flags start false, and neither constructor touches them. An instance built with only
    /// result_code carries no device list until Devices is assigned.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool devices;
    }

    public GetActiveDevicesResponse() {
    }

    public GetActiveDevicesResponse(string result_code) : this() {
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
          case 2:
            // The device list is optional, so no local flag is kept and no check follows the loop.
            // An absent field leaves Devices null and its flag false.
            if (field.Type == TType.List) {
              {
                // Assigning through the setter marks the field present before any element is read.
                // An empty list with Count 0 therefore still round-trips as present.
                Devices = new List<DeviceInfo>();
                TList _list220 = iprot.ReadListBegin();
                for( int _i221 = 0; _i221 < _list220.Count; ++_i221)
                {
                  DeviceInfo _elem222;
                  _elem222 = new DeviceInfo();
                  // Each element is decoded by DeviceInfo.Read, which throws when any of its seven
                  // required fields is missing. One bad device fails the whole response.
                  _elem222.Read(iprot);
                  Devices.Add(_elem222);
                }
                iprot.ReadListEnd();
              }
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
      // Only result_code is required here. A response without devices is accepted.
      if (!isset_result_code)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("GetActiveDevicesResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "result_code";
      field.Type = TType.String;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Result_code);
      oprot.WriteFieldEnd();
      // The list is written only when it is non-null and flagged. For example, after new
      // GetActiveDevicesResponse("x") only field 1 and the Stop marker are emitted.
      if (Devices != null && __isset.devices) {
        field.Name = "devices";
        field.Type = TType.List;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        {
          // The header declares Struct elements and the list's Count. Each DeviceInfo then writes
          // itself in list order.
          oprot.WriteListBegin(new TList(TType.Struct, Devices.Count));
          foreach (DeviceInfo _iter223 in Devices)
          {
            _iter223.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public override string ToString() {
      StringBuilder __sb = new StringBuilder("GetActiveDevicesResponse(");
      __sb.Append("Result_code: ");
      __sb.Append(Result_code);
      __sb.Append(",Devices: ");
      // Appending the List calls its ToString, which gives the type name, not the devices.
      __sb.Append(Devices);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
