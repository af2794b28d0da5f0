using Android.Runtime;

namespace Com.Baidu.Frontia.Api
{

	/// <java-name>
	/// com/baidu/frontia/api/FrontiaPushListener$CommonMessageListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/baidu/frontia/api/FrontiaPushListener$CommonMessageListener", "", "Com.Baidu.Frontia.Api.IFrontiaPushListenerCommonMessageListenerInvoker")]
	public interface IFrontiaPushListenerCommonMessageListener : global::Android.Runtime.IJavaObject {

		/// <java-name>
		/// onFailure
		/// </java-name>
		[global::Android.Runtime.Register ("onFailure", "(ILjava/lang/String;)V", "GetOnFailure_ILjava_lang_String_Handler:Com.Baidu.Frontia.Api.IFrontiaPushListenerCommonMessageListenerInvoker, BaiduPushBinding")]
		void OnFailure (int p0, string p1);

		/// <java-name>
		/// onSuccess
		/// </java-name>
		[global::Android.Runtime.Register ("onSuccess", "()V", "GetOnSuccessHandler:Com.Baidu.Frontia.Api.IFrontiaPushListenerCommonMessageListenerInvoker, BaiduPushBinding")]
		void OnSuccess ();

	}
}
