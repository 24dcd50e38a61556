using System;

namespace ZaltaNia
{
    public class DCLevels
    {
        public static void begin(String levelId)
        {
        }

        public static void complete(String levelId)
        {
        }

        public static void fail(String levelId, String failPoint)
        {
        }
    }
}
