namespace ValvaVan.Model.Objects
{
    /// <summary>Rate description (innova_rates_description): id, shop, description, global rate.</summary>
    public class ps_innova_rates_descriptionDTO : ps_lansato_rates_descriptionDTO { }

    /// <summary>Rate of a customer group in a shop (innova_rates_group).</summary>
    public class ps_innova_rates_groupDTO : ps_lansato_rates_groupDTO { }

    /// <summary>Price of a product under a rate in a shop (innova_rates_price).</summary>
    public class ps_innova_rates_priceDTO : ps_lansato_rates_priceDTO { }
}
