/*
 * Holds a company database id and a company name. With no XmlRoot it serializes under its class
 * name, and the parameterless constructor lets XmlSerializer create instances.
 */
using System;
using System.Xml.Serialization;
using Intuit.Sb.Cdm;

namespace OAuthHelper
{
    [Serializable]
    public class AppInstance_DTO
    {
        private string _dbid;

        private string _companyName;

        public AppInstance_DTO() { }

        public AppInstance_DTO(string dbId, string companyName)
        {
            _dbid = dbId;
            _companyName = companyName;
        }

        public String DbId
        {
            get { return _dbid; }

            set { _dbid = value; }
        }

        public String CompanyName
        {
            get { return _companyName; }

            set { _companyName = value; }
        }
    }
}
