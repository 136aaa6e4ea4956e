/*
 * Wraps the jobs list. Each entry becomes a "Jobs" element, nested inside the "Jobs" element that
 * Customer_DTO.Children writes.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Intuit.Sb.Cdm;

namespace OAuthHelper.src.Common.DTO
{
    [Serializable]
    [XmlRoot("Jobs", Namespace = "http://www.intuit.com/time")]
    public class Jobs_DTO
    {
        /// <summary>
        /// Starts null, unlike the other list wrappers, so code reading Jobs must allow for null.
        /// </summary>
        private List<Job_DTO> _jobList;

        public Jobs_DTO() { }

        [System.Xml.Serialization.XmlElement("Jobs", Namespace = "http://www.intuit.com/time")]
        public List<Job_DTO> Jobs
        {
            get { return _jobList; }
            set { _jobList = value; }
        }

    }
}
