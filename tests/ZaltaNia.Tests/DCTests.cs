/*
 * Tests the reporting library against a local HTTP listener that records each uploaded line and
 * always answers with the same JSON parameter set. The static constructor points the library at
 * that listener through DC_SERVER before any library call, so it must run first. Each test queues
 * reports, then calls sent(), which clears the recorded lines, forces an upload and summarises
 * each report as its type followed by its raw values array. Tests share the static listener, the
 * recorded lines and the library's own state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace ZaltaNia
{
    public class DCTests
    {
        static readonly HttpListener listener = new HttpListener();
        static readonly List<String> received = new List<String>();

        static DCTests()
        {
            // Set before the first library call, so uploads reach this listener and not another
            // server.
            Environment.SetEnvironmentVariable("DC_SERVER", "http://localhost:8091/");
            listener.Prefixes.Add("http://localhost:8091/");
            listener.Start();
            Task.Run(serve);
        }

        /// <summary>
        /// Handles one request at a time; the loop ends through the catch when the listener is
        /// stopped, so any test that stops the listener must start serve again.
        /// </summary>
        static void serve()
        {
            try
            {
                while (true)
                {
                    var context = listener.GetContext();
                    // A body holds one JSON report per line; blank lines are dropped.
                    received.AddRange(new StreamReader(context.Request.InputStream).ReadToEnd().Split('\n', StringSplitOptions.RemoveEmptyEntries));
                    // The same body answers every request, uploads included; the update test reads
                    // it as config parameters.
                    context.Response.OutputStream.Write("""{"i":"7","l":"8000000000","b":"true","s":"hi","bad":"x"}"""u8);
                    context.Response.Close();
                }
            }
            catch (HttpListenerException)
            {
            }
        }

        static String sent()
        {
            received.Clear();
            DCAgent.uploadNow();
            // With nothing uploaded this yields an empty string, which the start test checks after
            // its first upload.
            return String.Join(" ", received.Select(line => JsonDocument.Parse(line).RootElement)
                .Select(report => report.GetProperty("type").GetString() + report.GetProperty("values").GetRawText()));
        }

        [Fact]
        public void startReportsAndUploadsOnce()
        {
            DCAgent.setVersion("1.2");
            DCAgent.onStart("app", "channel");
            Assert.Equal("""DCAgent_onStart["app","channel"]""", sent());
            // The report header carries the app, channel, version and a UID that must parse as a
            // Guid.
            Assert.Contains("\"appId\":\"app\",\"channelId\":\"channel\",\"version\":\"1.2\",\"uid\":\"" + Guid.Parse(DCAgent.getUID()), received.Single());
            Assert.Empty(sent());
        }

        [Fact]
        public void failedUploadKeepsReportErrorForTheNextOne()
        {
            // With the listener stopped, this upload fails and the error report stays queued.
            listener.Stop();
            DCAgent.reportError("first", "a");
            DCAgent.uploadNow();
            listener.Start();
            // The retry blocks, because nothing serves until serve is restarted below.
            var upload = Task.Run(sent);
            Thread.Sleep(500);
            // A report made while that upload is pending must return within a second, and it goes
            // into the next upload, not the pending one.
            var late = Task.Run(() => DCAgent.reportError("late", "b")).Wait(1000);
            Task.Run(serve);
            Assert.True(late);
            Assert.Equal("""DCAgent_reportError["first","a"]""", upload.Result);
            Assert.Equal("""DCAgent_reportError["late","b"]""", sent());
        }

        [Fact]
        public void accountReportsCarryTheLoggedInAccount()
        {
            DCAccount.login("p1", "s1");
            DCAccount.setGender(DCGender.DC_Female);
            DCAccount.addTag("vip", "gold");
            Assert.Equal("p1", DCAccount.getAccountId());
            DCAccount.logout();
            // Reports queued before logout still carry "p1", as checked below.
            Assert.Null(DCAccount.getAccountId());
            Assert.Equal("""DCAccount_login["p1","s1"] DCAccount_setGender[2] DCAccount_addTag["vip","gold"] DCAccount_logout[]""", sent());
            Assert.All(received, line => Assert.Contains("\"accountId\":\"p1\"", line));
        }

        [Fact]
        public void afterLoginModeDropsReportsBeforeLogin()
        {
            DCAgent.setReportMode(DCReportMode.DC_AFTER_LOGIN);
            DCEvent.onEvent("early");
            // In after-login mode, onEvent before login is dropped, but onEventBeforeLogin is
            // kept.
            DCEvent.onEventBeforeLogin("intro", null, 5);
            DCAccount.login("p2");
            DCAccount.logout();
            DCAgent.setReportMode(DCReportMode.DC_DEFAULT);
            Assert.Equal("""DCEvent_onEventBeforeLogin["intro",null,5] DCAccount_login["p2",null] DCAccount_logout[]""", sent());
        }

        [Fact]
        public void eventsSendDictionariesAndTimeEachFlag()
        {
            DCEvent.onEvent("o", new Dictionary<String, String> { ["k"] = "v" });
            DCEvent.onEventBegin("f", null, "a");
            DCEvent.onEventBegin("f", null, "b");
            // Sleeping just over a second gives each ended flag a duration of 1; the second end
            // for "a" reports 0.
            Thread.Sleep(1100);
            DCEvent.onEventEnd("f", "a");
            DCEvent.onEventEnd("f", "b");
            DCEvent.onEventEnd("f", "a");
            Assert.Equal("""DCEvent_onEvent["o",{"k":"v"}] DCEvent_onEventBegin["f",null,"a"] DCEvent_onEventBegin["f",null,"b"] DCEvent_onEventEnd["f",null,"a",1] DCEvent_onEventEnd["f",null,"b",1] DCEvent_onEventEnd["f",null,"a",0]""", sent());
        }

        [Fact]
        public void updateReadsServedParameters()
        {
            DCConfigParams.update();
            Assert.Equal((7, 8000000000L, true, "hi"), (DCConfigParams.getParameterInt("i", 0), DCConfigParams.getParameterLong("l", 0),
                DCConfigParams.getParameterBool("b", false), DCConfigParams.getParameterString("s", null)));
            // "bad" is not an integer, so its default of 3 is returned; a missing key also gives
            // its default.
            Assert.Equal((3, "none"), (DCConfigParams.getParameterInt("bad", 3), DCConfigParams.getParameterString("missing", "none")));
        }

        [Fact]
        public void economyReports()
        {
            DCCoin.gainInLevel("quest", "gold", 10, 110, "L1");
            DCItem.buyInLevel("sword", "weapon", 1, 50, "gold", "shop", "L2");
            DCVirtualCurrency.paymentSuccessInLevel("o1", 6.5, "USD", "card", "L3");
            DCCardsGame.play("r1", "poker", "chips", -20, 2, 78);
            Assert.Equal("""DCCoin_gainInLevel["quest","gold",10,110,"L1"] DCItem_buyInLevel["sword","weapon",1,50,"gold","shop","L2"] """
                + """DCVirtualCurrency_paymentSuccessInLevel["o1",6.5,"USD","card","L3"] DCCardsGame_play["r1","poker","chips",-20,2,78]""", sent());
        }

        [Fact]
        public void levelsReportTheirDuration()
        {
            DCLevels.begin("1");
            Thread.Sleep(1100);
            DCLevels.complete("1");
            DCLevels.fail("2", "boss");
            // Level "2" was never begun, so its fail reports a duration of 0.
            Assert.Equal("""DCLevels_begin["1"] DCLevels_complete["1",1] DCLevels_fail["2","boss",0]""", sent());
        }

        [Fact]
        public void tasksReport()
        {
            DCTask.begin("t1", DCTaskType.DC_Daily);
            DCTask.fail("t1", "timeout");
            Assert.Equal("""DCTask_begin["t1",4] DCTask_fail["t1","timeout",0]""", sent());
        }
    }
}
