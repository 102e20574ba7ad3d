/*
 * Looks up the surcharge that applies to a customer. porcentajeRecargoPorPorcentaje chooses
 * between two table layouts depending on View.Tools.Prestashop17oSuperior. On every path it
 * returns a DTO, falling back to an Id_surchage and Rate of "0". GetById reads one surchage_eq row
 * directly.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View;
using MySql.Data.MySqlClient;
using System;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_surchage_eqDAO : Accesobd
    {
        string ps_ = global::ValvaVan.Properties.Settings.Default.strBDPrefix;

        /// <summary>
        /// Obtiene el recargo correcto
        /// </summary>
        /// <param name="DblCantidadIva">Cantidad del IVA</param>
        /// <param name="strIdCliente">Id del cliente</param>
        /// <param name="id_tax_rules_group">Id del grupo de reglas de impuestos</param>
        /// <returns></returns>
        public ps_surchage_eqDTO porcentajeRecargoPorPorcentaje(decimal DblCantidadIva, string strIdCliente, string id_tax_rules_group = "0")
        {
            
            try
            {
                abrirConexion(false, false);
                ps_surchage_eqDTO obps_surchageDTO = new ps_surchage_eqDTO();
                if (View.Tools.Prestashop17oSuperior())
                {
                    // Column aliases map the idxrrecargoe columns onto the DTO's names. The join
                    // has no ON clause, so every active row of the customer is paired with every
                    // active type row in the given tax rules group.
                    obps_surchageDTO = View.Tools.ejecutaConsultaGenericoObjeto<ps_surchage_eqDTO>("select id_tipo as id_surchage,tax_rate as rate,id_tax_rules_group as id_tax_rule from " + ps_ + "idxrrecargoe_customer as irc inner join " + ps_ + "idxrrecargoe_tipo as irt where irc.id_customer = '" + MySqlHelper.EscapeString(strIdCliente ?? "") + "' and irc.active and irt.active and id_tax_rules_group = '" + MySqlHelper.EscapeString(id_tax_rules_group ?? "") + "'");

                }
                else
                {
                    // Matches the tax whose rate equals DblCantidadIva, with any comma turned into
                    // a dot. A culture that writes decimal commas still yields SQL-style text, so
                    // 21.00m becomes '21.00'. The customer join only needs an active row for that
                    // customer in surchage_eq_customers.
                    obps_surchageDTO = View.Tools.ejecutaConsultaGenericoObjeto<ps_surchage_eqDTO>("SELECT B.rate,B.id_surchage " +
                    "FROM " + Settings.Default.strBDPrefix + "tax as A " +
                    "INNER JOIN " + Settings.Default.strBDPrefix + "surchage_eq as B " +
                    "ON A.id_tax = B.id_tax  " +
                    "INNER JOIN " + Settings.Default.strBDPrefix + "tax_rule as C " +
                    "ON C.id_tax_rule = B.id_tax_rule INNER JOIN " + Settings.Default.strBDPrefix + "surchage_eq_customers as D ON D.id_customer = '" + MySqlHelper.EscapeString(strIdCliente ?? "") + "' AND D.active = '1' " +
                    "where A.rate = '" + DblCantidadIva.ToString().Replace(",", ".") + "' AND B.active = '1'");
                }
            
                // A null from the helper here, and any exception in the catch below, both give the
                // neutral surcharge with id and rate "0".
                if (obps_surchageDTO == null)
                {
                    obps_surchageDTO = new ps_surchage_eqDTO();

                    obps_surchageDTO.Id_surchage = "0";
                    obps_surchageDTO.Rate = "0";

                    return obps_surchageDTO;
                }           

                return obps_surchageDTO;
            }
            catch (Exception)
            {
                ps_surchage_eqDTO obps_surchageDTO = new ps_surchage_eqDTO();

                obps_surchageDTO.Id_surchage = "0";
                obps_surchageDTO.Rate = "0";

                return obps_surchageDTO;
            }            
        }
        
        
        /// <summary>
        /// Obtiene un recargo por su id
        /// </summary>
        /// <param name="id">Id del recargo</param>
        /// <returns></returns>
        public ps_surchage_eqDTO GetById(string id)
        {


            // The id is escaped and quoted. No error is caught here, so exceptions reach the
            // caller.
            return View.Tools.ejecutaConsultaGenericoObjeto<ps_surchage_eqDTO>("select * from " + Settings.Default.strBDPrefix + "surchage_eq where id_surchage = '" + MySqlHelper.EscapeString(id ?? "") + "'");
        }
    }
}
