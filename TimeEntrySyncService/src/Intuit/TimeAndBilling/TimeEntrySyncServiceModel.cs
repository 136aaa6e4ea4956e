using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml;
using Intuit.Sb.Cdm;
using Redemption;
using TimeAndBillingOutlookAddIn.CalendarSync;
using TimeAndBillingOutlookAddIn.CalendarSync.ICS;
using System.Text;
using Intuit.Platform.Client.OAuth;
using System.Collections.Generic;
using Intuit.Platform.Client.Core;
using System.Net.Security;
using System.Xml.Serialization;
using TimeAndBillingOutlookAddIn.Common.Utils;
using TimeEntrySyncService.Entities;
using System.ComponentModel;
using OAuthHelper;
using System.Net.NetworkInformation;

namespace Intuit.TimeAndBilling
{
	public class TimeEntrySyncServiceModel : INotifyPropertyChanged
	{
		static readonly string _server = System.Configuration.ConfigurationManager.AppSettings["ServerUrl"] ?? "https://workplace.intuit.com/s/";
		const string _appToken = "YOUR_APP_TOKEN";
		const string _dbNameContains = "Time";

		private string _cachedDBDataListPath = SystemUtils.AppDataPath() + "\\DBData.xml";
		private string _statusText = "Starting TimeEntry Sync Service...";
		private ISyncProvider _syncProvider;
		private SyncStateFile _syncStateFile;
		private RDOSession _session;
		#region Properties
		private string _currentIPPAppDBID;
		private bool _showStatusWindow;
		private string _cachedCompanyDataPath;
		private string _debugINIPath;
		private bool _loggedIn;
		private string _companyData;
		private string _ippAppInstanceIDs;

		public event PropertyChangedEventHandler PropertyChanged;

