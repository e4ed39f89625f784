// Stand-in for the maker's Intel.DAL.Common library, which can't be had: only the members this project calls.
namespace Intel.DAL.Common.Utils
{
    /// <summary>
    /// A stream of data; a caller hands in its own.
    /// </summary>
    public interface IDataStream
    {
    }
}
