 /*
  * Holds one print job's record for the external print-management system, together with the
  * device-side job id, status, substatus and destination IP. Every field starts non-null, as a new
  * job object or an empty string, and every field can be set.
  */
 using System;
 
 namespace Talmezo.Server.JobManage
 {
 
     public class FennoNoJobDTO
     {
         Apache.FennoNo.Job fennoNoJob = new Apache.FennoNo.Job();
         String deviceJobId = "";
         String status = "";
         String substatus = "";
         String destinationIP = "";
 
         public FennoNoJobDTO()
         {
 
         }
 
         public Apache.FennoNo.Job FennoNoJob { get => fennoNoJob; set => fennoNoJob = value; }
         public string DeviceJobId { get => deviceJobId; set => deviceJobId = value; }
         public string Status { get => status; set => status = value; }
         public string Substatus { get => substatus; set => substatus = value; }
         public string DestinationIP { get => destinationIP; set => destinationIP = value; }
     }
 }
