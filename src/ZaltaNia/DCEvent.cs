/*
 * Reports custom events as queued analytics lines, including paired begin and end calls whose
 * elapsed time DCAgent measures. The shorter overloads forward to the three-argument forms with a
 * null dictionary or flag.
 */
using System;
using System.Collections.Generic;

namespace ZaltaNia
{
    public class DCEvent
    {
        public static void onEventBeforeLogin(String eventId,
            Dictionary<String, String> dictionary, long duration)
        {
            // The only event type exempt from the after-login filter in DCAgent.report, so it is
            // recorded even with no account logged in.
            DCAgent.report("DCEvent_onEventBeforeLogin", eventId, dictionary, duration);
        }

        public static void onEvent(String eventId)
        {
            DCAgent.report("DCEvent_onEvent", eventId);
        }

        public static void onEvent(String eventId, String label)
        {
            DCAgent.report("DCEvent_onEvent", eventId, label);
        }

        public static void onEvent(String eventId,
            Dictionary<String, String> dictionary)
        {
            DCAgent.report("DCEvent_onEvent", eventId, dictionary);
        }

        public static void onEventCount(String eventId, int count)
        {
            DCAgent.report("DCEvent_onEventCount", eventId, count);
        }

        public static void onEventDuration(String eventId, long duration)
        {
            DCAgent.report("DCEvent_onEventDuration", eventId, duration);
        }

        public static void onEventDuration(String eventId,
            String label, long duration)
        {
            DCAgent.report("DCEvent_onEventDuration", eventId, label, duration);
        }

        public static void onEventDuration(String eventId,
            Dictionary<String, String> dictionary, long duration)
        {
            DCAgent.report("DCEvent_onEventDuration", eventId, dictionary, duration);
        }

        public static void onEventBegin(String eventId)
        {
            onEventBegin(eventId, null, null);
        }

        public static void onEventBegin(String eventId,
            Dictionary<String, String> dictionary)
        {
            onEventBegin(eventId, dictionary, null);
        }

        public static void onEventEnd(String eventId)
        {
            onEventEnd(eventId, null, null);
        }

        public static void onEventEnd(String eventId,
            Dictionary<String, String> dictionary)
        {
            onEventEnd(eventId, dictionary, null);
        }

        /// <summary>
        /// The flag lets several runs of one eventId be timed at the same time under separate keys.
        /// </summary>
        public static void onEventBegin(String eventId,
            Dictionary<String, String> dictionary, String flag)
        {
            // The timing key joins eventId and flag, and a null flag adds nothing. So
            // onEventBegin("x") uses the key "DCEvent_x_" and pairs with onEventEnd("x"). A second
            // begin with the same key resets the start.
            DCAgent.beginTiming("DCEvent_" + eventId + "_" + flag);
            DCAgent.report("DCEvent_onEventBegin", eventId, dictionary, flag);
        }

        public static void onEventEnd(String eventId, String flag)
        {
            onEventEnd(eventId, null, flag);
        }

        public static void onEventEnd(String eventId,
            Dictionary<String, String> dictionary, String flag)
        {
            // The flag must match the begin call's flag. With no matching begin, or on a second
            // end, the duration sent is 0.
            DCAgent.report("DCEvent_onEventEnd", eventId, dictionary, flag, DCAgent.endTiming("DCEvent_" + eventId + "_" + flag));
        }
    }
}
