/*
 * Declares refresh and load-more callbacks; load-more listeners must also handle refresh.
 */
namespace Welbelix
{
    public interface ILoadMoreListener : IRefreshListener
    {
        void LoadMore(object sender);
    }

    public interface IRefreshListener
    {
        void OnRefresh(object sender);
    }
}
