using System;
using System.Xml;
using System.Runtime.Serialization;

namespace Welbelix.SAL
{
	using System.Diagnostics;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	
	[DebuggerStepThrough()]
	[GeneratedCode("System.Xml", "2.0.50727.3038")]
	[Serializable()]
	[DesignerCategory("code")]
	[DataContractAttribute()]
	public partial class LoginResponse : BaseResponse {
		
		[DataMember()]
		public string passport_id {
			get;
			set;
		}
		
		[DataMember()]
		public string token {
			get;
			set;
		}
		
		[DataMember()]
		public int timeout {
			get;
			set;
		}
		
		[DataMember()]
		public string mobile {
			get;
			set;
		}

		[DataMember()]
		public string email {
			get;
			set;
		}
    }
}