		public void NotifyPropertyChanged(String propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		
		/// <summary>
		/// The constructor is private, so Instance is the only way to get an object.
		/// </summary>
		private TimeEntrySyncServiceModel()
		{
		}

		/// <summary>
		/// The order matters. InitDBId parses the list that GetIPPAppInstanceID builds. The cache
		/// path depends on the DBID that InitDBId picks. LoadCachedCompanyData needs that path.
		/// </summary>
		public void InitCompanyData()
		{
			try
			{
				SystemUtils.TimeActivitySettings settings = null;
				// If the settings fail to load, ShowStatusWindow keeps its current value.
				SystemUtils.LoadTimeActivitySettings(ref settings);
				if (settings != null)
				{
					_showStatusWindow = settings.ShowStatusWindow;
				}

				// Get all the DBIDs
				GetIPPAppInstanceID();

				// Get the DBID that was selected last time
				InitDBId();

				// Set the cache file path here so that the path is ready and stored
				SetCachedCompanyDataPath();

				// Load cached company data if it exists 
				int cachedDurationInHours;
				// The age of the cache is ignored here because GetCompanyData is always called
				// next. The cached copy only fills CompanyData until that call finishes or fails.
				LoadCachedCompanyData(out cachedDurationInHours);
				// Always get company data because the Time Entry App needs the data. 
				GetCompanyData();
			}
			catch (Exception exc)
			{
				AddToStatusWindow(exc.Message);
			}
		}

		public bool ShowStatusWindow
		{
			get
			{
				return _showStatusWindow;
			}
			set
			{
				_showStatusWindow = value;
			}

		}

		public bool LoggedIn
		{
			get
			{
				return _loggedIn;
			}
			set
			{
				_loggedIn = value;
			}
		}
		public string CompanyData
		{
			get
			{
				return _companyData;
			}
			set
			{
				_companyData = value;
			}
		}

		public string IppAppInstanceIDs
		{
			get
			{
				return _ippAppInstanceIDs;
			}
			set
			{
				_ippAppInstanceIDs = value;
			}
		}

		public string StatusText
		{
			get
			{
				return _statusText;
			}
			set
			{
				// The setter appends rather than replaces: each assignment adds a new line to the
				// existing text and raises PropertyChanged, so StatusText works as a growing log.
				_statusText = _statusText + "\r\n" + value;
				NotifyPropertyChanged("StatusText");
			}
		}

		public string CurrentIPPAppDBID
		{
			get { return _currentIPPAppDBID; }
			set
			{
				AddToStatusWindow("Change DBID: " + value);

				// The comparison ignores case, so a value that differs only in case is logged but
				// changes nothing.
				if (String.Compare(_currentIPPAppDBID, value, true) != 0)
				{
					_currentIPPAppDBID = value;

					// Whenever DBID is changed, cached file path must be changed as well
					SetCachedCompanyDataPath();

					// The previous DBID's data goes, so without a cache GetCompanyData fetches this one's
					CompanyData = null;

					// Load Cached file if it exists
					int cachedDurationInHours;
					LoadCachedCompanyData(out cachedDurationInHours);

					// A server reload happens only when a cache file was read and is more than 12
					// hours old. When no file was read, the age stays 0 and no request is made
					// here.
					if (cachedDurationInHours > 12)
					{
						// If the cached file is more than 12 hours old, reload company data again from the server.
						AddToStatusWindow("Try to reload company data from the server. Cached is " + cachedDurationInHours + " hrs old");
						GetCompanyData();
					}
				}
			}
		}
		#region Cache Functions
		/// <summary>
		/// Combintation of ipp app data path and user's dbid.
		/// Needs to be consistent and called whenever the user changes
		/// </summary>
		private void SetCachedCompanyDataPath()
		{
			// The path is null when there is no DBID. LoadCachedCompanyData checks for that before
			// reading.
			_cachedCompanyDataPath = null;
			if (!String.IsNullOrEmpty(_currentIPPAppDBID))
			{
				// For DBID "abc" this gives "<AppData>\abc_CompanyCache.xml", so each company has
				// its own cache file.
				_cachedCompanyDataPath = SystemUtils.AppDataPath() + "\\" + _currentIPPAppDBID + "_CompanyCache.xml";
			}
		}

		private int DiffHoursNowAndLastModifiedDateTimeOnCachedFile(string cachedFilePath)
		{
			int diffHours = 0;
			try
			{
				System.IO.FileInfo info = new System.IO.FileInfo(cachedFilePath);
				if (info != null)
				{
					DateTime lastModifiedDateTime = info.LastWriteTime;
					diffHours = (int)(DateTime.Now - lastModifiedDateTime).TotalHours;
				}
			}
			catch (Exception)
			{

			}
			return diffHours;
		}

		private string LoadCachedFile(string cachedFilePath)
		{
			string contents = null;
			try
			{
				// Any read failure is logged and turned into null, which callers treat as having
				// no cache.
				StreamReader reader = new StreamReader(cachedFilePath);
				contents = reader.ReadToEnd();
				reader.Close();
			}
			catch (FileNotFoundException fnfe)
			{
				AddToStatusWindow(fnfe.Message);
				contents = null;
			}
			catch (Exception ex)
			{
				AddToStatusWindow(ex.Message);
				contents = null;
			}
			return contents;
		}

		private void DeleteCachedFile(string cachedFilePath)
		{
			if (System.IO.File.Exists(cachedFilePath))
			{
				System.IO.File.Delete(cachedFilePath);
			}
		}

		private void SaveToCacheFile(string cacheFilePath, string textToCache)
		{
			try
			{
				// The cache file is overwritten, not appended to. Write errors are only logged.
				StreamWriter writer = new StreamWriter(cacheFilePath);
				writer.Write(textToCache);
				writer.Close();
			}
			catch (Exception e)
			{
				AddToStatusWindow(e.Message);
			}
		}

		public string LoadCachedCompanyData(out int cachedDurationInHours)
		{
			cachedDurationInHours = 0;
			if (String.IsNullOrEmpty(_cachedCompanyDataPath))
			{
				AddToStatusWindow("DBID is null or empty: Cannot load cached data");
				return null;
			}

			string cachedText = LoadCachedFile(_cachedCompanyDataPath);
			if (cachedText != null)
			{
				// file exists  
				cachedDurationInHours = DiffHoursNowAndLastModifiedDateTimeOnCachedFile(_cachedCompanyDataPath);

				// Always try to serialize
				CompanyFlatData_DTO dto = SerializeUtil.FromXml(cachedText, typeof(CompanyFlatData_DTO)) as CompanyFlatData_DTO;
				// only if the serialization success, set it to the company data
				if (dto != null)
					CompanyData = cachedText;
			}
			// CompanyData is replaced only when the cached text parses as CompanyFlatData_DTO.
			// Otherwise the current value is returned unchanged.
			return CompanyData;
		}

		public void CacheCompanyData()
		{
			AddToStatusWindow("Cached company data to file...");
			SaveToCacheFile(_cachedCompanyDataPath, CompanyData);
		}

		#endregion
		public void AddToStatusWindow(string text)
		{
			// Trim the status text if it is too long
			if (StatusText.Length > 65536)
			{
				string fileLocation = SystemUtils.SaveToLogFile("TimeEntrySyncService", StatusText);
				// This writes the field directly so the old log is replaced rather than appended
				// to. The next line's assignment through the property then adds the current
				// message after this header.
				_statusText = "Previous logs in: " + fileLocation;
			}
			// Every message is prefixed with the local time.
			StatusText = DateTime.Now.ToLongTimeString() + ": " + text;
		}
		#region INotifyPropertyChanged Members

		#endregion

		#region Singleton Pattern
		///---------------------------------------------------------------------
		///   Singleton begins here
		///---------------------------------------------------------------------

		/// <summary>
		///   Singleton instance of TimeEntrySyncServiceModel
		/// </summary>
		private static TimeEntrySyncServiceModel _instance;

		/// <summary>
		///   Get the singleton instance of TimeEntrySyncServiceModel class
		/// </summary>
		/// <value>
		///   Instance of TimeEntrySyncServiceModel
		/// </value>
		public static TimeEntrySyncServiceModel Instance
		{
			get
			{
				// The lock makes sure only one instance is created even when several threads ask
				// at once.
				lock (typeof(TimeEntrySyncServiceModel))
				{
					if (_instance == null)
						_instance = new TimeEntrySyncServiceModel();
					return _instance;
				}
			}
		}
		#endregion

		#region POST / PUT IPP Time Entries
		/// <summary>
		/// Formats incoming XML for logging purposes
		/// </summary>
		/// <param name="xml"></param>
		/// <returns></returns>
		private string FormatXML(string xml)
		{
			if (string.IsNullOrEmpty(xml))
			{
				// Null or empty input is returned as it is.
				return xml;
			}
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml);
				StringBuilder sb = new StringBuilder();
				using (XmlTextWriter xw = new XmlTextWriter(new StringWriter(sb)))
				{
					xw.Formatting = System.Xml.Formatting.Indented;
					xw.Indentation = 2;
					doc.WriteTo(xw);
					return sb.ToString();
				}
			}
			catch (Exception exc)
			{
				AddToStatusWindow(exc.Message);
				// If parsing fails, the original text is returned so the log still records the
				// response.
				return xml;
			}
		}

