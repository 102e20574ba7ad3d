/*
 * Reads and writes EAN13 rows for products and product combinations through ps_eanDAO, using the
 * inherited Accesobd connection and transaction methods. Loading fills the public obEanDTO, which
 * guardar then writes with one of two insert commands chosen by a flag. getMaxId and each write
 * method open a connection, run in a transaction, commit, and close in finally;
 * getMaxIdCombinacion opens and closes without a transaction. On any exception they roll back
 * where a transaction exists, show the message in a MessageBox and return a fallback rather than
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using ValvaVan.Model.Object;
using ValvaVan.Model.DAO;
using ValvaVan.Model.BD;
using ValvaVan.View;

namespace ValvaVan.Controller.Productos
{
    class Cean : Accesobd
    {
        /// <summary>
        /// Working EAN record: set by cargarIdToDTO or by the caller, and written by guardar.
        /// </summary>
        public ps_eanDTO obEanDTO;
        public ps_eanDAO obEanDAO;
        public Cean()
        {
            obEanDTO = new ps_eanDTO();
            obEanDAO = new ps_eanDAO();
        }
        
        /// <summary>
        /// A non-empty combination id takes precedence and selects by id_product_attribute;
        /// otherwise the product id is used, even when it is null.
        /// </summary>
        public DataTable cargar(string id_product = null, string id_product_attribute = null)
        {
            if (!string.IsNullOrEmpty(id_product_attribute))
            {
                return obEanDAO.selectWithIdProductAttribute(id_product_attribute);
            }
            return obEanDAO.select(id_product);
        }

        public void cargarIdToDTO(string id, string id_product = null, string id_product_attribute = null)
        {
            // The query uses only id and id_product; id_product_attribute only decides where the
            // DTO's combination id comes from.
            DataTable dt = obEanDAO.select(id, id_product);
            if (dt != null && dt.Rows.Count != 0)
            {
                obEanDTO = new ps_eanDTO();
                // Every row overwrites the same DTO, so with several rows the last one wins.
                // Non-empty arguments override the row values: with id "3", id_product "10" and an
                // empty id_product_attribute, the DTO gets Id 3, Id_product 10 and the row's
                // id_product_attribute.
                foreach (DataRow dr in dt.Rows)
                {
                    obEanDTO.Id = Convert.ToInt32(id);
                    if (!string.IsNullOrEmpty(id_product))
                    { obEanDTO.Id_product = Convert.ToInt32(id_product); }
                    else { obEanDTO.Id_product = Convert.ToInt32(dr["id_product"]); }
                    if (!string.IsNullOrEmpty(id_product_attribute))
                    { obEanDTO.Id_product_attribute = Convert.ToInt32(id_product_attribute); }
                    else { obEanDTO.Id_product_attribute = Convert.ToInt32(dr["id_product_attribute"]); }

                    obEanDTO.Ean13 = Convert.ToString(dr["ean13"]);
                }
            }
        }

        public int getMaxId()
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();

                // Any exception here, including one from the conversion, makes the method return
                // 0.
                int position = Convert.ToInt32(ejecutarConsultaValor(obEanDAO.getMaxPostion()));

                aceptarTransaccion();
                return position;
            }
            catch (Exception E)
            {
                rechazarTransaccion();
                MessageBox.Show(E.Message);
                return 0;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public int getMaxIdCombinacion()
        {
            try
            {
                // This path starts no transaction, so the catch has nothing to roll back.
                abrirConexion(true);
                string max = Tools.ejecutaConsultaGenericoCampo<string>(obEanDAO.getMaxPostionCombination());
                // Defaults to 1 when the query yields null or an empty string: a result of "7"
                // returns 7, an empty result returns 1, and an exception also returns 1.
                int position = 1;
                if (!string.IsNullOrEmpty(max))
                {
                    position = Convert.ToInt32(max);
                }

                return position;
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message);
                return 1;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public bool guardar(bool blUpdate)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();

                // true selects the DAO's insertNew command and false its plain insert; either way
                // obEanDTO is written as it stands.
                if (blUpdate)
                {
                    ejecutarComando(obEanDAO.insertNew(obEanDTO));
                }
                else
                {
                    ejecutarComando(obEanDAO.insert(obEanDTO));
                }
                

                aceptarTransaccion();
                return true;
            }
            catch (Exception E)
            {
                rechazarTransaccion();
                MessageBox.Show(E.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }

        }

        public int eliminar(string strId)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                int position = 0;

                ejecutarComando(obEanDAO.delete(strId));

                aceptarTransaccion();
                return position;
            }
            catch (Exception E)
            {
                rechazarTransaccion();
                MessageBox.Show(E.Message);
                return 0;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public int eliminarTodo(string strId)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                int position = 0;

                // Deletes by product through deleteForProduct, rather than by EAN id as eliminar
                // does.
                ejecutarComando(obEanDAO.deleteForProduct(strId));

                aceptarTransaccion();
                return position;
            }
            catch (Exception E)
            {
                rechazarTransaccion();
                MessageBox.Show(E.Message);
                return 0;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public void eliminarTodoEanCombinacion(string strId)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                // No result is reported: success and failure both return nothing, and a failure
                // shows up only in the MessageBox.
                ejecutarComando(obEanDAO.deleteForCombinacionEan(strId));
                aceptarTransaccion();
                return;
            }
            catch (Exception E)
            {
                rechazarTransaccion();
                MessageBox.Show(E.Message);
                return;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public int actualizarTodo(string id_temporal_producto, string id_product)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                int position = 0;

                // Both ids go to updateforProduct as a single command inside a transaction.
                ejecutarComando(obEanDAO.updateforProduct(id_temporal_producto, id_product));

                aceptarTransaccion();
                return position;
            }
            catch (Exception E)
            {
                rechazarTransaccion();
                MessageBox.Show(E.Message);
                return 0;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public int eliminarTodoEanCombinacion(Dictionary<int, List<ps_eanDTO>> dict)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                int position = 0;
                // The dictionary keys only group the rows; each DTO is deleted by its own Id, all
                // inside one transaction, so one failed delete rolls back every earlier delete in
                // the call. An empty dictionary commits nothing and returns 0.
                foreach (int Id in dict.Keys)
                {
                    foreach (ps_eanDTO row in dict[Id])
                    {
                        ejecutarComando(obEanDAO.delete(row.Id.ToString()));
                    }
                }


                aceptarTransaccion();
                return position;
            }
            catch (Exception E)
            {
                rechazarTransaccion();
                MessageBox.Show(E.Message);
                return 0;
            }
            finally
            {
                cerrarConexion();
            }
        }

    }
}
