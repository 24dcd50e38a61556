using System;
using System.Collections.Generic;

namespace ZaltaNia
{
    public class DCEvent
    {
        public static void onEventBeforeLogin(String eventId,
            Dictionary<String, String> dictionary, long duration)
        {
        }

        public static void onEvent(String eventId)
        {
        }

        public static void onEvent(String eventId, String label)
        {
        }

        public static void onEvent(String eventId,
            Dictionary<String, String> dictionary)
        {
        }

        public static void onEventCount(String eventId, int count)
        {
        }

        public static void onEventDuration(String eventId, long duration)
        {
        }

        public static void onEventDuration(String eventId,
            String label, long duration)
        {
        }

        public static void onEventDuration(String eventId,
            Dictionary<String, String> dictionary, long duration)
        {
        }

        public static void onEventBegin(String eventId)
        {
        }

        public static void onEventBegin(String eventId,
            Dictionary<String, String> dictionary)
        {
        }

        public static void onEventEnd(String eventId)
        {
        }

        public static void onEventEnd(String eventId,
            Dictionary<String, String> dictionary)
        {
        }

        public static void onEventBegin(String eventId,
            Dictionary<String, String> dictionary, String flag)
        {
        }

        public static void onEventEnd(String eventId, String flag)
        {
        }

        public static void onEventEnd(String eventId,
            Dictionary<String, String> dictionary, String flag)
        {
        }
    }
}