		public string SaveTimeEntry(TimeCommand command)
		{
			AddToStatusWindow("Sending Time Activity to Server...");

			string content = null;
			TimeActivity timeActivity = command.getTimeActivity();

			OAuthLib lib = new OAuthLib();
			if (!lib.GetAccessToken(_appToken))
			{
				AddToStatusWindow("SaveTimeEntry():GetAccessToken() failed");
				// SaveTimeEntry returns null on any failure. Content is only set once a response
				// body has been read.
				return content;
			}
			string url = _server + _currentIPPAppDBID + "/TimeEntry";
			// The header is signed for this exact URL, so the URL has to be final before this
			// call.
			string headVal = lib.GetOAuthHeader(url);

			// Serialize
			string serializedXML = serializeTimeActivity(timeActivity);

			try
			{
				var request = (HttpWebRequest)WebRequest.Create(url);
				request.Method = "POST";
				request.Headers.Add("Authorization", headVal);
				request.ContentType = "application/xml";

				XmlSerializer serializer = new XmlSerializer(typeof(TimeActivity));

				// Sync call
				using (Stream sendingStream = request.GetRequestStream())
				{
					using (XmlTextWriter writer = new XmlTextWriter(sendingStream, Encoding.UTF8))
					{
						AddToStatusWindow("[REQUEST]");
						AddToStatusWindow(url);
						AddToStatusWindow(headVal);

						serializer.Serialize(writer, timeActivity);
						writer.Flush();
						writer.Close();

						sendingStream.Flush();
						sendingStream.Close();
					}
				}

				var response = (HttpWebResponse)request.GetResponse();
				using (Stream respstream = response.GetResponseStream())
				{
					using (StreamReader sr = new StreamReader(respstream))
					{
						content = sr.ReadToEnd();
						// The returned body is made to end in '>' before it is logged and
						// returned.
						if (content[content.Length - 1] != '>')
						{
							content = content + '>';
						}

						// Logging
						AddToStatusWindow("[RESPONSE]");
						AddToStatusWindow(FormatXML(content));

						sr.Close();
						respstream.Close();
					}
				}
			}
			catch (WebException web_exc)
			{
				// A WebException with no response is a transport failure. Otherwise the server's
				// error body is logged and null is returned.
				var response = (HttpWebResponse)web_exc.Response;
				if (response == null)
				{
					AddToStatusWindow(web_exc.Message);
					return content;
				}
				using (Stream respstream = response.GetResponseStream())
				{
					using (StreamReader sr = new StreamReader(respstream))
					{
						String err = sr.ReadToEnd();
						AddToStatusWindow(err);
						sr.Close();
						respstream.Close();
					}
				}
			}
			catch (Exception exc)
			{
				AddToStatusWindow(exc.Message);
			}
			return content;
		}

