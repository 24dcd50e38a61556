/*
 * Reports card-game room outcomes as queued analytics lines, passing each argument in order into
 * the line's values array.
 */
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
            // Each coin amount is a long passed unchanged with no range check, so its sign and
            // scale are the caller's choice.
            DCAgent.report("DCCardsGame_play", roomId, roomType, coinType, gainOrLostCoin, taxCoin, leftCoin);
        }

        public static void lost(
            String roomId, String roomType,
            String coinType, long lostCoin, long leftCoin)
        {
            DCAgent.report("DCCardsGame_lost", roomId, roomType, coinType, lostCoin, leftCoin);
        }

        public static void gain(
            String roomId, String roomType,
            String coinType, long gainCoin, long leftCoin)
        {
            DCAgent.report("DCCardsGame_gain", roomId, roomType, coinType, gainCoin, leftCoin);
        }
    }
}
