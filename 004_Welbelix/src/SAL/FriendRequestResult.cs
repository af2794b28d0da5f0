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
	public partial class FriendRequestResult {
		
		[DataMember()]
		public string passport_id {
			get;
			set;
		}
		
		[DataMember()]
		public string friend_id {
			get;
			set;
		}

		[DataMember()]
		public string mobile {
			get;
			set;
		}

		[DataMember()]
		public long apply_time_ticks {
			get;
			set;
		}
		
		[DataMember()]
		public ProfileResult profile {
			get;
			set;
		}
		
		[DataMember()]
		public long lasttime_ticks {
			get;
			set;
		}
		
		[DataMember()]
		public string is_approved {
			get;
			set;
		}
	}
}