		private void InitDBId()
		{
			// InitDBId keeps the current DBID if the list contains it, ignoring case. Otherwise it
			// takes the first entry, or null when the list is empty.
			List<AppInstance_DTO> appInstList = SerializeUtil.FromXml(_ippAppInstanceIDs, typeof(List<AppInstance_DTO>)) as List<AppInstance_DTO>;

			// if _ippAppInstanceIDs exists 
			if (!String.IsNullOrEmpty(_currentIPPAppDBID))
			{
				foreach (var item in appInstList)
				{
					if (String.Compare(item.DbId, _currentIPPAppDBID, true) == 0)
					{
						AddToStatusWindow("Initial DBID: " + _currentIPPAppDBID);
						return;
					}
				}
			}

			// if not, find the first one on the list
			if (appInstList.Count > 0)
			{
				_currentIPPAppDBID = appInstList.First().DbId;
			}
			else
			{
				// if the length is 0, someone has a problem
				_currentIPPAppDBID = null;
			}
			AddToStatusWindow("Initial DBID: " + _currentIPPAppDBID);
		}

		public string GetIPPAppInstanceID()
		{
			AddToStatusWindow("Getting the list of signed up Time and Billing applications...");

			IList<DbInfo> dbInfoRet = null;
			List<AppInstance_DTO> appInstList = new List<AppInstance_DTO>();

			OAuthLib lib = new OAuthLib();
			bool rebuildListFromServerError = false;
			if (!lib.GetAccessToken(_appToken))
			{
				AddToStatusWindow("GetIPPAppInstanceID():GetAccessToken() failed");
				// The empty list is not written over the cached one.
				rebuildListFromServerError = true;
			}
			else
			{
				// KRE service IsLoggedIn
				Instance.LoggedIn = true;

				try
				{
					// 1.a. Get a list of DBIDs given a list of apptokens to which the user signed up
					SimpleKeyStore keyStore = lib.getSimpleKeyStore();
					OAuthConnector connector = new OAuthConnector(new ProductionWorkplaceOAuthUrls(), keyStore);
					PlatformSessionContext platformContext = new PlatformSessionContext()
					{
						AppToken = _appToken,
						RequestAuthorizer = connector
					};
					// Only databases whose name contains _dbNameContains are returned.
					dbInfoRet = platformContext.GetGrantedDBs(PlatformSessionContext.GetNameMustContainFilter(_dbNameContains), false, null, false, true);

					// 1.b. for DBs aren't cached in cache file, request 'Get Company' to get CompanyName
					// 1.c. if the call from above fails get the Company name from the cached db data
					List<AppInstance_DTO> fileData = null;
					bool loadFromFileSuccess = LoadDBInfoCachedFile(out fileData);

					{
						// 2. Convert the DbInfo list -> List<AppInstance_DTO> 
						//    and if there's DBInfo cached file which has company name
						//    combine them together
						string companyName = "";
						foreach (var db in dbInfoRet)
						{
							bool isFound = false;
							if (loadFromFileSuccess)
							{
								AppInstance_DTO match = fileData.Find(item => String.Compare(item.DbId, db.Dbid, true) == 0);
								if (match != null)
								{
									companyName = match.CompanyName;
									isFound = true;
								}
							}

							if (!isFound)
							{
								// A name already in the cached file avoids one request per DBID.
								// If the request returns null, the pretty name from DbInfo is
								// used.
								companyName = GetCompanyName(db.Dbid) ?? db.PrettynameAndDbid;
							}
							appInstList.Add(new AppInstance_DTO(db.Dbid, companyName));
						}
					}
				}
				catch (System.Net.WebException exc)
				{
					AddToStatusWindow(exc.Message);
					AddToStatusWindow("Load DBInfo cached file...");

					// After a server error, the list comes only from the cached file. The flag
					// stops that same data from being written back.
					appInstList.Clear();
					rebuildListFromServerError = true;
					LoadDBInfoCachedFile(out appInstList);
					if (appInstList == null)
					{
						appInstList = new List<AppInstance_DTO>();
					}
				}
				catch (Exception exc)
				{
					AddToStatusWindow(exc.Message);
				}
			}
			try
			{
				_ippAppInstanceIDs = SerializeUtil.ToXml(appInstList, typeof(List<AppInstance_DTO>));
				// A WebException or a token failure skips this write. Any other exception still
				// caches whatever list was built, even if it is empty or partial.
				if (!rebuildListFromServerError)
				{
					SaveToCacheFile(_cachedDBDataListPath, _ippAppInstanceIDs);
				}
			}
			catch (Exception exc)
			{
				AddToStatusWindow(exc.Message);
			}
			AddToStatusWindow(_ippAppInstanceIDs);

			return _ippAppInstanceIDs;
		}

