/*
 * List wrapper for Item_DTO whose entries are written as "Item" elements. It serves both as a
 * top-level collection and as the Children of each item, and it starts empty.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Intuit.Sb.Cdm;

namespace OAuthHelper
{
    [Serializable]
    [XmlRoot("Items", Namespace = "http://www.intuit.com/time")]
    public class Items_DTO
    {
        private List<Item_DTO> _itemList = new List<Item_DTO>();

        public Items_DTO() { }

        [System.Xml.Serialization.XmlElement("Item", Namespace = "http://www.intuit.com/time")]
        public List<Item_DTO> Items
        {
            get { return _itemList; }

            set { _itemList = value; }
        }

    }
}
