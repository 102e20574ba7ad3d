/*
 * Reads and writes required_field rows, each pairing an object_name with a field_name. Each method
 * opens a connection through BD.Accesobd and closes it in finally. Reads return a DataTable, or
 * null after a message box. Writes run one command in a transaction, committing with
 * aceptarTransaccion or calling rechazarTransaccion when an exception is caught, and return the
 * result as a bool.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;


namespace ValvaVan.Model.DAO
{
    class ps_required_fieldDAO : BD.Accesobd
    {
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                // Returns every row. The table is filled before cerrarConexion runs.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "required_field;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                // Returns the row whose id_required_field equals strId, quoted in the WHERE
                // clause.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "required_field WHERE id_required_field = '" + strId + "' ;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Writes object_name and field_name only. id_required_field is not in the column list.
        /// </summary>
        public bool insert(ps_required_fieldDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                // The DTO property O supplies object_name. Both values pass through
                // SqlTexto.Escapar before being quoted.
                ejecutarComando("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "required_field` (`object_name`,`field_name`) VALUES('" + SqlTexto.Escapar(obNuevo.O) + "','" + SqlTexto.Escapar(obNuevo.Field_name) + "');", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                this.rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Replaces object_name and field_name on the row matched by Id_required_field.
        /// </summary>
        public bool update(ps_required_fieldDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                // O again feeds object_name, escaped the same way as on insert.
                ejecutarComando("Update `" + Properties.Settings.Default.strBDPrefix + "required_field` set `object_name`='" + SqlTexto.Escapar(obActualizar.O) + "', `field_name`='" + SqlTexto.Escapar(obActualizar.Field_name) + "'  where `id_required_field`= '" + obActualizar.Id_required_field + "';", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                // rechazarTransaccion runs before the message box, and false reports the failure.
                this.rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
    }
}
