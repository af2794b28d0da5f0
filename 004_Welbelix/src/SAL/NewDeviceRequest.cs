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
    public class NewDeviceRequest
    {
        [DataMember()]
        public string global_code { get; set; }
        
        [DataMember()]
        public string name { get; set; }
        
        [DataMember()]
        public string phone_type { get; set; }

        [DataMember()]
        public string soft_version { get; set; }
        
        [DataMember()]
        public string device_info { get; set; }
    }
}
