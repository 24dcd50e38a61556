/*
 * Reports task starts and outcomes. The end calls send the whole seconds since begin for the same
 * taskId, or 0 when there was no begin.
 */
using System;

namespace ZaltaNia
{
    public enum DCTaskType
    {
        DC_GuideLine = 1,
        DC_MainLine = 2,
        DC_BranchLine = 3,
        DC_Daily = 4,
        DC_Activity = 5,
        DC_Other = 6
    }

    public class DCTask
    {
        public static void begin(String taskId, DCTaskType type)
        {
            // Calling begin again for a running taskId restarts its timer.
            DCAgent.beginTiming("DCTask_" + taskId);
            DCAgent.report("DCTask_begin", taskId, type);
        }

        public static void complete(String taskId)
        {
            DCAgent.report("DCTask_complete", taskId, DCAgent.endTiming("DCTask_" + taskId));
        }

        public static void fail(String taskId, String reason)
        {
            DCAgent.report("DCTask_fail", taskId, reason, DCAgent.endTiming("DCTask_" + taskId));
        }
    }
}
