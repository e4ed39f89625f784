namespace Intel.DAL.Services.Rdpi.Private.Common.Impl
{
    // ReSharper disable once InconsistentNaming
    public enum RequiredType
    {
        // ReSharper disable once InconsistentNaming
        Not = 00,

        // ReSharper disable once InconsistentNaming
        Environmental,

        // ReSharper disable once InconsistentNaming
        Operational
    };
}
