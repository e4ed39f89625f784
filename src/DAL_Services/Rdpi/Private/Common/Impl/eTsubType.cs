// ReSharper disable once CheckNamespace
namespace Intel.DAL.Services.Rdpi.Private.Common.Impl
{
    // ReSharper disable once InconsistentNaming
    public enum eInputTsubType
    {
        #region Jtag Resource - xK Arch - Absolute HW Level Task Subunists

        #region Input 

        ENTRY_PREREQ = 0x00, // 'due to be deleted... for backward compatibility now changing to ExitPreReq'

        EXIT_PREREQ = 0x01,

        JTAG_SCAN_CMD = 0x02,

        JTAG_SCAN_DATA = 0x03,

        I2C_OP_PRIM_STREAM = 0x04,

        JTAG_SCAN_CMD_OP_PRIM_CLOSED = 0x05,

        JTAG_SCAN_DATA_CLOSED = 0x06,

        I2C_OP_PRIM_CLOSED = 0x07,

        JTAG_TDO_DATA_CLOSED = 0x08,

        I2C_WB_DATA_CLOSED = 0x09,

        JTAG_TDO_DATA_STREAM = 0x0a,

        I2C_WB_DATA_STREAM = 0x0b,

        JTAG_PIN_TRACE_STREAM = 0x0C,

        I2C_RAW_TRACE_PIN_STREAM = 0x0D,

        ///////////////////////////////////////////////////////////////////////
        //
        // Observe resouce SubTaskTypes
        //
        // These task subunit types are used by the jobqueue runner to decode
        // all packets sent for a JobSubunit of Observe resource type
        //
        OBS_RAW_TRACE_STREAM = 0x10,

        OBS_AET_PACKET_TRACE_STREAM = 0x11,

        OBS_RAW_TRACE_CLOSED = 0x12,

        OBS_PACKET_TRACE_CLOSED = 0x13,

        ///////////////////////////////////////////////////////////////////////
        //
        // Trace resouce SubTaskTypes
        //
        // These task subunit types are used by the jobqueue runner to decode
        // all packets sent for a JobSubunit of Trace resource type
        //
        DBC_TRC = 0x20,

        DBC_GP1 = 0x21,

        DBC_GP2 = 0x22,

        DVC_TRC = 0x23,

        DVC_GP = 0x24,

        DCI_RAW = 0x25,

        DCI_PACKETS = 0x26,

        INTERFACEPORT_SIZED = 0x27,

        PINS_WB = 0x30,

        #region Hooks

        /// <summary>
        /// Input hook n is 0xd0 + n and write-back hook n is 0xe0 + n, so the low nibble gives the
        /// hook number; for example HOOK_10 is 0xda.
        /// </summary>
        HW_DEBUG_IN_HOOK_0  = 0xd0,
        HW_DEBUG_IN_HOOK_1  = 0xd1,
        HW_DEBUG_IN_HOOK_2  = 0xd2,
        HW_DEBUG_IN_HOOK_3  = 0xd3,
        HW_DEBUG_IN_HOOK_4 = 0xd4,
        HW_DEBUG_IN_HOOK_5 = 0xd5,
        HW_DEBUG_IN_HOOK_6 = 0xd6,
        HW_DEBUG_IN_HOOK_7 = 0xd7,
        HW_DEBUG_IN_HOOK_8 = 0xd8,
        HW_DEBUG_IN_HOOK_9 = 0xd9,
        HW_DEBUG_IN_HOOK_10 = 0xda,
        HW_DEBUG_IN_HOOK_11 = 0xdb,
        HW_DEBUG_IN_HOOK_12 = 0xdc,
        HW_DEBUG_IN_HOOK_13 = 0xdd,
        HW_DEBUG_IN_HOOK_14 = 0xde,
        HW_DEBUG_IN_HOOK_15 = 0xdf,

        HW_DEBUG_WB_HOOK_0 = 0xe0,
        HW_DEBUG_WB_HOOK_1 = 0xe1,
        HW_DEBUG_WB_HOOK_2 = 0xe2,
        HW_DEBUG_WB_HOOK_3 = 0xe3,
        HW_DEBUG_WB_HOOK_4 = 0xe4,
        HW_DEBUG_WB_HOOK_5 = 0xe5,
        HW_DEBUG_WB_HOOK_6 = 0xe6,
        HW_DEBUG_WB_HOOK_7 = 0xe7,
        HW_DEBUG_WB_HOOK_8 = 0xe8,
        HW_DEBUG_WB_HOOK_9 = 0xe9,
        HW_DEBUG_WB_HOOK_10 = 0xea,
        HW_DEBUG_WB_HOOK_11 = 0xeb,
        HW_DEBUG_WB_HOOK_12 = 0xec,
        HW_DEBUG_WB_HOOK_13 = 0xed,
        HW_DEBUG_WB_HOOK_14 = 0xee,
        HW_DEBUG_WB_HOOK_15 = 0xef,
        #endregion
        #endregion

