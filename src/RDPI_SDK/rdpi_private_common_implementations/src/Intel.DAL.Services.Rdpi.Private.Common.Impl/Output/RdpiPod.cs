namespace Intel.DAL.Services.Rdpi.Private.Common.Impl
{
    /// <summary>
    /// A pod that discovery, connect and disconnect packets carry.
    /// </summary>
    public class RdpiPod
    {
    }
}
