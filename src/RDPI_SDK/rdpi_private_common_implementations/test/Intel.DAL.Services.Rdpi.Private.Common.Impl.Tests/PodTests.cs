/*
 * Checks the pod id helpers: decoding job, task and pod-selector masks into bit numbers, the
 * cycling pod id generator, and PodJob as a dictionary key.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Intel.DAL.Services.Rdpi.Private.Common.Impl.Tests
{
    public class PodTests
    {
        [Fact]
        public void DecodeJobTaskGivesTheSharedBits()
        {
            // 0x8005 & 0x8006 = 0x8004, whose set bits are 2 and 15.
            Assert.Equal(new ushort[] { 2, 15 }, PodIdDecoder.DecodeJobTask(0x8005, 0x8006));
        }

        [Fact]
        public void DecodePodSelectorGivesEveryBitSet()
        {
            // 0x8005 has bits 0, 2 and 15 set, listed lowest first.
            Assert.Equal(new ushort[] { 0, 2, 15 }, PodIdDecoder.DecodePodSelector(0x8005));
        }

        [Fact]
        public void GeneratePodIdGoesRoundZeroToSeven()
        {
            ushort[] ids = Enumerable.Range(0, 16).Select(_ => IdGenerator.GeneratePodId()).ToArray();

            // Sorted, the first eight ids must be 0 to 7, and the next eight must repeat them in
            // order. This holds from wherever the shared generator stands.
            Assert.Equal(Enumerable.Range(0, 8).Select(i => (ushort)i), ids.Take(8).OrderBy(i => i));
            Assert.Equal(ids.Take(8), ids.Skip(8));
        }

        [Fact]
        public void PodJobIsAKeyByPodAndJob()
        {
            Dictionary<PodJob, string> jobs = new Dictionary<PodJob, string> { [new PodJob(1, 2)] = "job" };

            Assert.Equal(new PodJob(1, 2), new PodJob(1, 2));
            Assert.NotEqual(new PodJob(1, 3), new PodJob(1, 2));
            Assert.NotEqual(new PodJob(2, 2), new PodJob(1, 2));
            Assert.Equal("job", jobs[new PodJob(1, 2)]);
            // Hashes that differ by job keep separate jobs of one pod apart as keys.
            Assert.NotEqual(new PodJob(1, 2).GetHashCode(), new PodJob(1, 3).GetHashCode());
        }
    }
}
