/*
 * Gives every derived entity an auto-incrementing primary-key ID that XML serialization skips.
 */
using Welbelix.DL.SQLite;
using System.Xml.Serialization;
using Welbelix.Helpers;

namespace Welbelix.BL.Contracts
{
	public abstract class BusinessEntityBase : IBusinessEntity
	{
		public BusinessEntityBase ()
		{
		}
		#region IBusinessEntity implementation
		
		[PrimaryKey]
		[XmlIgnore]
		[AutoIncrement]
		public int ID { get; set; }

		#endregion
	}
}
