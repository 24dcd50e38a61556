using System;

namespace ZaltaNia
{
    public class DCVirtualCurrency
    {
        public static void paymentSuccess(String orderId, 
            double currencyAmount, String currencyType, String paymentType)
        {
        }

        public static void paymentSuccessInLevel(String orderId, 
            double currencyAmount, String currencyType, String paymentType, String levelId)
        {
        }
    }
}
