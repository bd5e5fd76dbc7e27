/*
 * Thrift struct MobileAuthenticateResponse of the QUARALOR interface (FennoNo platform). Answer to MobileAuthenticate: the result code and, on success, the session token, the user's policies and queues.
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
  /// Instances travel as field 0 of MobileAuthenticate_result. The required result_code is field 1,
  /// then an optional token string, a string-to-string map and a list of Queue structs.
  /// </summary>
  [Serializable]
  public class MobileAuthenticateResponse : TBase
  {
    /// <summary>
    /// Result_code has no __isset flag: Write always emits it, and Read rejects input that lacks
    /// it.
    /// </summary>
    public string Result_code { get; set; }

    public string User_token
    {
      get
      {
        return _user_token;
      }
      set
      {
        __isset.user_token = true;
        this._user_token = value;
      }
    }

    /// <summary>
    /// Setting Policies flags field 3 even for an empty dictionary. An empty map is then still
    /// written, with a count of zero, while a null one is omitted.
    /// </summary>
    public Dictionary<string, string> Policies
    {
      get
      {
        return _policies;
      }
      set
      {
        __isset.policies = true;
        this._policies = value;
      }
    }

    /// <summary>
    /// Queues holds Queue structs, which serialize themselves. The list keeps wire order in both
    /// directions.
    /// </summary>
    public List<Queue> Queues
    {
      get
      {
        return _queues;
      }
      set
      {
        __isset.queues = true;
        this._queues = value;
      }
    }

    private string _user_token;
    private Dictionary<string, string> _policies;
    private List<Queue> _queues;

    /// <summary>
    /// __isset is public, so clearing a flag removes that field from the next Write without
    /// touching the stored collection.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool user_token;
      public bool policies;
      public bool queues;
    }

    public MobileAuthenticateResponse() {
    }

    public MobileAuthenticateResponse(string result_code) : this() {
      this.Result_code = result_code;
    }

    public void Read (TProtocol iprot)
    {
      // Set only when field 1 arrives as a string. A mistyped field 1 is skipped and leads to the
      // exception after the loop.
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
            if (field.Type == TType.String) {
              User_token = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            // The field type is checked before anything is read. A field 3 that is not a map is
            // skipped, so Policies keeps its previous value.
            if (field.Type == TType.Map) {
              {
                // A new dictionary is built each time field 3 is read, so a second field 3
                // replaces the first. A zero-entry map yields an empty dictionary, not null.
                Policies = new Dictionary<string, string>();
                TMap _map211 = iprot.ReadMapBegin();
                // The loop runs the number of entries given in the map header. Each entry is read
                // as a key string followed by a value string, without checking the key and value
                // types in that header.
                for( int _i212 = 0; _i212 < _map211.Count; ++_i212)
                {
                  string _key213;
                  string _val214;
                  _key213 = iprot.ReadString();
                  _val214 = iprot.ReadString();
                  // The indexer overwrites on a duplicate key, so the last value wins. Example:
                  // entries ("a","1") then ("a","2") leave one key "a" mapped to "2".
                  Policies[_key213] = _val214;
                }
                iprot.ReadMapEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.List) {
              {
                // A new list replaces any earlier one. Each element is a new Queue that reads its
                // own fields from the same protocol before it is appended.
                Queues = new List<Queue>();
                TList _list215 = iprot.ReadListBegin();
                for( int _i216 = 0; _i216 < _list215.Count; ++_i216)
                {
                  Queue _elem217;
                  _elem217 = new Queue();
                  _elem217.Read(iprot);
                  Queues.Add(_elem217);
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
      // Thrown after the struct is fully consumed, so the caller's protocol is positioned past it.
      if (!isset_result_code)
        throw new TProtocolException(TProtocolException.INVALID_DATA);
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("MobileAuthenticateResponse");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "result_code";
      field.Type = TType.String;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(Result_code);
      oprot.WriteFieldEnd();
      // Optional fields need both a non-null value and a set flag. A token that was never assigned
      // is absent from the output.
      if (User_token != null && __isset.user_token) {
        field.Name = "user_token";
        field.Type = TType.String;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(User_token);
        oprot.WriteFieldEnd();
      }
      if (Policies != null && __isset.policies) {
        field.Name = "policies";
        field.Type = TType.Map;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        {
          // The map header declares string keys, string values and Policies.Count entries. Count
          // entries then follow as key and value pairs, in whatever order the dictionary
          // enumerates its keys.
          oprot.WriteMapBegin(new TMap(TType.String, TType.String, Policies.Count));
          foreach (string _iter218 in Policies.Keys)
          {
            oprot.WriteString(_iter218);
            oprot.WriteString(Policies[_iter218]);
          }
          oprot.WriteMapEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (Queues != null && __isset.queues) {
        field.Name = "queues";
        field.Type = TType.List;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        {
          // The list header declares struct elements and Queues.Count. Each Queue then writes
          // itself in list order, which Read restores as given.
          oprot.WriteListBegin(new TList(TType.Struct, Queues.Count));
          foreach (Queue _iter219 in Queues)
          {
            _iter219.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      // Closes the field list so the reader's loop exits.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public override string ToString() {
      StringBuilder __sb = new StringBuilder("MobileAuthenticateResponse(");
      __sb.Append("Result_code: ");
      __sb.Append(Result_code);
      __sb.Append(",User_token: ");
      __sb.Append(User_token);
      __sb.Append(",Policies: ");
      // Policies and Queues are appended through the collections' own ToString. For Dictionary and
      // List that prints the type name rather than the entries.
      __sb.Append(Policies);
      __sb.Append(",Queues: ");
      __sb.Append(Queues);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
