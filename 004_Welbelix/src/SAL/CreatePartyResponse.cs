/*
 * Reply to creating a party; it adds a serialized party_id to the BaseResponse members.
 */
using System;
using System.Runtime.Serialization;

namespace Welbelix.SAL
{
    [Serializable]    
    public class CreatePartyResponse : BaseResponse
    {
        [DataMember()]
        public string party_id { get; set; }
    }
}
