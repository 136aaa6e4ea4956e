/*
 * Tests the add-in's SystemUtils: the saved sync list of Outlook entries with their save attempts,
 * the time-activity settings file, lookup of an item by entry id, the connectivity check, and UTC
 * timestamp text. The constructor keeps the text of both app-data files, deletes them and resets
 * the static SyncList, so each test starts with nothing queued; Dispose deletes whatever the test
 * wrote and writes back the kept text. The StandIn collection gives these tests the shared running
 * server and keeps them from running in parallel with other tests that use it. The addin alias
 * keeps the add-in's SystemUtils apart from the sync service's class of the same name.
 */
extern alias addin;

using System;
using System.IO;
using addin::TimeAndBillingOutlookAddIn.Common.Utils;
using Xunit;
using DefaultNotesType = addin::Intuit.TimeAndBilling.DefaultNotesType;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace BackEnd.Tests
{
    /// <summary>
    /// The add-in's sync list, settings and connectivity check; each test puts back the files
    /// it found.
    /// </summary>
    [Collection("StandIn")]
    public class AddInTests : IDisposable
    {
        // As SystemUtils names them, so they are the same files with or without MONO_IOMAP.
        private static readonly string[] Files =
        {
            SystemUtils.AppDataPath("Intuit", "TimeEntrySyncService") + "\\SyncList.xml",
            SystemUtils.AppDataPath("Intuit", "TimeEntrySyncService") + "\\TimeActivitySettings.xml",
        };

        /// <summary>
        /// Text of each entry in Files at construction, at the same index, or null when that file
        /// did not exist; null tells Dispose to leave the file deleted.
        /// </summary>
        private readonly string[] found = new string[Files.Length];
        private readonly StandIn standIn;

        /// <summary>
        /// xUnit passes in the shared StandIn fixture. The files are read before they are deleted
        /// and held only in memory, so a test that fails still gets them back through Dispose.
        /// </summary>
        public AddInTests(StandIn standIn)
        {
            this.standIn = standIn;
            for (int i = 0; i < Files.Length; i++)
            {
                found[i] = File.Exists(Files[i]) ? File.ReadAllText(Files[i]) : null;
                File.Delete(Files[i]);
            }
            // SyncList is static and outlives each instance of this class, so it is reset along
            // with the files; without this, entries from an earlier test would show up in the
            // asserts.
            SystemUtils.SyncList = null;
        }

        public void Dispose()
        {
            for (int i = 0; i < Files.Length; i++)
            {
                // Deleting first drops whatever the test wrote, so a file that was absent before
                // the test is absent after it too.
                File.Delete(Files[i]);
                if (found[i] != null)
                {
                    File.WriteAllText(Files[i], found[i]);
                }
            }
        }

        /// <summary>
        /// Builds a sync-list item for an Outlook entry id, with zero attempts unless a count is
        /// given.
        /// </summary>
        private static SystemUtils.TASyncItem Queued(string entryId, int attempts = 0)
        {
            return new SystemUtils.TASyncItem { outlookEntryID = entryId, attemptsToSave = attempts };
        }

        /// <summary>
        /// Saving gives the appointment an EntryID, which the sync list and FindOutlookItem look
        /// items up by.
        /// </summary>
        private static Outlook.AppointmentItem SavedAppointment(Outlook.Application host)
        {
            var appointment = (Outlook.AppointmentItem)host.CreateItem(Outlook.OlItemType.olAppointmentItem);
            appointment.Save();
            return appointment;
        }

        [Fact]
        public void AddingAQueuedEntryAgainBumpsItsAttempts()
        {
            // Adding the same id twice keeps a single entry and counts the second add as an
            // attempt, so attemptsToSave goes from 0 to 1.
            SystemUtils.AddToSyncList(Queued("A"));
            SystemUtils.AddToSyncList(Queued("A"));

            Assert.Equal(1, Assert.Single(SystemUtils.SyncList).attemptsToSave);
        }

        [Fact]
        public void RemovingAnEntryLeavesTheOthers()
        {
            SystemUtils.AddToSyncList(Queued("A"));
            SystemUtils.AddToSyncList(Queued("B"));

            // A new item with id A is passed, not the one that was added, so removal must match on
            // entry id.
            SystemUtils.RemoveFromSyncList(Queued("A"));

            Assert.Equal("B", Assert.Single(SystemUtils.SyncList).outlookEntryID);
        }

        [Fact]
        public void CleanupDropsEntriesWhoseItemIsGoneOrThatHaveFiveAttempts()
        {
            Outlook.Application host = new Outlook.Application();
            Outlook.AppointmentItem kept = SavedAppointment(host);
            // Three entries: a saved item at 4 attempts, a saved item at 5 attempts, and an id
            // that no item has; only the first should survive cleanup.
            SystemUtils.AddToSyncList(Queued(kept.EntryID, 4));
            SystemUtils.AddToSyncList(Queued(SavedAppointment(host).EntryID, 5));
            SystemUtils.AddToSyncList(Queued("gone"));

            SystemUtils.CleanupSyncList(host);

            Assert.Equal(kept.EntryID, Assert.Single(SystemUtils.SyncList).outlookEntryID);
        }

        [Fact]
        public void FindOutlookItemFindsASavedAppointmentByItsEntryId()
        {
            Outlook.Application host = new Outlook.Application();
            Outlook.AppointmentItem appointment = SavedAppointment(host);

            // The exact appointment object is expected back for its id, and null for an id that
            // matches no item.
            Assert.Same(appointment, SystemUtils.FindOutlookItem(host, appointment.EntryID));
            Assert.Null(SystemUtils.FindOutlookItem(host, "unknown"));
        }

        [Fact]
        public void TheConnectivityCheckAsksTheConfiguredServer()
        {
            // IsConnected must answer true while StandIn's server runs and false once it is
            // stopped.
            Assert.True(SystemUtils.IsConnected());
            standIn.Server.Stop();
            try
            {
                Assert.False(SystemUtils.IsConnected());
            }
            finally
            {
                // Restarted in finally so later tests in the collection find the server up even
                // when the assert fails; the port is the one StandIn starts it on.
                standIn.Server.Start(18081);
            }
        }

        [Fact]
        public void AnAfternoonUtcTimestampKeepsItsHour()
        {
            DateTime afternoon = new DateTime(2026, 3, 9, 14, 5, 7, DateTimeKind.Utc);

            string text = DateUtils.toStringUTC(afternoon);

            // An hour of 14 must appear as 14 in the text, and parseUTC must give back the same
            // instant once converted to UTC.
            Assert.Equal("20260309T140507.000Z", text);
            Assert.Equal(afternoon, DateUtils.parseUTC(text).ToUniversalTime());
        }

        [Fact]
        public void SettingsAreSavedAndLoaded()
        {
            SystemUtils.SaveTimeActivitySettings(new SystemUtils.TimeActivitySettings
            {
                ShowStatusWindow = true,
                AutoSyncIntervalSecs = 45,
                TAdefaultNotesType = DefaultNotesType.KeepEmpty,
                Billable = false,
            });

            var loaded = new SystemUtils.TimeActivitySettings();
            // Loading into a new instance passed by ref means the asserted values can only have
            // come through the save and the load, not from the object that was saved.
            SystemUtils.LoadTimeActivitySettings(ref loaded);

            Assert.True(loaded.ShowStatusWindow);
            Assert.Equal(45, loaded.AutoSyncIntervalSecs);
            Assert.Equal(DefaultNotesType.KeepEmpty, loaded.TAdefaultNotesType);
            Assert.False(loaded.Billable);
        }
    }
}
