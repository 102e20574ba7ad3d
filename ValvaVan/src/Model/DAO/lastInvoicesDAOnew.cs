/*
 * Keeps the next number to use for each TPV id (Next_ticket) and for each external invoice line
 * (Numero_factura) in the serialized setting serLastInvoice. The get methods find the entry for a
 * key and return its number only if the database has no row already using it; otherwise they
 * return an empty string. The set methods update the matching entry or append one, creating the
 * container and list when they are null, then call Settings.Default.Save. getExist guards the get
 * methods against a missing container or list.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using System.Collections.Generic;
using System.Linq;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    class lastInvoicesDAOnew : Accesobd
    {
        /// <summary>
        /// Prefix read once when the object is built; later changes to the setting are not seen by
        /// this instance.
        /// </summary>
        string ps_ = Settings.Default.strBDPrefix;

        /// <summary>
        /// Returns an empty string when the setting, its list or the TPV entry is missing, or when
        /// an order linked to this TPV already uses the stored number.
        /// </summary>
        public string getLastPrestashop(ps_tpvDTO obTPV)
        {
            lastInvoicesnewDTO numeros = Settings.Default.serLastInvoice;
            string devolver = "";
            if (getExist(numeros, 1))
            {
                ps_tpvDTO simp = numeros.listaSimplificadas.Find(x => x.Id_tpv == obTPV.Id_tpv);
                if (simp != null)
                {
                    devolver = Tools.ejecutaConsultaGenericoCampo<string>("Select o.invoice_number from " + ps_ + "tpv_connection_orders as tco " +
                            " inner join " + ps_ + "tpv_connections as tc on(tc.id_tpv_connection=tco.id_tpv_connection) " +
                            " inner join  " + ps_ + "orders as o on(o.id_order=tco.id_order)" +
                            " where o.invoice_number = '" + EscapeValue(simp.Next_ticket) + "' and tc.id_tpv='" + EscapeValue(obTPV.Id_tpv) + "'");
                }
                // Turns the query result into the answer, since a non-empty result means the
                // number is taken. Example: an entry holding "T-100" with no order using it
                // returns "T-100"; if such an order exists, the method returns "".
                devolver = (simp != null && string.IsNullOrEmpty(devolver) ? simp.Next_ticket : "");
            }
            return devolver;
        }
        /// <summary>
        /// Runs the same lookup as getLastPrestashop and gives the same result for the same stored
        /// state and database rows.
        /// </summary>
        public string getLastSimplificada(ps_tpvDTO obTPV)
        {
            lastInvoicesnewDTO numeros = Settings.Default.serLastInvoice;
            string devolver = "";
            if (getExist(numeros, 1))
            {
                ps_tpvDTO simp = numeros.listaSimplificadas.Find(x => x.Id_tpv == obTPV.Id_tpv);
                if (simp != null)
                {
                    var obBookingSlip = Tools.ejecutaConsultaGenericoCampo<string>("Select o.invoice_number from " + ps_ + "tpv_connection_orders as tco " +
                            " inner join " + ps_ + "tpv_connections as tc on(tc.id_tpv_connection=tco.id_tpv_connection) " +
                            " inner join  " + ps_ + "orders as o on(o.id_order=tco.id_order)" +
                            " where o.invoice_number = '" + EscapeValue(simp.Next_ticket) + "' and tc.id_tpv='" + EscapeValue(obTPV.Id_tpv) + "'");
                    // Null and empty both count as no row, whichever one the helper returns when
                    // nothing matches.
                    if (string.IsNullOrEmpty(obBookingSlip))
                    {
                        devolver = simp.Next_ticket;
                    }
                }
            }
            return devolver;
        }
        /// <summary>
        /// Always returns true; an exception from Save is not caught here.
        /// </summary>
        public bool setLasSimplificada(string id_TPV, string newInvoice)
        {
            lastInvoicesnewDTO numeros = Settings.Default.serLastInvoice;
            bool guardado = false;
            // When numeros exists but listaSimplificadas is null, an empty list is created first. A null
            // numeros gets a fresh list further down.
            if (numeros != null)
            {
                if (numeros.listaSimplificadas == null)
                {
                    numeros.listaSimplificadas = new List<ps_tpvDTO>();
                }
                // Only the first entry with a matching Id_tpv is changed; with no match, guardado
                // stays false and a new entry is appended below.
                foreach (ps_tpvDTO simplificada in numeros.listaSimplificadas)
                {
                    if (simplificada.Id_tpv == id_TPV)
                    {
                        simplificada.Next_ticket = newInvoice;
                        guardado = true;
                        break;
                    }
                }
            }
            if (!guardado)
            {
                ps_tpvDTO simplificada = new ps_tpvDTO();
                simplificada.Id_tpv = id_TPV;
                simplificada.Next_ticket = newInvoice;
                if (numeros == null)
                {
                    numeros = new lastInvoicesnewDTO();
                    numeros.listaSimplificadas = new List<ps_tpvDTO>();
                }
                numeros.listaSimplificadas.Add(simplificada);
            }
            // Assigning back is needed when numeros was created here, so that the new container is
            // what Save writes.
            Settings.Default.serLastInvoice = numeros;
            Settings.Default.Save();
            return true;
        }


        /// <summary>
        /// Returns the stored Numero_factura for the line only when the invoice table has no row
        /// with both that line id and that number. Otherwise, or when the container, list or entry
        /// is missing, it returns an empty string.
        /// </summary>
        public string getLastExternal(string id_invoice_line)
        {
            lastInvoicesnewDTO numeros = Settings.Default.serLastInvoice;
            string devolver = "";
            if (getExist(numeros, 2))
            {
                ps_invoiceDTO invoice = numeros.listaExternas.Find(x => x.Id_invoice_line == id_invoice_line);
                if(invoice!=null)
                {
                    var consulta = Tools.ejecutaConsultaGenericoCampo<string>("SELECT numero_factura from " + ps_ + "invoice where id_invoice_line='" + EscapeValue(id_invoice_line) + "' and numero_factura='" + EscapeValue(invoice.Numero_factura) + "'");
                    if (string.IsNullOrEmpty(consulta))
                    {
                        devolver = invoice.Numero_factura;
                    }
                }
            }
            return devolver;
        }
        /// <summary>
        /// Like setLasSimplificada, this creates both the container and listaExternas when they
        /// are null, so the very first call works on empty settings.
        /// </summary>
        public bool setLasExternal(string id_linea_externa, string newNumero)
        {
            lastInvoicesnewDTO numeros = Settings.Default.serLastInvoice;
            bool guardado = false;
            if (numeros == null)
            {
                numeros = new lastInvoicesnewDTO();
            }
            if (numeros.listaExternas == null)
            {
                numeros.listaExternas = new List<ps_invoiceDTO>();
            }
            
            foreach (ps_invoiceDTO invoice in numeros.listaExternas)
            {
                if(invoice.Id_invoice_line == id_linea_externa)
                {
                    invoice.Numero_factura = newNumero;
                    guardado = true;
                    break;
                }
            }
            if(!guardado)//Si no esta guardada crear uno nuevo.
            {
                ps_invoiceDTO invoice = new ps_invoiceDTO();
                invoice.Id_invoice_line = id_linea_externa;
                invoice.Numero_factura = newNumero;
                numeros.listaExternas.Add(invoice);
            }
            Settings.Default.serLastInvoice = numeros;
            Settings.Default.Save();
            return true;
        }
        /// <summary>
        /// 0=prestashop,1=lasSimplificada,2=laslastExternal
        /// </summary>
        bool getExist(lastInvoicesnewDTO numeros,int caso)
        {
            // A null container, or a caso other than 0, 1 or 2, gives false; an empty but non-null
            // list gives true.
            bool devolver = false;
            if (numeros != null)
            {
                switch (caso)
                {
                    case 0:
                        if (numeros.prestashop != null)
                        {
                            devolver = true;
                        }
                        break;
                    case 1:
                        if (numeros.listaSimplificadas != null)
                        {
                            devolver = true;
                        }
                        break;
                    case 2:
                        if (numeros.listaExternas != null)
                        {
                            devolver = true;
                        }
                        break;
                }
            }
            return devolver;
        }
        /// <summary>
        /// Only assigns in memory; the container is persisted when a later set method calls Save.
        /// </summary>
        public void iniciar()
        {
            if (Settings.Default.serLastInvoice == null)
            {
                Settings.Default.serLastInvoice = new lastInvoicesnewDTO();
            }
        }

        /// <summary>
        /// Null becomes an empty string, then MySqlHelper.EscapeString escapes the text so it can
        /// sit inside a single-quoted SQL literal.
        /// </summary>
        private static string EscapeValue(object value)
        {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(System.Convert.ToString(value) ?? "");
        }
    }
}
