/*
 * Reply to registration; it adds a passport_id data member to BaseResponse, and the region only
 * groups that property.
 */
using System;
using System.Runtime.Serialization;

namespace Welbelix.SAL
{
    [Serializable]    
    public class RegisterResponse : BaseResponse
    {
        #region Properties
        [DataMember()]
        public string passport_id { get; set; }
        #endregion
    }
}
