/*
 * Reports item purchases, consumption and acquisitions as queued analytics lines through
 * DCAgent.report. Each argument is kept in order in the line's values array.
 */
using System;

namespace ZaltaNia
{
    public class DCItem
    {
        public static void buy(String itemId, 
            String itemType, int itemCount, long virtualCurrency, 
            String currencyType, String consumePoint)
        {
            // virtualCurrency and itemCount are sent as given, with no check on their range or on
            // how they relate.
            DCAgent.report("DCItem_buy", itemId, itemType, itemCount, virtualCurrency, currencyType, consumePoint);
        }

        public static void buyInLevel(String itemId, 
            String itemType, int itemCount, long virtualCurrency, 
            String currencyType, String consumePoint, String levelId)
        {
            // The InLevel variants differ only in their own type string and in appending levelId
            // as the last value.
            DCAgent.report("DCItem_buyInLevel", itemId, itemType, itemCount, virtualCurrency, currencyType, consumePoint, levelId);
        }

        public static void consume(String itemId, 
            String itemType, int itemCount, String reason)
        {
            DCAgent.report("DCItem_consume", itemId, itemType, itemCount, reason);
        }

        public static void consumeInLevel(String itemId, 
            String itemType, int itemCount, String reason, String levelId)
        {
            DCAgent.report("DCItem_consumeInLevel", itemId, itemType, itemCount, reason, levelId);
        }

        /// <summary>
        /// get and consume share one argument shape and are told apart only by the type string.
        /// </summary>
        public static void get(String itemId, 
            String itemType, int itemCount, String reason)
        {
            DCAgent.report("DCItem_get", itemId, itemType, itemCount, reason);
        }

        public static void getInLevel(String itemId, 
            String itemType, int itemCount, String reason, String levelId)
        {
            DCAgent.report("DCItem_getInLevel", itemId, itemType, itemCount, reason, levelId);
        }
    }
}
