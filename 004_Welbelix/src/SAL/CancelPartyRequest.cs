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
    public class CancelPartyRequest
    {
        [DataMember()]
        public string party_id { get; set; }
    }
}
