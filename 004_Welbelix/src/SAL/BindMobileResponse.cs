/*
 * Reply to a bind-mobile request; it adds nothing to BaseResponse.
 */
namespace Welbelix.SAL
{
    public class BindMobileResponse : BaseResponse
    {
    }
}
