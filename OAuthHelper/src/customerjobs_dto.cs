/*
 * Flat list of CustomerJob_DTO entries, each written as a "CustomerJob" element. The list starts
 * empty rather than null, so callers can add to it right away.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Intuit.Sb.Cdm;

namespace OAuthHelper
{
    [Serializable]
    [XmlRoot("CustomerJobs", Namespace = "http://www.intuit.com/time")]
    public class CustomerJobs_DTO
    {
        private List<CustomerJob_DTO> _customerList = new List<CustomerJob_DTO>();

        public CustomerJobs_DTO() { }

        [System.Xml.Serialization.XmlElement("CustomerJob", Namespace = "http://www.intuit.com/time")]
        public List<CustomerJob_DTO> CustomerJobs
        {
            get { return _customerList; }

            set { _customerList = value; }
        }

    }
}
