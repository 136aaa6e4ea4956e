/*
 * A customer with an id, a name and a tree of jobs below it. Because Job_DTO derives from this
 * class, every job can carry its own Children in turn.
 */
using System;
using System.Xml.Serialization;
using Intuit.Sb.Cdm;
using OAuthHelper.src.Common.DTO;


namespace OAuthHelper
{
    [Serializable]
    [XmlRoot("Customer", Namespace = "http://www.intuit.com/time")]
    public class Customer_DTO
    {
        private IdType _id;
        private string _name;

        /// <summary>
        /// Created non-null, so a serialized customer always writes a Jobs element, which is empty
        /// when the customer has no jobs.
        /// </summary>
        private Jobs_DTO _children = new Jobs_DTO();

        [System.Xml.Serialization.XmlElement("Id", Namespace = "http://www.intuit.com/time")]
        public IdType Id
        {
            get { return _id; }

            set { _id = value; }
        }

        [System.Xml.Serialization.XmlElement("Name", Namespace = "http://www.intuit.com/time")]
        public String Name
        {
            get { return _name; }

            set { _name = value; }
        }

        [System.Xml.Serialization.XmlElement("Jobs", Namespace = "http://www.intuit.com/time")]
        public Jobs_DTO Children
        {
            get { return _children; }

            set { _children = value; }
        }
    }
}
