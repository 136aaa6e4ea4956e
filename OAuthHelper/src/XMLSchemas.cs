/*
 * Declares XML-serializable data objects for a customer-or-job record and a company, plus a helper
 * that converts objects to and from XML strings. The DTO elements are bound to the time namespace.
 * SerializeUtil.FromXml builds an XmlSerializer for the requested type and reads the string
 * through an XmlTextReader with DTDs prohibited. ToXml writes through a StringWriter. Both methods
 * return null instead of throwing when any step fails, so callers must check for null and cast the
 * result of FromXml themselves.
 */
using System;
using System.Xml.Serialization;
using Intuit.Sb.Cdm;

namespace OAuthHelper
{
    //===============================================================
    // XML Schemas
    //===============================================================

    [Serializable]
    [XmlRootAttribute("CustomerJob", Namespace = "http://www.intuit.com/time")]
    public class CustomerJob_DTO
    {
        /// <summary>
        /// XmlSerializer reads and writes these values only through the public properties below.
        /// </summary>
        private IdType _id;
        private string _name;
        private CustomerJobTypeEnum _type;
        private IdType _customerId;
        private string _customerName;
        private IdType _jobParentId;
        private string _jobParentName;
        private string _qualifiedName;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create instances while
        /// deserializing.
        /// </summary>
        public CustomerJob_DTO()
        {
        }

        /// <summary>
        /// Element names and the namespace must match the incoming XML exactly, casing included; a
        /// mismatched element is skipped and its property keeps its default.
        /// </summary>
        [XmlElement("Id", Namespace = "http://www.intuit.com/time")]
        public IdType Id
        {
            get { return this._id; }
            set { this._id = value; }
        }

        [XmlElement("Name", Namespace = "http://www.intuit.com/time")]
        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        /// <summary>
        /// The enum is written and read by member name, so the text is "Customer" or "Job"; any
        /// other text makes Deserialize throw, which FromXml turns into null.
        /// </summary>
        [XmlElement("Type", Namespace = "http://www.intuit.com/time")]
        public CustomerJobTypeEnum Type
        {
            get { return this._type; }
            set { this._type = value; }
        }

        [XmlElement("CustomerId", Namespace = "http://www.intuit.com/time")]
        public IdType CustomerId
        {
            get { return this._customerId; }
            set { this._customerId = value; }
        }

        [XmlElement("CustomerName", Namespace = "http://www.intuit.com/time")]
        public string CustomerName
        {
            get { return this._customerName; }
            set { this._customerName = value; }
        }

        [XmlElement("JobParentId", Namespace = "http://www.intuit.com/time")]
        public IdType JobParentId
        {
            get { return this._jobParentId; }
            set { this._jobParentId = value; }
        }

        [XmlElement("JobParentName", Namespace = "http://www.intuit.com/time")]
        public string JobParentName
        {
            get { return this._jobParentName; }
            set { this._jobParentName = value; }
        }

        [XmlElement("QualifiedName", Namespace = "http://www.intuit.com/time")]
        public string QualifiedName
        {
            get { return this._qualifiedName; }
            set { this._qualifiedName = value; }
        }

    }

    //--

    [Serializable]
    [XmlRootAttribute("Company", Namespace = "http://www.intuit.com/time")]
    public class Company_DTO
    {
        /// <summary>
        /// No explicit constructor is declared, so the implicit public parameterless one serves
        /// XmlSerializer.
        /// </summary>
        private IdType _id;
        private string _name;

        [XmlElement("Id", Namespace = "http://www.intuit.com/time")]
        public IdType Id
        {
            get { return this._id; }
            set { this._id = value; }
        }

        [XmlElement("Name", Namespace = "http://www.intuit.com/time")]
        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }
    }

    //--

    [Serializable]
    [XmlType(Namespace = "http://www.intuit.com/sb/cdm/v2")]
    public enum CustomerJobTypeEnum
    {
        /// <summary>
        /// Renaming a member changes the XML text it maps to; reordering the members does not.
        /// </summary>
        Customer,
        Job
    }

    //--

    public class SerializeUtil
    {
        public static object FromXml(string Xml, Type ObjType)
        {
            // ret stays null if construction, reading or deserializing throws, so a null result
            // can mean malformed XML or XML that does not fit ObjType.
            object ret = null;
            try
            {
                XmlSerializer ser;
                ser = new XmlSerializer(ObjType);

                using (System.IO.StringReader sr =
                    new System.IO.StringReader(Xml))
                {
                    using (System.Xml.XmlTextReader xtr = new System.Xml.XmlTextReader(sr))
                    {
                        // A DOCTYPE in the input makes the reader throw, so such XML yields null.
                        xtr.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                        // With no resolver, external entities and other external resources are not
                        // fetched.
                        xtr.XmlResolver = null;
                        ret = ser.Deserialize(xtr);
                        xtr.Close();
                    }
                    sr.Close();
                }
            }
            catch (Exception)
            {
            }
            return ret;
        }

        // XML String Serialize
        public static string ToXml(object objToSerialize, Type ObjType)
        {
            // ret stays null if the serializer cannot handle the type or the object.
            string ret = null;
            try
            {
                XmlSerializer ser;
                ser = new XmlSerializer(ObjType);
                
                using (System.IO.TextWriter tw = new System.IO.StringWriter())
                {
                    ser.Serialize(tw, objToSerialize);
                    // StringWriter reports UTF-16, so the XML declaration in the returned string
                    // says encoding="utf-16" whatever encoding is later used to store it.
                    ret = tw.ToString();

                    tw.Close();
                }
            }
            catch (Exception)
            {
            }
            return ret;
        }
    }
}
