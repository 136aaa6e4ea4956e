/*
 * Tests the time entry sync service end to end. SyncServiceHost signs in, loads company data and
 * starts the service once for the class, and each test talks to the service through a net.tcp WCF
 * client from the add-in assembly. The service in turn calls the StandIn server, so the tests
 * cover the database list and choice, company data and its cache files, adding and changing time
 * entries, the status log, calendar sync state, log off and shutdown. The two extern aliases keep
 * apart the same-named types in the add-in and service assemblies. Tests that stop the server, log
 * off or shut down restore that state before they end.
 */
extern alias addin;
extern alias SyncService;

using System;
using System.IO;
using System.ServiceModel;
using System.Xml.Serialization;
using Intuit.Sb.Cdm;
using OAuthHelper;
using OAuthHelper.Properties;
using Redemption;
using Xunit;
using SyncStateFile = SyncService::TimeAndBillingOutlookAddIn.CalendarSync.SyncStateFile;
using SystemUtils = SyncService::TimeAndBillingOutlookAddIn.Common.Utils.SystemUtils;
using TimeEntrySyncClient = addin::TimeEntrySyncClient;
using TimeEntrySyncService = SyncService::Intuit.TimeAndBilling.TimeEntrySyncService;
using TimeEntrySyncServiceModel = SyncService::Intuit.TimeAndBilling.TimeEntrySyncServiceModel;

namespace BackEnd.Tests
{
    /// <summary>
    /// The sync service started as its window starts it, against the stand-in server.
    /// </summary>
    public sealed class SyncServiceHost
    {
        public SyncServiceHost()
        {
            // The order matters: the service needs the tokens SignIn saves, and InitCompanyData
            // runs before the host starts taking requests.
            StandIn.SignIn();
            TimeEntrySyncServiceModel.Instance.InitCompanyData();
            TimeEntrySyncService.StartService();
        }
    }

    [Collection("StandIn")]
    public class SyncServiceTests : IClassFixture<SyncServiceHost>, IDisposable
    {
        /// <summary>
        /// Each test gets its own channel, opened on its first call; Dispose aborts it, since Close
        /// would throw on a faulted channel.
        /// </summary>
        private readonly TimeEntrySyncClient client = new TimeEntrySyncClient(new NetTcpBinding(SecurityMode.None), new EndpointAddress("net.tcp://127.0.0.1:18091/TimeEntrySync"));
        private readonly StandIn standIn;

        /// <summary>
        /// host is not used here, but asking for it makes xUnit build the class fixture, and so
        /// start the service, before the first test.
        /// </summary>
        public SyncServiceTests(StandIn standIn, SyncServiceHost host)
        {
            this.standIn = standIn;
        }

        public void Dispose()
        {
            client.Abort();
        }

        private static TimeEntrySyncServiceModel Model
        {
            get { return TimeEntrySyncServiceModel.Instance; }
        }

        private static string TimeActivityXml(TimeActivity activity)
        {
            StringWriter writer = new StringWriter();
            new XmlSerializer(typeof(TimeActivity)).Serialize(writer, activity);
            return writer.ToString();
        }

        private static TimeActivity TimeActivityOf(string xml)
        {
            return (TimeActivity)new XmlSerializer(typeof(TimeActivity)).Deserialize(new StringReader(xml));
        }

        [Fact]
        public void StartListsTheTimeDatabasesWithTheirCompanyNamesAndPicksTheFirst()
        {
            // The XML has a CompanyName for each listed database; bdb3hwp8r must be left out, and
            // the id chosen is the first listed.
            string databases = client.GetDbData();

            Assert.Contains("<CompanyName>Demo Landscaping</CompanyName>", databases);
            Assert.Contains("<CompanyName>Acme Repairs</CompanyName>", databases);
            Assert.DoesNotContain("bdb3hwp8r", databases);
            Assert.Equal("bdb9kcm4f", client.GetDBID());
        }

        [Fact]
        public void SwitchingTheDatabaseSwitchesTheCompanyData()
        {
            client.SetDBID("bdb9kcm4f");
            Assert.Contains("Birch Bakery", client.GetCompanyData(false));
            // Removes bdb7tqx2a's cache file so its company data can't come from a file left by an
            // earlier test.
            File.Delete(SystemUtils.AppDataPath() + "\\bdb7tqx2a_CompanyCache.xml");

            client.SetDBID("bdb7tqx2a");
            Assert.Equal("bdb7tqx2a", client.GetDBID());
            Assert.Contains("Alder Homes", client.GetCompanyData(false));

            client.SetDBID("bdb9kcm4f");

            Assert.Contains("Birch Bakery", client.GetCompanyData(false));
        }

