/*
 * Manages order_invoice_payment, the table linking invoices, order payments and orders, with the
 * configured table prefix. The select methods show a message box and return null on failure.
 * insert and update only return SQL text, while the two bool methods execute through
 * View.Tools.EjecutaConsulta and report any exception as false.
 */
using System;
using System.Data;
using ValvaVan.Model.Object;
using ValvaVan.View;
using ValvaVan.Model.BD;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    class ps_order_invoice_paymentDAO : Accesobd
    {
        #region Methods
        public DataTable select()
        {
            try
            {
                this.abrirConexion();
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "order_invoice_payment;");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                //Irse
                this.cerrarConexion();
            }
        }

        public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion();
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "order_invoice_payment WHERE id_order_invoice = '" + SqlTexto.Escapar(strId) + "' ;");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                //Irse
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Returns an empty string instead of a statement when the invoice id is null or "0", so no
        /// link row is produced.
        /// </summary>
        public string insert(ps_order_invoice_paymentDTO obNuevo)
        {
            if (obNuevo.Id_order_invoice == null || obNuevo.Id_order_invoice == "0" )
            {
                return "";
            }
            else
            {
                return "INSERT INTO `" + Settings.Default.strBDPrefix + "order_invoice_payment` (`id_order_invoice`,`id_order_payment`,`id_order`) VALUES('" + obNuevo.Id_order_invoice + "','" + obNuevo.Id_order_payment + "','" + obNuevo.Id_order + "');";
            }
        }

        /// <summary>
        /// Keyed by id_order_invoice, so every link row of that invoice gets the same payment and
        /// order.
        /// </summary>
        public string update(ps_order_invoice_paymentDTO obActualizar)
        {
            return "Update `" + Settings.Default.strBDPrefix + "order_invoice_payment` set `id_order_payment`='" + obActualizar.Id_order_payment + "', `id_order`='" + obActualizar.Id_order + "'  where `id_order_invoice`= '" + obActualizar.Id_order_invoice + "';";
        }

        /// <summary>
        /// Points every payment link of the order at the given invoice.
        /// </summary>
        public bool UpdatePayementsInvoiceByIdOrder(int id_order,int id_invoice)
        {
            try
            {
                View.Tools.EjecutaConsulta("Update `" + ps_ + "order_invoice_payment` set `id_order_invoice`='" + id_invoice + "'  where `id_order`= '" + id_order + "';");
                return true;
            }catch
            {
                return false;
            }
        }

        public bool checkOrderInvoicePayment(string id_order, string id_invoice)
        {
            bool result = false;
            try
            {
                // Inserts one link for each payment whose order_reference matches the order,
                // unless the payment has no link row that is NULL or for another order. DISTINCT
                // collapses repeats from payments linked several times. With no column list,
                // values fill the table's columns in order.
                View.Tools.EjecutaConsulta("INSERT INTO " + ps_ + "order_invoice_payment SELECT DISTINCT '" + SqlTexto.Escapar(id_invoice) + "' as id_invoice,op.id_order_payment,'" + SqlTexto.Escapar(id_order) + "' as id_order FROM " + ps_ + "order_payment as op INNER JOIN " + ps_ + "orders o ON(o.reference = op.order_reference) LEFT JOIN " + ps_ + "order_invoice_payment oip ON(oip.id_order_payment = op.id_order_payment) WHERE(oip.id_order != '" + SqlTexto.Escapar(id_order) + "' OR oip.id_order IS NULL) AND o.id_order = '" + SqlTexto.Escapar(id_order) + "'");
                result = true;
            }catch
            {
                result = false;
            }
            return result;
        }

        #endregion Methods
        /// <summary>
        /// Field initializers run before any constructor body, so ps_ holds the prefix before any
        /// method reads it, although it is declared last.
        /// </summary>
        private string ps_ = Settings.Default.strBDPrefix;
    }
}
