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
    public class UploadPhotoResponse : BaseResponse
    {
        [DataMember()]
        public string photo_url
        {
            get; set;
        }
    }
}