		private bool LoadDBInfoCachedFile(out List<AppInstance_DTO> dbList)
		{
			dbList = null;

			// This returns false when the file is missing, empty, unreadable or not a list.
			// LoadCachedFile catches its own errors and returns null.
			bool success = true;
			try
			{
				string cachedXml = LoadCachedFile(_cachedDBDataListPath);
				if (!String.IsNullOrEmpty(cachedXml))
				{
					dbList = SerializeUtil.FromXml(cachedXml, typeof(List<AppInstance_DTO>)) as List<AppInstance_DTO>;
					success = dbList != null;
				}
				else
				{
					success = false;
				}
			}
			catch (Exception exc)
			{
				AddToStatusWindow(exc.Message);
				success = false;
			}
			return success;
		}

		#endregion

		#region Get IPP Company Data

		public string GetCompanyData()
		{
			AddToStatusWindow("Getting Company Data...");

			// This returns null without touching CompanyData. After a token failure, the existing
			// CompanyData is returned as it is.
			if (String.IsNullOrEmpty(_currentIPPAppDBID))
			{
				AddToStatusWindow("DBID is null or empty, so do not request company data...");
				return null;
			}

			OAuthLib lib = new OAuthLib();
			if (!lib.GetAccessToken(_appToken))
			{
				AddToStatusWindow("GetCompanyData():Get AccessToken failed.");
			}
			else
			{
				// KRE Service IsLoggedIn
				Instance.LoggedIn = true;

				// Here the OAuth parameters go in the query string. SaveTimeEntry sends them in an
				// Authorization header instead.
				string url = lib.GetOAuthUriWithQueryParams(_server + _currentIPPAppDBID + "/CompanyFlatData");

				// Logging
				AddToStatusWindow("[REQUEST]");
				AddToStatusWindow(url);

				try
				{
					var request = (HttpWebRequest)WebRequest.Create(url);
					request.Method = "GET";
					request.ContentType = "application/xml";

					var response = (HttpWebResponse)request.GetResponse();
					using (Stream respstream = response.GetResponseStream())
					{
						using (StreamReader sr = new StreamReader(respstream))
						{
							CompanyData = sr.ReadToEnd();
							// Logging
							AddToStatusWindow("[RESPONSE]");
							AddToStatusWindow(FormatXML(CompanyData));

							// we must verify the retrieved data because logging into a preview account returns
							// a html unauthorized message.
							CompanyFlatData_DTO dto = SerializeUtil.FromXml(CompanyData, typeof(CompanyFlatData_DTO)) as CompanyFlatData_DTO;
							// CompanyData keeps the raw body even when it does not parse. Only the
							// write to the cache file is skipped.
							if (dto != null)
							{
								CacheCompanyData();
							}
						}
					}
				}
				catch (System.Xml.XmlException e)
				{
					// Every failure sets CompanyData to null, so a failed fetch discards any value
					// loaded from the cache.
					CompanyData = null;
					AddToStatusWindow("Getting company data (XML Parse Error): " + e.Message);
				}
				catch (System.InvalidOperationException e)
				{
					CompanyData = null;
					AddToStatusWindow("Getting company data (XML Serialization Error): " + e.Message);
				}
				catch (Exception exc)
				{
					CompanyData = null;
					AddToStatusWindow("Getting company data failed: " + exc.Message);
				}
			}
			return CompanyData;
		}

