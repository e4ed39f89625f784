/*
 * Holds static bit-field layouts and constants that RDPI private code shares to pack and unpack
 * packet words and resource registers. Each BitField takes a starting bit and a width, as the JTAG
 * decode field (0, 2) covering bits 0–1 shows, so one word can be split into several named fields.
 * Input and output packet fields describe 32-bit words, builder resource fields describe 8- and
 * 16-bit registers, and the XDPA decode splits a byte into four 2-bit resource codes. All members
 * are static readonly or const, so there is no mutable state and no call order to follow.
 */
using Intel.DAL.Common.BinaryUtilities;

namespace Intel.DAL.Services.Rdpi.Private.Common.Impl
{
    /// <summary>
    /// Public RDPI definitions shared internally by RDPI private implementation code.
    /// </summary>
    public static class RDPIPrivateDefs
    {
        /// <summary>
        /// Fields for infield packets.
        /// </summary>
        public static class Packetizers
        {
            /// <summary>
            /// Fields for the input packets.
            /// </summary>
            public static class InputFields
            {
                #region jobInfo Data

                /// <summary>
                /// JOBID, JOB_POD_SELECTOR and JOB_RSRC tile one 32-bit word at bits 16–31, 8–15
                /// and 0–7, so the word 0x00120304 holds job 0x0012, selector 0x03 and resource
                /// 0x04.
                /// </summary>
                public static readonly BitField32 JOBID = new BitField32(16, 16);

                public static readonly BitField32 JOB_POD_SELECTOR = new BitField32(8, 8);

                public static readonly BitField32 JOB_RSRC = new BitField32(00, 8);
                #endregion //jobInfo Data

                #region TaskInfo Input Fields
                /// <summary>
                /// JOB_TASKID takes bits 0–15, the same bits JOB_POD_SELECTOR and JOB_RSRC cover,
                /// so on a job-info word it would yield those two bytes as one 16-bit value.
                /// </summary>
                public static readonly BitField32 JOB_TASKID = new BitField32(00, 16);
                #endregion //TaskInfo InputFields

                #region PodData
                /// <summary>
                /// Pod fields repeat the job-info layout bit for bit, so a word packed with JOBID,
                /// JOB_POD_SELECTOR and JOB_RSRC reads the same through POD_JOBID, POD_NUMBER and
                /// POD_RSRC.
                /// </summary>
                public static readonly BitField32 POD_JOBID = new BitField32(16, 16);

                public static readonly BitField32 POD_NUMBER = new BitField32(8, 8);

                public static readonly BitField32 POD_RSRC = new BitField32(0, 8);
                #endregion //PodData

                #region Prerequesites Definitions

                /// <summary>
                /// JOBPRID and LENGTH split the word into two 16-bit halves, so LENGTH ranges
                /// 0–65535; for 0x00050010, JOBPRID is 5 and LENGTH is 16.
                /// </summary>
                public static readonly BitField32 JOBPRID = new BitField32(16, 16);

                public static readonly BitField32 LENGTH = new BitField32(0, 16);
                #endregion //Prerequesites Definitions

                #region Secondary Prerequesite Fields Definitions

                /// <summary>
                /// Same 16/8/8 split as the job-info fields, with the task id in the upper half.
                /// </summary>
                public static readonly BitField32 TASKID = new BitField32(16, 16);

                public static readonly BitField32 TASK_POD_SELECTOR = new BitField32(8, 8);

                public static readonly BitField32 TASK_RSRC = new BitField32(00, 8);
                #endregion //Secondary Prerequesite Fields Definitions

                #region Open Packet Fields

                /// <summary>
                /// TSUBID is the top byte and TSUB_TYPE is bits 16–23; bits 0–15 of this word have
                /// no field here.
                /// </summary>
                public static readonly BitField32 TSUBID = new BitField32(24, 8);

                public static readonly BitField32 TSUB_TYPE = new BitField32(16, 8);
                #endregion //Open Packet Fields