        #region Output 

        /// <summary>
        /// These three share their values with the same names in eOutputTsubType.
        /// </summary>
        TASK_LOADED	= 0xfd,

        SYSTEM_EVENT_STATUS	= 0xfe,

        ERROR_EVENT_COMMAND	= 0xff,
        #endregion

        #endregion

        #region No Subtask 
        /// <summary>
        /// Implicitly 0x100, one past ERROR_EVENT_COMMAND, so it never equals a value read from the
        /// 8-bit tsub type field.
        /// </summary>
        NONE
        #endregion

    };

    // ReSharper disable once InconsistentNaming
    public enum eOutputTsubType
    {
        /// <summary>
        /// Several names share 0x00 (CONNECT, JOB_START, TASK_START) and 0x01 (DISCONNECT,
        /// TASK_COMPLETE); ToString of such a value may give any of them, and a switch cannot list
        /// two of them as separate cases.
        /// </summary>
        CONNECT = 0x00,

        DISCONNECT = 0x01,

        #region Jtag Resource - xK Arch - Absolute HW Level Task Subunists

        #region Task Info Data

        JOB_START = 0x00,

        TASK_START = 0x00,

        TASK_COMPLETE = 0x01,

        TASK_LOADED = 0xFD,
        #endregion

        #region Output

        /// <summary>
        /// From here to HW_DEBUG_WB_HOOK_15 the values equal the input enum's, so casting a value
        /// between the two keeps its name.
        /// </summary>
        JTAG_TDO_DATA_CLOSED	= 0x08,

        I2C_WB_DATA_CLOSED	= 0x09,

        JTAG_TDO_DATA_STREAM	= 0x0A,

        I2C_WB_DATA_STREAM	= 0x0B,

        JTAG_PIN_TRACE_STREAM = 0x0C,

        I2C_RAW_TRACE_PIN_STREAM = 0x0D,

        ///////////////////////////////////////////////////////////////////////
        //
        // Observe resouce SubTaskTypes
        //
        // These task subunit types are used by the jobqueue runner to decode
        // all packets sent for a JobSubunit of Observe resource type
        //
        OBS_RAW_TRACE_STREAM        = 0x10,

        OBS_AET_PACKET_TRACE_STREAM = 0x11,

        OBS_RAW_TRACE_CLOSED        = 0x12,

        OBS_PACKET_TRACE_CLOSED     = 0x13,

        ///////////////////////////////////////////////////////////////////////
        //
        // Trace resouce SubTaskTypes
        //
        // These task subunit types are used by the jobqueue runner to decode
        // all packets sent for a JobSubunit of Trace resource type
        //
        DBC_TRC         = 0x20,

        DBC_GP1         = 0x21,

        DBC_GP2         = 0x22,

        DVC_TRC         = 0x23,

        DVC_GP          = 0x24,

        DCI_RAW         = 0x25,

        DCI_PACKETS     = 0x26,

        INTERFACEPORT_SIZED = 0x27,

        PINS_WB             = 0x30,

        HW_DEBUG_WB_HOOK_0	= 0xe0,

        HW_DEBUG_WB_HOOK_1	= 0xe1,

        HW_DEBUG_WB_HOOK_2	= 0xe2,

        HW_DEBUG_WB_HOOK_3	= 0xe3,

        HW_DEBUG_WB_HOOK_4 = 0xe4,

        HW_DEBUG_WB_HOOK_5	= 0xe5,

        HW_DEBUG_WB_HOOK_6	= 0xe6,

        HW_DEBUG_WB_HOOK_7	= 0xe7,

        HW_DEBUG_WB_HOOK_8	= 0xe8,

        HW_DEBUG_WB_HOOK_9	= 0xe9,

        HW_DEBUG_WB_HOOK_10 =   0xea,

        HW_DEBUG_WB_HOOK_11 =   0xeb,

        HW_DEBUG_WB_HOOK_12	= 0xec,

        HW_DEBUG_WB_HOOK_13	= 0xed,

        HW_DEBUG_WB_HOOK_14	= 0xee,

        HW_DEBUG_WB_HOOK_15	= 0xef,
        #endregion
        #endregion

        #region Ap/Gen Task Types


        #region Output 

        /// <summary>
        /// Target error and signal types 0xf0–0xf4 exist only on the output side.
        /// </summary>
        TGT_OBSERVE_DOT5_COMM_ERROR = 0xf0,

        TGT_POD_ERROR = 0xf1,

        TGT_POD_SIGNAL = 0xf2,

        TGT_NOTHING_TO_DO_ABORT = 0xf3,

        TGT_SYSTEM_ERROR = 0xf4,

        SYSTEM_EVENT_STATUS	= 0xfe,

        ERROR_EVENT_COMMAND	= 0xff,

        /// <summary>
        /// Decimal 100 (0x64), unlike the hex values around it; it still fits the 8-bit tsub type
        /// field.
        /// </summary>
        DISCOVERY = 100
        #endregion
        #endregion

    };
}
