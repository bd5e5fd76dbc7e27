/*
 * Result code names, meant to match the text LoginResponse.result holds after ToString on the
 * service's result value.
 */
namespace Privovio.Bravalia.AuthenticationAuthorizationHelper
{
    public class AuthenticationAuthorizationHelperConst
    {
        public const string RESULT_CODE_TYPE_SUCCESS = "SUCCESS";
        public const string RESULT_CODE_TYPE_INTERNAL_ERROR = "INTERNAL_ERROR";
        public const string RESULT_CODE_TYPE_INVALID_VALUE_ERROR = "INVALID_VALUE_ERROR";

    }
}
