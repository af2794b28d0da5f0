using System;
using Android.Content;
using Android.Util;

namespace Welbelix
{
	/// <summary>
	/// Party reminders: AlertService checks the parties every minute and warns 30 minutes before a
	/// start. After each party sync the service is (re)started; a running one only gets another
	/// start command and keeps its single timer.
	/// </summary>
	public static class PartyAlertManager
	{
		public static void SetPartyAlerts (Context context)
		{
			try {
				context.StartService (new Intent (context, typeof(com.welbelix.app.AlertService)));
			} catch (Exception ex) {
				Log.Debug ("WeParty", "start party alert service error:" + ex.Message);
			}
		}
	}
}