		public string GetCompanyName(String dbId)
		{
			AddToStatusWindow("Getting Company Name...");

			OAuthLib lib = new OAuthLib();
			if (!lib.GetAccessToken(_appToken))
			{
				AddToStatusWindow("Get AccessToken failed: LogOff and Login again.");
			}
			else
			{
				string url = lib.GetOAuthUriWithQueryParams(_server + dbId + "/CompanyName");

				// Logging
				AddToStatusWindow("[REQUEST]");
				AddToStatusWindow(url);

				try
				{
					var request = (HttpWebRequest)WebRequest.Create(url);
					request.Method = "GET";
					request.ContentType = "application/xml";

					var response = (HttpWebResponse)request.GetResponse();
					using (Stream respstream = response.GetResponseStream())
					{
						using (StreamReader sr = new StreamReader(respstream))
						{
							string content = sr.ReadToEnd();
							// Logging
							AddToStatusWindow("[RESPONSE]");
							AddToStatusWindow(FormatXML(content));
							return content;
						}
					}
				}
				catch (Exception exc)
				{
					AddToStatusWindow("Getting company name failed!");
					AddToStatusWindow(exc.Message);
				}
			}


			return null;
		}
		#endregion

		#region Do Sync
		public void SyncNow()
		{
			try
			{
				//This is where each user would log using their Outlook credentials 
				AddToStatusWindow("Creating RDOSession()...");
				// A new RDO session is created on every call to SyncNow, after the previous one is
				// let go.
				if (_syncProvider is IDisposable)
				{
					((IDisposable)_syncProvider).Dispose();
				}
				if (_session != null)
				{
					_session.Logoff();
				}
				_session = new RDOSessionClass();

				AddToStatusWindow("LogOn...");
				// MAPI log in.. session = MAPI logon using RDO
				_session.Logon(null, null, false, false, null, null);

				AddToStatusWindow("Creating ICSSyncProvider()...");
				_syncProvider = new ICSSyncProvider(_session);
				_syncStateFile = SyncStateFile.Instance;

				// Sync / read outlook entries 

				AddToStatusWindow("Syncing Calendar...");
				// If SyncFolder throws, Save is skipped and the stored sync state is not advanced.
				_syncProvider.SyncFolder(_syncStateFile.Load());

				AddToStatusWindow("Done.");
				// Write to state file after indexDB is saved
				_syncStateFile.Save();
			}
			catch (Exception exc)
			{
				AddToStatusWindow("SyncNow() failed: " + exc.Message);
			}
		}
		#endregion

		public static string idTypeToString(IdType id)
		{
			// The result has the form "<idDomain>:<Value>".
			return id.idDomain.ToString() + ":" + id.Value;
		}

		private static string serializeTimeActivity(TimeActivity timeActivity)
		{
			String xmlString = null;

			try
			{
				XmlSerializer serializer = new XmlSerializer(typeof(TimeActivity));

				MemoryStream memoryStream = new MemoryStream();
				using (XmlTextWriter xmlTextWriter = new XmlTextWriter(memoryStream, Encoding.UTF8))
				{
					serializer.Serialize(xmlTextWriter, timeActivity);
					memoryStream = (MemoryStream)xmlTextWriter.BaseStream;
					UTF8Encoding encoding = new UTF8Encoding();
					// The bytes written to the memory stream are decoded as UTF-8. Any serializer
					// failure yields null.
					xmlString = encoding.GetString(memoryStream.ToArray());
				}
			}
			catch (Exception)
			{
				xmlString = null;
			}
			return xmlString;
		}

		private static TimeActivity deSerializeTimeActivity(String timeString)
		{
			UTF8Encoding encoding = new UTF8Encoding();
			XmlSerializer serializer = new XmlSerializer(typeof(TimeActivity));
			byte[] buffer = encoding.GetBytes(timeString);

			MemoryStream memoryStream = new MemoryStream(buffer);
			XmlTextWriter xmlTextWriter = new XmlTextWriter(memoryStream, Encoding.UTF8);

			// This reads from the memory stream directly. Malformed XML throws here rather than
			// returning null.
			return (TimeActivity)serializer.Deserialize(memoryStream);
		}
	}
}