                #region Open Packet Fields
                /// <summary>
                /// WB_LENGTH spans all 32 bits, so the whole word is one length value.
                /// </summary>
                public static readonly BitField32 WB_LENGTH = new BitField32(00, 32);
                #endregion //Open Packet Fields
            }

            /// <summary>
            /// Fields for the output JobInfoData packets.
            /// </summary>
            public static class OutputFields
            {
                #region jobInfo Data
                /// <summary>
                /// VendorType takes bits 24–31 and PodType bits 16–23, with bits 0–15 named as zero
                /// padding; vendor 0x01 and pod 0x03 give the word 0x01030000.
                /// </summary>
                public static readonly BitField32 VendorType = new BitField32(24, 8);

                public static readonly BitField32 PodType = new BitField32(16, 8);

                public static readonly BitField32 ZeroPadding_Last16 = new BitField32(00, 16);
                #endregion //jobInfo Data

                #region TaskInfo Input Fields

                public static readonly BitField32 JOBID = new BitField32(16, 16);

                public static readonly BitField32 TASKID = new BitField32(00, 16);
                #endregion //TaskInfo InputFields

                #region Open Packet Fields

                /// <summary>
                /// Unlike the input TSUBID, the output TSUB_PODID and TSUBID split the top byte
                /// into two 4-bit fields, each limited to 0–15: a top byte of 0x3A gives TSUB_PODID
                /// 3 and TSUBID 10. TSUB_TYPE stays at bits 16–23 on both sides.
                /// </summary>
                public static readonly BitField32 TSUB_PODID = new BitField32(28, 4);

                public static readonly BitField32 TSUBID = new BitField32(24, 4);

                public static readonly BitField32 TSUB_TYPE = new BitField32(16, 8);
                #endregion //Open Packet Fields

                #region Close Packet Fields
                /// <summary>
                /// LENGTH is the low half of the word, 0–65535.
                /// </summary>
                public static readonly BitField32 LENGTH = new BitField32(00, 16);
                #endregion //Close Packet Fields

                #region WriteBackPalTdoSizedOutputFields

                /// <summary>
                /// COREID sits at bits 16–19, inside the bits TSUB_TYPE uses, and its 4 bits allow
                /// 0–15.
                /// </summary>
                public static readonly BitField32 COREID = new BitField32(16, 4);
                #endregion //WriteBackPalTdoSizedOutputFields
            }
        }

        /// <summary>
        /// Fields for physical builder resource,that map dedicated csr fields.
        /// </summary>
        public static class PhysicalBuilderFields
        {
            /// <summary>
            /// Fields for BCA resource.
            /// </summary>
            public static class BCAResource
            {
                /// <summary>
                /// Each BCA field is one bit of a byte: every value bit sits at an even position
                /// and its mask at the next odd one, such as Jtag 0/1 and Pin 6/7, so all eight
                /// bits are used.
                /// </summary>
                public static readonly BitField8 JtagValue = new BitField8(0, 1);

                public static readonly BitField8 JtagMask = new BitField8(1, 1);

                public static readonly BitField8 I2CValue = new BitField8(2, 1);

                public static readonly BitField8 I2CMask = new BitField8(3, 1);

                public static readonly BitField8 OBSValue = new BitField8(4, 1);

                public static readonly BitField8 OBSMask = new BitField8(5, 1);

                public static readonly BitField8 PinValue = new BitField8(6, 1);

                public static readonly BitField8 PinMask = new BitField8(7, 1);
            }

            /// <summary>
            /// Fields for HW (32 or 64 bit) resource.
            /// </summary>
            public static class HwResource
            {
                /// <summary>
                /// In this 16-bit layout the values lie in the low byte and each mask sits exactly
                /// 8 bits above its value (I2C 0/8, OBSCD 5/13). The order differs from
                /// BCAResource, where Jtag is bit 0, so the two layouts are not interchangeable.
                /// </summary>
                public static readonly BitField16 I2CValue = new BitField16(0, 1);

                public static readonly BitField16 JtagValue = new BitField16(1, 1);

                public static readonly BitField16 PinValue = new BitField16(2, 1);

                public static readonly BitField16 OBSABValue = new BitField16(4, 1);

