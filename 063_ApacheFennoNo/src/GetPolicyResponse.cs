/*
 * Thrift struct GetPolicyResponse of the QUARALOR interface (FennoNo platform). Answer to GetPolicy: the result code and the user's policies (QUARALORConstants.DEVICE_POLICY_* keys).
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
  /// Both fields are required. Policies is a string-to-string map keyed by policy names, encoded as
  /// a Thrift map.
  /// </summary>
  [Serializable]
  public class GetPolicyResponse : TBase
  {
    public string Result_code { get; set; }

    /// <summary>
    /// Must hold a dictionary before Write, which reads Policies.Count with no null test. A null
    /// map makes Write throw NullReferenceException.
    /// </summary>
    public Dictionary<string, string> Policies { get; set; }

    public GetPolicyResponse() {
    }

    public GetPolicyResponse(string result_code, Dictionary<string, string> policies) : this() {
      this.Result_code = result_code;
      this.Policies = policies;
    }

    public void Read (TProtocol iprot)
    {
      bool isset_result_code = false;
      bool isset_policies = false;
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
            // Only the Map wire type is decoded here. Another type under ID 2 is skipped and then
            // fails the required check.
            if (field.Type == TType.Map) {
              {
                // A new dictionary replaces any earlier one each time ID 2 is read, so a repeated
                // policies field keeps only the last map.
                Policies = new Dictionary<string, string>();
                // Reads exactly Count pairs, both taken as strings regardless of the types
                // declared in the map header.
                TMap _map201 = iprot.ReadMapBegin();
                for( int _i202 = 0; _i202 < _map201.Count; ++_i202)
                {
                  string _key203;
                  string _val204;
                  _key203 = iprot.ReadString();
                  _val204 = iprot.ReadString();
                  // A duplicate key overwrites rather than throws. For example, Count 3 with keys
                  // a, b, a yields two entries, with a holding the third value.
                  Policies[_key203] = _val204;
                }
                iprot.ReadMapEnd();
              }
              // Flagged only after ReadMapEnd, so an empty map counts as present. A map cut short
              // by a protocol error never sets the flag.
              isset_policies = true;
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
      // result_code and policies are both required. A message missing either raises INVALID_DATA
      // after the struct end is read.
      if (!isset_result_code)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
      if (!isset_policies)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("GetPolicyResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "result_code";
      field.Type = TType.String;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Result_code);
      oprot.WriteFieldEnd();
      field.Name = "policies";
      field.Type = TType.Map;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      {
        // Declares string keys and values and the current Count. The pairs then follow in the
        // dictionary's enumeration order, which is not a defined order.
        oprot.WriteMapBegin(new TMap(TType.String, TType.String, Policies.Count));
        foreach (string _iter205 in Policies.Keys)
        {
          oprot.WriteString(_iter205);
          oprot.WriteString(Policies[_iter205]);
        }
        oprot.WriteMapEnd();
      }
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public override string ToString() {
      StringBuilder __sb = new StringBuilder("GetPolicyResponse(");
      __sb.Append("Result_code: ");
      __sb.Append(Result_code);
      __sb.Append(",Policies: ");
      // Dictionary's ToString prints its type name, so the policy entries do not appear here.
      __sb.Append(Policies);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
