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
	public partial class GetFriendsResponse : BaseResponse {
        [DataMember()]
        [XmlArray("friends")] 
        [XmlArrayItem("item", IsNullable = false)]        
        public FriendResult[] friends {
            get; set;
        }

        [DataMember()]
        public int count {
            get; set;
        }

        [DataMember()]
        public int total_count {
            get; set;
        }
    }
}
