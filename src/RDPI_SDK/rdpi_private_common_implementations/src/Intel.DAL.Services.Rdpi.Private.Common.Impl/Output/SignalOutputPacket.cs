/*
 * Packet that carries an opaque array of signal words for one pod, job and task, limited to the
 * five error, signal and abort subtypes its constructor accepts.
 */
using System;
using log4net;

namespace Intel.DAL.Services.Rdpi.Private.Common.Impl
{
    public class SignalOutputPacket : IOutputPacket
    {
        public SignalOutputPacket(uint podId, ushort jobId, ushort taskId, eOutputTsubType outputTsubType, uint[] signalPayload)
        {
            PodId = podId;
            JobId = jobId;
            TaskId = taskId;
            TsubType = outputTsubType;

           //Assign the opaque data to the packet..
            PayloadData = signalPayload;

            // The subtype is checked only after all fields are set, but any subtype outside the
            // five listed is logged and RdpiBaseException is thrown, so no instance reaches the
            // caller. The payload is not checked and is stored as given, including null.
            if((outputTsubType != eOutputTsubType.TGT_OBSERVE_DOT5_COMM_ERROR)&&(outputTsubType != eOutputTsubType.TGT_POD_ERROR)&&(outputTsubType != eOutputTsubType.TGT_POD_SIGNAL)&&(outputTsubType != eOutputTsubType.TGT_NOTHING_TO_DO_ABORT)&&(outputTsubType != eOutputTsubType.TGT_SYSTEM_ERROR))
            {
                _logger.ErrorFormat("Wrong eOutputTsubType {0} given for a Signal Outputpacket.",outputTsubType);
                throw new RdpiBaseException(String.Format("Wrong eOutputTsubType {0} given for a Signal Outputpacket.",outputTsubType));
            }
        }
        

        #region Public Properties
        public uint[] PayloadData { get; set; }
        #endregion

        #region Private Members
        private static readonly ILog _logger = LogManager.GetLogger(typeof(SignalOutputPacket));
        #endregion 
    }

}
