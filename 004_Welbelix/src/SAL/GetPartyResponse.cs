/*
 * Reply that carries one PartyResult, as party, alongside the BaseResponse members.
 */
using System;
using System.Runtime.Serialization;

namespace Welbelix.SAL
{
    [Serializable]    
    public class GetPartyResponse : BaseResponse
    {
        [DataMember()]
        public PartyResult party { get; set; }
    }
}
