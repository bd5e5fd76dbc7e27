/*
 * Models replies of service calls: a result code plus a JSON payload for success, or a code,
 * message, reference and data for errors, or the raw text for unreadable replies. Deserialize
 * picks the subclass from the reply's result field.
 */
using Newtonsoft.Json.Linq;

namespace FennoNo.PlugIn.Common
{
    public class ServiceResult
    {
        public EServiceResult Result { get; set; }

        public static ServiceResult Deserialize(string jsonResult)
        {
            try
            {
                var jobj = JObject.Parse(jsonResult);
                // A result of 0 yields a SuccessResult and any other value an ErrorResult. For
                // example, {"result":0,"data":5} gives a SuccessResult whose Data is 5. Invalid
                // JSON or a missing result field throws and lands in the catch.
                return (long)jobj["result"].ToObject<EServiceResult>() == 0L ? jobj.ToObject<SuccessResult>() : jobj.ToObject<ErrorResult>();
            }
            catch
            {
                return new UnknownResult { Result = jsonResult };
            }
        }
    }

    public class UnknownResult : ServiceResult
    {
        /// <summary>
        /// This string hides the inherited enum Result and holds the raw reply text.
        /// </summary>
        public string Result { get; set; }
    }

    public class ErrorResult : ServiceResult
    {
        public int ErrCode { get; set; }

        public string ErrMsg { get; set; }
        public string ErrRef { get; set; }
        public object Data { get; set; }

        public ErrorResult()
        {
            Result = EServiceResult.EXCEPTION;
        }

        public ErrorResult(Exception e)
        {
            Result = EServiceResult.EXCEPTION;
            // Packs the message, exception type and stack trace into ErrMsg, leaving ErrRef and
            // Data null and ErrCode 0.
            ErrMsg = $"{e.Message}\n{e.GetType()}:\n{e.StackTrace}";
        }
        public ErrorResult(ServiceException serviceException)
        {
            Result = EServiceResult.EXCEPTION;
            ErrCode = serviceException.ErrCode;
            ErrMsg = serviceException.Message;
            ErrRef = serviceException.ErrRef;
            Data = serviceException.StackTrace;
        }
        public override string ToString()
        {
            return Serializer.Serialize(this);
        }
    }

    public class SuccessResult<T> : ServiceResult
    {
        public T Data { get; set; }

        public SuccessResult()
        {
            Result = EServiceResult.SUCCESS;
        }

        public SuccessResult( T data)
        {
            Result = EServiceResult.SUCCESS;
            Data = data;
        }

        public override string ToString()
        {
            return Serializer.Serialize(this);
        }
    }

    public class SuccessResult : SuccessResult<JToken>
    {
        public SuccessResult(JToken data)
        {
            Result = EServiceResult.SUCCESS;
            Data = data;
        }
    }
}
