/*
 * Describes a job as a kind of customer: Job_DTO inherits Id, Name and the nested Jobs collection
 * from Customer_DTO, so a job can hold its own sub-jobs. It adds the owning customer, the direct
 * parent and a qualified name. Every element is written in the same XML namespace as the other
 * DTOs.
 */
using System;
using System.Xml.Serialization;
using Intuit.Sb.Cdm;

namespace OAuthHelper.src.Common.DTO
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot("Job", Namespace = "http://www.intuit.com/time")]
    public class Job_DTO : OAuthHelper.Customer_DTO
    {
       
        /// <summary>
        /// The customer and parent references are plain copied values. Nothing here checks that
        /// they agree with where the job actually sits in a Children tree.
        /// </summary>
        private IdType _customerId;
        private string _customerName;
        private IdType _jobParentId;
        private string _jobParentName;
        private string _qualifiedName;

        [System.Xml.Serialization.XmlElement("CustomerId", Namespace = "http://www.intuit.com/time")]
        public IdType CustomerId
        {
            get { return _customerId; }

            set { _customerId = value; }
        }

        [System.Xml.Serialization.XmlElement("CustomerName", Namespace = "http://www.intuit.com/time")]
        public String CustomerName
        {
            get { return _customerName; }

            set { _customerName = value; }
        }

        [System.Xml.Serialization.XmlElement("JobParentId", Namespace = "http://www.intuit.com/time")]
        public IdType JobParentId
        {
            get { return _jobParentId; }

            set { _jobParentId = value; }
        }

        [System.Xml.Serialization.XmlElement("JobParentName", Namespace = "http://www.intuit.com/time")]
        public String JobParentName
        {
            get { return _jobParentName; }

            set { _jobParentName = value; }
        }

        [System.Xml.Serialization.XmlElement("QualifiedName", Namespace = "http://www.intuit.com/time")]
        public String QualifiedName
        {
            get { return _qualifiedName; }

            set { _qualifiedName = value; }
        }
    }
}
