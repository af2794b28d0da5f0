using System;
using System.Runtime.Serialization;
using System.Xml;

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
	public partial class PartyResult {
		
		[DataMember()]
		public string party_id {
			get;
			set;
		}
		
		[DataMember()]
		public string name {
			get;
			set;
		}
		
		[DataMember()]
		public string description {
			get;
			set;
		}
		
		[DataMember()]
		public string latitude {
			get;
			set;
		}
		
		[DataMember()]
		public string longitude {
			get;
			set;
		}
		
		[DataMember()]
		public string location {
			get;
			set;
		}
		
		[DataMember()]
		public DateTime? begin_time {
			get;
			set;
		}
		
		[DataMember()]
		public string passport_id {
			get;
			set;
		}
		
		[DataMember()]
		public bool canceled {
			get;
			set;
		}
		
		[DataMember()]
        public long canceledtime_ticks {
			get;
			set;
		}
		
		[DataMember()]
        public long lastupdate_ticks {
			get;
			set;
		}
		
		[DataMember()]
        public long createtime_ticks {
			get;
			set;
		}
		
		[DataMember()]
		public int member_count {
			get;
			set;
		}
		
		[DataMember()]
		public int message_count {
			get;
			set;
		}
		
		[DataMember()]
		public string party_type {
			get;
			set;
		}
		
		[DataMember()]
		public int location_count {
			get;
			set;
		}

		[DataMember()]
		public string address {
			get;
			set;
		}

		[DataMember()]
		public ProfileResult party_owner {
			get;
			set;
		}
    }
}
