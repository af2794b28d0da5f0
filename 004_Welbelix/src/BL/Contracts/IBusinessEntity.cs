/*
 * Contract giving every business entity a settable integer identifier.
 */
namespace Welbelix.BL.Contracts
{
    public interface IBusinessEntity
    {
        int ID { get; set; }
    }
}
