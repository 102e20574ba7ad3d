/*
 * Wraps a single ps_cartDTO in a settable cart property, and it raises no change notifications.
 */
using ValvaVan.Model;
using System;

namespace ValvaVan.Model.Object
{
    public class CartContainer
    {
        public ps_cartDTO cart { get; set; }
    }
}
