/*
 * Declares a single WCF web operation: a POST to loginPost that receives the raw request body as a
 * stream and replies with a string.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.IO;

namespace Teldatra.Server.Services.MobileAccess
{
    [ServiceContract(Namespace = "http://www.vendor.example/ws/user_manager/MobileAccess", Name = "MobileAccessService")]
    public interface IMobileAccessService
    {
        [WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Bare, UriTemplate = "loginPost")]
        [OperationContract]
        string loginPost(Stream inupt);
    }
}
