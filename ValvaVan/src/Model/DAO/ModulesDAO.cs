/*
 * Decides whether an address qualifies for tax removal in a shop. TaxRemoveEnabled checks an
 * application setting, then the module record and its per-shop enablement. addressShopTaxRemove
 * builds on that result and then inspects the stored address.
 */
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    class ModulesDAO : BD.Accesobd
    {
        public static bool TaxRemoveEnabled(int id_shop)
        {

            // When the setting is off, no database lookup is made and the answer is false.
            if (Settings.Default.midavoTaxRemove == true)
            {
                    bool ret = false;
                    ps_moduleDAO ops_module = new ps_moduleDAO();

                    ps_moduleDTO txr_module = ops_module.get("idxrtaxremove");
                    
                    if (txr_module != null)
                    {
                        // Active is compared as the string "1"; a missing module or any other
                        // value leaves ret false.
                        if (txr_module.Active == "1")
                        {
                            ret = ops_module.checkEnableByShop(id_shop, int.Parse(txr_module.Id_module));
                        }

                    }
                    return ret;
            }
            else {
                return false;
            }
        }

        public static bool addressShopTaxRemove(int id_shop,int id_address)
        {
            ps_addressDAO ops_address = new ps_addressDAO();

            bool hasExemption = false;

            hasExemption = TaxRemoveEnabled(id_shop);

            if (hasExemption)
            {
                ps_addressDTO address = ops_address.getById(id_address);

                // Exemption needs both a VAT number and a country id other than 6. An address with
                // no VAT number is never exempt, whatever its country.
                if (string.IsNullOrEmpty(address.Vat_number))
                {
                    hasExemption = false;
                }
                else if (int.Parse(address.Id_country) != 6)
                {
                    hasExemption = true;
                }
                else
                {
                    hasExemption = false;
                }
            }

            return hasExemption;
        }
    }
}
