using Android.Runtime;

namespace Com.Baidu.Frontia.Framework
{
	/// <java-name>
	/// com/baidu/frontia/framework/IModule
	/// </java-name>
	[global::Android.Runtime.Register ("com/baidu/frontia/framework/IModule", "", "Com.Baidu.Frontia.Framework.IModuleInvoker")]
	public interface IModule : global::Android.Runtime.IJavaObject {

		/// <java-name>
		/// init
		/// </java-name>
		[global::Android.Runtime.Register ("init", "(Ljava/lang/String;)V", "GetInit_Ljava_lang_String_Handler:Com.Baidu.Frontia.Framework.IModuleInvoker, BaiduPushBinding")]
		void Init (string p0);

	}
}
