/*
 * Builds the packets that report pods on discovery, connect and disconnect. The constructors are
 * private, so callers go through the three static factories, which fix the subtype. Discovery and
 * connect also attach the capability codes from PrerequisiteMapping.ToUIntArray, while disconnect
 * leaves them null. JobId, TaskId and PodId from IOutputPacket are not set here and stay 0 unless
 * the caller assigns them.
 */
namespace Intel.DAL.Services.Rdpi.Private.Common.Impl
{
    public class DiscoveryOutputPacket : IOutputPacket
    {
        private DiscoveryOutputPacket(RdpiPod[] xdpaPods, uint[] builderCapabilities, eOutputTsubType type)
        {
            XdpaPods = xdpaPods;
            BuilderCapabilities = builderCapabilities;
            TsubType = type;
        }

        /// <summary>
        /// Wraps the single pod in a one-element array, so XdpaPods is an array whichever factory
        /// built the packet.
        /// </summary>
        private DiscoveryOutputPacket(RdpiPod  xdpaPod, uint[] builderCapabilities, eOutputTsubType type)
            : this(new RdpiPod[] { xdpaPod },
                   builderCapabilities,
                   type)
        {
        }

        private DiscoveryOutputPacket(RdpiPod xdpaPod, eOutputTsubType type)
            : this(new RdpiPod[] { xdpaPod },
                   null,
                   type)
        {
        }

        #region Public Methods
        public static DiscoveryOutputPacket CreateDiscoveryPacket(RdpiPod[] xdpaPods)
        {
            uint[] validConfigs = PrerequisiteMapping.ToUIntArray();
            return new DiscoveryOutputPacket(xdpaPods, validConfigs, eOutputTsubType.DISCOVERY);
        }

        public static DiscoveryOutputPacket CreateConnectPacket(RdpiPod xdpaPod)
        {  
            uint[] validConfigs = PrerequisiteMapping.ToUIntArray();
            return new DiscoveryOutputPacket(xdpaPod, validConfigs, eOutputTsubType.CONNECT);
        }

        public static DiscoveryOutputPacket CreateDisconnectPacket(RdpiPod xdpaPod)
        {
            // Disconnect carries no capability list, so BuilderCapabilities is null on these
            // packets and code reading it has to allow for that.
            return new DiscoveryOutputPacket(xdpaPod, eOutputTsubType.DISCONNECT);
        }
        #endregion

        #region Public Members
        public RdpiPod[] XdpaPods;
        public uint[] BuilderCapabilities;
        #endregion

    }
}