        [Fact]
        public void ATimeEntryComesBackWithItsQboIdAndIsThenUpdated()
        {
            client.SetDBID("bdb7tqx2a");
            // Entries go in and out as TimeActivity XML strings; the reply carries the id the
            // server gave in the QBO domain, and ModifyTimeEntry uses that id to change the same
            // entry.
            TimeActivity added = TimeActivityOf(client.AddTimeEntry(TimeActivityXml(new TimeActivity { CustomerName = "Alder Homes", Hours = "1" })));
            Assert.Equal(idDomainEnum.QBO, added.Id.idDomain);

            added.Hours = "2";
            TimeActivity modified = TimeActivityOf(client.ModifyTimeEntry(TimeActivityXml(added)));

            Assert.Equal(added.Id.Value, modified.Id.Value);
            Assert.Equal("2", modified.Hours);
        }

        [Fact]
        public void ADeletedTimeActivityIsNoticedInTheStatusLog()
        {
            // The text passed here must come back as true and then appear in the model's status
            // text.
            Assert.True(client.DeleteTimeEntry("Time Activity {Design review} Deleted"));
            Assert.Contains("Time Activity {Design review} Deleted", Model.StatusText);
        }

        [Fact]
        public void SyncNowSavesTheCalendarsSyncState()
        {
            // The first SyncNow sets a baseline token; after a Time Entry item is added through
            // MemoryCalendar, the second sync must save a different, non-empty token.
            client.SyncNow();
            string before = SyncStateFile.Instance.Load().SyncToken;
            MemoryCalendar.Add("Time Entry");

            client.SyncNow();

            string saved = SyncStateFile.Instance.Load().SyncToken;
            Assert.False(string.IsNullOrEmpty(saved));
            Assert.NotEqual(before, saved);
        }

        [Fact]
        public void LogOffClearsTheStoredCredentials()
        {
            // Log off must empty the stored access token and mark the model logged out; SignIn
            // restores both for the tests that follow.
            client.LogOff();

            Assert.Equal("", Settings.Default.ACCESS_TOKEN);
            Assert.False(Model.LoggedIn);
            StandIn.SignIn();
        }

        [Fact]
        public void ShutdownClosesTheHost()
        {
            client.ShutdownSyncService();
            // The host may still be closing when the call returns, so this polls up to 100 times
            // at 50 ms, about five seconds, and then restarts the service for the rest of the
            // class.
            for (int i = 0; i < 100 && TimeEntrySyncService._ServiceHost.State != CommunicationState.Closed; i++)
            {
                System.Threading.Thread.Sleep(50);
            }

            Assert.Equal(CommunicationState.Closed, TimeEntrySyncService._ServiceHost.State);
            TimeEntrySyncService.StartService();
        }

        [Fact]
        public void TheStatusLogRollsToALogFilePast64KB()
        {
            // 70000 characters are past 64 KB (65536); after the next line is added, the status
            // text must begin with the log-file notice and be under 1000 characters.
            Model.AddToStatusWindow(new string('x', 70000));

            Model.AddToStatusWindow("after");

            Assert.StartsWith("Previous logs in: ", Model.StatusText);
            Assert.True(Model.StatusText.Length < 1000);
        }

        [Fact]
        public void WithTheServerDownTheCachedListAndCompanyDataAreUsed()
        {
            // bdb7tqx2a's company data is fetched while the server is up and then the choice moves
            // away; with the server stopped, InitCompanyData and the switch back must be answered
            // from the cached list and company data.
            client.SetDBID("bdb7tqx2a");
            client.GetCompanyData(true);
            client.SetDBID("bdb9kcm4f");
            standIn.Server.Stop();
            try
            {
                Model.InitCompanyData();
                client.SetDBID("bdb7tqx2a");

                Assert.Contains("Demo Landscaping", client.GetDbData());
                Assert.Contains("Alder Homes", client.GetCompanyData(false));
            }
            finally
            {
                // Restarted in finally so later tests find the server running even when an assert
                // fails.
                standIn.Server.Start(18081);
            }
        }

        [Fact]
        public void CompanyDataThatIsNotCompanyFlatDataIsNotCached()
        {
            // The server answers bdbpreview with an Unauthorized page, not CompanyFlatData XML;
            // that text reaches the caller, but no cache file may be written.
            string cache = SystemUtils.AppDataPath() + "\\bdbpreview_CompanyCache.xml";
            File.Delete(cache);
            client.SetDBID("bdbpreview");

            Assert.Contains("Unauthorized", client.GetCompanyData(true));
            Assert.False(File.Exists(cache));
        }

        [Fact]
        public void AtStartARememberedDatabaseThatTheListLacksGivesWayToTheFirst()
        {
            // bdbgone is kept as the chosen id although the list lacks it; InitCompanyData must
            // replace it with the first listed id.
            client.SetDBID("bdbgone");

            Model.InitCompanyData();

            Assert.Equal("bdb9kcm4f", client.GetDBID());
        }
    }
}
