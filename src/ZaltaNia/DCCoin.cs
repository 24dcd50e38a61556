using System;

namespace ZaltaNia
{
    public class DCCoin
    {
        public static void setCoinNum(long totalCoin, String coinType)
        {
        }

        public static void lost(String reason, String coinType,
             long lost, long left)
        {
        }

        public static void lostInLevel(String reason, String coinType,
            long lost, long left, String levelId)
        {
        }

        public static void gain(
            String reason, String coinType, long gainCoin, long leftCoin)
        {
        }

        public static void gainInLevel(String reason, String coinType,
            long gainCoin, long leftCoin, String levelId)
        {
        }
    }
}
