/*
 * Reports virtual-coin balance changes as queued analytics lines through DCAgent.report. The
 * InLevel variants add a level ID as the last value.
 */
using System;

namespace ZaltaNia
{
    public class DCCoin
    {
        public static void setCoinNum(long totalCoin, String coinType)
        {
            // The total comes before the coin type here, the reverse of the other methods' order,
            // and the values array keeps that order.
            DCAgent.report("DCCoin_setCoinNum", totalCoin, coinType);
        }

        public static void lost(String reason, String coinType,
             long lost, long left)
        {
            DCAgent.report("DCCoin_lost", reason, coinType, lost, left);
        }

        public static void lostInLevel(String reason, String coinType,
            long lost, long left, String levelId)
        {
            DCAgent.report("DCCoin_lostInLevel", reason, coinType, lost, left, levelId);
        }

        public static void gain(
            String reason, String coinType, long gainCoin, long leftCoin)
        {
            DCAgent.report("DCCoin_gain", reason, coinType, gainCoin, leftCoin);
        }

        public static void gainInLevel(String reason, String coinType,
            long gainCoin, long leftCoin, String levelId)
        {
            DCAgent.report("DCCoin_gainInLevel", reason, coinType, gainCoin, leftCoin, levelId);
        }
    }
}
