/*
 * Binds a caller delegate to one service name and turns raw ServiceResult replies into return
 * values or exceptions. CallNoThrow hands the reply back unchanged. Call and Call<T> return on a
 * SuccessResult, with Call<T> converting its JSON data to T, and otherwise throw.
 */
using Newtonsoft.Json.Linq;

namespace FennoNo.PlugIn.Common.Proxy
{
    public class Proxy(PluginApiCallerDelegate apiCalleDelegate, string serviceName)
    {
        private readonly PluginApiCallerDelegate _apiCalleDelegate = apiCalleDelegate;
        private readonly string _serviceName = serviceName;

        public ServiceResult CallNoThrow(string operation, object arguments = null)
        {
            return _apiCalleDelegate(_serviceName, operation, arguments);
        }

        public void Call(string operation, object arguments = null)
        {
            var result = CallNoThrow(operation, arguments);
            if (result is SuccessResult) return;
            if (result is ErrorResult er)
            {
                // The error reference and message become the ServiceException's fields, and the
                // error's Data text becomes the inner exception's message.
                throw new ServiceException(er.ErrRef, er.ErrMsg, new Exception(er.Data?.ToString()));
            }
            if (result is UnknownResult ur)
            {
                // A reply that could not be parsed carries its raw text as the message, under the
                // reference "unknown".
                throw new ServiceException("unknown", ur.Result);
            }
            throw new InvalidOperationException("Unexpected result type: " + result.GetType().Name);
        }

        public T Call<T>(string operation, object arguments = null)
        {
            var result = CallNoThrow(operation, arguments);
            if (result is SuccessResult success_result) return success_result.Data.ToObject<T>();
            if (result is ErrorResult err)
            {
                throw new ServiceException(err.ErrRef, err.ErrMsg, new Exception(err.Data?.ToString()));
            }
            if (result is UnknownResult unk)
            {
                throw new ServiceException("unknown", unk.Result);
            }
            throw new InvalidOperationException("Unexpected result type: " + result.GetType().Name);
        }
    }

}
