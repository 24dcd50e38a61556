using System;

namespace ZaltaNia
{
    public class DCConfigParams
    {
        public static void update()
        {
        }

        public static int getParameterInt(String key, int defaultValue)
        {
            return defaultValue;
        }

        public static long getParameterLong(String key, long defaultValue)
        {
            return defaultValue;
        }

        public static bool getParameterBool(String key, bool defaultValue)
        {
            return defaultValue;
        }

        public static String getParameterString(String key, String defaultValue)
        {
            return defaultValue;
        }
    }
}
