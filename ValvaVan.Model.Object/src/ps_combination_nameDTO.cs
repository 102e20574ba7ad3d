/*
 * Plain holder for a group name and an attribute name, with no change notification.
 */
using System;

namespace ValvaVan.Model.Object
{
    public class ps_combination_nameDTO
    {
        public string group_name { get; set; }
        public string attribute_name { get; set; }
    }
}
