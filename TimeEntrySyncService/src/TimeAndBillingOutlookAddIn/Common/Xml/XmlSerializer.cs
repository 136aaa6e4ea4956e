/*
 * Wraps the framework XML serializer for entities derived from XmlBaseEntity. String serialization
 * is left to each entity's own Serialize methods. Stream serialization and both deserializers
 * build a framework serializer for the type on every call. Each deserializer calls Validate on any
 * entity it returns, so a read entity has passed its own checks.
 */
using System.Xml;
using System.IO;
using System.Xml.Serialization;
using System;

namespace TimeAndBillingOutlookAddIn.Common.Xml
{
    /// <summary>
    /// This class has the same name as the framework serializer, so the framework type is written
    /// with its full name inside it.
    /// </summary>
    public static class XmlSerializer
    {
        public static string Serialize<T>(T entity) where T : XmlBaseEntity
        {
            return entity.Serialize();
        }

        public static string Serialize<T>(T entity, string xmlPrefix, string xmlNamespace) where T : XmlBaseEntity
        {
            return entity.Serialize(xmlPrefix, xmlNamespace);
        }

        public static void Serialize<T>(T entity, Stream stream, string xmlNamespace) where T : XmlBaseEntity
        {
            // The namespace given here becomes the default namespace for elements that do not name
            // their own.
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(T), xmlNamespace);

            serializer.Serialize(stream, entity);
        }

        public static T Deserialize<T>(string xml) where T : XmlBaseEntity
        {
            // A null or empty string is rejected before parsing, so it raises ArgumentException
            // with the parameter name "xml" rather than an XML error.
            if (string.IsNullOrEmpty(xml))
            {
                throw new ArgumentException("String cannot be null or empty.", "xml");
            }

            using (StringReader reader = new StringReader(xml))
            {
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));

                T entity = (T)serializer.Deserialize(reader);

                // Validate runs only on a non-null result, and any exception it throws reaches the
                // caller.
                if (entity != null)
                    entity.Validate ();

                return entity;
            }

        }

        public static T Deserialize<T>(Stream xml) where T : XmlBaseEntity
        {
            if (xml == null)
                throw new ArgumentNullException("xml");

            // The stream is not wrapped in using, so it stays open and the caller remains
            // responsible for closing it.
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
            
            T entity = (T)serializer.Deserialize(xml);

            if (entity != null)
                entity.Validate ();
            
            return entity;
        }
    }
}
