/*
 * Stores per-user settings, log files and a pending-sync list as files under the local application
 * data folder, and checks network reachability. Every file path goes through AppDataPath, which
 * creates the folder when it is missing. Settings are read and written whole as XML. Each
 * sync-list method reloads SyncList.xml into the static SyncList, changes it in memory, then
 * writes it back, so between calls the file is the source of truth. CleanupSyncList uses
 * FindOutlookItem to drop entries whose appointment can no longer be found or that have reached
 * five save attempts. Most methods swallow failures and return null, leave values unchanged or do
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using OAuthHelper;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Office.Interop.Outlook;
using System.Net;
using Exception = System.Exception;

namespace TimeAndBillingOutlookAddIn.Common.Utils
{
   public class SystemUtils
   {
      /// <summary>
      /// Read once so that AppDataPath() can name the product folder after the executing assembly.
      /// </summary>
      private static readonly Assembly _assembly = Assembly.GetExecutingAssembly();

      #region properties
      /// <summary>
      /// Shared by AddToSyncList, RemoveFromSyncList and CleanupSyncList. Each reloads it from
      /// SyncList.xml, and if that read throws, the previous value stays in place and is used
      /// instead.
      /// </summary>
      private static List<TASyncItem> _syncList = null;
      public static List<TASyncItem> SyncList
      {
         get
         {
            return _syncList;
         }
         set
         {
            _syncList = value;
         }
      }

      #endregion properties

      #region methods

      /// <summary>
      /// Returns the APPDATA part of the path, appended with company/product
      /// </summary>
      public static string AppDataPath(string company, string product)
      {
         string appData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);    // in this apps, either version, uses LocalApplicationData instead of ApplicationData
         // With company "A" and product "B", this yields LocalApplicationData\A\B.
         string strAppData = Path.Combine(appData, Path.Combine(company, product));
         // CreateDirectory also creates a missing company folder, so callers can write into the
         // returned path directly.
         if (!Directory.Exists(strAppData))
         {
            Directory.CreateDirectory(strAppData);
         }
         return strAppData;
      }
      /// <summary>
      /// Uses the executing assembly's name as the product folder.
      /// </summary>
      public static string AppDataPath()
      {
         string company = "Intuit";           // name of the folder where settings are stored
         return AppDataPath(company, AssemblyUtils.GetAssemblyName(_assembly));
      }

      /// <summary>
      /// log strData string as a file in appdata
      /// </summary>
      /// <returns>file name created</returns>
      public static string SaveToLogFile(string moduleName, string strData)
      {
         string logFileName = null;
         // Null or empty input writes nothing and returns null.
         if ((strData == null) || moduleName == null || (moduleName == string.Empty) || (strData == string.Empty))
         {
            return logFileName;
         }
         try
         {
            // The name starts with the long date so that CleanYesterdaysLogFiles can match it by
            // prefix. The date and time strings follow the current culture.
            string fileName = DateTime.Now.ToLongDateString() + "_" + DateTime.Now.ToLongTimeString() + "_" + moduleName;
            // cleanup fileName, remove : from time
            fileName = fileName.Replace(':', '_');
            string saveFolder = AppDataPath("Intuit", moduleName);
            logFileName = saveFolder + "\\" + fileName + "_Log.txt";
            StreamWriter sw = new StreamWriter(logFileName);
            sw.Write(strData);
            sw.Close();

            // The search pattern matches only files named for the previous day, so files from
            // earlier days are not pruned here.
            CleanYesterdaysLogFiles(moduleName);
         }
         catch (Exception)
         {

         }
         // The path is set before the writer opens, so it is returned even if the write then
         // fails.
         return logFileName;
      }

      public static void CleanYesterdaysLogFiles(string moduleName)
      {
         if ((moduleName == null) || (moduleName == string.Empty))
         {
            return;
         }
         try
         {
            // A call on the 10th matches files whose names start with the long date of the 9th.
            DateTime yesterday = DateTime.Today - new System.TimeSpan(1, 0, 0, 0, 0);
            string pattern = yesterday.ToLongDateString() + "*.*";
            string saveFolder = AppDataPath("Intuit", moduleName);

            string[] files = Directory.GetFiles(saveFolder, pattern);
            FileInfo fi;
            foreach (string s in files)
            {
               // if older than 3 minutes, delete
               fi = new FileInfo(s);
               if (fi.LastWriteTime < DateTime.Now.AddMinutes(-3))
               {
                  fi.Delete();
               }
            }
         }
         catch (Exception)
         {

         }
      }

      /// <summary>
      /// The caller's object is replaced only when the file opens and CanDeserialize accepts its
      /// root element. Otherwise the reference passed in is left as it was, so defaults the caller
      /// supplies survive.
      /// </summary>
      public static void LoadTimeActivitySettings(ref TimeActivitySettings timeActivitySettings)
      {
        try
        {
          string timeActivitySettingsFilename = AppDataPath("Intuit", "TimeEntrySyncService") + "\\TimeActivitySettings.xml";
          StreamReader streamReader = new StreamReader(timeActivitySettingsFilename);
          XmlReader textReader = XmlReader.Create(streamReader);
          XmlSerializer xmlSerializer = new XmlSerializer(typeof(TimeActivitySettings));
          try
          {
              try
              {
                  if (xmlSerializer.CanDeserialize(textReader))
                  {
                      timeActivitySettings = (TimeActivitySettings)xmlSerializer.Deserialize(textReader);
                  }
              }
              catch (Exception exp)
              {
              }
          }
          finally
          {
              // Closing the reader and the stream in finally releases the file even when
              // deserialization throws.
              textReader.Close();
              streamReader.Close();
          }
        }
        catch (Exception exp)
        {
        }
      }

      /// <summary>
      /// Overwrites the same file that LoadTimeActivitySettings reads, writing the whole object
      /// each time.
      /// </summary>
      public static void SaveTimeActivitySettings(TimeActivitySettings timeActivitySettings)
      {
         try
         {
            string timeActivitySettingsFilename = AppDataPath("Intuit", "TimeEntrySyncService") + "\\TimeActivitySettings.xml";
            string taSettings = SerializeUtil.ToXml(timeActivitySettings, typeof(TimeActivitySettings));

            StreamWriter streamWriter = new StreamWriter(timeActivitySettingsFilename);
            streamWriter.Write(taSettings);
            streamWriter.Close();
         }
         catch (Exception exp)
         {
         }
      }

      /// <summary>
      /// returns true if Internet connectivity exists
      /// </summary>
      public static bool IsConnected()
      {
         bool isConnected = false;

         //throws a web exception if not connected
         try
         {
            HttpWebRequest myRequest = (HttpWebRequest)HttpWebRequest.Create(System.Configuration.ConfigurationManager.AppSettings["ConnectivityCheckUrl"] ?? "https://workplace.example/");     // power page for timesheets, can check connectivity

            //To override default timout of 100 sec
            myRequest.Timeout = 3000; //Timeout in Milliseconds (== 3 seconds)

            // GetResponse throws WebException for error statuses such as 404 or 500 and for the
            // 3-second timeout, so those cases reach the catch. The else branch covers any other
            // non-OK status that is returned.
            HttpWebResponse httpWebResponse = (HttpWebResponse)myRequest.GetResponse();
            // Any status other than OK counts as offline.
            if (HttpStatusCode.OK == httpWebResponse.StatusCode)
            {
               httpWebResponse.Close();
               isConnected = true;
            }
            else
            {
               httpWebResponse.Close();
               isConnected = false;
            }
         }
         catch (WebException wex)
         {
            // Only WebException is caught. Other exceptions, such as a malformed URL from the app
            // setting, reach the caller.
            isConnected = false;
         }
         return isConnected;

      }

      /// <summary>
      /// Defines the shape of TimeActivitySettings.xml. XmlSerializer needs the public
      /// parameterless constructor and the public settable properties.
      /// </summary>
      [System.Serializable]
      [System.Xml.Serialization.XmlRootAttribute(IsNullable = false)]
      public class TimeActivitySettings
      {
        /// <summary>
        /// XmlSerializer runs this constructor before filling properties, so these defaults also
        /// apply to elements missing from a loaded file. AutoSyncIntervalSecs and ShowStatusWindow
        /// start as 0 and false.
        /// </summary>
        public TimeActivitySettings()
        {
          TAdefaultNotesType = Intuit.TimeAndBilling.DefaultNotesType.CopyBody;
          Billable = true;
        }
        public bool ShowStatusWindow { get; set; }

        public int AutoSyncIntervalSecs { get; set; }

        public Intuit.TimeAndBilling.DefaultNotesType TAdefaultNotesType { get; set; }

        public bool Billable { get; set; }
      }

      /// <summary>
      /// One pending save, keyed by outlookEntryID. attemptsToSave counts repeat adds, and
      /// CleanupSyncList drops the entry once the count reaches 5.
      /// </summary>
      [System.Serializable]
      [System.Xml.Serialization.XmlRootAttribute(IsNullable = false)]
      public class TASyncItem
      {
         public string outlookEntryID;
         public Intuit.Sb.Cdm.IdType timeActivityID;
         public int attemptsToSave;
      }

      public static void AddToSyncList(TASyncItem syncItem)
      {
         if (syncItem == null)
         {
            return;
         }

         try
         {
            string syncListFileName = SystemUtils.AppDataPath("Intuit", "TimeEntrySyncService") + "\\SyncList.xml";

            string taSyncList = null;

            try
            {
               StreamReader streamReader = new StreamReader(syncListFileName);
               taSyncList = streamReader.ReadToEnd();
               streamReader.Close();

               // If reading or parsing throws, SyncList keeps whatever it held before, and that
               // list is the one modified and written back.
               SystemUtils.SyncList = (List<TASyncItem>)SerializeUtil.FromXml(taSyncList, typeof(List<TASyncItem>));
            }
            catch (Exception exp)
            {
            }
            // A missing or unreadable file starts an empty list, so the first add creates
            // SyncList.xml.
            if (SystemUtils.SyncList == null)
            {
               SystemUtils.SyncList = new List<TASyncItem>(100);
            }

            // if is in the list, need to bump attemptsToSave
            bool bumpedAttemptsToSave = false;
            // Every stored entry with a matching ID is incremented, and the passed item's own
            // attemptsToSave is then ignored. For example, a stored count of 2 becomes 3.
            foreach (TASyncItem taSyncItOld in SystemUtils.SyncList)
            {
               if (taSyncItOld.outlookEntryID == syncItem.outlookEntryID)
               {
                  bumpedAttemptsToSave = true;
                  taSyncItOld.attemptsToSave++;
               }
            }
            if (!bumpedAttemptsToSave)
            {
               // A new ID is stored exactly as given, including any attemptsToSave value it
               // already carries.
               SystemUtils.SyncList.Add(syncItem);
            }

            // The whole list is rewritten, even when only a counter changed.
            taSyncList = SerializeUtil.ToXml(SystemUtils.SyncList, typeof(List<TASyncItem>));

            try
            {
               StreamWriter streamWriter = new StreamWriter(syncListFileName);
               streamWriter.Write(taSyncList);
               streamWriter.Close();
            }
            catch (Exception exp2)
            {
            }
         }
         catch (Exception exp)
         {
         }
      }

      /// <summary>
      /// Removes the first entry with a matching ID and rewrites the file only when something was
      /// removed.
      /// </summary>
      public static void RemoveFromSyncList(TASyncItem syncItem)
      {
         if (syncItem == null)
         {
            return;
         }

         try
         {
            string syncListFileName = AppDataPath("Intuit", "TimeEntrySyncService") + "\\SyncList.xml";

            string taSyncList = null;

            try
            {
               StreamReader streamReader = new StreamReader(syncListFileName);
               taSyncList = streamReader.ReadToEnd();
               streamReader.Close();

               SystemUtils.SyncList = (List<TASyncItem>)SerializeUtil.FromXml(taSyncList, typeof(List<TASyncItem>));
            }
            catch (Exception exp)
            {
            }
            // When there is no file and no list in memory, there is nothing to remove, and no file
            // is created.
            if (SystemUtils.SyncList == null)
            {
               return;
            }

            bool modified = false;
            foreach (TASyncItem taSyncItOld in SystemUtils.SyncList)
            {
               if (taSyncItOld.outlookEntryID == syncItem.outlookEntryID)
               {
                  SystemUtils.SyncList.Remove(taSyncItOld);
                  modified = true;
                  // Breaking right after Remove is required: continuing a foreach over a List
                  // after changing it throws InvalidOperationException. As a result, only the
                  // first match is removed.
                  break;
               }
            }

            if (modified)
            {
               taSyncList = SerializeUtil.ToXml(SystemUtils.SyncList, typeof(List<TASyncItem>));

               StreamWriter streamWriter = new StreamWriter(syncListFileName);
               streamWriter.Write(taSyncList);
               streamWriter.Close();
            }
         }
         catch (Exception exp)
         {
         }
      }

      public static void CleanupSyncList(Microsoft.Office.Interop.Outlook.Application outlookApp)
      {
         try
         {
            string syncListFileName = AppDataPath("Intuit", "TimeEntrySyncService") + "\\SyncList.xml";

            string taSyncList = null;

            try
            {
               StreamReader streamReader = new StreamReader(syncListFileName);
               taSyncList = streamReader.ReadToEnd();
               streamReader.Close();

               SystemUtils.SyncList = (List<TASyncItem>)SerializeUtil.FromXml(taSyncList, typeof(List<TASyncItem>));
            }
            catch (Exception exp)
            {
            }
            // Returns early on an empty list, so no Outlook lookups are made.
            if (SystemUtils.SyncList == null || (SystemUtils.SyncList.Count == 0))
            {
               return;
            }

            // Survivors are copied into a new list instead of being removed in place, which avoids
            // changing SyncList while iterating it.
            List<TASyncItem> cleanedSyncList = new List<TASyncItem>(100);
            bool modified = false;
            AppointmentItem outlookAppointmentItem = null;
            foreach (TASyncItem taSyncItOld in SystemUtils.SyncList)
            {
               outlookAppointmentItem = FindOutlookItem(outlookApp, taSyncItOld.outlookEntryID);
               // An entry with attemptsToSave 5 is dropped even if its appointment still exists.
               // One with 4 is kept only when FindOutlookItem returns an appointment.
               if (outlookAppointmentItem != null && taSyncItOld.attemptsToSave < 5)      // if outlook entry still exists - keep this item
               {
                  cleanedSyncList.Add(taSyncItOld);
               }
               else
               {
                  modified = true;
               }
            }
            // Clear empties the old list object itself, so any other reference still holding it
            // also sees it empty.
            SystemUtils.SyncList.Clear();
            SystemUtils.SyncList = null;
            SystemUtils.SyncList = cleanedSyncList;

            // The file is rewritten only when at least one entry was dropped.
            if (modified)
            {
               taSyncList = SerializeUtil.ToXml(SystemUtils.SyncList, typeof(List<TASyncItem>));

               StreamWriter streamWriter = new StreamWriter(syncListFileName);
               streamWriter.Write(taSyncList);
               streamWriter.Close();
            }
         }
         catch (Exception exp)
         {
         }
      }

      /// <summary>
      /// Looks the ID up through the MAPI namespace of the given Outlook instance. Returns null
      /// when the lookup throws, for example for an unknown ID or a null outlookApp, and also when
      /// the item is not an appointment, such as a mail item.
      /// </summary>
      public static AppointmentItem FindOutlookItem(Microsoft.Office.Interop.Outlook.Application outlookApp, string outlookEntryID)
      {
         AppointmentItem outlookAppointmentItem = null;

         try
         {
            NameSpace mapiNamespace = outlookApp.GetNamespace("MAPI");

            object mapiItem = mapiNamespace.GetItemFromID(outlookEntryID, System.Type.Missing);
            outlookAppointmentItem = mapiItem as AppointmentItem;
         }
         catch (Exception exp)
         {
         }
         return outlookAppointmentItem;
      }

      #endregion methods

   }
}
