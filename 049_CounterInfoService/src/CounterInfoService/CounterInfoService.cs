/*
 * Reads a device's accounting counters through its counter-information web service and returns
 * them, or null on any failure. GetCounter builds a client from the "counter_information" endpoint
 * configuration and points it at the caller's device by replacing the host through GetEndpoint. It
 * then sends one get_counter request and returns the counter data only when the result code equals
 * the success constant in CounterInforServiceConst.
 */
using System;
using System.Net;
using IxmeRo.Service.CounterInformation;
using log4net;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

namespace CounterInfoService
{
    /// <summary>
    /// カウンター情報を取得するサービスClient 
    /// </summary>
    public class CounterInfoService
    {
        /// <summary>
        /// SSLチェックアウト
        /// </summary>
        private static RemoteCertificateValidationCallback SSL_OVERRIDE = null;
        /// <summary>
        /// ログ
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(CounterInfoService));

        /// <summary>
        /// 閉じる
        /// </summary>
        public void Close()
        {

        }

        /// <summary>
        /// カウンター情報を取得
        /// </summary>
        /// <param name="loginToken">ログイントークン</param>
        /// <param name="ipAddress">IPアドレス</param>
        /// <returns>カウンター情報</returns>
        public ALL_COUNTER_ENTRY GetCounter(string loginToken, string ipAddress)
        {
            // A new client is built on each call, and the using block disposes it on every exit
            // path, including the returns inside the try.
            using (counter_informationClient client = new counter_informationClient("counter_information"))
            {
                // Only the host changes, because port stays at its default of -1; scheme, port and
                // path come from the configured address. If ipAddress is null, the configured
                // address is kept as it is.
                client.ChannelFactory.Endpoint.Address = GetEndpoint(client.ChannelFactory.Endpoint.Address, ipAddress);
                // Devices are addressed by IP and present their own certificates; accept them for this channel only
                try
                {
                    client.ClientCredentials.ServiceCertificate.SslCertificateAuthentication = new X509ServiceCertificateAuthentication
                    {
                        CertificateValidationMode = X509CertificateValidationMode.None,
                        RevocationMode = X509RevocationMode.NoCheck
                    };
                }
                catch (NotImplementedException)
                {
                    // Mono has no per-channel certificate check: there the device's certificate is checked as any other.
                }
                try
                {
                    get_counterRequest request = new get_counterRequest();
                    // Only this one counter category is requested; a different category needs a
                    // different string here.
                    request.counter_type = "ACCOUNTING_PRINT_BLACK_AND_WHITE_PRINTER_COUNTER";

                    var response = client.get_counter(request);
                    if (response != null)
                    {
                        // Any other result code, such as the internal-error or deep-sleep codes,
                        // goes to the debug log and then to null.
                        if (response.result == CounterInforServiceConst.RESULT_CODE_TYPE_SUCCESS)
                        {
                            return response.counter_data;
                        }
                        else
                        {
                            if (log.IsDebugEnabled)
                            {
                                log.DebugFormat("PolicyManagerServer: CounterInfoService.GetCounter: {0}", response.result.ToString());
                            }
                        }
                    }
                    // A null response and a non-success result both end here, so the caller gets
                    // the same null as when an exception is thrown.
                    return null;
                }
                catch (Exception err)
                {
                    // The exception is logged and not rethrown, so control reaches the final
                    // return null.
                    log.Error("CounterInfoService.GetCounter:", err);
                }
            }
            return null;
        }


        /// <summary>
        /// エンドポイントを取得
        /// </summary>
        /// <param name="endpointAddress">エンドポイントアドレス</param>
        /// <param name="host">ホスト</param>
        /// <param name="port">ポート</param>
        /// <returns>エンドポイント</returns>
        private EndpointAddress GetEndpoint(EndpointAddress endpointAddress, string host, int port = -1)
        {
            // With no configured address there is nothing to rewrite, so null is passed back.
            if (endpointAddress == null)
            {
                return null;
            }
            var uriBuilder = new UriBuilder(endpointAddress.Uri);
            bool changed = false;
            if (host != null)
            {
                uriBuilder.Host = host;
                changed = true;
            }
            // Zero or negative, including the default -1, keeps the configured port.
            if (port > 0)
            {
                uriBuilder.Port = port;
                changed = true;
            }
            // If neither host nor port was given, the original instance is returned instead of a
            // rebuilt one.
            if (changed)
            {
                return new EndpointAddress(uriBuilder.Uri);
            }
            return endpointAddress;
        }
    }
}
