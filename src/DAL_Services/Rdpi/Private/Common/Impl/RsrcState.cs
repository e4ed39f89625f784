/*
 * Four resource states; default(RsrcState) is Unused, the zero value.
 */
namespace Intel.DAL.Services.Rdpi.Private.Common.Impl
{
    public enum RsrcState
    {
        Unused,

        Exclusive,

        Shared,

        Error
    };
}
