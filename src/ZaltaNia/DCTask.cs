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
        }

        public static void complete(String taskId)
        {
        }

        public static void fail(String taskId, String reason)
        {
        }
    }
}
