/*
 * Stores a server host and cookie, and sets JsonHelper's login URL from that host.
 */
using Welbelix.Helpers;

namespace Welbelix.SAL
{
	public class BaseClient
	{
		public string ServerHost {get;set;} 
		public string Cookie {get;set;}
		public BaseClient (string serverhost)
		{
			this.ServerHost = serverhost;
			JsonHelper.LoginUrl = serverhost + "/Passport/Login";
		}
	}
}
