/*
 * Checks that each output packet keeps what it is built with and refuses bad input. Discovery,
 * connect and disconnect packets come from static factories on DiscoveryOutputPacket. Signal and
 * write-back packets are built directly from pod, job and task ids plus a type, and a type outside
 * the class's accepted set throws RdpiBaseException.
 */
using System;
using Intel.DAL.Common.Utils;
using Xunit;

namespace Intel.DAL.Services.Rdpi.Private.Common.Impl.Tests
{
    public class OutputPacketTests
    {
        /// <summary>
        /// Implements nothing. It gives a distinct stream instance that can be passed in and then
        /// compared by reference.
        /// </summary>
        private class TestStream : IDataStream
        {
        }

        [Fact]
        public void DiscoveryConnectAndDisconnectPackets()
        {
            RdpiPod pod = new RdpiPod();
            RdpiPod[] pods = { pod, new RdpiPod() };

            DiscoveryOutputPacket discovery = DiscoveryOutputPacket.CreateDiscoveryPacket(pods);
            // Same, not Equal: the discovery packet holds the caller's own array.
            Assert.Same(pods, discovery.XdpaPods);
            Assert.Equal(PrerequisiteMapping.ToUIntArray(), discovery.BuilderCapabilities);
            Assert.Equal(eOutputTsubType.DISCOVERY, discovery.TsubType);

            DiscoveryOutputPacket connect = DiscoveryOutputPacket.CreateConnectPacket(pod);
            // A connect packet puts its one pod in a one-element array. RdpiPod has no equality of
            // its own, so the element is matched by reference.
            Assert.Equal(new[] { pod }, connect.XdpaPods);
            Assert.Equal(PrerequisiteMapping.ToUIntArray(), connect.BuilderCapabilities);
            Assert.Equal(eOutputTsubType.CONNECT, connect.TsubType);

            DiscoveryOutputPacket disconnect = DiscoveryOutputPacket.CreateDisconnectPacket(pod);
            Assert.Equal(new[] { pod }, disconnect.XdpaPods);
            // Unlike discovery and connect, a disconnect packet carries no builder capabilities.
            Assert.Null(disconnect.BuilderCapabilities);
            Assert.Equal(eOutputTsubType.DISCONNECT, disconnect.TsubType);
        }

        [Fact]
        public void SignalPacketKeepsIdsAndPayloadAndRefusesAWrongType()
        {
            uint[] payload = { 0xCAFE };
            SignalOutputPacket packet = new SignalOutputPacket(3, 4, 5, eOutputTsubType.TGT_POD_SIGNAL, payload);

            Assert.Equal(new uint[] { 3, 4, 5 }, new[] { packet.PodId, packet.JobId, packet.TaskId });
            Assert.Equal(eOutputTsubType.TGT_POD_SIGNAL, packet.TsubType);
            Assert.Same(payload, packet.PayloadData);
            // SYSTEM_EVENT_STATUS is not a signal type, so the constructor throws.
            Assert.Throws<RdpiBaseException>(() => new SignalOutputPacket(3, 4, 5, eOutputTsubType.SYSTEM_EVENT_STATUS, payload));
        }

        [Theory]
        [InlineData(eOutputTsubType.JTAG_TDO_DATA_CLOSED)]
        [InlineData(eOutputTsubType.HW_DEBUG_WB_HOOK_7)]
        public void WriteBackPacketKeepsAnAcceptedType(eOutputTsubType type)
        {
            TestStream stream = new TestStream();
            WBOutputPacket packet = new WBOutputPacket(3, 4, 5, type, stream);

            Assert.Equal(new uint[] { 3, 4, 5 }, new[] { packet.PodId, packet.JobId, packet.TaskId });
            Assert.Equal(type, packet.TsubType);
            Assert.Same(stream, packet.Stream);
        }

        [Fact]
        public void WriteBackPacketForAClosedPacketTraceKeepsTheSubunitType()
        {
            WBOutputPacket packet = new WBOutputPacket(3, 4, 5, eOutputTsubType.OBS_PACKET_TRACE_CLOSED, new TestStream());

            // The type comes back as the number of the input enum's OBS_PACKET_TRACE_CLOSED, so
            // the two enums are compared as ints.
            Assert.Equal((int)eInputTsubType.OBS_PACKET_TRACE_CLOSED, (int)packet.TsubType);
        }

        [Fact]
        public void WriteBackPacketRefusesANullStreamAndAWrongType()
        {
            // A null stream throws ArgumentException, not the RdpiBaseException that a refused
            // type throws.
            Assert.Throws<ArgumentException>(() => new WBOutputPacket(3, 4, 5, eOutputTsubType.DBC_TRC, null));
            // TGT_POD_SIGNAL, which the signal packet accepts, is refused for write-back.
            Assert.Throws<RdpiBaseException>(() => new WBOutputPacket(3, 4, 5, eOutputTsubType.TGT_POD_SIGNAL, new TestStream()));
        }
    }
}
