/*
 * An item that can nest sub-items through Children, forming a tree serialized as Item, Items, Item
 * and so on. Each item also carries its parent's id and name and a qualified name as plain values,
 * so the parent is known even when an item is read outside the tree.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Intuit.Sb.Cdm;

namespace OAuthHelper
{
    [Serializable]
    [XmlRoot("Item", Namespace = "http://www.intuit.com/time")]
    public class Item_DTO
    {
        private IdType _id;
        private string _name;
        /// <summary>
        /// The parent fields are not kept in step with Children; whoever builds the tree must set
        /// both.
        /// </summary>
        private IdType _itemParentId;
        private string _itemParentName;
        private string _qualifiedName;

        /// <summary>
        /// Created non-null, so each serialized item writes an Items element even for a leaf, and
        /// code can add children without a null check.
        /// </summary>
        private Items_DTO _children = new Items_DTO();

        public Item_DTO() { }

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

        [System.Xml.Serialization.XmlElement("Items", Namespace = "http://www.intuit.com/time")]
        public Items_DTO Children
        {
            get { return _children; }
            set { _children = value; }
        }

        [System.Xml.Serialization.XmlElement("ItemParentId", Namespace = "http://www.intuit.com/time")]
        public IdType ItemParentId
        {
            get { return _itemParentId; }
            set { _itemParentId = value; }
        }

        [System.Xml.Serialization.XmlElement("ItemParentName", Namespace = "http://www.intuit.com/time")]
        public String ItemParentName
        {
            get { return _itemParentName; }
            set { _itemParentName = value; }
        }

        [System.Xml.Serialization.XmlElement("QualifiedName", Namespace = "http://www.intuit.com/time")]
        public String QualifiedName
        {
            get { return _qualifiedName; }
            set { _qualifiedName = value; }
        }

    }
}
