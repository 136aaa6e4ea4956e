// A plain stand-in for the web server (sign-in, workplace data, data service) that this machine
// cannot reach. It listens on 127.0.0.1, keeps everything in memory, is seeded from a data file
// (data.xml beside the program by default) and writes and reads its XML with the project's own
// model classes. Sign-in is a plain stand-in: it issues consumer keys, request tokens, 7-character
// verifiers and access tokens, but checks no signature. Every data endpoint refuses a request
// that carries no access token issued here.
namespace StandInServer
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Reflection;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Serialization;
    using Intuit.Platform.Client.Core;
    using Intuit.Sb.Cdm;
    using OAuthHelper;

    /// <summary>
    /// The stand-in web server. Start is non-blocking; Stop (or Dispose) ends it.
    /// </summary>
    public class Server : IDisposable
    {
        /// <summary>The data service's resources (path segment) and their collection types.</summary>
        private static readonly Dictionary<string, Type> Collections = new Dictionary<string, Type>
        {
            { "check", typeof(Checks) },
            { "customer", typeof(Customers) },
            { "vendor", typeof(Vendors) },
            { "salesorder", typeof(SalesOrders) },
            { "class", typeof(Classes) },
            { "employee", typeof(Employees) },
            { "journalentry", typeof(JournalEntries) },
            { "bomcomponent", typeof(BOMComponents) },
        };

        /// <summary>The report resources: each answers with a plain Report of the realm's customers.</summary>
        private static readonly HashSet<string> Reports = new HashSet<string>
        {
            "customerswhooweme", "salessummary", "incomebreakdown", "topcustomersbysales",
        };

        private static readonly Dictionary<Type, XmlSerializer> Serializers = new Dictionary<Type, XmlSerializer>();

        private readonly object sync = new object();
        private readonly Random random = new Random();
        private readonly List<Route> routes = new List<Route>();

        /// <summary>The whole data file; sections not read below are left for later endpoints.</summary>
        private readonly XDocument data;

        private readonly List<DbInfo> databases = new List<DbInfo>();

        // Sign-in state: consumer key -> secret, request tokens, access token -> secret.
        private readonly Dictionary<string, string> consumers = new Dictionary<string, string>();
        private readonly Dictionary<string, RequestToken> requestTokens = new Dictionary<string, RequestToken>();
        private readonly Dictionary<string, string> accessTokens = new Dictionary<string, string>();

        // Data service: realm id -> resource -> stored objects; realm id -> last id given.
        private readonly Dictionary<string, Dictionary<string, List<object>>> realms = new Dictionary<string, Dictionary<string, List<object>>>();
        private readonly Dictionary<string, int> lastIds = new Dictionary<string, int>();

        private HttpListener listener;
        private Thread loop;

        public Server()
            : this(DefaultDataFile)
        {
        }

        /// <summary>Reads the data file at once; throws when it is missing or not well formed.</summary>
        public Server(string dataFile)
        {
            this.DataFile = dataFile;
            this.data = XDocument.Load(dataFile);
            this.Seed();

            // Sign-in (no access token needed).
            this.Map("GET", @"^/oauth/v1/create_consumer$", false, this.CreateConsumer);
            this.Map(null, @"^/oauth/v1/get_request_token$", false, this.GetRequestToken);
            this.Map("GET", @"^/AuthMgr/Authorize$", false, this.Authorize);
            this.Map(null, @"^/oauth/v1/get_access_token$", false, this.GetAccessToken);
            this.Map("GET", @"callback_oauth_verifier$", false, this.CallbackPage);
            this.Map("GET", @"^/$", false, request => Html(200, "Workplace", "<p>Workplace</p>")); // the connectivity check

            // Workplace data (access token needed).
            this.Map("GET", @"^/db/main$", true, this.GrantedDatabases);
            this.Map("GET", @"^/s/(?<dbid>[^/]+)/CompanyName$", true, this.CompanyName);
            this.Map("GET", @"^/s/(?<dbid>[^/]+)/CompanyFlatData$", true, this.CompanyFlatData);
            this.Map("POST", @"^/s/(?<dbid>[^/]+)/TimeEntry$", true, this.TimeEntry);

            // Data service, per realm (access token needed).
            this.Map(null, @"^/sb/(?<resource>[A-Za-z]+)/v2/(?<realm>[^/]+)$", true, this.DataService);
        }

        /// <summary>data.xml beside this assembly.</summary>
        public static string DefaultDataFile
        {
            get { return Path.Combine(Path.GetDirectoryName(typeof(Server).Assembly.Location), "data.xml"); }
        }

        public string DataFile { get; private set; }

        /// <summary>The port given to Start, 0 before.</summary>
        public int Port { get; private set; }

        /// <summary>http://127.0.0.1:port/ once started.</summary>
        public string BaseUrl
        {
            get { return "http://127.0.0.1:" + this.Port + "/"; }
        }

        /// <summary>A TCP port that is free on 127.0.0.1 at the moment of the call.</summary>
        public static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>Starts listening on http://127.0.0.1:port/ and returns at once.</summary>
        public void Start(int port)
        {
            if (this.listener != null)
            {
                throw new InvalidOperationException("The server is already started.");
            }
            HttpListener started = new HttpListener();
            started.Prefixes.Add("http://127.0.0.1:" + port + "/");
            started.Start();
            this.listener = started;
            this.Port = port;
            this.loop = new Thread(this.Listen) { IsBackground = true, Name = "StandInServer:" + port };
            this.loop.Start();
        }

        public void Stop()
        {
            HttpListener stopping = this.listener;
            if (stopping == null)
            {
                return;
            }
            this.listener = null;
            try
            {
                stopping.Stop();
                stopping.Close();
            }
            catch (ObjectDisposedException)
            {
            }
            this.loop.Join(5000);
        }

        public void Dispose()
        {
            this.Stop();
        }

        // ---------------------------------------------------------------- listening and dispatch

        private void Map(string method, string pathPattern, bool needsAccessToken, Func<Request, Reply> handler)
        {
            this.routes.Add(new Route
            {
                Method = method,
                Path = new Regex(pathPattern, RegexOptions.IgnoreCase | RegexOptions.CultureInvariant),
                NeedsAccessToken = needsAccessToken,
                Handler = handler,
            });
        }

        private void Listen()
        {
            HttpListener current = this.listener;
            while (current != null && current.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = current.GetContext();
                }
                catch (Exception)
                {
                    return; // stopped
                }
                ThreadPool.QueueUserWorkItem(c => this.Serve((HttpListenerContext)c), context);
            }
        }

        private void Serve(HttpListenerContext context)
        {
            Reply reply;
            try
            {
                Request request = Request.Read(context.Request);
                reply = this.Dispatch(request);
            }
            catch (Exception ex)
            {
                reply = Text(500, "Stand-in server error: " + ex);
            }

            try
            {
                HttpListenerResponse response = context.Response;
                response.StatusCode = reply.Status;
                response.ContentType = reply.ContentType;
                if (reply.Location != null)
                {
                    response.RedirectLocation = reply.Location;
                }
                response.ContentLength64 = reply.Body.Length;
                response.OutputStream.Write(reply.Body, 0, reply.Body.Length);
                response.OutputStream.Close();
                response.Close();
            }
            catch (Exception)
            {
                // The client went away or the server stopped.
            }
        }

        private Reply Dispatch(Request request)
        {
            bool pathKnown = false;
            foreach (Route route in this.routes)
            {
                Match match = route.Path.Match(request.Path);
                if (!match.Success)
                {
                    continue;
                }
                pathKnown = true;
                if (route.Method != null && !string.Equals(route.Method, request.Method, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                request.Match = match;
                lock (this.sync)
                {
                    if (route.NeedsAccessToken)
                    {
                        string refusal = this.CheckAccessToken(request);
                        if (refusal != null)
                        {
                            return Text(401, refusal);
                        }
                    }
                    return route.Handler(request);
                }
            }
            return pathKnown
                ? Text(405, "Method " + request.Method + " is not served at " + request.Path)
                : Text(404, "Nothing is served at " + request.Path);
        }

        /// <summary>
        /// Only checks that the token was issued here, so any access token reaches every realm and
        /// every dbid. In OAuth 1.0, an access token stands only for the access its resource owner
        /// granted.
        /// </summary>
        private string CheckAccessToken(Request request)
        {
            string token = request.OAuth("oauth_token");
            if (string.IsNullOrEmpty(token))
            {
                return "Refused: the request carries no oauth_token (in the Authorization header or the query string); an access token issued by this server is needed.";
            }
            if (!this.accessTokens.ContainsKey(token))
            {
                return "Refused: oauth_token '" + token + "' is not an access token issued by this server.";
            }
            return null;
        }

        // ---------------------------------------------------------------- sign-in

        private Reply CreateConsumer(Request request)
        {
            string key = this.NewToken("ck");
            string secret = this.NewToken("cs");
            this.consumers[key] = secret;
            // The secret comes first: the caller takes the first value as the secret.
            return Text(200, "oauth_consumer_secret=" + secret + "&oauth_consumer_key=" + key);
        }

        private Reply GetRequestToken(Request request)
        {
            string consumerKey = request.OAuth("oauth_consumer_key");
            if (string.IsNullOrEmpty(consumerKey) || !this.consumers.ContainsKey(consumerKey))
            {
                return Text(401, "Refused: oauth_consumer_key '" + consumerKey + "' was not issued by this server.");
            }
            RequestToken token = new RequestToken
            {
                Token = this.NewToken("rt"),
                Secret = this.NewToken("rs"),
                ConsumerKey = consumerKey,
                Callback = request.OAuth("oauth_callback"),
            };
            this.requestTokens[token.Token] = token;
            return Text(200, "oauth_token=" + token.Token + "&oauth_token_secret=" + token.Secret + "&oauth_callback_confirmed=true");
        }

        /// <summary>The grant page: grants at once and sends the browser on to the callback.</summary>
        private Reply Authorize(Request request)
        {
            string tokenValue = request.Query("oauth_token");
            RequestToken token;
            if (string.IsNullOrEmpty(tokenValue) || !this.requestTokens.TryGetValue(tokenValue, out token))
            {
                return Text(401, "Refused: oauth_token '" + tokenValue + "' is not a request token issued by this server.");
            }
            if (token.Verifier == null)
            {
                const string Letters = "abcdefghijkmnpqrstuvwxyz23456789";
                char[] verifier = new char[7];
                for (int i = 0; i < verifier.Length; i++)
                {
                    verifier[i] = Letters[this.random.Next(Letters.Length)];
                }
                token.Verifier = new string(verifier);
            }

            string callback = request.Query("oauth_callback");
            if (!string.IsNullOrEmpty(callback) && Regex.IsMatch(callback, "^[A-Za-z][A-Za-z0-9+.-]*%3A", RegexOptions.IgnoreCase))
            {
                callback = Uri.UnescapeDataString(callback); // the caller encoded it twice
            }
            if (string.IsNullOrEmpty(callback) && !string.IsNullOrEmpty(token.Callback) && token.Callback != "oob")
            {
                callback = token.Callback;
            }
            if (string.IsNullOrEmpty(callback))
            {
                callback = "callback_oauth_verifier";
            }
            if (!Regex.IsMatch(callback, "^[A-Za-z][A-Za-z0-9+.-]*:"))
            {
                callback = new Uri(request.Url, callback).AbsoluteUri; // relative: resolved against this page
            }
            string location = callback
                + (callback.Contains("?") ? "&" : "?")
                + "oauth_token=" + Uri.EscapeDataString(token.Token)
                + "&oauth_verifier=" + Uri.EscapeDataString(token.Verifier);

            Reply reply = Html(302, "Access granted", "<p>Access granted.</p>\n<p>Verifier code: <b id=\"oauth_verifier\">"
                + token.Verifier + "</b></p>\n<p><a href=\"" + WebUtility.HtmlEncode(location) + "\">Continue</a></p>");
            reply.Location = location;
            return reply;
        }

        /// <summary>The default callback the grant page sends the browser to: shows the verifier.</summary>
        private Reply CallbackPage(Request request)
        {
            return Html(200, "Access granted", "<p>Access granted.</p>\n<p>Verifier code: <b id=\"oauth_verifier\">"
                + WebUtility.HtmlEncode(request.Query("oauth_verifier") ?? string.Empty) + "</b></p>");
        }

        private Reply GetAccessToken(Request request)
        {
            string tokenValue = request.OAuth("oauth_token");
            string verifier = request.OAuth("oauth_verifier");
            RequestToken token;
            if (string.IsNullOrEmpty(tokenValue) || !this.requestTokens.TryGetValue(tokenValue, out token))
            {
                return Text(401, "Refused: oauth_token '" + tokenValue + "' is not a request token issued by this server.");
            }
            if (token.Verifier == null || !string.Equals(token.Verifier, (verifier ?? string.Empty).Trim(), StringComparison.Ordinal))
            {
                return Text(401, "Refused: oauth_verifier '" + verifier + "' is not the verifier given for this request token.");
            }
            // The oauth_consumer_key sent with this request is never compared with the
            // RequestToken's ConsumerKey, so any caller holding the token and its verifier
            // receives the access token. In OAuth 1.0, a request token is exchanged only by the
            // client it was issued to.
            this.requestTokens.Remove(tokenValue);
            string access = this.NewToken("at");
            string secret = this.NewToken("as");
            this.accessTokens[access] = secret;
            return Text(200, "oauth_token=" + access + "&oauth_token_secret=" + secret);
        }

        private string NewToken(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N");
        }

        // ---------------------------------------------------------------- workplace data

        private Reply GrantedDatabases(Request request)
        {
            return Xml(200, this.databases);
        }

        /// <summary>The Workplace section of the database, null when the data file has none.</summary>
        private XElement Workplace(Request request)
        {
            string dbid = request.Match.Groups["dbid"].Value;
            return this.data.Root.Elements("Workplace").FirstOrDefault(w => (string)w.Attribute("dbid") == dbid);
        }

        private Reply CompanyName(Request request)
        {
            XElement workplace = this.Workplace(request);
            CompanyFlatData_DTO company = workplace == null ? null : CompanyOf(workplace);
            return company == null ? Text(404, "No company in this database") : Text(200, company.Company.Name);
        }

        /// <summary>
        /// The database's customer/jobs and items; a section that holds no CompanyData is served
        /// as the page it holds, as a server answers an account that may not read the data.
        /// </summary>
        private Reply CompanyFlatData(Request request)
        {
            XElement workplace = this.Workplace(request);
            if (workplace == null)
            {
                return Text(404, "No such database");
            }
            CompanyFlatData_DTO company = CompanyOf(workplace);
            if (company == null)
            {
                return new Reply { Status = 200, ContentType = "text/html; charset=utf-8", Body = Encoding.UTF8.GetBytes(workplace.Elements().First().ToString()) };
            }
            return Xml(200, company);
        }

        private static CompanyFlatData_DTO CompanyOf(XElement workplace)
        {
            XElement element = workplace.Elements().FirstOrDefault(e => e.Name.LocalName == "CompanyData");
            return element == null ? null : Deserialize<CompanyFlatData_DTO>(element);
        }

        /// <summary>
        /// Stores the time activity: one with a QBO id known here is replaced, any other gets a
        /// new QBO id. The stored copy comes back.
        /// </summary>
        private Reply TimeEntry(Request request)
        {
            object model;
            string problem = ReadModel(request.Body, out model);
            TimeActivity activity = model as TimeActivity;
            if (activity == null)
            {
                return Text(400, problem ?? "Not a TimeActivity");
            }
            List<object> stored = this.Stored("time:" + request.Match.Groups["dbid"].Value, "timeactivity");
            int known = activity.Id != null && activity.Id.idDomain == idDomainEnum.QBO ? stored.FindIndex(o => IdOf(o) == activity.Id.Value) : -1;
            if (known >= 0)
            {
                stored[known] = activity;
            }
            else
            {
                activity.Id = new IdType { idDomain = idDomainEnum.QBO, idDomainSpecified = true, Value = this.NewId("time").ToString() };
                stored.Add(activity);
            }
            return Xml(200, activity);
        }

        // ---------------------------------------------------------------- data service

        private Reply DataService(Request request)
        {
            string resource = request.Match.Groups["resource"].Value.ToLowerInvariant();
            string realmId = request.Match.Groups["realm"].Value;
            bool isReport = Reports.Contains(resource);
            Type collectionType;
            Collections.TryGetValue(resource, out collectionType);
            if (!isReport && collectionType == null)
            {
                return Text(404, "No data-service resource '" + resource + "'.");
            }

            if (request.Method == "GET")
            {
                if (isReport)
                {
                    return Xml(200, this.BuildReport(realmId));
                }
                string id = request.Query("id");
                IEnumerable<object> found = this.Stored(realmId, resource);
                if (id != null)
                {
                    found = found.Where(o => IdOf(o) == id);
                }
                return Xml(200, MakeCollection(collectionType, found));
            }

            if (request.Method != "POST")
            {
                return Text(405, "Method " + request.Method + " is not served at " + request.Path);
            }

            object body;
            string problem = ReadModel(request.Body, out body);
            if (problem != null)
            {
                return Error("InvalidRequest", problem);
            }
            if (body is ReportQueryBase)
            {
                return Xml(200, this.BuildReport(realmId));
            }
            if (isReport)
            {
                return Error("InvalidRequest", "The report resource '" + resource + "' takes only a report request, not " + body.GetType().Name + ".");
            }

            List<object> stored = this.Stored(realmId, resource);
            Type itemType = ItemProperty(collectionType).PropertyType.GetElementType();
            if (body is QueryBase)
            {
                return Xml(200, MakeCollection(collectionType, stored.Where(o => Matches((QueryBase)body, o))));
            }

            CdmBase target = body is AddRequest ? ((AddRequest)body).Object
                : body is ModRequest ? ((ModRequest)body).Object
                : body is DelRequest ? ((DelRequest)body).Object
                : null;
            if (target == null)
            {
                return Error("InvalidRequest", body.GetType().Name + " is not a request that '" + resource + "' takes, or it holds no Object.");
            }
            if (!itemType.IsInstanceOfType(target))
            {
                return Error("InvalidRequest", "A " + target.GetType().Name + " does not belong to '" + resource + "'.");
            }

            if (body is AddRequest)
            {
                target.Id = new IdType { idDomain = idDomainEnum.QB, idDomainSpecified = true, Value = this.NewId(realmId).ToString() };
                stored.Add(target);
                return Success(requestName.Add, target);
            }

            string targetId = IdOf(target);
            int index = targetId == null ? -1 : stored.FindIndex(o => IdOf(o) == targetId);
            if (index < 0)
            {
                return Error("ObjectNotFound", "The " + itemType.Name + " with Id '" + targetId + "' was not found in realm '" + realmId + "'.",
                    body is ModRequest ? requestName.Mod : requestName.Del);
            }
            if (body is ModRequest)
            {
                stored[index] = target;
                return Success(requestName.Mod, target);
            }
            stored.RemoveAt(index);
            return Success(requestName.Del, target);
        }

        /// <summary>
        /// A name query's FirstLastStart / FirstLastInside / FirstLastEnd choice (and a customer
        /// query's FirstLastName) filter by name; every other query matches everything.
        /// </summary>
        private static bool Matches(QueryBase query, object candidate)
        {
            RoleBase role = candidate as RoleBase;
            if (!(query is NameQueryBase) || role == null)
            {
                return true;
            }
            string name = role.Name ?? string.Empty;
            CustomerQuery customerQuery = query as CustomerQuery;
            if (customerQuery != null && customerQuery.FirstLastName != null
                && !string.Equals(name, customerQuery.FirstLastName, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            PropertyInfo item = query.GetType().GetProperty("Item");
            PropertyInfo choice = query.GetType().GetProperty("ItemElementName");
            string text = item == null ? null : item.GetValue(query, null) as string;
            if (text == null || choice == null)
            {
                return true;
            }
            switch (choice.GetValue(query, null).ToString())
            {
                case "FirstLastStart":
                    return name.StartsWith(text, StringComparison.OrdinalIgnoreCase);
                case "FirstLastInside":
                    return name.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
                case "FirstLastEnd":
                    return name.EndsWith(text, StringComparison.OrdinalIgnoreCase);
                default:
                    return true;
            }
        }

        /// <summary>A plain stand-in report: one row per stored customer of the realm, holding its name.</summary>
        private Report BuildReport(string realmId)
        {
            return new Report
            {
                ColDesc = new[] { new ColDesc { ColTitle = "Customer", ColType = ColTypeEnum.String } },
                Rows = this.Stored(realmId, "customer").Cast<Customer>()
                    .Select(c => new[] { new ColDataType { Value = c.Name } })
                    .ToArray(),
            };
        }

        private List<object> Stored(string realmId, string resource)
        {
            Dictionary<string, List<object>> realm;
            if (!this.realms.TryGetValue(realmId, out realm))
            {
                realm = new Dictionary<string, List<object>>();
                this.realms[realmId] = realm;
            }
            List<object> stored;
            if (!realm.TryGetValue(resource, out stored))
            {
                stored = new List<object>();
                realm[resource] = stored;
            }
            return stored;
        }

        private int NewId(string realmId)
        {
            int last;
            this.lastIds.TryGetValue(realmId, out last);
            this.lastIds[realmId] = last + 1;
            return last + 1;
        }

        private static string IdOf(object item)
        {
            PropertyInfo property = item.GetType().GetProperty("Id", typeof(IdType));
            IdType id = property == null ? null : (IdType)property.GetValue(item, null);
            return id == null ? null : id.Value;
        }

        /// <summary>The one array property of a collection type (Customers.Customer and the like).</summary>
        private static PropertyInfo ItemProperty(Type collectionType)
        {
            return collectionType.GetProperties().Single(p => p.PropertyType.IsArray);
        }

        private static object MakeCollection(Type collectionType, IEnumerable<object> items)
        {
            PropertyInfo property = ItemProperty(collectionType);
            List<object> list = items.ToList();
            Array array = Array.CreateInstance(property.PropertyType.GetElementType(), list.Count);
            for (int i = 0; i < list.Count; i++)
            {
                array.SetValue(list[i], i);
            }
            object collection = Activator.CreateInstance(collectionType);
            property.SetValue(collection, array, null);
            return collection;
        }

        /// <summary>Reads a model object named by its root element; returns why not when it cannot.</summary>
        private static string ReadModel(byte[] body, out object model)
        {
            model = null;
            if (body == null || body.Length == 0)
            {
                return "The request has no body; the model's XML was expected.";
            }
            try
            {
                using (XmlReader reader = XmlReader.Create(new MemoryStream(body)))
                {
                    reader.MoveToContent();
                    Type type = typeof(CdmComplexBase).Assembly.GetType("Intuit.Sb.Cdm." + reader.LocalName);
                    if (type == null || type.IsAbstract)
                    {
                        return "<" + reader.LocalName + "> is not an element of the model.";
                    }
                    model = SerializerFor(type).Deserialize(reader);
                    return null;
                }
            }
            catch (Exception ex)
            {
                return "The body is not the model's XML: " + (ex.InnerException ?? ex).Message;
            }
        }

        private static Reply Success(requestName name, object item)
        {
            return Xml(200, new SuccessResponse { Item = item, RequestName = name, ProcessedTime = DateTime.Now });
        }

        private static Reply Error(string code, string description, requestName name = requestName.Add)
        {
            return Xml(400, new ErrorResponse { ErrorCode = code, ErrorDesc = description, RequestName = name, ProcessedTime = DateTime.Now });
        }

        // ---------------------------------------------------------------- seeding

        /// <summary>
        /// Reads the granted databases (an ArrayOfDbInfo element) and each Realm's seeded
        /// collections (elements such as BOMComponents, in the model's namespace). Other elements
        /// are left for the endpoints that need them.
        /// </summary>
        private void Seed()
        {
            XElement root = this.data.Root;
            foreach (XElement list in root.Elements("ArrayOfDbInfo"))
            {
                this.databases.AddRange(Deserialize<List<DbInfo>>(list));
            }
            foreach (XElement realm in root.Elements("Realm"))
            {
                string realmId = (string)realm.Attribute("id");
                foreach (XElement element in realm.Elements())
                {
                    KeyValuePair<string, Type> resource = Collections.FirstOrDefault(c => c.Value.Name == element.Name.LocalName);
                    if (resource.Key == null)
                    {
                        continue;
                    }
                    object collection = SerializerFor(resource.Value).Deserialize(element.CreateReader());
                    Array items = (Array)ItemProperty(resource.Value).GetValue(collection, null) ?? new object[0];
                    foreach (object item in items)
                    {
                        this.Stored(realmId, resource.Key).Add(item);
                        int number;
                        int last;
                        this.lastIds.TryGetValue(realmId, out last);
                        if (int.TryParse(IdOf(item), out number) && number > last)
                        {
                            this.lastIds[realmId] = number;
                        }
                    }
                }
            }
        }

        private static T Deserialize<T>(XElement element)
        {
            using (XmlReader reader = element.CreateReader())
            {
                return (T)SerializerFor(typeof(T)).Deserialize(reader);
            }
        }

        // ---------------------------------------------------------------- replies

        private static XmlSerializer SerializerFor(Type type)
        {
            lock (Serializers)
            {
                XmlSerializer serializer;
                if (!Serializers.TryGetValue(type, out serializer))
                {
                    serializer = new XmlSerializer(type);
                    Serializers[type] = serializer;
                }
                return serializer;
            }
        }

        private static Reply Xml(int status, object body)
        {
            MemoryStream stream = new MemoryStream();
            using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true }))
            {
                SerializerFor(body.GetType()).Serialize(writer, body);
            }
            return new Reply { Status = status, ContentType = "application/xml; charset=utf-8", Body = stream.ToArray() };
        }

        private static Reply Text(int status, string text)
        {
            return new Reply { Status = status, ContentType = "text/plain; charset=utf-8", Body = Encoding.UTF8.GetBytes(text) };
        }

        private static Reply Html(int status, string title, string bodyHtml)
        {
            string page = "<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>" + title + "</title></head>\n<body>\n"
                + bodyHtml + "\n</body></html>\n";
            return new Reply { Status = status, ContentType = "text/html; charset=utf-8", Body = Encoding.UTF8.GetBytes(page) };
        }

        // ---------------------------------------------------------------- small types

        private sealed class Route
        {
            public string Method;
            public Regex Path;
            public bool NeedsAccessToken;
            public Func<Request, Reply> Handler;
        }

        private sealed class Reply
        {
            public int Status;
            public string ContentType;
            public byte[] Body;
            public string Location;
        }

        private sealed class RequestToken
        {
            public string Token;
            public string Secret;
            public string ConsumerKey;
            public string Callback;
            public string Verifier;
        }

        /// <summary>
        /// One request: its query parameters, its OAuth parameters (query string, form body, then
        /// the Authorization header, the later winning) and its body.
        /// </summary>
        private sealed class Request
        {
            private readonly Dictionary<string, string> query = new Dictionary<string, string>(StringComparer.Ordinal);
            private readonly Dictionary<string, string> oauth = new Dictionary<string, string>(StringComparer.Ordinal);

            public string Method;
            public Uri Url;
            public string Path;
            public byte[] Body;
            public Match Match;

            public static Request Read(HttpListenerRequest http)
            {
                Request request = new Request
                {
                    Method = http.HttpMethod.ToUpperInvariant(),
                    Url = http.Url,
                    Path = http.Url.AbsolutePath,
                };
                using (MemoryStream body = new MemoryStream())
                {
                    if (http.HasEntityBody)
                    {
                        http.InputStream.CopyTo(body);
                    }
                    request.Body = body.ToArray();
                }

                ParseForm(http.Url.Query.TrimStart('?'), request.query);
                foreach (KeyValuePair<string, string> pair in request.query)
                {
                    request.oauth[pair.Key] = pair.Value;
                }
                if (http.ContentType != null && http.ContentType.StartsWith("application/x-www-form-urlencoded", StringComparison.OrdinalIgnoreCase))
                {
                    ParseForm(Encoding.UTF8.GetString(request.Body), request.oauth);
                }
                string header = http.Headers["Authorization"];
                if (header != null && header.TrimStart().StartsWith("OAuth", StringComparison.OrdinalIgnoreCase))
                {
                    foreach (Match pair in Regex.Matches(header.TrimStart().Substring(5), "([^\\s=,]+)\\s*=\\s*\"([^\"]*)\""))
                    {
                        request.oauth[Uri.UnescapeDataString(pair.Groups[1].Value)] = Uri.UnescapeDataString(pair.Groups[2].Value);
                    }
                }
                return request;
            }

            public string Query(string name)
            {
                string value;
                return this.query.TryGetValue(name, out value) ? value : null;
            }

            public string OAuth(string name)
            {
                string value;
                return this.oauth.TryGetValue(name, out value) ? value : null;
            }

            private static void ParseForm(string text, Dictionary<string, string> into)
            {
                foreach (string part in text.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int equals = part.IndexOf('=');
                    string name = equals < 0 ? part : part.Substring(0, equals);
                    string value = equals < 0 ? string.Empty : part.Substring(equals + 1);
                    into[Decode(name)] = Decode(value);
                }
            }

            private static string Decode(string text)
            {
                return Uri.UnescapeDataString(text.Replace('+', ' '));
            }
        }
    }
}
