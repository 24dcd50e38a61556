using System;

namespace ZaltaNia
{
    public class DCCardsGame
    {
        public static void play(
            String roomId, String roomType,
            String coinType, long gainOrLostCoin,
            long taxCoin, long leftCoin)
        {
        }

        public static void lost(
            String roomId, String roomType,
            String coinType, long lostCoin, long leftCoin)
        {
        }

        public static void gain(
            String roomId, String roomType,
            String coinType, long gainCoin, long leftCoin)
        {
        }
    }
}
