/*
 * Packet that hands a data stream for one pod, job and task to its consumer, restricted to
 * stream-style subtypes. The constructor rejects a null stream and any subtype outside its allowed
 * list before it assigns anything. A constructed packet therefore starts with a stream and a
 * permitted subtype, though the public setters can change both later.
 */
using System;
using log4net;
using Intel.DAL.Common.Utils;

namespace Intel.DAL.Services.Rdpi.Private.Common.Impl
{
    public class WBOutputPacket: IOutputPacket
    {
        public WBOutputPacket(uint podId, ushort jobId, ushort taskId, eOutputTsubType outputTsubType, IDataStream dataStream)
        {
            // The null check runs first, so a null stream raises ArgumentException even when the
            // subtype is also invalid.
            if (dataStream == null)
            {
                throw new ArgumentException("IDataStream cannot be null.");
            }

            // The allowed set covers JTAG and I2C data streams and their closed forms, pin and
            // observation trace streams and closed forms, the DBC, DVC and DCI channels,
            // INTERFACEPORT_SIZED, PINS_WB and hardware debug hooks 0 through 15. Any other value,
            // for example a signal subtype such as TGT_POD_SIGNAL, fails every comparison and
            // lands in the error branch, so a new stream subtype needs its own term here.
            if((outputTsubType != eOutputTsubType.JTAG_TDO_DATA_CLOSED)
                && (outputTsubType != eOutputTsubType.I2C_WB_DATA_CLOSED)
                && (outputTsubType != eOutputTsubType.JTAG_TDO_DATA_STREAM)
                && (outputTsubType != eOutputTsubType.I2C_WB_DATA_STREAM)
                && (outputTsubType != eOutputTsubType.JTAG_PIN_TRACE_STREAM)
                && (outputTsubType != eOutputTsubType.I2C_RAW_TRACE_PIN_STREAM)
                && (outputTsubType != eOutputTsubType.OBS_RAW_TRACE_STREAM)
                && (outputTsubType != eOutputTsubType.OBS_AET_PACKET_TRACE_STREAM)
                && (outputTsubType != eOutputTsubType.OBS_RAW_TRACE_CLOSED)
                && (outputTsubType != eOutputTsubType.OBS_PACKET_TRACE_CLOSED)
                && (outputTsubType != eOutputTsubType.DBC_TRC)
                && (outputTsubType != eOutputTsubType.DBC_GP1)
                && (outputTsubType != eOutputTsubType.DBC_GP2)
                && (outputTsubType != eOutputTsubType.DVC_TRC)
                && (outputTsubType != eOutputTsubType.DVC_GP)
                && (outputTsubType != eOutputTsubType.DCI_RAW)
                && (outputTsubType != eOutputTsubType.DCI_PACKETS)
                && (outputTsubType != eOutputTsubType.INTERFACEPORT_SIZED)
                && (outputTsubType != eOutputTsubType.PINS_WB)
                && (outputTsubType != eOutputTsubType.HW_DEBUG_WB_HOOK_0)
                && (outputTsubType != eOutputTsubType.HW_DEBUG_WB_HOOK_1)
                && (outputTsubType != eOutputTsubType.HW_DEBUG_WB_HOOK_2)
                && (outputTsubType != eOutputTsubType.HW_DEBUG_WB_HOOK_3)
                && (outputTsubType != eOutputTsubType.HW_DEBUG_WB_HOOK_4)
                && (outputTsubType != eOutputTsubType.HW_DEBUG_WB_HOOK_5)
                && (outputTsubType != eOutputTsubType.HW_DEBUG_WB_HOOK_6)
                && (outputTsubType != eOutputTsubType.HW_DEBUG_WB_HOOK_7)
                && (outputTsubType != eOutputTsubType.HW_DEBUG_WB_HOOK_8)
                && (outputTsubType != eOutputTsubType.HW_DEBUG_WB_HOOK_9)
                && (outputTsubType != eOutputTsubType.HW_DEBUG_WB_HOOK_10)
                && (outputTsubType != eOutputTsubType.HW_DEBUG_WB_HOOK_11)
                && (outputTsubType != eOutputTsubType.HW_DEBUG_WB_HOOK_12)
                && (outputTsubType != eOutputTsubType.HW_DEBUG_WB_HOOK_13)
                && (outputTsubType != eOutputTsubType.HW_DEBUG_WB_HOOK_14)
                && (outputTsubType != eOutputTsubType.HW_DEBUG_WB_HOOK_15))
            {
                // Logging before the throw records the rejected subtype even if a caller swallows
                // the exception.
                _logger.ErrorFormat("Wrong eOutputTsubType {0} given for a WB Outputpacket.",outputTsubType);
                throw new RdpiBaseException(String.Format("Wrong eOutputTsubType {0} given for a WB Outputpacket.",outputTsubType));
            }

            // The ushort job and task ids widen to the uint properties without loss.
            PodId = podId;
            JobId = jobId;
            TaskId = taskId;
            TsubType = outputTsubType;
            Stream = dataStream;
        }
        #region Public Properties
        public IDataStream Stream {get; set;}
        #endregion
        #region Private Members
        private static readonly ILog _logger = LogManager.GetLogger(typeof(WBOutputPacket));
        #endregion

    }
}
