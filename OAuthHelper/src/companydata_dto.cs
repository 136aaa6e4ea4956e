/*
 * Groups the company record, its customers as a nested tree, and its items under a "CompanyData"
 * root. CompanyFlatData_DTO uses the same root name, so the root alone does not tell the two
 * shapes apart; the child elements, named after the properties, do.
 */
using System;
using System.Xml.Serialization;
using Intuit.Sb.Cdm;


namespace OAuthHelper
{
    [Serializable]
    [XmlRoot("CompanyData", Namespace = "http://www.intuit.com/time")]
    public class CompanyData_DTO
    {
        private Company_DTO _company;
        private Customers_DTO _customers;
        private Items_DTO _items;

        public Company_DTO Company
        {
            get { return _company; }

            set { _company = value; }
        }

        public Customers_DTO Customers
        {
            get { return _customers; }

            set { _customers = value; }
        }

        public Items_DTO Items
        {
            get { return _items; }

            set { _items = value; }
        }
           
    }
}
