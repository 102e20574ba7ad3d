/*
 * Recomputes the figures without tax for orders picked by a date window, where an order_detail
 * line has product_id 0 and a tax_rate below 20. Each order's totals without tax are taken from
 * its paid total with tax divided by 1.21. Each matching detail line then gets rate 21, tax rules
 * group 2, new prices without tax, and a new tax amount in order_detail_tax. SQL text is built by
 * the three DAOs and run through ejecutaConsultaVoid between iniciarTransaccion and
 * aceptarTransaccion.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ReparacionesDAO : Accesobd
    {
        public void recalcular_orders()
        {
            iniciarTransaccion();
            ps_order_detailDAO ps_order_detail = new ps_order_detailDAO();
            ps_order_detail_taxDAO ps_order_detail_tax = new ps_order_detail_taxDAO();
            ps_ordersDAO ps_orders = new ps_ordersDAO();
           
            // The divisor for a 21% rate. For example, 121.00 / 1.21 gives 100.00.
            decimal iva = 1.21m;
            string ps = Settings.Default.strBDPrefix;
            List<string> ids = Tools.ejecutaConsultaGenericoLista("select distinct od.id_order from " + ps + "order_detail as od inner join ps_orders as o on (od.id_order = o.id_order) where date_add > '2018-06-00 00:00:00' and date_add < '2018-11-00 00:00:00' and tax_rate <  20 and product_id=0");
            
            // The ids are joined into a list such as "12,15,40" for the IN clause below. An empty
            // result leaves "in ()".
            string idsString = String.Join(",", ids);

            List<ps_ordersDTO> orders = Tools.ejecutaConsultaGenericoTabla<ps_ordersDTO>("select * from "+Settings.Default.strBDPrefix+"orders where id_order in ("+idsString+")");
            foreach (ps_ordersDTO ord in orders)
            {

                // Dot decimals from the database are switched to commas before decimal.Parse,
                // which reads the current culture. The formatted result is switched back to dots
                // before it is stored.
                decimal imp = decimal.Parse(ord.Total_paid_tax_incl.Replace('.', ','));
                ord.Total_paid_tax_excl = Tools.decimalFormatToString(imp / iva).Replace(',','.');
                ord.Total_products = ord.Total_paid_tax_excl;

                List<ps_order_detailDTO> details= Tools.ejecutaConsultaGenericoTabla<ps_order_detailDTO>("SELECT * from " + Settings.Default.strBDPrefix + "order_detail where id_order = " + ord.Id_order + " and tax_rate<  20");

                foreach (ps_order_detailDTO od in details)
                {
                    // Every line picked up with a rate below 20 is moved to the 21% rate and the
                    // group id that goes with it.
                    od.Tax_rate = "21.000";
                    od.Id_tax_rules_group = "2";
                    od.Total_price_tax_excl = Tools.decimalFormatToString(decimal.Parse(od.Total_price_tax_incl.Replace('.', ',')) / iva);
                    // The unit price is derived from the unit price including tax.
                    od.Unit_price_tax_excl = Tools.decimalFormatToString(decimal.Parse(od.Unit_price_tax_incl.Replace('.', ',')) / iva);

                    ps_order_detail_taxDTO opT = Tools.ejecutaConsultaGenericoObjeto<ps_order_detail_taxDTO>("Select * from " + Settings.Default.strBDPrefix + "order_detail_tax where id_order_detail = " + od.Id_order_detail);
                    // Tax per unit is the gap between the two unit prices. For example, with 12.10
                    // and 10.00 the unit tax is 2.10, and with a quantity of 3 the total is 6.30.
                    decimal precioConIva = decimal.Parse(od.Unit_price_tax_incl.Replace('.', ','));
                    decimal precioSinIva = decimal.Parse(od.Unit_price_tax_excl.Replace('.', ','));
                    opT.Unit_amount = Tools.decimalFormatToString(precioConIva - precioSinIva).Replace(',', '.');
                    opT.Total_amount = Tools.decimalFormatToString((precioConIva - precioSinIva) * decimal.Parse(od.Product_quantity.Replace('.', ','))).Replace(',', '.');
                    opT.Id_tax = "1";

                    ejecutaConsultaVoid(ps_order_detail.update(od));
                    ejecutaConsultaVoid(ps_order_detail_tax.update(opT));
                    // The order row is written again on each detail line, with the same values
                    // each time.
                    ejecutaConsultaVoid(ps_orders.update(ord));

                }

                ps_orders.update(ord);

            }
            aceptarTransaccion();
        }
    }
}
