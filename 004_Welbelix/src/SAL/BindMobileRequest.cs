/*
 * Request body for binding a mobile number, carrying device_id, mobile, randcode and password.
 */
namespace Welbelix.SAL
{
    public class BindMobileRequest
    {
        public string device_id { get; set; }

        public string mobile { get; set; }

        public string randcode { get; set; }

        public string password { get; set; }
    }
}
