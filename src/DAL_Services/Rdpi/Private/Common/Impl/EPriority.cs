/*
 * Two priority levels; High is 0 and sorts before Normal.
 */
namespace Intel.DAL.Services.Rdpi.Private.Common.Impl
{
    public enum EPriority
    {
        High = 0,

        Normal = 1
    };
}