                public static readonly BitField16 OBSCDValue = new BitField16(5, 1);

                public static readonly BitField16 I2CMask = new BitField16(8, 1);

                public static readonly BitField16 JtagMask = new BitField16(9, 1);

                public static readonly BitField16 PinMask = new BitField16(10, 1);

                public static readonly BitField16 OBSABMask = new BitField16(12, 1);

                public static readonly BitField16 OBSCDMask = new BitField16(13, 1);
            }

            /// <summary>
            /// Fields for TCPU resource.
            /// </summary>
            public static class TcpuMask
            {
                /// <summary>
                /// Same value-plus-8 mask scheme as HwResource, but with a single OBS bit at 3 and
                /// its mask at 11 in place of OBSAB and OBSCD.
                /// </summary>
                public static readonly BitField16 I2CValue = new BitField16(0, 1);

                public static readonly BitField16 JtagValue = new BitField16(1, 1);

                public static readonly BitField16 PinValue = new BitField16(2, 1);

                public static readonly BitField16 OBSValue = new BitField16(3, 1);

                public static readonly BitField16 I2CMask = new BitField16(8, 1);

                public static readonly BitField16 JtagMask = new BitField16(9, 1);

                public static readonly BitField16 PinMask = new BitField16(10, 1);

                public static readonly BitField16 OBSMask = new BitField16(11, 1);
            }
        }

        /// <summary>
        /// Constants used by XdpaManager internally.
        /// </summary>
        public static class XdpaManager
        {
            /// <summary>
            /// Decoding Xdpa mask.
            /// </summary>
            public static class ResourceDecode
            {
                /// <summary>
                /// Jtag at bits[0-1]
                /// </summary>
                public static readonly BitField8 JTAG = new BitField8(0, 2);

                /// <summary>
                /// The i2 c
                /// </summary>
                public static readonly BitField8 I2C = new BitField8(2, 2);

                /// <summary>
                /// The obs
                /// </summary>
                public static readonly BitField8 OBS = new BitField8(4, 2);

                /// <summary>
                /// The hooks pins
                /// </summary>
                public static readonly BitField8 HooksPins = new BitField8(6, 2);
            }
        }

        /// <summary>
        /// Pod codes are explicit; 0x05 and 0x06 have no name, so casting those bytes yields an
        /// unnamed EPodType value.
        /// </summary>
        public enum EPodType
        {
            Unknown = 0x00,

            XDP3 = 0x01,

            XDP3b = 0x02,

            XDP4 = 0x03,

            Bridge = 0x04,
            CCA = 0x07,
            VP = 0x08,
            PPI = 0x09,
            PPI_CCA = 0x0A,
            PPI_VP = 0x0B,
            PPI_TARGSIM = 0x0C
        }

        public static class MemoryManager
        {
            /// <summary>
            /// As a const, 1024 is copied into callers at compile time, and it fits ushort's
            /// 0–65535 range.
            /// </summary>
            public const ushort Max_Stream_Size = 1024;
        }

        /// <summary>
        /// The sizes agree: ADDRESS_SIZE_IN_BYTES 4 × BITS_IN_BYTES 8 = ADDRESS_SIZE_IN_BITS 32,
        /// and BITS_IN_WORD 16 is two bytes.
        /// </summary>
        public static class RdpiBCADefinitions
        {
            ///<summary>
            /// Indicates the number of bytes in Address.
            ///</summary> 
            public const int ADDRESS_SIZE_IN_BYTES = 4;

            ///<summary>
            /// Indicates the number of bits in byte.
            ///</summary>
            public const int BITS_IN_BYTES = 8;

            ///<summary>
            /// Indicates the number of bits in word.
            ///</summary> 
            public const int BITS_IN_WORD = 16;

            ///<summary>
            /// Indicates the number of bits in Address.
            ///</summary> 
            public const int ADDRESS_SIZE_IN_BITS = 32;
            
            ///<summary>
            /// Indicates the number of bytes in Array4.
            ///</summary> 
            public const int BYTES_IN_ARRAY = 4;
        }
    }
}
