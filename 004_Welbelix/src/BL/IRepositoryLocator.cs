/*
 * Resolves typed dependencies: clients asynchronously with an optional token flag, anything else
 * synchronously.
 */
using System.Net.Http;
using System.Threading.Tasks;
using Welbelix.DAL;
using Welbelix.SAL;

namespace Welbelix.BL
{
    public interface IRepositoryLocator
    {
        Task<T> GetClient<T>(bool token = true);

        T Get<T>();
    }
}
