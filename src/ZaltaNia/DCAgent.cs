using System;

namespace ZaltaNia
{
    public enum DCReportMode
    {
        DC_DEFAULT = 1,
        DC_AFTER_LOGIN = 2
    }

    public class DCAgent
    {
        public static void onStart(
            String appId, String channelId)
        {
        }

        public static void setDebugMode()
        {
        }

        public static void setReportMode(DCReportMode mode)
        {
        }

        public static void setUploadInterval(uint second)
        {
        }

        public static void setVersion(String version)
        {
        }

        public static void reportError(String title, String stack)
        {
        }

        public static void uploadNow()
        {
        }

        public static String getUID()
        {
            return null;
        }
    }
}
