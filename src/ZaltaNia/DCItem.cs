using System;

namespace ZaltaNia
{
    public class DCItem
    {
        public static void buy(String itemId, 
            String itemType, int itemCount, long virtualCurrency, 
            String currencyType, String consumePoint)
        {
        }

        public static void buyInLevel(String itemId, 
            String itemType, int itemCount, long virtualCurrency, 
            String currencyType, String consumePoint, String levelId)
        {
        }

        public static void consume(String itemId, 
            String itemType, int itemCount, String reason)
        {
        }

        public static void consumeInLevel(String itemId, 
            String itemType, int itemCount, String reason, String levelId)
        {
        }

        public static void get(String itemId, 
            String itemType, int itemCount, String reason)
        {
        }

        public static void getInLevel(String itemId, 
            String itemType, int itemCount, String reason, String levelId)
        {
        }
    }
}
