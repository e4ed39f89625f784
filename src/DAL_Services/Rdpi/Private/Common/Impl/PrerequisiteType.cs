namespace Intel.DAL.Services.Rdpi.Private.Common.Impl
{
    // ReSharper disable once InconsistentNaming
    public enum PrerequisiteType
    {
        // ReSharper disable once InconsistentNaming
        Byte = 1,

        // ReSharper disable once InconsistentNaming
        MByte,

        // ReSharper disable once InconsistentNaming
        Word
    };
}
