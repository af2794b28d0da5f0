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
	public partial class ProfileResult {
		
		[DataMember()]
		public string nickname {
			get;
			set;
		}
		
		[DataMember()]
		public string sex {
			get;
			set;
		}		

		[DataMember()]
		public string city_id {
			get;
			set;
		}		

		[DataMember()]
		public string city {
			get;
			set;
		}		

		[DataMember()]
		public string passport_id {
			get;
			set;
		}

		[DataMember()]
        public long createtime_ticks {
			get;
			set;
		}
		
		[DataMember()]
        public long lastupdate_ticks {
			get;
			set;
		}

		[DataMember()]
		public string photo_url {
			get;
			set;
		}
				
		[DataMember()]
		public bool is_friend {
			get;
			set;
		}

		[DataMember()]
		public DateTime? birthday {
			get;
			set;
		}
    }
}
