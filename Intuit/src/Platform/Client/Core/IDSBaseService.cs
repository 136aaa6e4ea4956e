namespace Intuit.Platform.Client.Core
{
    using System;
    using System.Configuration;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;
    using Intuit.Sb.Cdm;

    /// <summary>
    /// The data-service resources; each names the path segment of its requests.
    /// </summary>
    public enum IDSResource
    {
        check,
        customer,
        vendor,
        salesorder,
        Class,
        employee,
        journalentry,
        bomcomponent,
        customerswhooweme,
        salessummary,
        incomebreakdown,
        topcustomersbysales
    }

    /// <summary>
    /// A resource in one realm (company); together they make the address of a request.
    /// </summary>
    public class IDSOperationContext
    {
        public IDSOperationContext(IDSResource resource, string realmId)
        {
            this.Resource = resource;
            this.RealmId = realmId;
        }

        public IDSResource Resource { get; private set; }

        public string RealmId { get; private set; }
    }

    /// <summary>
    /// Sends the model's own objects as XML to the data service, signed by the session's
    /// RequestAuthorizer, and reads back the model's replies: a response, a collection or a report.
    /// An ErrorResponse or an HTTP error becomes an exception carrying the server's message.
    /// </summary>
    public class IDSBaseService
    {
        /// <summary>
        /// Base address of the data service, from the program's .config (appSettings "IdsBaseUrl").
        /// </summary>
        public static string BaseUrl
        {
            get { return ConfigurationManager.AppSettings["IdsBaseUrl"] ?? "https://services.intuit.com/sb/"; }
        }

        protected object AddResource(PlatformSessionContext context, string realmId, CdmBase resource, IDSResource resourceName)
        {
            return Send(context, new IDSOperationContext(resourceName, realmId), "POST", null, new AddRequest { Object = resource });
        }

        protected object UpdateResource(PlatformSessionContext context, string realmId, CdmBase resource, IDSResource resourceName)
        {
            return Send(context, new IDSOperationContext(resourceName, realmId), "POST", null, new ModRequest { Object = resource });
        }

        protected object DeleteResource(PlatformSessionContext context, string realmId, CdmBase resource, IDSResource resourceName)
        {
            return Send(context, new IDSOperationContext(resourceName, realmId), "POST", null, new DelRequest { Object = resource });
        }

        protected object FindAll(PlatformSessionContext context, string realmId, IDSResource resourceName)
        {
            return Send(context, new IDSOperationContext(resourceName, realmId), "GET", null, null);
        }

        protected object FindById(PlatformSessionContext context, string realmId, IdType id, IDSResource resourceName)
        {
            return Send(context, new IDSOperationContext(resourceName, realmId), "GET", "?id=" + Uri.EscapeDataString(id.Value), null);
        }

        protected object GetResourcesForQuery(PlatformSessionContext context, IDSOperationContext operationContext, object query)
        {
            return Send(context, operationContext, "POST", null, query);
        }

        protected object GetResourcesForQuery(PlatformSessionContext context, IDSResource resourceName, string realmId)
        {
            return Send(context, new IDSOperationContext(resourceName, realmId), "GET", null, null);
        }

        private static object Send(PlatformSessionContext context, IDSOperationContext operationContext, string method, string query, object body)
        {
            string url = BaseUrl + operationContext.Resource.ToString().ToLowerInvariant() + "/v2/" + operationContext.RealmId + query;
            object reply = Read(context.Send(method, url, body));
            ErrorResponse error = reply as ErrorResponse;
            if (error != null)
            {
                throw new InvalidOperationException(error.ErrorCode + ": " + error.ErrorDesc);
            }
            return reply;
        }

        /// <summary>
        /// Reads a reply of the model, its type named by the root element.
        /// </summary>
        internal static object Read(string xml)
        {
            using (XmlReader reader = XmlReader.Create(new StringReader(xml)))
            {
                reader.MoveToContent();
                Type type = typeof(CdmComplexBase).Assembly.GetType("Intuit.Sb.Cdm." + reader.LocalName);
                if (type == null)
                {
                    throw new InvalidOperationException("Unexpected reply: " + reader.LocalName);
                }
                return new XmlSerializer(type).Deserialize(reader);
            }
        }
    }
}
