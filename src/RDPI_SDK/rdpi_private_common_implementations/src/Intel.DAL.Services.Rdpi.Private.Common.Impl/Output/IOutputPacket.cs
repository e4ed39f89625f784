/*
 * Abstract base holding the fields every output packet carries: job, task and pod ids plus the
 * output subtype.
 */
namespace Intel.DAL.Services.Rdpi.Private.Common.Impl
{
    public abstract class IOutputPacket
    {
        public uint JobId { get; set; }
        public uint TaskId { get; set; }
        public uint PodId { get; set; }
        public eOutputTsubType TsubType { get; set; }
    }
}
