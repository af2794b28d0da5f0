/*
 * Declares the request and response shapes for verifying a mobile number by SMS code and for
 * resetting a password. Only ResetPasswordResponse adds a field, passport_id, to what BaseResponse
 * carries.
 */
namespace Welbelix.SAL
{
    public class VerifyMobileRequest
    {
        public string mobile { get; set; }

        public string randcode { get; set; }
    }

    public class VerifyMobileResponse : BaseResponse
    {

    }

    public class SendSmsCodeRequest
    {
        public string mobile { get; set; }
    }

    public class SendSmsCodeResponse : BaseResponse
    {

    }

    public class ResetPasswordRequest
    {
        public string mobile { get; set; }

        public string randcode { get; set; }

        public string password { get; set; }
    }

    public class ResetPasswordResponse : BaseResponse
    {
        public string passport_id { get; set; }
    }
}
