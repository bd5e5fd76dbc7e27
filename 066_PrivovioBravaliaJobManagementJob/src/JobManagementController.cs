/*
 * Looks a job up in a device's print job status list (job_management service): walks the print job status enumeration
 * (create, get list until ALL_GET_COMPLETE, destroy) for the entry with the given job number. The client endpoint
 * "JobManagement" of the application configuration gives binding and address; its host is replaced by the device's.
 */
namespace Privovio.Bravalia.JobManagement
{
    using System;
    using System.ServiceModel;
    using Privovio.Bravalia.JobManagement.JobManagementContract;

    public class JobManagementController
    {
        /// <summary>How many entries one get_print_job_status_list call asks for.</summary>
        private const int EntriesPerCall = 20;

        public class JobStatusInfo
        {
            public uint JobId { get; set; }
        }

        /// <summary>The device's job id of the print job with this job number, or null when the device lists none.</summary>
        public JobStatusInfo SearchJobIdByJobNumber(string deviceIpAddress, uint jobNumber)
        {
            using (job_managementClient client = new job_managementClient("JobManagement"))
            {
                UriBuilder address = new UriBuilder(client.Endpoint.Address.Uri) { Host = deviceIpAddress };
                client.Endpoint.Address = new EndpointAddress(address.Uri);

                create_print_job_status_enumerationResponse created = client.create_print_job_status_enumeration(new create_print_job_status_enumerationRequest { number = EntriesPerCall });
                if (created == null || created.result != JobManagementConst.RESULT_CODE_TYPE_SUCCESS)
                {
                    return null;
                }
                try
                {
                    while (true)
                    {
                        get_print_job_status_listResponse list = client.get_print_job_status_list(new get_print_job_status_listRequest { enumeration = created.enumeration });
                        if (list == null || (list.result != JobManagementConst.RESULT_CODE_TYPE_SUCCESS && list.result != JobManagementConst.RESULT_CODE_TYPE_ALL_GET_COMPLETE))
                        {
                            return null;
                        }
                        foreach (PRINT_JOB_STATUS_ENTRY entry in list.job_status ?? new PRINT_JOB_STATUS_ENTRY[0])
                        {
                            if (entry.common != null && entry.common.job_number == jobNumber)
                            {
                                return new JobStatusInfo { JobId = entry.common.job_id };
                            }
                        }
                        if (list.result == JobManagementConst.RESULT_CODE_TYPE_ALL_GET_COMPLETE)
                        {
                            return null;
                        }
                    }
                }
                finally
                {
                    client.destroy_print_job_status_enumeration(new destroy_print_job_status_enumerationRequest { enumeration = created.enumeration });
                }
            }
        }
    }
}
