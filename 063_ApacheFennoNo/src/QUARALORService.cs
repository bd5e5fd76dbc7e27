/*
 * Thrift service QUARALORService of the QUARALOR interface: the calls the server makes on the FennoNo platform (Iface, Client, Processor and the argument/result structs of each call).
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
  public partial class QUARALORService {
    /// <summary>
    /// Iface is the contract shared by both ends. Client implements it by encoding each call and
    /// waiting for the reply, while Processor holds a server-side implementation and calls it for
    /// each decoded request. Each method returns that call's response struct, and on the client
    /// side a failure surfaces as a TApplicationException.
    /// </summary>
    public interface Iface {
      /// <summary>
      /// The seven strings map, in this order, to field IDs 1 to 7 of SetUserInfo_args. Reordering
      /// them here without changing send_SetUserInfo and SetUserInfo_Process would place values in
      /// the wrong fields.
      /// </summary>
      SetUserInformationResponse SetUserInfo(string user_token, string card_data, string card_id, string card_type, string domain, string password, string pin_code);
      /// <summary>
      /// GetUserInfo, GetPolicy, GetServiceInformation, ReleaseAllJobs, GetAccountingInformation
      /// and GetActiveDevices each take only a user token, sent as field 1 of their own args
      /// struct.
      /// </summary>
      GetUserInformationResponse GetUserInfo(string user_token);
      GetPolicyResponse GetPolicy(string user_token);
      GetServiceInformationResponse GetServiceInformation(string user_token);
      ReleaseAllJobsResponse ReleaseAllJobs(string user_token);
      GetAccountingInformationResponse GetAccountingInformation(string user_token);
      /// <summary>
      /// ReportJobStatus is keyed by a session id instead of a user token. Its three strings become
      /// fields 1 to 3 of ReportJobStatus_args.
      /// </summary>
      ReportJobStatusResponse ReportJobStatus(string session_id, string job_id, string job_status);
      /// <summary>
      /// Here the C# method and the wire message are both named GetJobLocation, while the request
      /// and response types are named GetNewJobLocation. The string "GetJobLocation" must stay
      /// identical in the Client header and the processMap_ key.
      /// </summary>
      GetNewJobLocationResponse GetJobLocation(GetNewJobLocationRequest request);
      /// <summary>
      /// CreateJob and GetJobLocation pass a whole request struct as field 1 instead of separate
      /// scalar fields.
      /// </summary>
      CreateJobResponse CreateJob(CreateJobRequest request);
      /// <summary>
      /// The three FelicaLogin strings become fields 1 to 3 of FelicaLogin_args, in this order.
      /// </summary>
      FelicaLoginResponse FelicaLogin(string authentication_type, string emp, string unit);
      /// <summary>
      /// SetUserSession sends all six values as strings, including the counter and the date-time.
      /// Formatting and parsing them is up to the two ends.
      /// </summary>
      SetUserSessionResponse SetUserSession(string user_name, string serial_number, string model_name, string job_name, string black_white_print_counter, string date_time);
      /// <summary>
      /// The twenty parameters become field IDs 1 to 20 of SetDeviceInfo_args in declaration order.
      /// The int and bool parameters are value types, so unlike the strings they cannot be left out
      /// by passing null.
      /// </summary>
      SetDeviceInfoResponse SetDeviceInfo(string serial_number, int alert_code, int alert_code2, string alert_display, string alert_display2, bool online, string alert_date_time, int black_print_total, string counter_date_time, bool black_toner_exists, int black_toner_level, string toner_date_time, int alert_severity, int alert_training_level, int alert_group, int alert_group_index, int alert_severity2, int alert_training_level2, int alert_group2, int alert_group_index2);
      /// <summary>
      /// MobileAuthenticate sends its three strings as fields 1 to 3 of MobileAuthenticate_args.
      /// </summary>
      MobileAuthenticateResponse MobileAuthenticate(string authentication_type, string user_name, string password);
      GetActiveDevicesResponse GetActiveDevices(string user_token);
    }

    /// <summary>
    /// Client is a blocking stub. Each public call writes one Call message, flushes it, and then
    /// reads exactly one reply before returning. One Client should therefore not have two calls in
    /// progress at the same time.
    /// </summary>
    public class Client : Iface {
      /// <summary>
      /// Passing one protocol for both directions suits a single duplex transport. The two-argument
      /// constructor allows separate input and output protocols.
      /// </summary>
      public Client(TProtocol prot) : this(prot, prot)
      {
      }

      public Client(TProtocol iprot, TProtocol oprot)
      {
        iprot_ = iprot;
        oprot_ = oprot;
      }

      /// <summary>
      /// iprot_ and oprot_ are protected, so a subclass can reach the raw protocols, for example to
      /// pair a send_ method with its recv_ method itself.
      /// </summary>
      protected TProtocol iprot_;
      protected TProtocol oprot_;
      /// <summary>
      /// seqid_ goes into every outgoing Call header. Nothing in this class assigns it, so it keeps
      /// its default of 0 unless a subclass changes it. The recv_ methods do not compare it with
      /// the reply's sequence id.
      /// </summary>
      protected int seqid_;

      /// <summary>
      /// send_SetUserInfo must finish writing before recv_SetUserInfo blocks on the input. Matching
      /// a reply to its call relies only on replies arriving in request order.
      /// </summary>
      public SetUserInformationResponse SetUserInfo(string user_token, string card_data, string card_id, string card_type, string domain, string password, string pin_code)
      {
        send_SetUserInfo(user_token, card_data, card_id, card_type, domain, password, pin_code);
        return recv_SetUserInfo();
      }

      public void send_SetUserInfo(string user_token, string card_data, string card_id, string card_type, string domain, string password, string pin_code)
      {
        // The message name "SetUserInfo" is the key Processor.Process looks up in processMap_. A
        // different spelling would make the server answer with an UnknownMethod exception.
        oprot_.WriteMessageBegin(new TMessage("SetUserInfo", TMessageType.Call, seqid_));
        SetUserInfo_args args = new SetUserInfo_args();
        // Each assignment sets the matching __isset flag, but SetUserInfo_args.Write also requires
        // a non-null value. A null argument is therefore left out, and the server sees that field
        // as null.
        args.User_token = user_token;
        args.Card_data = card_data;
        args.Card_id = card_id;
        args.Card_type = card_type;
        args.Domain = domain;
        args.Password = password;
        args.Pin_code = pin_code;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        // Flush pushes the buffered request onto the transport. Without it, a buffering transport
        // could hold the request while recv_SetUserInfo waits for a reply.
        oprot_.Transport.Flush();
      }

      public SetUserInformationResponse recv_SetUserInfo()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        // An Exception message carries a TApplicationException body instead of a result struct.
        // The body and the message end are consumed before throwing, so the input is left at the
        // start of the next message.
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        // A fresh result object per reply, so __isset.success starts false and becomes true only
        // if the reply supplies field 0.
        SetUserInfo_result result = new SetUserInfo_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // SetUserInfo_result.Read skips a field 0 that is not a struct, which leaves this flag
        // false and leads to the MissingResult exception below.
        if (result.__isset.success) {
          return result.Success;
        }
        // Raised when the server replied normally but without field 0. One way this happens is a
        // server-side implementation returning null, because SetUserInfo_result.Write omits a null
        // Success.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "SetUserInfo failed: unknown result");
      }

      /// <summary>
      /// Uses the same send-then-receive pairing. The returned GetUserInformationResponse requires
      /// result_code, so a reply whose inner struct lacks it fails inside result.Read with a
      /// TProtocolException rather than MissingResult.
      /// </summary>
      public GetUserInformationResponse GetUserInfo(string user_token)
      {
        send_GetUserInfo(user_token);
        return recv_GetUserInfo();
      }

      public void send_GetUserInfo(string user_token)
      {
        // The name must equal the "GetUserInfo" key registered in the Processor constructor.
        oprot_.WriteMessageBegin(new TMessage("GetUserInfo", TMessageType.Call, seqid_));
        GetUserInfo_args args = new GetUserInfo_args();
        // A null token is not written, so the server-side args have User_token null and
        // __isset.user_token false.
        args.User_token = user_token;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public GetUserInformationResponse recv_GetUserInfo()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        // Server-side errors, such as an unknown method name or an implementation that threw,
        // arrive here as an Exception message.
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        GetUserInfo_result result = new GetUserInfo_result();
        // The nested GetUserInformationResponse is read by its own Read, which throws after
        // consuming the struct if result_code was absent.
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        // MissingResult also covers a reply whose result struct was empty, such as one holding
        // only the stop marker.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "GetUserInfo failed: unknown result");
      }

      public GetPolicyResponse GetPolicy(string user_token)
      {
        // The reply is read immediately after the request is flushed, on the same Client.
        send_GetPolicy(user_token);
        return recv_GetPolicy();
      }

      public void send_GetPolicy(string user_token)
      {
        // The name "GetPolicy" ties this request to GetPolicy_Process on the server.
        oprot_.WriteMessageBegin(new TMessage("GetPolicy", TMessageType.Call, seqid_));
        GetPolicy_args args = new GetPolicy_args();
        // Only one field is sent. Leaving the token null produces an args struct with nothing but
        // the stop marker.
        args.User_token = user_token;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public GetPolicyResponse recv_GetPolicy()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        // When the message type is Exception, TApplicationException.Read consumes the body so that
        // ReadMessageEnd can close the message before the throw.
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        GetPolicy_result result = new GetPolicy_result();
        // GetPolicy_result.Read fills Success only from a struct-typed field 0 and skips any other
        // field.
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        // The text of this exception names the call, which helps tell which of the fourteen calls
        // lacked a result.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "GetPolicy failed: unknown result");
      }

      public GetServiceInformationResponse GetServiceInformation(string user_token)
      {
        // Like every Client call, this blocks until the reply for this request has been read.
        send_GetServiceInformation(user_token);
        return recv_GetServiceInformation();
      }

      public void send_GetServiceInformation(string user_token)
      {
        // The header carries the shared seqid_ value. The reply is read by position and not
        // matched against that value.
        oprot_.WriteMessageBegin(new TMessage("GetServiceInformation", TMessageType.Call, seqid_));
        GetServiceInformation_args args = new GetServiceInformation_args();
        // Going through the setter sets __isset.user_token, so a non-null token is written as
        // field 1.
        args.User_token = user_token;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public GetServiceInformationResponse recv_GetServiceInformation()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        // An Exception reply ends the call with a throw before any result struct is read.
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        GetServiceInformation_result result = new GetServiceInformation_result();
        // The result struct reads the nested GetServiceInformationResponse through that type's own
        // Read.
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          // Success is returned even when the server filled it with an empty response struct. Only
          // the absence of field 0 leads to the throw below.
          return result.Success;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "GetServiceInformation failed: unknown result");
      }

      public ReleaseAllJobsResponse ReleaseAllJobs(string user_token)
      {
        // Releasing and reading the outcome are one round trip, and the returned struct carries
        // whatever the server reported.
        send_ReleaseAllJobs(user_token);
        return recv_ReleaseAllJobs();
      }

      public void send_ReleaseAllJobs(string user_token)
      {
        // The name "ReleaseAllJobs" must match the Processor's registration for the call to be
        // routed.
        oprot_.WriteMessageBegin(new TMessage("ReleaseAllJobs", TMessageType.Call, seqid_));
        ReleaseAllJobs_args args = new ReleaseAllJobs_args();
        args.User_token = user_token;
        args.Write(oprot_);
        // WriteMessageEnd closes the Call message before the flush puts it on the transport.
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public ReleaseAllJobsResponse recv_ReleaseAllJobs()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        // An Exception reply is read and thrown here, so the caller never receives a partly filled
        // ReleaseAllJobsResponse.
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        ReleaseAllJobs_result result = new ReleaseAllJobs_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // The flag is set by the Success setter inside ReleaseAllJobs_result.Read, only for a
        // struct-typed field 0.
        if (result.__isset.success) {
          return result.Success;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "ReleaseAllJobs failed: unknown result");
      }

      public GetAccountingInformationResponse GetAccountingInformation(string user_token)
      {
        // One request and one reply per call. No state other than the protocols is kept between
        // calls.
        send_GetAccountingInformation(user_token);
        return recv_GetAccountingInformation();
      }

      public void send_GetAccountingInformation(string user_token)
      {
        // "GetAccountingInformation" is the processMap_ key on the server side.
        oprot_.WriteMessageBegin(new TMessage("GetAccountingInformation", TMessageType.Call, seqid_));
        GetAccountingInformation_args args = new GetAccountingInformation_args();
        // A null token is dropped by GetAccountingInformation_args.Write, which checks for null
        // before writing.
        args.User_token = user_token;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public GetAccountingInformationResponse recv_GetAccountingInformation()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        // A TApplicationException from the server is thrown here unchanged after the message is
        // fully consumed.
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        GetAccountingInformation_result result = new GetAccountingInformation_result();
        // Fields in the reply other than field 0 are skipped by the result's Read.
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        // Reaching this line means the reply was well formed but carried no struct-typed field 0.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "GetAccountingInformation failed: unknown result");
      }

      public ReportJobStatusResponse ReportJobStatus(string session_id, string job_id, string job_status)
      {
        // This is the only call keyed by a session id. The response is read just like every other
        // call's.
        send_ReportJobStatus(session_id, job_id, job_status);
        return recv_ReportJobStatus();
      }

      public void send_ReportJobStatus(string session_id, string job_id, string job_status)
      {
        // The header name is "ReportJobStatus", matching the server's handler key.
        oprot_.WriteMessageBegin(new TMessage("ReportJobStatus", TMessageType.Call, seqid_));
        ReportJobStatus_args args = new ReportJobStatus_args();
        // The three strings go to fields 1, 2 and 3. Any of them that is null is omitted, and the
        // server receives null for it.
        args.Session_id = session_id;
        args.Job_id = job_id;
        args.Job_status = job_status;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public ReportJobStatusResponse recv_ReportJobStatus()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        // An Exception reply is consumed and thrown before any result struct is built.
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        ReportJobStatus_result result = new ReportJobStatus_result();
        // ReportJobStatus_result.Read accepts the nested response only as a struct in field 0.
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        // The MissingResult text names ReportJobStatus so the failing call can be identified.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "ReportJobStatus failed: unknown result");
      }

      public GetNewJobLocationResponse GetJobLocation(GetNewJobLocationRequest request)
      {
        // The request object is serialized during send and not kept afterwards. The reply is a
        // separate GetNewJobLocationResponse.
        send_GetJobLocation(request);
        return recv_GetJobLocation();
      }

      public void send_GetJobLocation(GetNewJobLocationRequest request)
      {
        // The wire name is "GetJobLocation", without the word New used in the type names.
        oprot_.WriteMessageBegin(new TMessage("GetJobLocation", TMessageType.Call, seqid_));
        GetJobLocation_args args = new GetJobLocation_args();
        // The request becomes field 1 of type struct and is written by its own Write. A null
        // request is omitted, so the server sees Request as null.
        args.Request = request;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public GetNewJobLocationResponse recv_GetJobLocation()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        // An Exception reply is consumed and rethrown here.
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        GetJobLocation_result result = new GetJobLocation_result();
        // The nested GetNewJobLocationResponse is read by its own Read from field 0.
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        // Thrown when the reply lacks a struct-typed field 0.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "GetJobLocation failed: unknown result");
      }

      public CreateJobResponse CreateJob(CreateJobRequest request)
      {
        // Blocks until the CreateJob reply has been read.
        send_CreateJob(request);
        return recv_CreateJob();
      }

      public void send_CreateJob(CreateJobRequest request)
      {
        // "CreateJob" must equal the Processor key for this call to be dispatched.
        oprot_.WriteMessageBegin(new TMessage("CreateJob", TMessageType.Call, seqid_));
        CreateJob_args args = new CreateJob_args();
        // The CreateJobRequest is written as a nested struct in field 1. A null request is left
        // out of the message.
        args.Request = request;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public CreateJobResponse recv_CreateJob()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        // An Exception reply means the server could not produce a result. It is thrown after the
        // message is consumed.
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        CreateJob_result result = new CreateJob_result();
        // The result's Read skips any field other than field 0.
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        // Thrown when no struct-typed field 0 came back.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "CreateJob failed: unknown result");
      }

      public FelicaLoginResponse FelicaLogin(string authentication_type, string emp, string unit)
      {
        // Three strings out, one FelicaLoginResponse back, in a single blocking round trip.
        send_FelicaLogin(authentication_type, emp, unit);
        return recv_FelicaLogin();
      }

      public void send_FelicaLogin(string authentication_type, string emp, string unit)
      {
        // The name "FelicaLogin" routes the call to FelicaLogin_Process.
        oprot_.WriteMessageBegin(new TMessage("FelicaLogin", TMessageType.Call, seqid_));
        FelicaLogin_args args = new FelicaLogin_args();
        // Fields 1 to 3 in parameter order. Null values are omitted by FelicaLogin_args.Write.
        args.Authentication_type = authentication_type;
        args.Emp = emp;
        args.Unit = unit;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public FelicaLoginResponse recv_FelicaLogin()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        // An Exception reply is consumed and rethrown to the caller.
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        FelicaLogin_result result = new FelicaLogin_result();
        // FelicaLogin_result.Read builds the response only from a struct-typed field 0.
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        // Thrown when the server replied without a result field.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "FelicaLogin failed: unknown result");
      }

      public SetUserSessionResponse SetUserSession(string user_name, string serial_number, string model_name, string job_name, string black_white_print_counter, string date_time)
      {
        // The six strings are sent as given. Nothing here checks the format of the counter or the
        // date-time.
        send_SetUserSession(user_name, serial_number, model_name, job_name, black_white_print_counter, date_time);
        return recv_SetUserSession();
      }

      public void send_SetUserSession(string user_name, string serial_number, string model_name, string job_name, string black_white_print_counter, string date_time)
      {
        // The name "SetUserSession" must match the Processor key.
        oprot_.WriteMessageBegin(new TMessage("SetUserSession", TMessageType.Call, seqid_));
        SetUserSession_args args = new SetUserSession_args();
        // Fields 1 to 6 follow parameter order. Each null string is left out, and the server reads
        // it as null.
        args.User_name = user_name;
        args.Serial_number = serial_number;
        args.Model_name = model_name;
        args.Job_name = job_name;
        args.Black_white_print_counter = black_white_print_counter;
        args.Date_time = date_time;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public SetUserSessionResponse recv_SetUserSession()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        // An Exception reply is consumed and thrown before any result is read.
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        SetUserSession_result result = new SetUserSession_result();
        // The nested SetUserSessionResponse is read from field 0 by its own Read.
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        // Thrown when no struct-typed field 0 was present.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "SetUserSession failed: unknown result");
      }

      public SetDeviceInfoResponse SetDeviceInfo(string serial_number, int alert_code, int alert_code2, string alert_display, string alert_display2, bool online, string alert_date_time, int black_print_total, string counter_date_time, bool black_toner_exists, int black_toner_level, string toner_date_time, int alert_severity, int alert_training_level, int alert_group, int alert_group_index, int alert_severity2, int alert_training_level2, int alert_group2, int alert_group_index2)
      {
        // All twenty values are forwarded in declaration order to send_SetDeviceInfo, then the
        // reply is read.
        send_SetDeviceInfo(serial_number, alert_code, alert_code2, alert_display, alert_display2, online, alert_date_time, black_print_total, counter_date_time, black_toner_exists, black_toner_level, toner_date_time, alert_severity, alert_training_level, alert_group, alert_group_index, alert_severity2, alert_training_level2, alert_group2, alert_group_index2);
        return recv_SetDeviceInfo();
      }

      public void send_SetDeviceInfo(string serial_number, int alert_code, int alert_code2, string alert_display, string alert_display2, bool online, string alert_date_time, int black_print_total, string counter_date_time, bool black_toner_exists, int black_toner_level, string toner_date_time, int alert_severity, int alert_training_level, int alert_group, int alert_group_index, int alert_severity2, int alert_training_level2, int alert_group2, int alert_group_index2)
      {
        // The name "SetDeviceInfo" routes the call to SetDeviceInfo_Process.
        oprot_.WriteMessageBegin(new TMessage("SetDeviceInfo", TMessageType.Call, seqid_));
        SetDeviceInfo_args args = new SetDeviceInfo_args();
        // Every int and bool property is assigned here, which sets its __isset flag. Those fields
        // are therefore always written, even when the value is 0 or false, and only null strings
        // are left out.
        args.Serial_number = serial_number;
        args.Alert_code = alert_code;
        args.Alert_code2 = alert_code2;
        args.Alert_display = alert_display;
        args.Alert_display2 = alert_display2;
        args.Online = online;
        args.Alert_date_time = alert_date_time;
        args.Black_print_total = black_print_total;
        args.Counter_date_time = counter_date_time;
        args.Black_toner_exists = black_toner_exists;
        args.Black_toner_level = black_toner_level;
        args.Toner_date_time = toner_date_time;
        args.Alert_severity = alert_severity;
        args.Alert_training_level = alert_training_level;
        args.Alert_group = alert_group;
        args.Alert_group_index = alert_group_index;
        args.Alert_severity2 = alert_severity2;
        args.Alert_training_level2 = alert_training_level2;
        args.Alert_group2 = alert_group2;
        args.Alert_group_index2 = alert_group_index2;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public SetDeviceInfoResponse recv_SetDeviceInfo()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        // An Exception reply is consumed and thrown here.
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        SetDeviceInfo_result result = new SetDeviceInfo_result();
        // SetDeviceInfo_result.Read accepts field 0 only as a struct.
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        // Thrown when the reply carried no result field.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "SetDeviceInfo failed: unknown result");
      }

      public MobileAuthenticateResponse MobileAuthenticate(string authentication_type, string user_name, string password)
      {
        // The returned MobileAuthenticateResponse can hold a token, a policy map and a queue list.
        // Its Read validates only result_code.
        send_MobileAuthenticate(authentication_type, user_name, password);
        return recv_MobileAuthenticate();
      }

      public void send_MobileAuthenticate(string authentication_type, string user_name, string password)
      {
        // The name "MobileAuthenticate" must match the Processor key.
        oprot_.WriteMessageBegin(new TMessage("MobileAuthenticate", TMessageType.Call, seqid_));
        MobileAuthenticate_args args = new MobileAuthenticate_args();
        // Fields 1 to 3 in parameter order. A null argument is omitted rather than sent as empty.
        args.Authentication_type = authentication_type;
        args.User_name = user_name;
        args.Password = password;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public MobileAuthenticateResponse recv_MobileAuthenticate()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        // An Exception reply is consumed and rethrown to the caller.
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        MobileAuthenticate_result result = new MobileAuthenticate_result();
        // The nested response is read by MobileAuthenticateResponse.Read, which also reads the map
        // and list fields.
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        // Thrown when field 0 is absent or was skipped for having the wrong type.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "MobileAuthenticate failed: unknown result");
      }

      public GetActiveDevicesResponse GetActiveDevices(string user_token)
      {
        // The last call of the interface, with the same blocking send-then-receive pairing as the
        // others.
        send_GetActiveDevices(user_token);
        return recv_GetActiveDevices();
      }

      public void send_GetActiveDevices(string user_token)
      {
        // The name "GetActiveDevices" selects GetActiveDevices_Process on the server.
        oprot_.WriteMessageBegin(new TMessage("GetActiveDevices", TMessageType.Call, seqid_));
        GetActiveDevices_args args = new GetActiveDevices_args();
        // A null token results in an args struct containing only the stop marker.
        args.User_token = user_token;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        oprot_.Transport.Flush();
      }

      public GetActiveDevicesResponse recv_GetActiveDevices()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        // An Exception reply is consumed and thrown before a result struct is built.
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        GetActiveDevices_result result = new GetActiveDevices_result();
        // GetActiveDevices_result.Read fills Success only from a struct-typed field 0.
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        // Thrown when the reply held no result field.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "GetActiveDevices failed: unknown result");
      }

    }

    /// <summary>
    /// Processor is the server-side dispatcher. Each Process call reads one message header, picks a
    /// handler by message name, and that handler reads the arguments, calls the Iface
    /// implementation and writes exactly one reply.
    /// </summary>
    public class Processor : TProcessor {
      /// <summary>
      /// Fourteen handlers are registered, one per Iface method. The keys are the exact strings the
      /// Client writes into its message headers, so renaming one side alone breaks routing for that
      /// call.
      /// </summary>
      public Processor(Iface iface)
      {
        iface_ = iface;
        processMap_["SetUserInfo"] = SetUserInfo_Process;
        processMap_["GetUserInfo"] = GetUserInfo_Process;
        processMap_["GetPolicy"] = GetPolicy_Process;
        processMap_["GetServiceInformation"] = GetServiceInformation_Process;
        processMap_["ReleaseAllJobs"] = ReleaseAllJobs_Process;
        processMap_["GetAccountingInformation"] = GetAccountingInformation_Process;
        processMap_["ReportJobStatus"] = ReportJobStatus_Process;
        processMap_["GetJobLocation"] = GetJobLocation_Process;
        processMap_["CreateJob"] = CreateJob_Process;
        processMap_["FelicaLogin"] = FelicaLogin_Process;
        processMap_["SetUserSession"] = SetUserSession_Process;
        processMap_["SetDeviceInfo"] = SetDeviceInfo_Process;
        processMap_["MobileAuthenticate"] = MobileAuthenticate_Process;
        processMap_["GetActiveDevices"] = GetActiveDevices_Process;
      }

      /// <summary>
      /// Each handler receives the sequence id from the incoming header, so its reply can echo it
      /// back.
      /// </summary>
      protected delegate void ProcessFunction(int seqid, TProtocol iprot, TProtocol oprot);
      private Iface iface_;
      /// <summary>
      /// processMap_ is protected, so a subclass can add or replace entries after the constructor
      /// has filled it.
      /// </summary>
      protected Dictionary<string, ProcessFunction> processMap_ = new Dictionary<string, ProcessFunction>();

      /// <summary>
      /// Handles one message per call. It returns false only when an IOException reaches it, and
      /// true for normal replies and for unknown method names.
      /// </summary>
      public bool Process(TProtocol iprot, TProtocol oprot)
      {
        try
        {
          TMessage msg = iprot.ReadMessageBegin();
          ProcessFunction fn;
          // TryGetValue leaves fn null when the name is not registered, which the check below
          // relies on.
          processMap_.TryGetValue(msg.Name, out fn);
          if (fn == null) {
            // The unread argument struct is skipped so the input ends exactly at the end of this
            // message, even though it is never decoded.
            TProtocolUtil.Skip(iprot, TType.Struct);
            iprot.ReadMessageEnd();
            // Example: a message named "Foo" gets an UnknownMethod exception with the text Invalid
            // method name: 'Foo'.
            TApplicationException x = new TApplicationException (TApplicationException.ExceptionType.UnknownMethod, "Invalid method name: '" + msg.Name + "'");
            // The exception reply reuses the caller's message name and sequence id, so a Client's
            // recv_ method reads it as the reply to its call.
            oprot.WriteMessageBegin(new TMessage(msg.Name, TMessageType.Exception, msg.SeqID));
            x.Write(oprot);
            oprot.WriteMessageEnd();
            oprot.Transport.Flush();
            // An unknown name is answered and treated as handled, so true is returned and the
            // connection can carry further messages.
            return true;
          }
          // The handler consumes the rest of the message and writes and flushes its own reply.
          fn(msg.SeqID, iprot, oprot);
        }
        catch (IOException)
        {
          // Only IOException is caught here. Other exceptions, such as a TProtocolException thrown
          // while a handler reads its arguments, propagate to whoever called Process.
          return false;
        }
        return true;
      }

      /// <summary>
      /// Reads the arguments, calls the implementation, then writes either a Reply or an Exception
      /// message with the same sequence id.
      /// </summary>
      public void SetUserInfo_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        SetUserInfo_args args = new SetUserInfo_args();
        // Argument reading is outside the try, so malformed input throws out of this handler
        // instead of producing an InternalError reply.
        args.Read(iprot);
        // The request message is closed before the implementation runs, so the input is complete
        // even if the implementation throws.
        iprot.ReadMessageEnd();
        SetUserInfo_result result = new SetUserInfo_result();
        try
        {
          // Arguments that were absent from the request arrive as null. The result is stored
          // through Success, which sets its flag.
          result.Success = iface_.SetUserInfo(args.User_token, args.Card_data, args.Card_id, args.Card_type, args.Domain, args.Password, args.Pin_code);
          // The Reply header is written only after the implementation has returned, so an
          // exception thrown by the implementation leaves the output empty for the catch block.
          oprot.WriteMessageBegin(new TMessage("SetUserInfo", TMessageType.Reply, seqid)); 
          result.Write(oprot);
        }
        catch (Exception)
        {
          // Any exception is replaced by InternalError with the fixed text " Internal error.",
          // leading space included. The original exception's type and message are not sent to the
          // client.
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new TMessage("SetUserInfo", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        // Both branches share this message end and flush, so every reply leaves the server as one
        // complete message.
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Same read-call-reply sequence as SetUserInfo_Process, for a single token argument.
      /// </summary>
      public void GetUserInfo_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        GetUserInfo_args args = new GetUserInfo_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        GetUserInfo_result result = new GetUserInfo_result();
        try
        {
          // If the implementation returns null, result.Write omits field 0, and the Client then
          // raises MissingResult.
          result.Success = iface_.GetUserInfo(args.User_token);
          oprot.WriteMessageBegin(new TMessage("GetUserInfo", TMessageType.Reply, seqid)); 
          result.Write(oprot);
        }
        catch (Exception)
        {
          // The client receives only InternalError with the fixed text, whatever went wrong inside
          // GetUserInfo.
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new TMessage("GetUserInfo", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        // The message is closed and flushed for both outcomes.
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handler for "GetPolicy", registered in the constructor.
      /// </summary>
      public void GetPolicy_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        GetPolicy_args args = new GetPolicy_args();
        // A TProtocolException from this Read leaves the handler before any reply is written.
        args.Read(iprot);
        iprot.ReadMessageEnd();
        GetPolicy_result result = new GetPolicy_result();
        try
        {
          // A token that was not sent reaches the implementation as null.
          result.Success = iface_.GetPolicy(args.User_token);
          oprot.WriteMessageBegin(new TMessage("GetPolicy", TMessageType.Reply, seqid)); 
          result.Write(oprot);
        }
        catch (Exception)
        {
          // Exceptions from GetPolicy become a generic InternalError reply.
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new TMessage("GetPolicy", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handler for "GetServiceInformation", following the same sequence as the others.
      /// </summary>
      public void GetServiceInformation_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        GetServiceInformation_args args = new GetServiceInformation_args();
        args.Read(iprot);
        // The incoming message is finished before the call so the input stays aligned for the next
        // Process.
        iprot.ReadMessageEnd();
        GetServiceInformation_result result = new GetServiceInformation_result();
        try
        {
          // The returned struct goes into field 0 of the result. A null return leaves the reply
          // without that field.
          result.Success = iface_.GetServiceInformation(args.User_token);
          oprot.WriteMessageBegin(new TMessage("GetServiceInformation", TMessageType.Reply, seqid)); 
          result.Write(oprot);
        }
        catch (Exception)
        {
          // Any exception is converted to InternalError carrying the request's seqid.
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new TMessage("GetServiceInformation", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handler for "ReleaseAllJobs".
      /// </summary>
      public void ReleaseAllJobs_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        ReleaseAllJobs_args args = new ReleaseAllJobs_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ReleaseAllJobs_result result = new ReleaseAllJobs_result();
        try
        {
          // The implementation's return value is stored as field 0. Nothing here inspects it.
          result.Success = iface_.ReleaseAllJobs(args.User_token);
          oprot.WriteMessageBegin(new TMessage("ReleaseAllJobs", TMessageType.Reply, seqid)); 
          result.Write(oprot);
        }
        catch (Exception)
        {
          // Implementation failures are reported only as InternalError.
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new TMessage("ReleaseAllJobs", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        // The reply is closed and sent in both branches.
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handler for "GetAccountingInformation".
      /// </summary>
      public void GetAccountingInformation_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        GetAccountingInformation_args args = new GetAccountingInformation_args();
        // Unknown or mistyped fields in the request are skipped by the args Read, not rejected.
        args.Read(iprot);
        iprot.ReadMessageEnd();
        GetAccountingInformation_result result = new GetAccountingInformation_result();
        try
        {
          // The token is passed through as read, possibly null.
          result.Success = iface_.GetAccountingInformation(args.User_token);
          oprot.WriteMessageBegin(new TMessage("GetAccountingInformation", TMessageType.Reply, seqid)); 
          result.Write(oprot);
        }
        catch (Exception)
        {
          // The catch turns every exception into the same InternalError reply.
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new TMessage("GetAccountingInformation", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handler for "ReportJobStatus", which takes three string arguments.
      /// </summary>
      public void ReportJobStatus_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        ReportJobStatus_args args = new ReportJobStatus_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ReportJobStatus_result result = new ReportJobStatus_result();
        try
        {
          // Each of the three arguments is null if the client omitted it. The implementation sees
          // them in field order 1, 2, 3.
          result.Success = iface_.ReportJobStatus(args.Session_id, args.Job_id, args.Job_status);
          oprot.WriteMessageBegin(new TMessage("ReportJobStatus", TMessageType.Reply, seqid)); 
          result.Write(oprot);
        }
        catch (Exception)
        {
          // Failures are reported as InternalError echoing this seqid.
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new TMessage("ReportJobStatus", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handler for "GetJobLocation". The argument is a nested GetNewJobLocationRequest.
      /// </summary>
      public void GetJobLocation_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        GetJobLocation_args args = new GetJobLocation_args();
        // GetJobLocation_args.Read builds the request by calling the request type's own Read.
        args.Read(iprot);
        iprot.ReadMessageEnd();
        GetJobLocation_result result = new GetJobLocation_result();
        try
        {
          // Request is null when the client sent no field 1 or sent it with a non-struct type.
          result.Success = iface_.GetJobLocation(args.Request);
          oprot.WriteMessageBegin(new TMessage("GetJobLocation", TMessageType.Reply, seqid)); 
          result.Write(oprot);
        }
        catch (Exception)
        {
          // An exception from the implementation yields an InternalError reply instead of a
          // result.
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new TMessage("GetJobLocation", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handler for "CreateJob", with a nested CreateJobRequest argument.
      /// </summary>
      public void CreateJob_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        CreateJob_args args = new CreateJob_args();
        // The nested request is read inside CreateJob_args.Read, and any failure there propagates
        // out of this handler.
        args.Read(iprot);
        iprot.ReadMessageEnd();
        CreateJob_result result = new CreateJob_result();
        try
        {
          // The implementation receives the request object exactly as decoded.
          result.Success = iface_.CreateJob(args.Request);
          oprot.WriteMessageBegin(new TMessage("CreateJob", TMessageType.Reply, seqid)); 
          result.Write(oprot);
        }
        catch (Exception)
        {
          // Exceptions are reported to the client only as InternalError.
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new TMessage("CreateJob", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handler for "FelicaLogin".
      /// </summary>
      public void FelicaLogin_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        FelicaLogin_args args = new FelicaLogin_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        FelicaLogin_result result = new FelicaLogin_result();
        try
        {
          // The three strings are passed in field order, and any omitted one is null.
          result.Success = iface_.FelicaLogin(args.Authentication_type, args.Emp, args.Unit);
          oprot.WriteMessageBegin(new TMessage("FelicaLogin", TMessageType.Reply, seqid)); 
          result.Write(oprot);
        }
        catch (Exception)
        {
          // Any failure becomes InternalError with the fixed text.
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new TMessage("FelicaLogin", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handler for "SetUserSession".
      /// </summary>
      public void SetUserSession_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        SetUserSession_args args = new SetUserSession_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        SetUserSession_result result = new SetUserSession_result();
        try
        {
          // All six values arrive as strings, unconverted, and are null when the client left them
          // out.
          result.Success = iface_.SetUserSession(args.User_name, args.Serial_number, args.Model_name, args.Job_name, args.Black_white_print_counter, args.Date_time);
          oprot.WriteMessageBegin(new TMessage("SetUserSession", TMessageType.Reply, seqid)); 
          result.Write(oprot);
        }
        catch (Exception)
        {
          // Exceptions are replaced by InternalError.
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new TMessage("SetUserSession", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handler for "SetDeviceInfo", the call with twenty arguments.
      /// </summary>
      public void SetDeviceInfo_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        SetDeviceInfo_args args = new SetDeviceInfo_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        SetDeviceInfo_result result = new SetDeviceInfo_result();
        try
        {
          // An int or bool the client did not send reaches the implementation as 0 or false, which
          // looks the same as a sent zero unless args.__isset is checked.
          result.Success = iface_.SetDeviceInfo(args.Serial_number, args.Alert_code, args.Alert_code2, args.Alert_display, args.Alert_display2, args.Online, args.Alert_date_time, args.Black_print_total, args.Counter_date_time, args.Black_toner_exists, args.Black_toner_level, args.Toner_date_time, args.Alert_severity, args.Alert_training_level, args.Alert_group, args.Alert_group_index, args.Alert_severity2, args.Alert_training_level2, args.Alert_group2, args.Alert_group_index2);
          oprot.WriteMessageBegin(new TMessage("SetDeviceInfo", TMessageType.Reply, seqid)); 
          result.Write(oprot);
        }
        catch (Exception)
        {
          // Any exception becomes the generic InternalError reply.
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new TMessage("SetDeviceInfo", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handler for "MobileAuthenticate".
      /// </summary>
      public void MobileAuthenticate_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        MobileAuthenticate_args args = new MobileAuthenticate_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        MobileAuthenticate_result result = new MobileAuthenticate_result();
        try
        {
          // The three strings are passed in field order, and any missing one is null.
          result.Success = iface_.MobileAuthenticate(args.Authentication_type, args.User_name, args.Password);
          oprot.WriteMessageBegin(new TMessage("MobileAuthenticate", TMessageType.Reply, seqid)); 
          result.Write(oprot);
        }
        catch (Exception)
        {
          // Failures are reported as InternalError without detail.
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new TMessage("MobileAuthenticate", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handler for "GetActiveDevices", the last entry in processMap_.
      /// </summary>
      public void GetActiveDevices_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        GetActiveDevices_args args = new GetActiveDevices_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        GetActiveDevices_result result = new GetActiveDevices_result();
        try
        {
          // The returned struct fills field 0. A null return leads the Client to MissingResult.
          result.Success = iface_.GetActiveDevices(args.User_token);
          oprot.WriteMessageBegin(new TMessage("GetActiveDevices", TMessageType.Reply, seqid)); 
          result.Write(oprot);
        }
        catch (Exception)
        {
          // Any exception is turned into InternalError for this seqid.
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new TMessage("GetActiveDevices", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        // The reply is completed and flushed for both outcomes.
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

    }

    /// <summary>
    /// Carries SetUserInfo's seven strings as fields 1 to 7. Each is optional on the wire and is
    /// written only when assigned and non-null.
    /// </summary>
    [Serializable]
    public class SetUserInfo_args : TBase
    {
      /// <summary>
      /// Each setter sets its __isset flag, which Write checks together with the null test.
      /// </summary>
      public string User_token { get { return _user_token; } set { __isset.user_token = true; this._user_token = value; } }

      public string Card_data { get { return _card_data; } set { __isset.card_data = true; this._card_data = value; } }

      public string Card_id { get { return _card_id; } set { __isset.card_id = true; this._card_id = value; } }

      public string Card_type { get { return _card_type; } set { __isset.card_type = true; this._card_type = value; } }

      public string Domain { get { return _domain; } set { __isset.domain = true; this._domain = value; } }

      public string Password { get { return _password; } set { __isset.password = true; this._password = value; } }

      public string Pin_code { get { return _pin_code; } set { __isset.pin_code = true; this._pin_code = value; } }

      private string _user_token;
      private string _card_data;
      private string _card_id;
      private string _card_type;
      private string _domain;
      private string _password;
      private string _pin_code;

      /// <summary>
      /// The flags record which properties were assigned. They are public, so a caller can clear
      /// one to drop a field from Write.
      /// </summary>
      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool user_token;
        public bool card_data;
        public bool card_id;
        public bool card_type;
        public bool domain;
        public bool password;
        public bool pin_code;
      }

      public SetUserInfo_args() {
      }

      /// <summary>
      /// Loops over field headers until Stop. Each known ID is read only when its type is string,
      /// and everything else is skipped.
      /// </summary>
      public void Read (TProtocol iprot)
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) { 
            break;
          }
          // Matching is by field ID. A repeated ID overwrites, so the last occurrence wins.
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.String) {
                User_token = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.String) {
                Card_data = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.String) {
                Card_id = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.String) {
                Card_type = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == TType.String) {
                Domain = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 6:
              if (field.Type == TType.String) {
                // A password arriving in field 6 is stored as received. This struct does nothing
                // else with it.
                Password = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 7:
              if (field.Type == TType.String) {
                Pin_code = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Fields this struct does not know are skipped, so newer senders remain readable.
            default: 
              TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          iprot.ReadFieldEnd();
        }
        // No field is required here, so an empty struct reads without error and leaves every
        // property null.
        iprot.ReadStructEnd();
      }

      public void Write(TProtocol oprot) {
        TStruct struc = new TStruct("SetUserInfo_args");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // The non-null check means an assigned null does not produce a field, even though its flag
        // is true.
        if (User_token != null && __isset.user_token) {
          field.Name = "user_token";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(User_token);
          oprot.WriteFieldEnd();
        }
        if (Card_data != null && __isset.card_data) {
          field.Name = "card_data";
          field.Type = TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Card_data);
          oprot.WriteFieldEnd();
        }
        if (Card_id != null && __isset.card_id) {
          field.Name = "card_id";
          field.Type = TType.String;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Card_id);
          oprot.WriteFieldEnd();
        }
        if (Card_type != null && __isset.card_type) {
          field.Name = "card_type";
          field.Type = TType.String;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Card_type);
          oprot.WriteFieldEnd();
        }
        if (Domain != null && __isset.domain) {
          field.Name = "domain";
          field.Type = TType.String;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Domain);
          oprot.WriteFieldEnd();
        }
        if (Password != null && __isset.password) {
          field.Name = "password";
          field.Type = TType.String;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Password);
          oprot.WriteFieldEnd();
        }
        if (Pin_code != null && __isset.pin_code) {
          field.Name = "pin_code";
          field.Type = TType.String;
          field.ID = 7;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Pin_code);
          oprot.WriteFieldEnd();
        }
        // The stop marker ends the struct for the reader.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

    }

    /// <summary>
    /// Wraps the SetUserInformationResponse as field 0, the ID this file uses for a call's return
    /// value.
    /// </summary>
    [Serializable]
    public class SetUserInfo_result : TBase
    {
      /// <summary>
      /// Assigning Success sets __isset.success, which both Write and Client.recv_SetUserInfo test.
      /// </summary>
      public SetUserInformationResponse Success { get { return _success; } set { __isset.success = true; this._success = value; } }

      private SetUserInformationResponse _success;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool success;
      }

      public SetUserInfo_result() {
      }

      /// <summary>
      /// Reads field 0 as a nested struct. Any other field, and a field 0 of another type, is
      /// skipped.
      /// </summary>
      public void Read (TProtocol iprot)
      {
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
            case 0:
              if (field.Type == TType.Struct) {
                // A new response object is created and fills itself from the same protocol.
                Success = new SetUserInformationResponse();
                Success.Read(iprot);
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
        // With no field 0 present, __isset.success stays false.
        iprot.ReadStructEnd();
      }

      public void Write(TProtocol oprot) {
        TStruct struc = new TStruct("SetUserInfo_result");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // A null Success is left out entirely, so the reply contains only the stop marker.
        if (Success != null && __isset.success) {
          field.Name = "success";
          field.Type = TType.Struct;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          Success.Write(oprot);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

    }

    /// <summary>
    /// Single optional string, user_token, as field 1.
    /// </summary>
    [Serializable]
    public class GetUserInfo_args : TBase
    {
      public string User_token { get { return _user_token; } set { __isset.user_token = true; this._user_token = value; } }

      private string _user_token;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool user_token;
      }

      public GetUserInfo_args() {
      }

      /// <summary>
      /// The token is accepted only as a string-typed field 1. A token sent with another type is
      /// skipped and stays null.
      /// </summary>
      public void Read (TProtocol iprot)
      {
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
                User_token = iprot.ReadString();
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
      }

      public void Write(TProtocol oprot) {
        TStruct struc = new TStruct("GetUserInfo_args");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // Written only when the token is non-null and was assigned through the setter.
        if (User_token != null && __isset.user_token) {
          field.Name = "user_token";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(User_token);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

    }

    /// <summary>
    /// Holds GetUserInfo's GetUserInformationResponse as field 0.
    /// </summary>
    [Serializable]
    public class GetUserInfo_result : TBase
    {
      public GetUserInformationResponse Success { get { return _success; } set { __isset.success = true; this._success = value; } }

      private GetUserInformationResponse _success;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool success;
      }

      public GetUserInfo_result() {
      }

      public void Read (TProtocol iprot)
      {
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
            case 0:
              if (field.Type == TType.Struct) {
                // The nested Read throws if that response lacks its required result_code. The
                // exception passes out of this Read unchanged.
                Success = new GetUserInformationResponse();
                Success.Read(iprot);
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
      }

      public void Write(TProtocol oprot) {
        TStruct struc = new TStruct("GetUserInfo_result");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // Field 0 is omitted for a null Success, which the Client reports as MissingResult.
        if (Success != null && __isset.success) {
          field.Name = "success";
          field.Type = TType.Struct;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          Success.Write(oprot);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

    }

    /// <summary>
    /// GetPolicy's argument struct: one optional string token as field 1.
    /// </summary>
    [Serializable]
    public class GetPolicy_args : TBase
    {
      public string User_token { get { return _user_token; } set { __isset.user_token = true; this._user_token = value; } }

      private string _user_token;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool user_token;
      }

      public GetPolicy_args() {
      }

      /// <summary>
      /// Same loop as the other args structs. It ends at Stop, and skipped fields still get
      /// ReadFieldEnd.
      /// </summary>
      public void Read (TProtocol iprot)
      {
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
                User_token = iprot.ReadString();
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
      }

      public void Write(TProtocol oprot) {
        TStruct struc = new TStruct("GetPolicy_args");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // A null token writes no field, leaving just the stop marker.
        if (User_token != null && __isset.user_token) {
          field.Name = "user_token";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(User_token);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

    }

    /// <summary>
    /// Result wrapper for GetPolicy, with the response struct as field 0.
    /// </summary>
    [Serializable]
    public class GetPolicy_result : TBase
    {
      public GetPolicyResponse Success { get { return _success; } set { __isset.success = true; this._success = value; } }

      private GetPolicyResponse _success;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool success;
      }

      public GetPolicy_result() {
      }

      public void Read (TProtocol iprot)
      {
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
            case 0:
              // Field 0 must be struct-typed to be read. Otherwise it is skipped and Success stays
              // unset.
              if (field.Type == TType.Struct) {
                Success = new GetPolicyResponse();
                Success.Read(iprot);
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
      }

      public void Write(TProtocol oprot) {
        TStruct struc = new TStruct("GetPolicy_result");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // Both the flag and a non-null value are needed for field 0 to appear.
        if (Success != null && __isset.success) {
          field.Name = "success";
          field.Type = TType.Struct;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          Success.Write(oprot);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

    }

    /// <summary>
    /// GetServiceInformation's argument struct, holding a single token field.
    /// </summary>
    [Serializable]
    public class GetServiceInformation_args : TBase
    {
      public string User_token { get { return _user_token; } set { __isset.user_token = true; this._user_token = value; } }

      private string _user_token;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool user_token;
      }

      public GetServiceInformation_args() {
      }

      public void Read (TProtocol iprot)
      {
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
            // Case 1 is the only known ID, and every other ID is skipped.
            case 1:
              if (field.Type == TType.String) {
                User_token = iprot.ReadString();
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
      }

      public void Write(TProtocol oprot) {
        TStruct struc = new TStruct("GetServiceInformation_args");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // The token goes out as field 1 only when set and non-null.
        if (User_token != null && __isset.user_token) {
          field.Name = "user_token";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(User_token);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

    }

    /// <summary>
    /// Result wrapper for GetServiceInformation.
    /// </summary>
    [Serializable]
    public class GetServiceInformation_result : TBase
    {
      public GetServiceInformationResponse Success { get { return _success; } set { __isset.success = true; this._success = value; } }

      private GetServiceInformationResponse _success;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool success;
      }

      public GetServiceInformation_result() {
      }

      public void Read (TProtocol iprot)
      {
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
            case 0:
              // Success is replaced by a new object that reads its own fields from the protocol.
              if (field.Type == TType.Struct) {
                Success = new GetServiceInformationResponse();
                Success.Read(iprot);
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
      }

      public void Write(TProtocol oprot) {
        TStruct struc = new TStruct("GetServiceInformation_result");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // A null Success leaves the reply without field 0.
        if (Success != null && __isset.success) {
          field.Name = "success";
          field.Type = TType.Struct;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          Success.Write(oprot);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

    }

    /// <summary>
    /// ReleaseAllJobs' argument struct, with one token field.
    /// </summary>
    [Serializable]
    public class ReleaseAllJobs_args : TBase
    {
      public string User_token { get { return _user_token; } set { __isset.user_token = true; this._user_token = value; } }

      private string _user_token;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool user_token;
      }

      public ReleaseAllJobs_args() {
      }

      public void Read (TProtocol iprot)
      {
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
                // The setter marks the token as set, so a struct that was read writes it back.
                User_token = iprot.ReadString();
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
      }

      public void Write(TProtocol oprot) {
        TStruct struc = new TStruct("ReleaseAllJobs_args");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // Field 1 is emitted only for an assigned, non-null token.
        if (User_token != null && __isset.user_token) {
          field.Name = "user_token";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(User_token);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

    }

    /// <summary>
    /// Result wrapper for ReleaseAllJobs.
    /// </summary>
    [Serializable]
    public class ReleaseAllJobs_result : TBase
    {
      public ReleaseAllJobsResponse Success { get { return _success; } set { __isset.success = true; this._success = value; } }

      private ReleaseAllJobsResponse _success;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool success;
      }

      public ReleaseAllJobs_result() {
      }

      public void Read (TProtocol iprot)
      {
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
            case 0:
              // Only a struct-typed field 0 fills Success.
              if (field.Type == TType.Struct) {
                Success = new ReleaseAllJobsResponse();
                Success.Read(iprot);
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
      }

      public void Write(TProtocol oprot) {
        TStruct struc = new TStruct("ReleaseAllJobs_result");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // Field 0 is omitted when Success is null.
        if (Success != null && __isset.success) {
          field.Name = "success";
          field.Type = TType.Struct;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          Success.Write(oprot);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

    }

    /// <summary>
    /// GetAccountingInformation's argument struct, with one token field.
    /// </summary>
    [Serializable]
    public class GetAccountingInformation_args : TBase
    {
      public string User_token { get { return _user_token; } set { __isset.user_token = true; this._user_token = value; } }

      private string _user_token;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool user_token;
      }

      public GetAccountingInformation_args() {
      }

      public void Read (TProtocol iprot)
      {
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
            // A token with a non-string type is skipped, leaving User_token null.
            case 1:
              if (field.Type == TType.String) {
                User_token = iprot.ReadString();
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
      }

      public void Write(TProtocol oprot) {
        TStruct struc = new TStruct("GetAccountingInformation_args");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // Written as field 1 only when assigned and non-null.
        if (User_token != null && __isset.user_token) {
          field.Name = "user_token";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(User_token);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

    }

    /// <summary>
    /// Result wrapper for GetAccountingInformation.
    /// </summary>
    [Serializable]
    public class GetAccountingInformation_result : TBase
    {
      public GetAccountingInformationResponse Success { get { return _success; } set { __isset.success = true; this._success = value; } }

      private GetAccountingInformationResponse _success;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool success;
      }

      public GetAccountingInformation_result() {
      }

      public void Read (TProtocol iprot)
      {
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
            case 0:
              // The nested response reads itself, and any exception it throws propagates.
              if (field.Type == TType.Struct) {
                Success = new GetAccountingInformationResponse();
                Success.Read(iprot);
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
      }

      public void Write(TProtocol oprot) {
        TStruct struc = new TStruct("GetAccountingInformation_result");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // A null Success produces an empty result struct.
        if (Success != null && __isset.success) {
          field.Name = "success";
          field.Type = TType.Struct;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          Success.Write(oprot);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

    }

    /// <summary>
    /// ReportJobStatus' arguments: session id, job id and job status as optional string fields 1, 2
    /// and 3.
    /// </summary>
    [Serializable]
    public class ReportJobStatus_args : TBase
    {
      /// <summary>
      /// Setters set the matching flags, which Write uses to decide what to emit.
      /// </summary>
      public string Session_id { get { return _session_id; } set { __isset.session_id = true; this._session_id = value; } }

      public string Job_id { get { return _job_id; } set { __isset.job_id = true; this._job_id = value; } }

      public string Job_status { get { return _job_status; } set { __isset.job_status = true; this._job_status = value; } }

      private string _session_id;
      private string _job_id;
      private string _job_status;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool session_id;
        public bool job_id;
        public bool job_status;
      }

      public ReportJobStatus_args() {
      }

      public void Read (TProtocol iprot)
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) { 
            break;
          }
          // Each ID accepts only a string. A field of another type is skipped and the property
          // stays null.
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.String) {
                Session_id = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.String) {
                Job_id = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.String) {
                Job_status = iprot.ReadString();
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
      }

      public void Write(TProtocol oprot) {
        TStruct struc = new TStruct("ReportJobStatus_args");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // Each of the three fields is written independently. Example: with only Job_id set, the
        // output is field 2 and the stop marker.
        if (Session_id != null && __isset.session_id) {
          field.Name = "session_id";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Session_id);
          oprot.WriteFieldEnd();
        }
        if (Job_id != null && __isset.job_id) {
          field.Name = "job_id";
          field.Type = TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Job_id);
          oprot.WriteFieldEnd();
        }
        if (Job_status != null && __isset.job_status) {
          field.Name = "job_status";
          field.Type = TType.String;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Job_status);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

    }

    /// <summary>
    /// Result wrapper for ReportJobStatus.
    /// </summary>
    [Serializable]
    public class ReportJobStatus_result : TBase
    {
      public ReportJobStatusResponse Success { get { return _success; } set { __isset.success = true; this._success = value; } }

      private ReportJobStatusResponse _success;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool success;
      }

      public ReportJobStatus_result() {
      }

      public void Read (TProtocol iprot)
      {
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
            case 0:
              // A field 0 of the wrong type is skipped, so Success stays unset.
              if (field.Type == TType.Struct) {
                Success = new ReportJobStatusResponse();
                Success.Read(iprot);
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
      }

      public void Write(TProtocol oprot) {
        TStruct struc = new TStruct("ReportJobStatus_result");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // Omitted when null, leaving only the stop marker.
        if (Success != null && __isset.success) {
          field.Name = "success";
          field.Type = TType.Struct;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          Success.Write(oprot);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

    }

    /// <summary>
    /// GetJobLocation's argument: one nested GetNewJobLocationRequest as field 1.
    /// </summary>
    [Serializable]
    public class GetJobLocation_args : TBase
    {
      public GetNewJobLocationRequest Request { get { return _request; } set { __isset.request = true; this._request = value; } }

      private GetNewJobLocationRequest _request;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool request;
      }

      public GetJobLocation_args() {
      }

      public void Read (TProtocol iprot)
      {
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
              // Field 1 must be a struct. The request is created and reads its own fields, and a
              // non-struct field 1 is skipped.
              if (field.Type == TType.Struct) {
                Request = new GetNewJobLocationRequest();
                Request.Read(iprot);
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
      }

      public void Write(TProtocol oprot) {
        TStruct struc = new TStruct("GetJobLocation_args");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // A null or unassigned request is omitted. Otherwise the request writes its own nested
        // struct.
        if (Request != null && __isset.request) {
          field.Name = "request";
          field.Type = TType.Struct;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          Request.Write(oprot);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

    }

    /// <summary>
    /// Result wrapper for GetJobLocation, carrying a GetNewJobLocationResponse.
    /// </summary>
    [Serializable]
    public class GetJobLocation_result : TBase
    {
      public GetNewJobLocationResponse Success { get { return _success; } set { __isset.success = true; this._success = value; } }

      private GetNewJobLocationResponse _success;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool success;
      }

      public GetJobLocation_result() {
      }

      public void Read (TProtocol iprot)
      {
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
            case 0:
              // Success is filled only from a struct-typed field 0.
              if (field.Type == TType.Struct) {
                Success = new GetNewJobLocationResponse();
                Success.Read(iprot);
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
      }

      public void Write(TProtocol oprot) {
        TStruct struc = new TStruct("GetJobLocation_result");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // Field 0 is omitted for a null Success.
        if (Success != null && __isset.success) {
          field.Name = "success";
          field.Type = TType.Struct;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          Success.Write(oprot);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

    }

    /// <summary>
    /// CreateJob's argument: one nested CreateJobRequest as field 1.
    /// </summary>
    [Serializable]
    public class CreateJob_args : TBase
    {
      public CreateJobRequest Request { get { return _request; } set { __isset.request = true; this._request = value; } }

      private CreateJobRequest _request;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool request;
      }

      public CreateJob_args() {
      }

      public void Read (TProtocol iprot)
      {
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
              // The nested request is created fresh and reads itself, and a field 1 of another
              // type is skipped.
              if (field.Type == TType.Struct) {
                Request = new CreateJobRequest();
                Request.Read(iprot);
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
      }

      public void Write(TProtocol oprot) {
        TStruct struc = new TStruct("CreateJob_args");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // The request writes itself inside field 1 when it is present and flagged.
        if (Request != null && __isset.request) {
          field.Name = "request";
          field.Type = TType.Struct;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          Request.Write(oprot);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

    }

    /// <summary>
    /// Result wrapper for CreateJob.
    /// </summary>
    [Serializable]
    public class CreateJob_result : TBase
    {
      public CreateJobResponse Success { get { return _success; } set { __isset.success = true; this._success = value; } }

      private CreateJobResponse _success;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool success;
      }

      public CreateJob_result() {
      }

      public void Read (TProtocol iprot)
      {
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
            case 0:
              // Only a struct-typed field 0 is decoded into Success.
              if (field.Type == TType.Struct) {
                Success = new CreateJobResponse();
                Success.Read(iprot);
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
      }

      public void Write(TProtocol oprot) {
        TStruct struc = new TStruct("CreateJob_result");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // No field 0 is written when Success is null.
        if (Success != null && __isset.success) {
          field.Name = "success";
          field.Type = TType.Struct;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          Success.Write(oprot);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

    }

    /// <summary>
    /// FelicaLogin's arguments: three optional strings as fields 1 to 3.
    /// </summary>
    [Serializable]
    public class FelicaLogin_args : TBase
    {
      public string Authentication_type { get { return _authentication_type; } set { __isset.authentication_type = true; this._authentication_type = value; } }

      public string Emp { get { return _emp; } set { __isset.emp = true; this._emp = value; } }

      public string Unit { get { return _unit; } set { __isset.unit = true; this._unit = value; } }

      private string _authentication_type;
      private string _emp;
      private string _unit;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool authentication_type;
        public bool emp;
        public bool unit;
      }

      public FelicaLogin_args() {
      }

      public void Read (TProtocol iprot)
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) { 
            break;
          }
          // Known IDs are read only as strings. Other types and other IDs are skipped.
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.String) {
                Authentication_type = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.String) {
                Emp = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.String) {
                Unit = iprot.ReadString();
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
      }

      public void Write(TProtocol oprot) {
        TStruct struc = new TStruct("FelicaLogin_args");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // Each string is written only when assigned and non-null, in ID order 1, 2, 3.
        if (Authentication_type != null && __isset.authentication_type) {
          field.Name = "authentication_type";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Authentication_type);
          oprot.WriteFieldEnd();
        }
        if (Emp != null && __isset.emp) {
          field.Name = "emp";
          field.Type = TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Emp);
          oprot.WriteFieldEnd();
        }
        if (Unit != null && __isset.unit) {
          field.Name = "unit";
          field.Type = TType.String;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Unit);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

    }

    /// <summary>
    /// Result wrapper for FelicaLogin.
    /// </summary>
    [Serializable]
    public class FelicaLogin_result : TBase
    {
      public FelicaLoginResponse Success { get { return _success; } set { __isset.success = true; this._success = value; } }

      private FelicaLoginResponse _success;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool success;
      }

      public FelicaLogin_result() {
      }

      public void Read (TProtocol iprot)
      {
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
            case 0:
              // A field 0 that is not a struct is skipped, leaving Success unset.
              if (field.Type == TType.Struct) {
                Success = new FelicaLoginResponse();
                Success.Read(iprot);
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
      }

      public void Write(TProtocol oprot) {
        TStruct struc = new TStruct("FelicaLogin_result");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // A null Success is omitted.
        if (Success != null && __isset.success) {
          field.Name = "success";
          field.Type = TType.Struct;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          Success.Write(oprot);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

    }

    /// <summary>
    /// SetUserSession's six optional string fields, IDs 1 to 6. The counter and the date-time are
    /// carried as text.
    /// </summary>
    [Serializable]
    public class SetUserSession_args : TBase
    {
      public string User_name { get { return _user_name; } set { __isset.user_name = true; this._user_name = value; } }

      public string Serial_number { get { return _serial_number; } set { __isset.serial_number = true; this._serial_number = value; } }

      public string Model_name { get { return _model_name; } set { __isset.model_name = true; this._model_name = value; } }

      public string Job_name { get { return _job_name; } set { __isset.job_name = true; this._job_name = value; } }

      public string Black_white_print_counter { get { return _black_white_print_counter; } set { __isset.black_white_print_counter = true; this._black_white_print_counter = value; } }

      public string Date_time { get { return _date_time; } set { __isset.date_time = true; this._date_time = value; } }

      private string _user_name;
      private string _serial_number;
      private string _model_name;
      private string _job_name;
      private string _black_white_print_counter;
      private string _date_time;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool user_name;
        public bool serial_number;
        public bool model_name;
        public bool job_name;
        public bool black_white_print_counter;
        public bool date_time;
      }

      public SetUserSession_args() {
      }

      public void Read (TProtocol iprot)
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) { 
            break;
          }
          // Each of the six IDs takes only a string. A counter sent as a number type would be
          // skipped and stay null.
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.String) {
                User_name = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.String) {
                Serial_number = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.String) {
                Model_name = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.String) {
                Job_name = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == TType.String) {
                Black_white_print_counter = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 6:
              if (field.Type == TType.String) {
                Date_time = iprot.ReadString();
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
      }

      public void Write(TProtocol oprot) {
        TStruct struc = new TStruct("SetUserSession_args");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // Written in ID order. Each field depends only on its own flag and a non-null value.
        if (User_name != null && __isset.user_name) {
          field.Name = "user_name";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(User_name);
          oprot.WriteFieldEnd();
        }
        if (Serial_number != null && __isset.serial_number) {
          field.Name = "serial_number";
          field.Type = TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Serial_number);
          oprot.WriteFieldEnd();
        }
        if (Model_name != null && __isset.model_name) {
          field.Name = "model_name";
          field.Type = TType.String;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Model_name);
          oprot.WriteFieldEnd();
        }
        if (Job_name != null && __isset.job_name) {
          field.Name = "job_name";
          field.Type = TType.String;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Job_name);
          oprot.WriteFieldEnd();
        }
        if (Black_white_print_counter != null && __isset.black_white_print_counter) {
          field.Name = "black_white_print_counter";
          field.Type = TType.String;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Black_white_print_counter);
          oprot.WriteFieldEnd();
        }
        if (Date_time != null && __isset.date_time) {
          field.Name = "date_time";
          field.Type = TType.String;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Date_time);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

    }

    /// <summary>
    /// Result wrapper for SetUserSession.
    /// </summary>
    [Serializable]
    public class SetUserSession_result : TBase
    {
      public SetUserSessionResponse Success { get { return _success; } set { __isset.success = true; this._success = value; } }

      private SetUserSessionResponse _success;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool success;
      }

      public SetUserSession_result() {
      }

      public void Read (TProtocol iprot)
      {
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
            case 0:
              // Only a struct-typed field 0 is decoded.
              if (field.Type == TType.Struct) {
                Success = new SetUserSessionResponse();
                Success.Read(iprot);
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
      }

      public void Write(TProtocol oprot) {
        TStruct struc = new TStruct("SetUserSession_result");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // Field 0 is omitted when Success is null.
        if (Success != null && __isset.success) {
          field.Name = "success";
          field.Type = TType.Struct;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          Success.Write(oprot);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

    }

    /// <summary>
    /// SetDeviceInfo's twenty fields mix strings, 32-bit ints and bools under IDs 1 to 20. For the
    /// value types, only the __isset flag marks whether a value was supplied.
    /// </summary>
    [Serializable]
    public class SetDeviceInfo_args : TBase
    {
      public string Serial_number { get { return _serial_number; } set { __isset.serial_number = true; this._serial_number = value; } }

      /// <summary>
      /// An int property defaults to 0 with its flag false. Only assigning it, even with 0, sets
      /// the flag that Write checks.
      /// </summary>
      public int Alert_code { get { return _alert_code; } set { __isset.alert_code = true; this._alert_code = value; } }

      public int Alert_code2 { get { return _alert_code2; } set { __isset.alert_code2 = true; this._alert_code2 = value; } }

      public string Alert_display { get { return _alert_display; } set { __isset.alert_display = true; this._alert_display = value; } }

      public string Alert_display2 { get { return _alert_display2; } set { __isset.alert_display2 = true; this._alert_display2 = value; } }

      public bool Online { get { return _online; } set { __isset.online = true; this._online = value; } }

      public string Alert_date_time { get { return _alert_date_time; } set { __isset.alert_date_time = true; this._alert_date_time = value; } }

      public int Black_print_total { get { return _black_print_total; } set { __isset.black_print_total = true; this._black_print_total = value; } }

      public string Counter_date_time { get { return _counter_date_time; } set { __isset.counter_date_time = true; this._counter_date_time = value; } }

      public bool Black_toner_exists { get { return _black_toner_exists; } set { __isset.black_toner_exists = true; this._black_toner_exists = value; } }

      public int Black_toner_level { get { return _black_toner_level; } set { __isset.black_toner_level = true; this._black_toner_level = value; } }

      public string Toner_date_time { get { return _toner_date_time; } set { __isset.toner_date_time = true; this._toner_date_time = value; } }

      public int Alert_severity { get { return _alert_severity; } set { __isset.alert_severity = true; this._alert_severity = value; } }

      public int Alert_training_level { get { return _alert_training_level; } set { __isset.alert_training_level = true; this._alert_training_level = value; } }

      public int Alert_group { get { return _alert_group; } set { __isset.alert_group = true; this._alert_group = value; } }

      public int Alert_group_index { get { return _alert_group_index; } set { __isset.alert_group_index = true; this._alert_group_index = value; } }

      public int Alert_severity2 { get { return _alert_severity2; } set { __isset.alert_severity2 = true; this._alert_severity2 = value; } }

      public int Alert_training_level2 { get { return _alert_training_level2; } set { __isset.alert_training_level2 = true; this._alert_training_level2 = value; } }

      public int Alert_group2 { get { return _alert_group2; } set { __isset.alert_group2 = true; this._alert_group2 = value; } }

      public int Alert_group_index2 { get { return _alert_group_index2; } set { __isset.alert_group_index2 = true; this._alert_group_index2 = value; } }

      private string _serial_number;
      private int _alert_code;
      private int _alert_code2;
      private string _alert_display;
      private string _alert_display2;
      private bool _online;
      private string _alert_date_time;
      private int _black_print_total;
      private string _counter_date_time;
      private bool _black_toner_exists;
      private int _black_toner_level;
      private string _toner_date_time;
      private int _alert_severity;
      private int _alert_training_level;
      private int _alert_group;
      private int _alert_group_index;
      private int _alert_severity2;
      private int _alert_training_level2;
      private int _alert_group2;
      private int _alert_group_index2;

      /// <summary>
      /// For the int and bool fields these flags are the only record of presence, since the values
      /// themselves can never be null.
      /// </summary>
      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool serial_number;
        public bool alert_code;
        public bool alert_code2;
        public bool alert_display;
        public bool alert_display2;
        public bool online;
        public bool alert_date_time;
        public bool black_print_total;
        public bool counter_date_time;
        public bool black_toner_exists;
        public bool black_toner_level;
        public bool toner_date_time;
        public bool alert_severity;
        public bool alert_training_level;
        public bool alert_group;
        public bool alert_group_index;
        public bool alert_severity2;
        public bool alert_training_level2;
        public bool alert_group2;
        public bool alert_group_index2;
      }

      public SetDeviceInfo_args() {
      }

      public void Read (TProtocol iprot)
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) { 
            break;
          }
          // Each ID expects a fixed type: string, I32 or Bool. A field carrying a different type
          // is skipped, so its property keeps its default and its flag stays false.
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.String) {
                Serial_number = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.I32) {
                Alert_code = iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.I32) {
                Alert_code2 = iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.String) {
                Alert_display = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == TType.String) {
                Alert_display2 = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 6:
              if (field.Type == TType.Bool) {
                // Online is read as a Thrift bool. A mismatched type leaves it false and
                // unflagged.
                Online = iprot.ReadBool();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 7:
              if (field.Type == TType.String) {
                Alert_date_time = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 8:
              if (field.Type == TType.I32) {
                // Black_print_total is a 32-bit int on the wire. Values outside the int range
                // cannot be carried by this field.
                Black_print_total = iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 9:
              if (field.Type == TType.String) {
                Counter_date_time = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 10:
              if (field.Type == TType.Bool) {
                Black_toner_exists = iprot.ReadBool();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 11:
              if (field.Type == TType.I32) {
                Black_toner_level = iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 12:
              if (field.Type == TType.String) {
                Toner_date_time = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 13:
              if (field.Type == TType.I32) {
                Alert_severity = iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 14:
              if (field.Type == TType.I32) {
                Alert_training_level = iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 15:
              if (field.Type == TType.I32) {
                Alert_group = iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 16:
              if (field.Type == TType.I32) {
                Alert_group_index = iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 17:
              if (field.Type == TType.I32) {
                Alert_severity2 = iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 18:
              if (field.Type == TType.I32) {
                Alert_training_level2 = iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 19:
              if (field.Type == TType.I32) {
                Alert_group2 = iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 20:
              if (field.Type == TType.I32) {
                Alert_group_index2 = iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Unknown IDs above 20 or below 1 are skipped.
            default: 
              TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
      }

      public void Write(TProtocol oprot) {
        TStruct struc = new TStruct("SetDeviceInfo_args");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (Serial_number != null && __isset.serial_number) {
          field.Name = "serial_number";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Serial_number);
          oprot.WriteFieldEnd();
        }
        // Value-typed fields are written on the flag alone. Example: if Alert_code is never
        // assigned, field 2 is absent, while Alert_code = 0 writes field 2 with value 0.
        if (__isset.alert_code) {
          field.Name = "alert_code";
          field.Type = TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(Alert_code);
          oprot.WriteFieldEnd();
        }
        if (__isset.alert_code2) {
          field.Name = "alert_code2";
          field.Type = TType.I32;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(Alert_code2);
          oprot.WriteFieldEnd();
        }
        if (Alert_display != null && __isset.alert_display) {
          field.Name = "alert_display";
          field.Type = TType.String;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Alert_display);
          oprot.WriteFieldEnd();
        }
        if (Alert_display2 != null && __isset.alert_display2) {
          field.Name = "alert_display2";
          field.Type = TType.String;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Alert_display2);
          oprot.WriteFieldEnd();
        }
        // Same flag-only rule for the bool: false is sent whenever Online was assigned.
        if (__isset.online) {
          field.Name = "online";
          field.Type = TType.Bool;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(Online);
          oprot.WriteFieldEnd();
        }
        if (Alert_date_time != null && __isset.alert_date_time) {
          field.Name = "alert_date_time";
          field.Type = TType.String;
          field.ID = 7;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Alert_date_time);
          oprot.WriteFieldEnd();
        }
        if (__isset.black_print_total) {
          field.Name = "black_print_total";
          field.Type = TType.I32;
          field.ID = 8;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(Black_print_total);
          oprot.WriteFieldEnd();
        }
        if (Counter_date_time != null && __isset.counter_date_time) {
          field.Name = "counter_date_time";
          field.Type = TType.String;
          field.ID = 9;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Counter_date_time);
          oprot.WriteFieldEnd();
        }
        // Black_toner_exists is written as a bool only when it was assigned.
        if (__isset.black_toner_exists) {
          field.Name = "black_toner_exists";
          field.Type = TType.Bool;
          field.ID = 10;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(Black_toner_exists);
          oprot.WriteFieldEnd();
        }
        if (__isset.black_toner_level) {
          field.Name = "black_toner_level";
          field.Type = TType.I32;
          field.ID = 11;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(Black_toner_level);
          oprot.WriteFieldEnd();
        }
        // String fields, in contrast, also need a non-null value to be written.
        if (Toner_date_time != null && __isset.toner_date_time) {
          field.Name = "toner_date_time";
          field.Type = TType.String;
          field.ID = 12;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Toner_date_time);
          oprot.WriteFieldEnd();
        }
        if (__isset.alert_severity) {
          field.Name = "alert_severity";
          field.Type = TType.I32;
          field.ID = 13;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(Alert_severity);
          oprot.WriteFieldEnd();
        }
        if (__isset.alert_training_level) {
          field.Name = "alert_training_level";
          field.Type = TType.I32;
          field.ID = 14;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(Alert_training_level);
          oprot.WriteFieldEnd();
        }
        if (__isset.alert_group) {
          field.Name = "alert_group";
          field.Type = TType.I32;
          field.ID = 15;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(Alert_group);
          oprot.WriteFieldEnd();
        }
        if (__isset.alert_group_index) {
          field.Name = "alert_group_index";
          field.Type = TType.I32;
          field.ID = 16;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(Alert_group_index);
          oprot.WriteFieldEnd();
        }
        if (__isset.alert_severity2) {
          field.Name = "alert_severity2";
          field.Type = TType.I32;
          field.ID = 17;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(Alert_severity2);
          oprot.WriteFieldEnd();
        }
        if (__isset.alert_training_level2) {
          field.Name = "alert_training_level2";
          field.Type = TType.I32;
          field.ID = 18;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(Alert_training_level2);
          oprot.WriteFieldEnd();
        }
        if (__isset.alert_group2) {
          field.Name = "alert_group2";
          field.Type = TType.I32;
          field.ID = 19;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(Alert_group2);
          oprot.WriteFieldEnd();
        }
        // The last field, ID 20, is followed by the stop marker.
        if (__isset.alert_group_index2) {
          field.Name = "alert_group_index2";
          field.Type = TType.I32;
          field.ID = 20;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(Alert_group_index2);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

    }

    /// <summary>
    /// Result wrapper for SetDeviceInfo.
    /// </summary>
    [Serializable]
    public class SetDeviceInfo_result : TBase
    {
      public SetDeviceInfoResponse Success { get { return _success; } set { __isset.success = true; this._success = value; } }

      private SetDeviceInfoResponse _success;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool success;
      }

      public SetDeviceInfo_result() {
      }

      public void Read (TProtocol iprot)
      {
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
            case 0:
              // Field 0 is accepted only as a struct.
              if (field.Type == TType.Struct) {
                Success = new SetDeviceInfoResponse();
                Success.Read(iprot);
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
      }

      public void Write(TProtocol oprot) {
        TStruct struc = new TStruct("SetDeviceInfo_result");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // Field 0 is omitted when Success is null.
        if (Success != null && __isset.success) {
          field.Name = "success";
          field.Type = TType.Struct;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          Success.Write(oprot);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

    }

    /// <summary>
    /// MobileAuthenticate's arguments: authentication type, user name and password as optional
    /// strings 1 to 3.
    /// </summary>
    [Serializable]
    public class MobileAuthenticate_args : TBase
    {
      public string Authentication_type { get { return _authentication_type; } set { __isset.authentication_type = true; this._authentication_type = value; } }

      public string User_name { get { return _user_name; } set { __isset.user_name = true; this._user_name = value; } }

      public string Password { get { return _password; } set { __isset.password = true; this._password = value; } }

      private string _authentication_type;
      private string _user_name;
      private string _password;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool authentication_type;
        public bool user_name;
        public bool password;
      }

      public MobileAuthenticate_args() {
      }

      public void Read (TProtocol iprot)
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) { 
            break;
          }
          // Each ID is read only as a string, and anything else is skipped.
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.String) {
                Authentication_type = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.String) {
                User_name = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.String) {
                Password = iprot.ReadString();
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
      }

      public void Write(TProtocol oprot) {
        TStruct struc = new TStruct("MobileAuthenticate_args");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // Each field is written when assigned and non-null, in ID order.
        if (Authentication_type != null && __isset.authentication_type) {
          field.Name = "authentication_type";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Authentication_type);
          oprot.WriteFieldEnd();
        }
        if (User_name != null && __isset.user_name) {
          field.Name = "user_name";
          field.Type = TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(User_name);
          oprot.WriteFieldEnd();
        }
        if (Password != null && __isset.password) {
          field.Name = "password";
          field.Type = TType.String;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Password);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

    }

    /// <summary>
    /// Result wrapper for MobileAuthenticate, whose response carries a map and a list.
    /// </summary>
    [Serializable]
    public class MobileAuthenticate_result : TBase
    {
      public MobileAuthenticateResponse Success { get { return _success; } set { __isset.success = true; this._success = value; } }

      private MobileAuthenticateResponse _success;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool success;
      }

      public MobileAuthenticate_result() {
      }

      public void Read (TProtocol iprot)
      {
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
            case 0:
              if (field.Type == TType.Struct) {
                // The nested Read also decodes the policy map and queue list, and throws if
                // result_code is missing.
                Success = new MobileAuthenticateResponse();
                Success.Read(iprot);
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
      }

      public void Write(TProtocol oprot) {
        TStruct struc = new TStruct("MobileAuthenticate_result");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // Field 0 is omitted when Success is null.
        if (Success != null && __isset.success) {
          field.Name = "success";
          field.Type = TType.Struct;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          Success.Write(oprot);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

    }

    /// <summary>
    /// GetActiveDevices' argument struct, with one token field.
    /// </summary>
    [Serializable]
    public class GetActiveDevices_args : TBase
    {
      public string User_token { get { return _user_token; } set { __isset.user_token = true; this._user_token = value; } }

      private string _user_token;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool user_token;
      }

      public GetActiveDevices_args() {
      }

      public void Read (TProtocol iprot)
      {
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
            // Only a string-typed field 1 fills the token.
            case 1:
              if (field.Type == TType.String) {
                User_token = iprot.ReadString();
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
      }

      public void Write(TProtocol oprot) {
        TStruct struc = new TStruct("GetActiveDevices_args");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // Written as field 1 only when assigned and non-null.
        if (User_token != null && __isset.user_token) {
          field.Name = "user_token";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(User_token);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }

    }

    /// <summary>
    /// Result wrapper for GetActiveDevices, the last call of the service.
    /// </summary>
    [Serializable]
    public class GetActiveDevices_result : TBase
    {
      public GetActiveDevicesResponse Success { get { return _success; } set { __isset.success = true; this._success = value; } }

      private GetActiveDevicesResponse _success;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool success;
      }

      public GetActiveDevices_result() {
      }

      public void Read (TProtocol iprot)
      {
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
            case 0:
              if (field.Type == TType.Struct) {
                // A new GetActiveDevicesResponse reads itself from field 0, and any other field is
                // skipped.
                Success = new GetActiveDevicesResponse();
                Success.Read(iprot);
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
      }

      public void Write(TProtocol oprot) {
        TStruct struc = new TStruct("GetActiveDevices_result");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // A null Success is left out, so the reply holds only the stop marker and the Client
        // raises MissingResult.
        if (Success != null && __isset.success) {
          field.Name = "success";
          field.Type = TType.Struct;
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
