/*
 * Receives a print job body over the IPPS endpoint, writes it to a file location handed out by the
 * Thrift back end and submits it with CreateJob, following the same steps as the IPP service. The
 * body is buffered in memory and searched for the first "%-12345X" marker. It is saved starting
 * one byte before that marker, or whole when the marker is absent. On the marker path, a second
 * copy with a ".copy" suffix is also written before the job is created. A failed location request
 * or any exception while saving or submitting sets HTTP status 500, and the reply has no body.
 */
using log4net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.IO;
using Privovio.Common;
using Apache.FennoNo;
using System.Text;
using System.Xml.Serialization;
using System.Collections.Generic;
using System;
using Teldatra.Server.ThriftClient;

namespace Teldatra.Server.Services.UserAccess
{
    #region IPPS classes
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single,
    ConcurrencyMode = ConcurrencyMode.Multiple,
    AddressFilterMode = AddressFilterMode.Any)]
    class IPPSAccessService : IIPPAccessService
    {
        private static ILog _log = LogManager.GetLogger(typeof(IPPSAccessService));

        public void loginPost(Stream payload)
        {
            string clientIp = null;
            try
            {
                clientIp = Utils.GetCurrentAccessPoint();  //OperationContext current client ip address. Used to find sender
            }
            catch (Exception)
            {
                clientIp = "127.0.0.1";
            }

            _log.DebugFormat("PolicyManager IPPSAccessService loginPost Called from mobile at IP {0}", clientIp);

            StreamReader reader = new StreamReader(payload);
            
            FennoNoThriftClient client = new FennoNoThriftClient();

            GetNewJobLocationRequest getLoc_req = new GetNewJobLocationRequest();
            // This call is outside the try below, so an exception from it bypasses the 500
            // handling there.
            GetNewJobLocationResponse getLoc_res = client.GetJobLocation(getLoc_req);

            if (getLoc_res.Result_code == QUARALORConstants.RESULTCODE_SUCCESS)
            {
                try
                {
                    // File.Create is creating an issue with file locks dring save.
                    // use alternate method by using MemoryStream object.
                    using (MemoryStream memorystream = new MemoryStream())
                    {
                        payload.CopyTo(memorystream);
                        // The array is used for the marker search. The bytes written to disk are
                        // read from the stream through payloadReader.
                        byte[] payloadBytes = memorystream.ToArray();

                        BinaryReader payloadReader = new BinaryReader(memorystream);

                        byte[] KMheader = Encoding.UTF8.GetBytes("%-12345X");

                        List<int> KMheaderPositions = payloadBytes.IndexOfSequence(KMheader, 0);
                        // IndexOfSequence lists all matches, but only the first is used, and -1
                        // means no marker.
                        int karixheaderFound = KMheaderPositions.Count > 0 ? KMheaderPositions[0] : -1;
                        int len = 0;

                        if (karixheaderFound != -1)
                        {
                            // Example: a 200-byte body with the marker at 40 starts at 39 and
                            // writes len = 161 bytes. A marker at 0 keeps all 200 bytes, because
                            // Math.Max clamps the start to 0.
                            payloadReader.BaseStream.Position = Math.Max(0, karixheaderFound - 1);
                            len = Convert.ToInt32(payloadReader.BaseStream.Length - payloadReader.BaseStream.Position);

                            // Save File
                            using (FileStream fs = new FileStream(getLoc_res.File_location, System.IO.FileMode.Create, FileAccess.Write))
                            {
                                BinaryWriter binaryWriter = new BinaryWriter(fs);
                                fs.Write(payloadReader.ReadBytes(len), 0, len);
                                fs.Close();
                                payload.Close();
                                _log.DebugFormat("PolicyManager IPPSAccessService loginPost Called and file is at {0}", getLoc_res.File_location);

                                // File.Copy without the overwrite flag throws if the ".copy" file
                                // already exists. That exception lands in the catch below after
                                // the main file is written but before CreateJob runs.
                                File.Copy(getLoc_res.File_location, getLoc_res.File_location + ".copy");


                                // Spool Job
                                CreateJobRequest create_job_req = new CreateJobRequest();
                                create_job_req.File_location = getLoc_res.File_location;
                                
                                create_job_req.Client_ip = clientIp;


                                // The result code is checked only to log success, so a failed
                                // CreateJob does not change the response status.
                                CreateJobResponse create_job_res = client.CreateJob(create_job_req);
                                if (create_job_res.Result_code == QUARALORConstants.RESULTCODE_SUCCESS)
                                {
                                    _log.DebugFormat("PolicyManager IPPSAccessService loginPost Called and Header is removed {0}", "File is spooled successfully");

                                }

                            }
                            


                        }
                        else
                        {
                            _log.DebugFormat("PolicyManager IPPSAccessService loginPost Called AND percePosition is negative {0}", "Header was not removed");

                            // Save File
                            using (Stream output = System.IO.File.Create(getLoc_res.File_location))
                            {
                                // Rewinding is needed because CopyTo left the stream at its end;
                                // without it, nothing would be written to the file.
                                memorystream.Position = 0;
                                memorystream.CopyTo(output);
                                output.Close();
                                payload.Close();

                                // Spool Job
                                CreateJobRequest create_job_req = new CreateJobRequest();
                                create_job_req.File_location = getLoc_res.File_location;
                                create_job_req.Client_ip = clientIp;

                                CreateJobResponse create_job_res = client.CreateJob(create_job_req);
                                if (create_job_res.Result_code == QUARALORConstants.RESULTCODE_SUCCESS)
                                {
                                }
                            }
                        }

                        _log.DebugFormat("PolicyManager IPPSAccessService loginPost Called bytes {0} {1}", karixheaderFound, len);
                    }
                }
                catch (Exception ex)
                {
                    _log.ErrorFormat("PolicyManager IPPSAccessService loginPost Called AND Exception happened:stack trace {0}", ex.StackTrace);
                    _log.ErrorFormat("PolicyManager IPPSAccessService loginPost Called AND Exception happened:Message {0}", ex.Message);
                    // The stack trace and message are logged, and the caller is told of the
                    // failure only through the status code.
                    WebOperationContext.Current.OutgoingResponse.StatusCode = System.Net.HttpStatusCode.InternalServerError;
                }
            }
            else
            {
                _log.ErrorFormat("PolicyManager IPPSAccessService loginPost GetJobLocation failed with result code {0}", getLoc_res.Result_code);
                WebOperationContext.Current.OutgoingResponse.StatusCode = System.Net.HttpStatusCode.InternalServerError;
            }
            // Close runs after both the success branch and the failure branch.
            client.Close();

            _log.DebugFormat("PolicyManager IPPSAccessService loginPost test {0}", "something was received");
            // The content type is set whether or not the job was submitted.
            WebOperationContext.Current.OutgoingResponse.ContentType = "application/ipp"; ;
            WebOperationContext ctx = new WebOperationContext(OperationContext.Current);
        }
    }
    #endregion
}
