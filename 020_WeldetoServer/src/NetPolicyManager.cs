/*
 * Thrift service NetPolicyManager of the Weldeto network-policy interface: SetDeviceSetting (Iface, Client, Processor and the argument/result structs of the call).
 */
namespace Weldeto.Server
{
  public partial class NetPolicyManager {
    /// <summary>
    /// The single remote operation. Client implements it by sending a call, and Processor
    /// dispatches incoming calls to a server-side implementation of it.
    /// </summary>
    public interface Iface {
      Weldeto.Server.SetDeviceSettingResponse SetDeviceSetting(Weldeto.Server.SetDeviceSettingRequest request);
    }

    public class Client : Iface {
      /// <summary>
      /// Uses the same protocol object for reading replies and writing calls.
      /// </summary>
      public Client(Thrift.Protocol.TProtocol prot) : this(prot, prot)
      {
      }

      public Client(Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        iprot_ = iprot;
        oprot_ = oprot;
      }

      protected Thrift.Protocol.TProtocol iprot_;
      protected Thrift.Protocol.TProtocol oprot_;
      /// <summary>
      /// Sent as the sequence id in the header of every call message this client writes.
      /// </summary>
      protected int seqid_;

      /// <summary>
      /// Blocking round trip. recv_SetDeviceSetting reads the next message from iprot_, so it
      /// matches this send only if no other call uses these protocols in between.
      /// </summary>
      public Weldeto.Server.SetDeviceSettingResponse SetDeviceSetting(Weldeto.Server.SetDeviceSettingRequest request)
      {
        send_SetDeviceSetting(request);
        return recv_SetDeviceSetting();
      }

      public void send_SetDeviceSetting(Weldeto.Server.SetDeviceSettingRequest request)
      {
        // The message name must equal the key the Processor registers in processMap_. Otherwise
        // the server answers with UnknownMethod.
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("SetDeviceSetting", Thrift.Protocol.TMessageType.Call, seqid_));
        SetDeviceSetting_args args = new SetDeviceSetting_args();
        args.Request = request;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        // The flush pushes the request out before recv_SetDeviceSetting blocks waiting for the
        // reply.
        oprot_.Transport.Flush();
      }

      public Weldeto.Server.SetDeviceSettingResponse recv_SetDeviceSetting()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        // The server reports failures as an Exception message. The client reads it, finishes the
        // message and rethrows it as a TApplicationException.
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        SetDeviceSetting_result result = new SetDeviceSetting_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // A Reply without field 0 makes the client throw MissingResult. For example, a handler
        // that returns null makes SetDeviceSetting_result.Write omit the field, and the client
        // then throws MissingResult.
        if (result.__isset.success) {
          return result.Success;
        }
        throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "SetDeviceSetting failed: unknown result");
      }

    }

    public class Processor : Thrift.TProcessor {
      public Processor(Iface iface)
      {
        iface_ = iface;
        // The method name in incoming messages is looked up in this map to find its handler.
        processMap_["SetDeviceSetting"] = SetDeviceSetting_Process;
      }

      protected delegate void ProcessFunction(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot);
      private Iface iface_;
      protected System.Collections.Generic.Dictionary<string, ProcessFunction> processMap_ = new System.Collections.Generic.Dictionary<string, ProcessFunction>();

      /// <summary>
      /// Handles exactly one message and returns true, including when the method is unknown. It
      /// returns false only for an IOException from the transport. Other exceptions, such as those
      /// thrown while reading arguments, propagate to the caller.
      /// </summary>
      public bool Process(Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        try
        {
          Thrift.Protocol.TMessage msg = iprot.ReadMessageBegin();
          ProcessFunction fn;
          processMap_.TryGetValue(msg.Name, out fn);
          if (fn == null) {
            // Skips the unread arguments struct so the input stays aligned. It then answers with
            // UnknownMethod under the caller's sequence id.
            Thrift.Protocol.TProtocolUtil.Skip(iprot, Thrift.Protocol.TType.Struct);
            iprot.ReadMessageEnd();
            Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.UnknownMethod, "Invalid method name: '" + msg.Name + "'");
            oprot.WriteMessageBegin(new Thrift.Protocol.TMessage(msg.Name, Thrift.Protocol.TMessageType.Exception, msg.SeqID));
            x.Write(oprot);
            oprot.WriteMessageEnd();
            oprot.Transport.Flush();
            return true;
          }
          fn(msg.SeqID, iprot, oprot);
        }
        catch (System.IO.IOException)
        {
          return false;
        }
        return true;
      }

      /// <summary>
      /// Reads the arguments and ends the input message before calling the handler. Any exception
      /// from the handler is replaced by a generic InternalError reply, so its details are not sent
      /// to the client.
      /// </summary>
      public void SetDeviceSetting_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        SetDeviceSetting_args args = new SetDeviceSetting_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        SetDeviceSetting_result result = new SetDeviceSetting_result();
        try
        {
          // args.Request is null when field 1 was absent or wrongly typed, and it is passed to the
          // handler as is.
          result.Success = iface_.SetDeviceSetting(args.Request);
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetDeviceSetting", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        }
        catch (System.Exception)
        {
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetDeviceSetting", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        // Both the Reply and the Exception branch share this message end and flush.
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

    }

    [System.Serializable]
    public class SetDeviceSetting_args : Thrift.Protocol.TBase
    {
      /// <summary>
      /// The setter marks the field as set even when it is given null. Write therefore also checks
      /// for null.
      /// </summary>
      public Weldeto.Server.SetDeviceSettingRequest Request { get { return _request; } set { __isset.request = true; this._request = value; } }

      private Weldeto.Server.SetDeviceSettingRequest _request;

      public Isset __isset;
      [System.Serializable]
      public struct Isset {
        public bool request;
      }

      public SetDeviceSetting_args() {
      }

      /// <summary>
      /// Unlike DeviceInfo.Read, this Read enforces no required fields. A missing request simply
      /// leaves Request null.
      /// </summary>
      public void Read (Thrift.Protocol.TProtocol iprot)
      {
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
              if (field.Type == Thrift.Protocol.TType.Struct) {
                Request = new Weldeto.Server.SetDeviceSettingRequest();
                Request.Read(iprot);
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
      }

      public void Write(Thrift.Protocol.TProtocol oprot) {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("SetDeviceSetting_args");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        // The field is written only when it is both set and not null; otherwise the struct is
        // written empty.
        if (Request != null && __isset.request) {
          field.Name = "request";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          Request.Write(oprot);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

    }

    [System.Serializable]
    public class SetDeviceSetting_result : Thrift.Protocol.TBase
    {
      /// <summary>
      /// Return value of the call. As a Thrift result it uses field ID 0, and the setter marks
      /// __isset.success.
      /// </summary>
      public Weldeto.Server.SetDeviceSettingResponse Success { get { return _success; } set { __isset.success = true; this._success = value; } }

      private Weldeto.Server.SetDeviceSettingResponse _success;

      public Isset __isset;
      [System.Serializable]
      public struct Isset {
        public bool success;
      }

      public SetDeviceSetting_result() {
      }

      public void Read (Thrift.Protocol.TProtocol iprot)
      {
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
            case 0:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                Success = new Weldeto.Server.SetDeviceSettingResponse();
                Success.Read(iprot);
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
      }

      public void Write(Thrift.Protocol.TProtocol oprot) {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("SetDeviceSetting_result");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        // Omitting success here is what the client's recv_SetDeviceSetting turns into a
        // MissingResult exception.
        if (Success != null && __isset.success) {
          field.Name = "success";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          Success.Write(oprot);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

    }

  }

}
