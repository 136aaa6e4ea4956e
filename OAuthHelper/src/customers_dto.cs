/*
 * Top level of the nested customer tree: a list whose entries are written as "Customer" elements,
 * each of which may carry its jobs as Children. The list starts empty.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Intuit.Sb.Cdm;

namespace OAuthHelper
{
    [Serializable]
    [XmlRoot("Customers", Namespace = "http://www.intuit.com/time")]
    public class Customers_DTO
    {
        private List<Customer_DTO> _customerList = new List<Customer_DTO>();

        public Customers_DTO() { }

        [System.Xml.Serialization.XmlElement("Customer", Namespace = "http://www.intuit.com/time")]
        public List<Customer_DTO> Customers
        {
            get { return _customerList; }

            set { _customerList = value; }
        }

    }
}
