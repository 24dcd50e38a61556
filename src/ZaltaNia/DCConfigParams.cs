/*
 * Fetches string key-value settings for the current appId from the analytics server. Typed lookups
 * are answered from the last successful fetch, with the caller's defaults as fallback.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;

namespace ZaltaNia
{
    public class DCConfigParams
    {
        /// <summary>
        /// Empty until update succeeds, so every lookup returns its default before then.
        /// </summary>
        static Dictionary<String, String> parameters = new Dictionary<String, String>();

        public static void update()
        {
            try
            {
                // The map is replaced as a whole. If the request or parsing fails, including JSON
                // values that are not strings, the previous map stays.
                parameters = JsonSerializer.Deserialize<Dictionary<String, String>>(
                    DCAgent.http.GetStringAsync(DCAgent.server + "config?appId=" + DCAgent.appId).Result);
            }
            catch (Exception)
            {
            }
        }

        public static int getParameterInt(String key, int defaultValue)
        {
            // A missing key yields null, which fails parsing. "42" gives 42, while "abc" or no
            // entry gives defaultValue.
            return int.TryParse(getParameterString(key, null), out var value) ? value : defaultValue;
        }

        public static long getParameterLong(String key, long defaultValue)
        {
            return long.TryParse(getParameterString(key, null), out var value) ? value : defaultValue;
        }

        public static bool getParameterBool(String key, bool defaultValue)
        {
            return bool.TryParse(getParameterString(key, null), out var value) ? value : defaultValue;
        }

        public static String getParameterString(String key, String defaultValue)
        {
            return parameters.GetValueOrDefault(key, defaultValue);
        }
    }
}
