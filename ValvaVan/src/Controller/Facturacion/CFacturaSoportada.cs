/*
 * Manages supported invoices. The constructor makes sure the backing table exists and has the
 * later-added columns. The read methods pass straight through to the DAO. guardar, actualizar and
 * eliminar each run one DAO-built command inside a connection and transaction from the base class,
 * opened, committed or rolled back, then closed. obSupportedInvoiceDTO is the shared state:
 * cargarIdToDTO fills it from a stored row, and guardar and actualizar write it back. Errors are
 * shown in a message box and returned as false rather than thrown.
 */
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using System;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Controller.Facturacion
{
    class CFacturaSoportada : Model.BD.Accesobd
    {
        /// <summary>
        /// The current invoice. It is public so callers can set its fields before guardar or
        /// actualizar, and cargarIdToDTO replaces it with a new object rather than filling in the
        /// old one.
        /// </summary>
        public ps_supported_invoiceDTO obSupportedInvoiceDTO;
        ps_supported_invoiceDAO obSupportedInvoiceDAO;

        public CFacturaSoportada()
        {
            obSupportedInvoiceDTO = new ps_supported_invoiceDTO();
            obSupportedInvoiceDAO = new ps_supported_invoiceDAO();
            // A new table is created outright. An existing one is upgraded in place: each group of
            // added columns is detected by probing for a single column name, and if that name is
            // missing the whole group is added in one ALTER.
            if (!obSupportedInvoiceDAO.exist())
            {
                obSupportedInvoiceDAO.create();
            } else {
                // The product DAO is used here only to run raw SQL. Table names are built from the
                // configured prefix, so this works on whatever prefix the settings hold.
                var con = new ps_productDAO();
                var upd = con.ejecutarMainSQL("SHOW COLUMNS FROM " + Properties.Settings.Default.strBDPrefix + "supported_invoice LIKE 'dni'");
                // An empty SHOW COLUMNS result means the dni column is absent, and it stands for
                // all five columns in the following ALTER.
                if (upd.Rows.Count == 0)
                {
                    con.ejecutarMainSQL("ALTER TABLE " + Properties.Settings.Default.strBDPrefix + "supported_invoice ADD COLUMN `dni` varchar(16) DEFAULT NULL,ADD COLUMN `postcode` varchar(12) DEFAULT NULL,ADD COLUMN `city` varchar(64) NOT NULL,ADD COLUMN `expiration_date` date NOT NULL DEFAULT '1000-01-01',ADD COLUMN `id_tax_rules_group` int(11) NOT NULL");
                }
                var updW = con.ejecutarMainSQL("SHOW COLUMNS FROM " + Properties.Settings.Default.strBDPrefix + "supported_invoice LIKE 'withholding_percentage'");
                if (updW.Rows.Count == 0)
                {
                    con.ejecutarMainSQL("ALTER TABLE " + Properties.Settings.Default.strBDPrefix + "supported_invoice ADD COLUMN `withholding_percentage`decimal(20,6) DEFAULT NULL,ADD COLUMN `withholding_fee` decimal(20,6) DEFAULT NULL");
                }
            }
        }

        public DataTable cargar()
        {
            return obSupportedInvoiceDAO.select();
        }

        public DataTable cargarResumen(DateTime Fdesde, DateTime Fhasta, string limit)
        {
            return obSupportedInvoiceDAO.selectResume(Fdesde, Fhasta, limit);
        }

        public DataTable cargar(string strId)
        {
            return obSupportedInvoiceDAO.select(strId);
        }

        /// <summary>
        /// Returns true when no exception occurs, even if the lookup finds no row. In that case the
        /// DTO is left untouched, so true does not mean the invoice was found.
        /// </summary>
        public bool cargarIdToDTO(string strFactura)
        {
            DataTable obTabla = cargar(strFactura);

            try
            {
                if (obTabla != null && obTabla.Rows.Count > 0)
                {
                    // Only the first row is read. Each value goes through ToString, so database
                    // NULLs become empty strings, and a column missing from the result throws and
                    // falls into the catch below.
                    obSupportedInvoiceDTO = new ps_supported_invoiceDTO
                    {
                        Id_supported_invoice = obTabla.Rows[0]["id_supported_invoice"].ToString(),
                        Numero_factura = obTabla.Rows[0]["numero_factura"].ToString(),
                        Descripcion = obTabla.Rows[0]["descripcion"].ToString(),
                        Empresa = obTabla.Rows[0]["empresa"].ToString(),
                        Base_imponible = obTabla.Rows[0]["base_imponible"].ToString(),
                        Forma_de_pago = obTabla.Rows[0]["forma_de_pago"].ToString(),
                        Total_con_impuestos = obTabla.Rows[0]["total_con_impuestos"].ToString(),
                        Nota = obTabla.Rows[0]["nota"].ToString(),
                        Fecha_valor = obTabla.Rows[0]["fecha_valor"].ToString(),
                        Esta_pagada = obTabla.Rows[0]["esta_pagada"].ToString(),
                        Fecha_creacion = obTabla.Rows[0]["fecha_creacion"].ToString(),
                        DNI = obTabla.Rows[0]["dni"].ToString(),
                        Postcode = obTabla.Rows[0]["postcode"].ToString(),
                        City = obTabla.Rows[0]["city"].ToString(),
                        Id_tax_rules_group = obTabla.Rows[0]["id_tax_rules_group"].ToString(),
                        Expiration_date = obTabla.Rows[0]["expiration_date"].ToString(),
                        Withholding_percentage = obTabla.Rows[0]["withholding_percentage"].ToString(),
                        Withholding_fee = obTabla.Rows[0]["withholding_fee"].ToString(),
                        unidadesb = obTabla.Rows[0]["unidadesb"].ToString(),
                        unidadesc = obTabla.Rows[0]["unidadesc"].ToString(),
                        kg = obTabla.Rows[0]["kg"].ToString()
                    };
                }
                return true;
            }
            catch (Exception ex)
            {
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        public bool guardar()
        {
            try
            {
                // The order is open, begin, execute, commit. The finally block closes the
                // connection whether the commit happened or the catch rolled back.
                abrirConexion(false, false);
                iniciarTransaccion();

                // The command's result is written into the DTO's id, so after a successful save
                // the DTO carries the identifier of the new row.
                obSupportedInvoiceDTO.Id_supported_invoice = ejecutarComando(obSupportedInvoiceDAO.insert(obSupportedInvoiceDTO), true).ToString();

                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public bool actualizar()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();

                // Writes whatever the DTO currently holds, so it should be loaded or filled in
                // before this is called.
                ejecutarComando(obSupportedInvoiceDAO.update(obSupportedInvoiceDTO), true);

                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Works on the given id alone and neither reads nor changes obSupportedInvoiceDTO.
        /// </summary>
        public bool eliminar(string strId)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();

                ejecutarComando(obSupportedInvoiceDAO.delete(strId), true);

                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
    }
}
