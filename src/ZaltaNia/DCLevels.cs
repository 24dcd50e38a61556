/*
 * Reports level starts and their completion or failure, attaching the whole seconds elapsed since
 * begin for the same levelId.
 */
using System;

namespace ZaltaNia
{
    public class DCLevels
    {
        public static void begin(String levelId)
        {
            DCAgent.beginTiming("DCLevels_" + levelId);
            DCAgent.report("DCLevels_begin", levelId);
        }

        public static void complete(String levelId)
        {
            DCAgent.report("DCLevels_complete", levelId, DCAgent.endTiming("DCLevels_" + levelId));
        }

        public static void fail(String levelId, String failPoint)
        {
            // Fail and complete both consume the start time, so only the first one after begin
            // gets a nonzero duration.
            DCAgent.report("DCLevels_fail", levelId, failPoint, DCAgent.endTiming("DCLevels_" + levelId));
        }
    }
}
