/*
 * Uses the same "CompanyData" root as CompanyData_DTO, but customers come as a flat CustomerJobs
 * list instead of the nested Customers tree. Deserializing into the other type leaves the
 * unmatched property null.
 */
using System;
using System.Xml.Serialization;
using Intuit.Sb.Cdm;


namespace OAuthHelper
{
    [Serializable]
    [XmlRoot("CompanyData", Namespace = "http://www.intuit.com/time")]
    public class CompanyFlatData_DTO
    {
        private Company_DTO _company;
        private CustomerJobs_DTO _customerJobs;
        private Items_DTO _items;

        public Company_DTO Company
        {
            get { return _company; }

            set { _company = value; }
        }

        public CustomerJobs_DTO CustomerJobs
        {
            get { return _customerJobs; }

            set { _customerJobs = value; }
        }

        public Items_DTO Items
        {
            get { return _items; }

            set { _items = value; }
        }

    }
}
