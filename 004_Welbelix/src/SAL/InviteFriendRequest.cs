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
    public class InviteFriendRequest
    {
        [DataMember()]
        public string party_id {
            get;
            set;
        }

        [DataMember()]
        [XmlArrayItem("item", IsNullable = false)]
        public string[] friend_passport_ids {
            get;
            set;
        }
    }
}
