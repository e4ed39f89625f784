/*
 * Turns 16-bit pod selector masks into lists of pod indices, where bit n set means pod n is
 * selected, with indices in ascending order. DecodeJobTask first intersects a job mask with a task
 * mask, and DecodePodSelector decodes a single mask.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace Intel.DAL.Services.Rdpi.Private.Common.Impl
{
    public static class PodIdDecoder
    {
        public static int MaxMaskPods = 255;

        public static UInt16[] DecodeJobTask(UInt16 jobPodSelector, UInt16 taskPodSelector)
        {
            // Only pods selected by both masks survive: job 0x000D (pods 0, 2, 3) with task 0x0006
            // (pods 1, 2) gives 0x0004, which decodes to [2].
            int outPodSelector = jobPodSelector & taskPodSelector;

            List<UInt16> decodedOutPutSelector = new List<UInt16>(8);

            for (int ii = 0; ii < 16; ii++)
            {
                //The following will generate the corresponding bit patterns on each iteration.
                //1,2,4,8,10,20,40,80...
                int corrBitShift = 1 << ii;
                if ((corrBitShift & outPodSelector) != 0)
                {
                    decodedOutPutSelector.Add((UInt16)ii);
                }
            }

            return decodedOutPutSelector.ToArray();

        }


        /// <summary>
        /// Although the selector is 32 bits, the loop examines only bits 0 to 15, so 0x00010003
        /// decodes to [0, 1] and bit 16 is dropped; a selector of 0 yields an empty list.
        /// </summary>
        public static List<UInt16> DecodePodSelector(UInt32 podSelector)
        {
            List<UInt16> decodedOutPutSelector = new List<UInt16>();

            for (int ii = 0; ii < 16; ii++)
            {
                //The following will generate the corresponding bit patterns on each iteration.
                //1,2,4,8,10,20,40,80...
                int corrBitShift = 1 << ii;
                if ((corrBitShift & podSelector) != 0)
                {
                    decodedOutPutSelector.Add((UInt16)ii);
                }
            }

            return decodedOutPutSelector;
        }

    }
}
