using System.Collections.Generic;
using Apache.FennoNo;
using Teldatra.Server.ThriftClient;

namespace Teldatra.Server.Services.MobileAccess
{
    public class MobileDataParameters
    {
        Dictionary<string, string> policies = new Dictionary<string, string>();         
        List<Queue> queueList = new List<Queue>();
        List<DeviceInfo> deviceinfoList = new List<DeviceInfo>();
        Dictionary<string, string> projectDetails = new Dictionary<string, string>();
        string usertoken = string.Empty;

        /**
         *getter and setters for the PCLPrint
         */
        public string PCLPrint { get; set; }

        /**
         *getter and setters for the VersionNumber
         */
        public string VersionNumber { get; set; }

        /**
        *getter and setters for the policies
        */
        public Dictionary<string, string> Policies
        {
            get { return policies; }
            set { policies = value; }
        }

        /**
        *getter and setters for the Queue
        */
        public List<Queue> QueueList
        {
            get { return queueList; }
            set { queueList = value; }
        }

        /**
        *getter and setters for the DeviceListInfo
        */
        public List<DeviceInfo> DeviceListInfo
        {
            get { return deviceinfoList; }
            set { deviceinfoList = value; }
        }

        /**
         *getter and setters for the ProjectDetails
         */
        public Dictionary<string, string> ProjectDetails
        {
            get { return projectDetails; }
            set { projectDetails = value; }
        }

        /**
         *getter and setters for the UserToken
         */
        public string UserToken
        {
            get { return usertoken; }
            set { usertoken = value; }
        }
    }
}
