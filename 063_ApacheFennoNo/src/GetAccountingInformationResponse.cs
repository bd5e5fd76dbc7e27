/*
 * Thrift struct GetAccountingInformationResponse of the QUARALOR interface (FennoNo platform). Answer to GetAccountingInformation: counters and modes (QUARALORConstants.ACCOUNTING_* keys), the account code number and the group code.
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
  /// Holds four required fields, and Read rejects the message if any is missing. Accounts is a
  /// string-to-string map that Write encodes as a Thrift map.
  /// </summary>
  [Serializable]
  public class GetAccountingInformationResponse : TBase
  {
    public string Result_code { get; set; }

    /// <summary>
    /// Must be non-null before Write is called, since Write reads Accounts.Count and enumerates the
    /// keys without a null test. A null map raises NullReferenceException there.
    /// </summary>
    public Dictionary<string, string> Accounts { get; set; }

    /// <summary>
    /// An int that is 0 until assigned. Read requires it under ID 3 as I32.
    /// </summary>
    public int Account_code_number { get; set; }

    public string Code { get; set; }

    public GetAccountingInformationResponse() {
    }

    public GetAccountingInformationResponse(string result_code, Dictionary<string, string> accounts, int account_code_number, string code) : this() {
      this.Result_code = result_code;
      this.Accounts = accounts;
      this.Account_code_number = account_code_number;
      this.Code = code;
    }

    public void Read (TProtocol iprot)
    {
      bool isset_result_code = false;
      bool isset_accounts = false;
      bool isset_account_code_number = false;
      bool isset_code = false;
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
            // Only the Map wire type is taken as the accounts field. Anything else under ID 2 is
            // skipped and the field counts as missing.
            if (field.Type == TType.Map) {
              {
                // A new dictionary is built each time ID 2 is read. A repeated accounts field
                // therefore replaces the earlier map instead of merging into it.
                Accounts = new Dictionary<string, string>();
                // The header's Count drives the loop, and each key and value is read as a string
                // whatever element types the header declares.
                TMap _map206 = iprot.ReadMapBegin();
                for( int _i207 = 0; _i207 < _map206.Count; ++_i207)
                {
                  string _key208;
                  string _val209;
                  _key208 = iprot.ReadString();
                  _val209 = iprot.ReadString();
                  // Uses indexer assignment, not Add, so a repeated key keeps its last value
                  // without an exception. For example, pairs ("x","1") and ("x","2") leave one
                  // entry, "x" mapped to "2", while Count was 2.
                  Accounts[_key208] = _val209;
                }
                iprot.ReadMapEnd();
              }
              // Set after the whole map is read, so an empty map with Count 0 still counts as
              // present.
              isset_accounts = true;
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              Account_code_number = iprot.ReadI32();
              isset_account_code_number = true;
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.String) {
              Code = iprot.ReadString();
              isset_code = true;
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
      // Checks the four required fields in ID order. The first missing one raises INVALID_DATA.
      if (!isset_result_code)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
      if (!isset_accounts)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
      if (!isset_account_code_number)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
      if (!isset_code)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("GetAccountingInformationResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "result_code";
      field.Type = TType.String;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Result_code);
      oprot.WriteFieldEnd();
      field.Name = "accounts";
      field.Type = TType.Map;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      {
        // The map header declares string keys and values and the dictionary's current Count. The
        // pairs then follow in the order the dictionary enumerates its keys, which Dictionary does
        // not guarantee to be insertion order.
        oprot.WriteMapBegin(new TMap(TType.String, TType.String, Accounts.Count));
        foreach (string _iter210 in Accounts.Keys)
        {
          oprot.WriteString(_iter210);
          oprot.WriteString(Accounts[_iter210]);
        }
        oprot.WriteMapEnd();
      }
      oprot.WriteFieldEnd();
      field.Name = "account_code_number";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(Account_code_number);
      oprot.WriteFieldEnd();
      field.Name = "code";
      field.Type = TType.String;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Code);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public override string ToString() {
      StringBuilder __sb = new StringBuilder("GetAccountingInformationResponse(");
      __sb.Append("Result_code: ");
      __sb.Append(Result_code);
      __sb.Append(",Accounts: ");
      // Appending a Dictionary calls its ToString. That yields the type name rather than the
      // entries.
      __sb.Append(Accounts);
      __sb.Append(",Account_code_number: ");
      __sb.Append(Account_code_number);
      __sb.Append(",Code: ");
      __sb.Append(Code);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
