/*
 * Exercises the RDPI common types from a console entry point: Main sets up logging, then builds a
 * capability array, a discovery packet with two pods, a byte prerequisite, a decoded pod list, and
 * signal and write-back packets, printing each result. The last step builds a signal packet with a
 * DISCOVERY type and null data and prints the message of any RdpiBaseException raised.
 */
using System;
using System.Collections.Generic;
using Intel.DAL.Common.Utils;
using log4net.Config;

namespace Intel.DAL.Services.Rdpi.Private.Common.Impl.Example
{
    public static class Program
    {
        /// <summary>
        /// The caller's own write-back stream.
        /// </summary>
        private class ExampleStream : IDataStream
        {
        }

        public static void Main()
        {
            // Gives log4net's root logger a console appender before any other call, so log output
            // from the calls below reaches the console.
            BasicConfigurator.Configure();

            uint[] capabilities = PrerequisiteMapping.ToUIntArray();
            Console.WriteLine("Capabilities: {0} entries, first 0x{1:X8}", capabilities.Length, capabilities[0]);

            DiscoveryOutputPacket discovery = DiscoveryOutputPacket.CreateDiscoveryPacket(new[] { new RdpiPod(), new RdpiPod() });
            Console.WriteLine("Discovery: {0} pods, {1} capabilities, type {2}", discovery.XdpaPods.Length, discovery.BuilderCapabilities.Length, discovery.TsubType);

            BytePrerequisite vref = new BytePrerequisite(0xFD, new Queue<ushort>(new ushort[] { 0x12 }), 0xFF, 0x00);
            Console.WriteLine("Prerequisite 0xFD = 0x12 serialised: {0}", vref.ToBitData());

            Console.WriteLine("Pods selected by job 0x0F and task 0x3C: {0}", string.Join(", ", PodIdDecoder.DecodeJobTask(0x0F, 0x3C)));

            SignalOutputPacket signal = new SignalOutputPacket(1, 2, 3, eOutputTsubType.TGT_POD_SIGNAL, new uint[] { 0xCAFE });
            Console.WriteLine("Signal: pod {0}, job {1}, task {2}, type {3}", signal.PodId, signal.JobId, signal.TaskId, signal.TsubType);

            WBOutputPacket writeBack = new WBOutputPacket(1, 2, 3, eOutputTsubType.JTAG_TDO_DATA_CLOSED, new ExampleStream());
            Console.WriteLine("Write-back: pod {0}, job {1}, task {2}, type {3}", writeBack.PodId, writeBack.JobId, writeBack.TaskId, writeBack.TsubType);

            // Only RdpiBaseException is caught here; any other exception type leaves Main
            // unhandled.
            try
            {
                new SignalOutputPacket(1, 2, 3, eOutputTsubType.DISCOVERY, null);
            }
            catch (RdpiBaseException ex)
            {
                Console.WriteLine("Refused: {0}", ex.Message);
            }
        }
    }
}
