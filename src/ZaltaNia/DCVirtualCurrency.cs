/*
 * Reports successful payments as queued analytics lines, with currencyAmount sent as a double
 * exactly as given.
 */
using System;

namespace ZaltaNia
{
    public class DCVirtualCurrency
    {
        public static void paymentSuccess(String orderId, 
            double currencyAmount, String currencyType, String paymentType)
        {
            DCAgent.report("DCVirtualCurrency_paymentSuccess", orderId, currencyAmount, currencyType, paymentType);
        }

        public static void paymentSuccessInLevel(String orderId, 
            double currencyAmount, String currencyType, String paymentType, String levelId)
        {
            // Sends the same values as paymentSuccess, with levelId appended last.
            DCAgent.report("DCVirtualCurrency_paymentSuccessInLevel", orderId, currencyAmount, currencyType, paymentType, levelId);
        }
    }
}
