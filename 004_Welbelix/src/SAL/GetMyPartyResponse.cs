using System;
using System.Xml;
using System.Runtime.Serialization;

namespace Welbelix.SAL
{
	using System.Diagnostics;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;

	[DebuggerStepThrough()]
	[GeneratedCode("System.Xml", "2.0.50727.3038")]
	[Serializable()]
	[DesignerCategory("code")]
	[DataContractAttribute()]
    public class GetMyPartyResponse : BaseResponse
    {
        [DataMember()]
        public int total_count { get; set; }

        [DataMember()]
        public int count { get; set; }

        [DataMember()]
        [XmlArrayItem("item", IsNullable = false)]
        public PartyResult[] parties { get; set; }
    }
}
