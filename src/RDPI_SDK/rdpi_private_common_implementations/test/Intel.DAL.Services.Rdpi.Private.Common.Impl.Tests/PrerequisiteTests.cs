/*
 * Checks how prerequisites are packed. GetRange packs one prerequisite into a uint, and
 * PrerequisiteMapping.ToUIntArray lists that range for each PreqMap entry. The key-class helpers
 * sort keys into classes, ToBitData writes the key and then the values, and Clone keeps every
 * field.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Intel.DAL.Services.Rdpi.Private.Common.Impl.Tests
{
    public class PrerequisiteTests
    {
        [Fact]
        public void ToUIntArrayGivesTheRangeOfEveryMapEntry()
        {
            Assert.Equal(PrerequisiteMapping.PreqMap.Select(p => p.GetRange()), PrerequisiteMapping.ToUIntArray());
            // Ranges follow PreqMap order, so the first entry's range is at index 0.
            Assert.Equal(0x0102FFFFu, PrerequisiteMapping.ToUIntArray()[0]);
            Assert.Contains(0x01FFFF6Du, PrerequisiteMapping.ToUIntArray());
            Assert.Contains(0x02FFFF91u, PrerequisiteMapping.ToUIntArray());
        }

        [Fact]
        public void GetRangePacksEachKindOfPrerequisite()
        {
            // Key 0x12 is the low byte, then MinValue 0x34, then MaxValue 0x56, with Operational
            // as 0x02 on top, giving 0x02563412. Environmental packs as 0x01, and a 16-bit
            // ByteCount or BitMask fills the middle two bytes.
            Assert.Equal(0x02563412u, new BytePrerequisite { Key = 0x12, MinValue = 0x34, MaxValue = 0x56, Required = RequiredType.Operational }.GetRange());
            Assert.Equal(0x01ABCD12u, new MBytePrerequisite { Key = 0x12, ByteCount = 0xABCD, Required = RequiredType.Environmental }.GetRange());
            Assert.Equal(0x02ABCD12u, new WordPrerequisite { Key = 0x12, BitMask = 0xABCD, Required = RequiredType.Operational }.GetRange());
        }

        /// <summary>
        /// Each row names the class a key falls in, or none. Each class key is paired with a
        /// neighbouring key that falls in no class.
        /// </summary>
        [Theory]
        [InlineData(0xF4u, true, false, false)]
        [InlineData(0xEFu, false, false, false)]
        [InlineData(0x5Au, false, true, false)]
        [InlineData(0x5Bu, false, false, false)]
        [InlineData(0x0Cu, false, false, true)]
        [InlineData(0x0Du, false, false, false)]
        public void KeyClasses(uint key, bool i2cVref, bool obs, bool exI)
        {
            Assert.Equal(i2cVref, PrerequisiteMapping.IsI2CVref(key));
            Assert.Equal(obs, PrerequisiteMapping.IsObsPreReq(key));
            Assert.Equal(exI, PrerequisiteMapping.IsExIPreReq(key));
        }

        [Fact]
        public void ToBitDataPutsTheKeyFirstThenTheValues()
        {
            // BitData prints its highest digit first, so the key, written first, ends the string.
            // Key 0xFD with the 8-bit value 0x12 gives "12FD", and the 16-bit value 0x1234 above
            // key 0xE0 gives "1234E0".
            Assert.Equal("12FD", new BytePrerequisite(0xFD, Values(0x12), 0xFF, 0x00).ToBitData().ToString());
            Assert.Equal("030201029D", new MBytePrerequisite(0x9D, Values(1, 2, 3), 0xFFFF).ToBitData().ToString());
            Assert.Equal("1234E0", new WordPrerequisite(0xE0, Values(0x1234), 0xFFFF).ToBitData().ToString());
        }

        [Fact]
        public void CloneKeepsKeyValuesLimitsAndRequired()
        {
            // The constructor takes max before min: 0x40 comes back as MaxValue and 0x02 as
            // MinValue.
            BytePrerequisite bytePre = (BytePrerequisite)new BytePrerequisite(0x80, Values(5), 0x40, 0x02) { Required = RequiredType.Operational }.Clone();
            MBytePrerequisite mbytePre = (MBytePrerequisite)new MBytePrerequisite(0x84, Values(1, 2), 0x10) { Required = RequiredType.Environmental }.Clone();
            WordPrerequisite wordPre = (WordPrerequisite)new WordPrerequisite(0x86, Values(7), 0x0F0F) { Required = RequiredType.Operational }.Clone();

            Assert.Equal(new object[] { (byte)0x80, (byte)0x40, (byte)0x02 }, new object[] { bytePre.Key, bytePre.MaxValue, bytePre.MinValue });
            Assert.Equal(new ushort[] { 5 }, bytePre.Values);
            Assert.Equal(new object[] { (byte)0x84, (ushort)0x10 }, new object[] { mbytePre.Key, mbytePre.ByteCount });
            Assert.Equal(new ushort[] { 1, 2 }, mbytePre.Values);
            Assert.Equal(new object[] { (byte)0x86, (ushort)0x0F0F }, new object[] { wordPre.Key, wordPre.BitMask });
            Assert.Equal(new ushort[] { 7 }, wordPre.Values);
            // The cloned fields pack as before. Operational, max 0x40, min 0x02 and key 0x80 give
            // 0x02400280, and Environmental, ByteCount 0x0010 and key 0x84 give 0x01001084.
            Assert.Equal(new[] { 0x02400280u, 0x01001084u, 0x020F0F86u }, new[] { bytePre.GetRange(), mbytePre.GetRange(), wordPre.GetRange() });
        }

        /// <summary>
        /// The prerequisite constructors take their values as a queue.
        /// </summary>
        private static Queue<ushort> Values(params ushort[] values)
        {
            return new Queue<ushort>(values);
        }
    }
}
