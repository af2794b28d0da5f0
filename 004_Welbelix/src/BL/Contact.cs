/*
 * Defines the contact entities the business layer keeps and the conversions between them and the
 * service-layer result types. Contact holds a locally stored name and mobile and can be turned
 * into the outgoing ContactResult or UploadContactResult shapes. RegisteredContact is built the
 * other way, from a ContactResult returned by the server, including its nested profile.
 * UploadContact carries only a name and a mobile.
 */
using System;
using Welbelix.BL.Contracts;
using Welbelix.DL.SQLite;
using Welbelix.SAL;

namespace Welbelix.BL
{
    /// <summary>
    /// 联系人
    /// </summary>
    public class Contact : BusinessEntityBase
    {
        /// <summary>
        /// 数据库标识
        /// </summary>
        public int ContactKey { get; set; }

        /// <summary>
        /// 昵称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 手机号码
        /// </summary>
        public string Mobile { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// The Ignore attribute from the SQLite layer keeps this property out of the stored
        /// columns, so a Contact read back from the database has no PassportId until one is
        /// assigned.
        /// </summary>
        [Ignore]
        public string PassportId { get; set; }

        /// <summary>
        /// Copies only Name and Mobile. Every other ContactResult field keeps its default: null
        /// ids, zero ticks and is_friend false. A null contact throws NullReferenceException.
        /// </summary>
        public static ContactResult GetContactResult(Contact contact)
        {
            var contactResult = new ContactResult();
            contactResult.name = contact.Name;
            contactResult.mobile = contact.Mobile;
            return contactResult;
        }

        /// <summary>
        /// Makes the same two-field copy as GetContactResult, into the upload shape.
        /// </summary>
        public static UploadContactResult GetUploadContactResult(Contact contact)
        {
            var contactResult = new UploadContactResult();
            contactResult.name = contact.Name;
            contactResult.mobile = contact.Mobile;
            return contactResult;
        }
    }

    /// <summary>
    /// 已注册的联系人
    /// </summary>
    public class RegisteredContact : BusinessEntityBase
    {
        public string ContactId { get; set; }

        /// <summary>
        /// 昵称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 手机号码
        /// </summary>
        public string Mobile { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 最后更新时间
        /// </summary>
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// 通行证ID
        /// </summary>
        public string PassportId { get; set; }

        public bool IsNew { get; set; }

        public long PassportLasttime { get; set; }

        /// <summary>
        /// 个人资料
        /// </summary>
        [Ignore]
        public Profile Profile { get; set; }

        public static RegisteredContact GetRegisteredContact(ContactResult item)
        {
            var result = new RegisteredContact();
            result.ContactId = item.contact_id;
            // The server values are taken as raw DateTime ticks, so 0 becomes DateTime.MinValue
            // and an out-of-range value throws ArgumentOutOfRangeException. The resulting Kind is
            // Unspecified.
            result.CreateTime = new DateTime(item.createtime_ticks);
            result.LastUpdate = new DateTime(item.lasttime_ticks);
            result.Mobile = item.mobile;
            result.Name = item.name;
            result.PassportId = item.passport_id;
            result.PassportLasttime = item.passport_lasttime;
            // Profile stays null when the server sent none, so callers must check it before use.
            if (item.profile != null)
            {
                result.Profile = Profile.GetProfile(item.profile);
            }
            return result;
        }
    }

    public class UploadContact : BusinessEntityBase
    {
        /// <summary>
        /// 昵称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 手机号码
        /// </summary>
        public string Mobile { get; set; }
    }
}
