/*
 * Handles a card login posted as form-style text. The body is read, and the IDm, EMP and Unit
 * fields are cut out with regular expressions. EMP and Unit are then sent to the Thrift back end
 * as a user login. A success result code yields the plain-text reply "res=00", and any other
 * result code ends in an exception. The service runs as one shared instance serving concurrent
 * calls, so it keeps no per-request fields.
 */
using Apache.FennoNo;
using Privovio.Common;
using Teldatra.Server.ThriftClient;
using log4net;
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web;

namespace Teldatra.Server.Services.UserAccess
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single,
        ConcurrencyMode = ConcurrencyMode.Multiple,
        AddressFilterMode = AddressFilterMode.Any)]
    public class FeliCaAccessService : IFeliCaAccessService
    {
        private static ILog _log = LogManager.GetLogger(typeof(FeliCaAccessService));

        /// <summary>
        /// Reserved for Future
        /// </summary>
        public bool loginGet(string idm)
        {
            // Accepts any idm and returns true without looking at it.
            return true;
        }

        public Stream loginPost(Stream payload)
        {
            StreamReader reader = new StreamReader(payload);
            // The appended "&" lets the last field match too. For example, "IDm=01&EMP=7&Unit=A"
            // becomes "...Unit=A&", so the lazy pattern "Unit=(.*?)&" captures "A" instead of
            // finding no match.
            string postString = reader.ReadToEnd() + "&";

            _log.DebugFormat("PolicyManager FeliCaAccessService loginPost payload htmlDecode {0}", HttpUtility.HtmlDecode(postString));

            string idm = RetriveData(postString, "IDm=(.*?)&");
            string emp = RetriveData(postString, "EMP=(.*?)&");
            string unit = RetriveData(postString, "Unit=(.*?)&");

            _log.DebugFormat("PolicyManager FeliCaAccessService loginPost idm {0} emp {1} unit {2}", idm, emp, unit);

            WebOperationContext.Current.OutgoingResponse.ContentType = "text/plain; charset=Shift_JIS";

            FennoNoThriftClient client = new FennoNoThriftClient();

            FelicaLoginResponse login_response;
            try
            {
                // Only emp and unit go to the back end; idm is used only in the debug log above.
                login_response = client.FelicaLogin(QUARALORConstants.AUTHENTICATION_TYPE_USER, emp, unit);
            }
            finally
            {
                // Closing in finally releases the client even when FelicaLogin throws.
                client.Close();
            }

            if (login_response.Result_code == QUARALORConstants.RESULTCODE_SUCCESS)
            {
                return new MemoryStream(Encoding.UTF8.GetBytes("res=00"));
            }

            throw new Exception("Login failed");
        }

        /// <summary>
        /// Returns the first capture group of the first match. When nothing matches, that group's
        /// Value is the empty string. A regex error is logged at debug level and also gives the
        /// empty string, so callers never receive null.
        /// </summary>
        private string RetriveData(string data, string regex)
        {
            try
            {
                Match d = Regex.Match(data, regex);
                return d.Groups[1].Value;
            }
            catch (Exception ex)
            {
                if (_log.IsDebugEnabled)
                {
                    _log.Debug("PolicyManagerServer: FeliCaAccessService.RetriveData on " + regex + ": ", ex);
                }
            }
            return string.Empty;
        }
    }
}
