/*
 * Collects analytics lines in memory and posts them in batches to the server named by the
 * DC_SERVER environment variable. Every public tracking class funnels into report, which builds
 * one JSON line per call and appends it to a shared queue. uploadNow runs on a timer started in
 * onStart or on demand; it sends a snapshot of the queue and removes those lines only after a
 * success status. beginTiming and endTiming keep start times under string keys for the level, task
 * and event classes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text.Json;
using System.Threading;

namespace ZaltaNia
{
    public enum DCReportMode
    {
        DC_DEFAULT = 1,
        DC_AFTER_LOGIN = 2
    }

    public class DCAgent
    {
        internal static readonly String server = Environment.GetEnvironmentVariable("DC_SERVER") ?? "http://localhost:8090/";
        internal static readonly HttpClient http = new HttpClient();
        /// <summary>
        /// Also read by DCConfigParams to choose which configuration to fetch.
        /// </summary>
        internal static String appId;
        static String channelId, version, uid;
        static bool debug;
        static DCReportMode reportMode = DCReportMode.DC_DEFAULT;
        /// <summary>
        /// Seconds between uploads; the timer takes milliseconds, so 60 becomes 60000.
        /// </summary>
        static uint interval = 60;
        static Timer timer;
        static readonly List<String> queue = new List<String>();
        static readonly Dictionary<String, DateTime> begins = new Dictionary<String, DateTime>();

        public static void onStart(
            String appId, String channelId)
        {
            DCAgent.appId = appId;
            DCAgent.channelId = channelId;
            // The first upload fires one interval after start, then once every interval.
            timer = new Timer(_ => uploadNow(), null, interval * 1000, interval * 1000);
            report("DCAgent_onStart", appId, channelId);
        }

        public static void setDebugMode()
        {
            debug = true;
        }

        public static void setReportMode(DCReportMode mode)
        {
            reportMode = mode;
        }

        public static void setUploadInterval(uint second)
        {
            interval = second;
            timer?.Change(second * 1000, second * 1000);
        }

        public static void setVersion(String version)
        {
            DCAgent.version = version;
        }

        public static void reportError(String title, String stack)
        {
            report("DCAgent_reportError", title, stack);
        }

        public static void uploadNow()
        {
            // Locking on the client serializes timer and manual uploads, so two posts never send
            // the same snapshot at once.
            lock (http)
            {
                try
                {
                    String[] lines;
                    lock (queue)
                    {
                        lines = queue.ToArray();
                    }
                    if (http.PostAsync(server + "report", new StringContent(String.Join("\n", lines))).Result.IsSuccessStatusCode)
                    {
                        lock (queue)
                        {
                            // Only the snapshot's count is removed from the front, so lines added
                            // during the post stay queued. On a failed status or an exception,
                            // every line stays for the next try.
                            queue.RemoveRange(0, lines.Length);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        public static String getUID()
        {
            // Cached after the first read; the file keeps the same generated GUID across runs.
            if (uid == null)
            {
                var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ZaltaNia");
                var file = Path.Combine(folder, "uid");
                if (!File.Exists(file))
                {
                    Directory.CreateDirectory(folder);
                    File.WriteAllText(file, Guid.NewGuid().ToString());
                }
                uid = File.ReadAllText(file);
            }
            return uid;
        }

        internal static void report(String type, params Object[] values)
        {
            var accountId = DCAccount.getAccountId();
            // In DC_AFTER_LOGIN mode, lines are dropped while no account is logged in, except
            // onEventBeforeLogin.
            if (accountId == null && reportMode == DCReportMode.DC_AFTER_LOGIN && type != "DCEvent_onEventBeforeLogin")
            {
                return;
            }
            var line = JsonSerializer.Serialize(new { type, time = DateTimeOffset.UtcNow.ToUnixTimeSeconds(), appId, channelId, version, uid = getUID(), accountId, values });
            lock (queue)
            {
                queue.Add(line);
            }
            if (debug)
            {
                Console.WriteLine(line);
            }
        }

        internal static void beginTiming(String key)
        {
            begins[key] = DateTime.UtcNow;
        }

        internal static long endTiming(String key)
        {
            // Returns whole elapsed seconds, truncated, and consumes the key. A start 90.9 s
            // earlier gives 90; a second call, or one with no start, gives 0.
            return begins.Remove(key, out var begin) ? (long)(DateTime.UtcNow - begin).TotalSeconds : 0;
        }
    }
}
