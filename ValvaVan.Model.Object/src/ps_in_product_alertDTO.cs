/*
 * Declares two private string fields and no properties or methods.
 */
using System;

namespace ValvaVan.Model.Object
{
    public class ps_in_product_alertDTO
    {

        string id_product_alert;
        string id_product;

    }
}
