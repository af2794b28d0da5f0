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
	public partial class PartyMemberResult {
		
		[DataMember()]
		public string party_id {
			get;
			set;
		}
		
		[DataMember()]
		public ProfileResult profile {
			get;
			set;
		}

		[DataMember()]
        public long createtime_ticks {
			get;
			set;
		}
				
		[DataMember()]
        public long lasttime_ticks {
			get;
			set;
		}

		[DataMember()]
        public long quittime_ticks {
			get;
			set;
		}

		[DataMember()]
		public bool is_quit {
			get;
			set;
		}

		[DataMember()]
		public string invite_id {
			get;
			set;
		}

		[DataMember()]
		public string passport_id {
			get;
			set;
		}
    }
}
