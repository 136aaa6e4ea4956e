using System.IO;
using System.Xml.Serialization;

namespace TimeAndBillingOutlookAddIn.Common.Xml
{
    /// <summary>
    /// An entity kept as XML. It writes itself with the framework serializer for its own type;
    /// Validate runs after every load, and an entity with rules of its own overrides it.
    /// </summary>
    public abstract class XmlBaseEntity
    {
        public virtual string Serialize()
        {
            using (StringWriter writer = new StringWriter())
            {
                new System.Xml.Serialization.XmlSerializer(GetType()).Serialize(writer, this);
                return writer.ToString();
            }
        }

        /// <summary>
        /// Writes the entity in xmlNamespace, bound to xmlPrefix.
        /// </summary>
        public virtual string Serialize(string xmlPrefix, string xmlNamespace)
        {
            XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
            namespaces.Add(xmlPrefix, xmlNamespace);
            using (StringWriter writer = new StringWriter())
            {
                new System.Xml.Serialization.XmlSerializer(GetType(), xmlNamespace).Serialize(writer, this, namespaces);
                return writer.ToString();
            }
        }

        public virtual void Validate()
        {
        }
    }
}
