/*
 * Keeps manufacturing data in prefixed MySQL tables. There is a master/detail pair of movement
 * tables, plus a bill-of-materials table, idx_fabricacion, that links a product variant to its
 * component variants and their quantities. The create methods check information_schema and build
 * each table only if it is absent. movimiento_save writes a master row and then replaces its
 * detail rows, and the get methods read both back. GetComponents adds product data to each
 * component row through obProductDAO. ActualizarPrecioCoste sums component costs per shop into the
 * product's purchase price, and the two bulk updaters call it for every affected product.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using System.Linq;

namespace ValvaVan.Model.DAO
{
    class ps_idx_fabricacionDAO : Accesobd
    {
        /// <summary>
        /// Table prefix from settings, read once per instance. It is put in front of every table
        /// name below, so the same SQL works whatever prefix the installation uses.
        /// </summary>
        String ps_ = ValvaVan.Properties.Settings.Default.strBDPrefix;
        /// <summary>
        /// Runs the movement queries through ejecutarMainSQL. Product lookups further down go
        /// through a second ps_productDAO instance, obProductDAO.
        /// </summary>
        ps_productDAO controller = new ps_productDAO();
        /// <summary>
        /// Unprefixed table names: the real names are ps_ followed by these, e.g. ps_ +
        /// "idx_fabrication_master_movement".
        /// </summary>
        String movementMasterTableName = "idx_fabrication_master_movement";
        String movementDetailTableName = "idx_fabrication_movement_detail";

        #region movimientos

        /// <summary>
        /// Lists every master movement, newest id first. The two inner joins on the shop table swap
        /// the origin and destination shop ids for shop names, kept under the original column
        /// names. A movement whose shop id has no row in the shop table is left out of the result.
        /// </summary>
        public DataTable getMovimientosFabricaciones() 
        {
            return controller.ejecutarMainSQL("SELECT fmm.id,reference,fmm.date_add,fmm.execute, psO.name as cmbMultitiendaOrigen, psD.name as cmbMultitiendaDestino FROM "+ps_+movementMasterTableName+" as fmm inner join "+ps_+"shop as psO on(psO.id_shop = fmm.cmbMultitiendaOrigen) inner join "+ps_+"shop as psD on(psD.id_shop = fmm.cmbMultitiendaDestino) ORDER BY id DESC");
        }

        /// <summary>
        /// Returns every detail line stored under one master id, mapped onto
        /// ps_movimiento_masivoDTO by the generic table query.
        /// </summary>
        public List<ps_movimiento_masivoDTO> getListadoFabricadosDetails(int idMovementMaster)
        {
            return View.Tools.ejecutaConsultaGenericoTabla<ps_movimiento_masivoDTO>($"Select * from {ps_}{movementDetailTableName} where id_master_movement={idMovementMaster}");
        }

        /// <summary>
        /// Crea la tabla maestra de movimientos
        /// </summary>
        public bool createListaMovimientos()
        {
            // The table is built only when information_schema shows no table with the prefixed
            // name in the configured schema, so existing data is never touched. The method returns
            // true whether the table was created or already existed. Any exception is shown in a
            // message box and returns false, and the finally block closes the connection on every
            // path.
            try
            {
                if (this.ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + ps_ + movementMasterTableName + "' and TABLE_SCHEMA='" + Properties.Settings.Default.strBD + "'", true).Rows.Count == 0)
                {
                    String strCrearTabla =
                        $"CREATE TABLE IF NOT EXISTS `{ps_}{movementMasterTableName}` (" +
                        "`id` int(10) unsigned NOT NULL AUTO_INCREMENT," +
                        "`reference` varchar(255) DEFAULT NULL," +
                        "`date_add` datetime DEFAULT NULL," +
                        "`cmbMultitiendaOrigen` int(3) DEFAULT 0," +
                        "`cmbMultitiendaDestino` int(3) DEFAULT 0," +
                        "`ya_traspasado` int(2) DEFAULT 0," +
                        "`id_supplier` int(10) DEFAULT 0," +
                        "`estado` varchar(255) DEFAULT 'En creación'," +
                        $"`execute` datetime DEFAULT NULL,PRIMARY KEY (`id`) " +
                        ") ENGINE=InnoDB DEFAULT CHARSET = utf8;";

                    // The connection is opened just before the DDL runs. The finally block closes
                    // it again, including on the early return when the table already exists.
                    abrirConexion(false, false);
                    this.ejecutarComando(strCrearTabla, true);
                    return true;
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }


        /// <summary>
        /// Saves one movement with its lines. An id of 0 means a new master: it is inserted and its
        /// id is read back. Any other id updates the stored master and deletes all its detail rows.
        /// Both paths then insert every line in listaMovimientos, so the list fully replaces the
        /// stored lines. Exceptions are not caught here and reach the caller, and the result is
        /// true whenever the method returns.
        /// </summary>
        public bool movimiento_save(List<ps_movimiento_masivoDTO> listaMovimientos, ps_movimiento_masivo_masterDTO master_movement)
        {
            string strSQL = "";
            // execute is turned into an SQL literal. An empty value becomes the keyword null,
            // "now()" stays a server function, and anything else is escaped and quoted, e.g. abc
            // becomes 'abc'. The master table then stores NULL, the current time or the given
            // text.
            if (string.IsNullOrEmpty(master_movement.execute))
            {
                master_movement.execute = "null";
            }
            if (master_movement.execute != "now()" && master_movement.execute != "null")
            {
                master_movement.execute = "'"+ EscaparSql(master_movement.execute) + "'";
            }
            if (master_movement.id == 0)
            {
                // date_add of a new master is set by the server with now(). The batch ends with a
                // SELECT of the highest id in the master table, and its first cell becomes
                // master_movement.id so the detail rows below can point to it.
                strSQL += "INSERT INTO " + ps_ + movementMasterTableName + " (reference,date_add,id_supplier,cmbMultitiendaOrigen,cmbMultitiendaDestino,ya_traspasado,execute) "
                + $" VALUES ('{ EscaparSql(master_movement.reference) }',now(),'{ master_movement.id_supplier }','{ EscaparSql(master_movement.shop_origen) }','{ EscaparSql(master_movement.shop_destino) }',"
                + "'" + EscaparSql(master_movement.ya_traspasado) + "',"+ $@"{master_movement.execute});"+
                     $" SELECT @last_id:= Id FROM {ps_}{movementMasterTableName} ORDER BY Id DESC LIMIT 1;";

                DataTable queryResult = controller.ejecutarMainSQL(strSQL);
                // If the batch returns no row, id stays 0 and the detail rows are written with
                // id_master_movement 0.
                if (queryResult.Rows.Count>0)
                {
                    master_movement.id = Int32.Parse(queryResult.Rows[0][0].ToString());
                }
            }
            else
            {
                // When the stored master has no execute value yet, the incoming one is replaced:
                // ya_traspasado "1" stamps it with now(), any other value keeps it null. When a
                // value is already stored, the normalised incoming value from the top of the
                // method is written.
                if (string.IsNullOrEmpty(getMaster(master_movement.id).execute))
                {
                    if (master_movement.ya_traspasado == "1")
                    {
                        master_movement.execute = "now()";
                    }
                    else
                    {
                        master_movement.execute = "null";
                    }
                }


                // date_add is written unquoted only when it is the literal now(). Any other value
                // is escaped and quoted.
                strSQL="UPDATE "+ps_+movementMasterTableName+" set reference='"+EscaparSql(master_movement.reference)+"',date_add = "+ (master_movement.date_add != "now()" ? "'" + EscaparSql(master_movement.date_add) + "'" : master_movement.date_add) + ","
                + $"id_supplier='{ master_movement.id_supplier }',"
                +"cmbMultitiendaOrigen='"+EscaparSql(master_movement.shop_origen)+"',cmbMultitiendaDestino='"+EscaparSql(master_movement.shop_destino)+"',ya_traspasado='"+EscaparSql(master_movement.ya_traspasado)+"',"
                + $"execute={master_movement.execute} WHERE id = {master_movement.id}";
                controller.ejecutarMainSQL(strSQL);

                // Removing every stored line of this master before the insert loop makes the save
                // a full replacement, so lines dropped from the caller's list disappear from the
                // table.
                String deleteQuery = $" DELETE FROM {ps_}{movementDetailTableName} WHERE id_master_movement = {master_movement.id};";
                controller.ejecutarMainSQL(deleteQuery);

            }    
            // All detail inserts are joined into one multi-statement string and sent in a single
            // call. uds has commas replaced by dots, so a culture that prints 2,5 sends 2.5 into
            // an int column. id_product_attribute is the only value left unquoted.
            String strInsert = "";
            foreach (ps_movimiento_masivoDTO movement_detail in listaMovimientos)
            {
                strInsert += "INSERT INTO " + ps_ + movementDetailTableName + " (id_master_movement,uds,id_product,id_product_attribute,product_name) VALUES " +
                    $"({master_movement.id},'{ movement_detail.uds.ToString().Replace(",", ".") }','{ movement_detail.id_product }',{ movement_detail.id_product_attribute },'{ EscaparSql(movement_detail.product_name) }');";
            }
            controller.ejecutarMainSQL(strInsert);

            return true;
        }
        /// <summary>
        /// Builds the detail table in the same guarded way as createListaMovimientos. Its
        /// id_master_movement column holds the master id that movimiento_save writes.
        /// </summary>
        public bool createMovimientosDetail()
        {
            try
            {
                if (this.ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + ps_ + movementDetailTableName + "' and TABLE_SCHEMA='" + Properties.Settings.Default.strBD + "'", true).Rows.Count == 0)
                {
                    String strCrearTabla =
                        $"CREATE TABLE IF NOT EXISTS `{ps_}{movementDetailTableName}` (" +
                        "`id` int(10) unsigned NOT NULL AUTO_INCREMENT," +
                        "`id_master_movement` int(10) NOT NULL," +
                        "`id_product` int(11) NOT NULL," +
                        "`id_product_attribute` int(11) NOT NULL," +
                        "`product_name` varchar(255) DEFAULT NULL," +
                        $"`uds` int(11) NOT NULL,PRIMARY KEY (`id`) " +
                        ") ENGINE=InnoDB DEFAULT CHARSET = utf8;";

                    abrirConexion(false, false);
                    this.ejecutarComando(strCrearTabla, true);
                    return true;
                }
                return true;
            }
            catch (Exception ex)
            {                
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
        #endregion

        #region productos
        /// <summary>
        /// Builds idx_fabricacion. Each row says that one variant (id_product,
        /// id_product_attribute) uses cantidad_componente units of a component variant. The
        /// four-column primary key lets each component appear only once per product variant, and
        /// InsertOrUpdate relies on this for its ON DUPLICATE KEY branch.
        /// </summary>
        public bool create()
        {
            try
            {
                if (this.ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + ps_ + "idx_fabricacion' and TABLE_SCHEMA='" + Properties.Settings.Default.strBD + "'", true).Rows.Count == 0)
                {
                    String strCrearTabla = "CREATE TABLE IF NOT EXISTS `" + ps_ + "idx_fabricacion` " +
                            "(`id_product` int(10) unsigned NOT NULL DEFAULT '0'," +
                            "`id_product_attribute` int(10) unsigned NOT NULL DEFAULT '0'," +
                            "`id_product_componente` int(10) unsigned NOT NULL DEFAULT '0'," +
                            "`id_product_attribute_componente` int(10) unsigned NOT NULL DEFAULT '0'," +
                            "`cantidad_componente` int(10) unsigned NOT NULL DEFAULT '0', PRIMARY KEY(id_product,id_product_attribute,id_product_componente,id_product_attribute_componente)) " +
                            "ENGINE=InnoDB DEFAULT CHARSET = utf8;";

                    abrirConexion(false, false);
                    this.ejecutarComando(strCrearTabla, true);
                    return true;
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Reads one master row by id. The shop columns are aliased to shopOrigen and shopDestino
        /// for the generic object mapping. movimiento_save calls this to check whether an execute
        /// value is already stored.
        /// </summary>
        public ps_movimiento_masivo_masterDTO getMaster(int idMaster)
        {
            return View.Tools.ejecutaConsultaGenericoObjeto<ps_movimiento_masivo_masterDTO>($"Select id,reference,date_add,cmbMultitiendaOrigen as shopOrigen,cmbMultitiendaDestino as shopDestino,ya_traspasado,id_supplier,estado,execute from {ps_}{movementMasterTableName} where id={idMaster}");
        }

        public List<ps_idx_fabricacionDTO> GetFabricacion (int id_component)
        {
            List<ps_idx_fabricacionDTO> ls_Fabricacion = new List<ps_idx_fabricacionDTO>();
            // Returns every bill-of-materials row in which the given product is a component, that
            // is, the product variants built from it.
            return View.Tools.ejecutaConsultaGenericoTabla<ps_idx_fabricacionDTO>("SELECT * from " + ps_ + "idx_fabricacion where  id_product_componente=" + id_component + "");
        }

        /// <summary>
        /// Loads the component rows of one product variant. For each row it fetches the full
        /// component product and copies its name, ids, reference and ean13 onto the row. When
        /// productoCopia is given, the owning ids of every row are replaced by the copy's ids, so
        /// the returned rows describe the same components for that product.
        /// </summary>
        public List<ps_idx_fabricacionDTO> GetComponents(ps_productDTONew producto, ps_productDTONew productoCopia = null)
        {
            List<ps_idx_fabricacionDTO> ls_Fabricacion = new List<ps_idx_fabricacionDTO>();
            ls_Fabricacion = View.Tools.ejecutaConsultaGenericoTabla<ps_idx_fabricacionDTO>("SELECT * from " + ps_ + "idx_fabricacion where  id_product=" + producto.id_product + " and id_product_attribute = " + producto.id_product_attribute + "");
            foreach (ps_idx_fabricacionDTO idx_FabricacionDTO in ls_Fabricacion)
            {
                ps_productDTONew idx_fabricacionDTO = new ps_productDTONew();
                idx_fabricacionDTO = obProductDAO.getFullProduct(idx_FabricacionDTO.id_product_componente.ToString(), idx_FabricacionDTO.id_product_attribute_componente.ToString());
                idx_FabricacionDTO.nombre_componente = idx_fabricacionDTO.name;
                // Parses the component id back from the fetched product's string id. A null or
                // non-numeric value throws out of this method.
                idx_FabricacionDTO.id_product_componente = Int32.Parse(idx_fabricacionDTO.id_product);
                // A component with no combination comes back with a null attribute id, which is
                // stored as 0 to match the table's default.
                if (idx_fabricacionDTO.id_product_attribute != null)
                {
                    idx_FabricacionDTO.id_product_attribute_componente = Int32.Parse(idx_fabricacionDTO.id_product_attribute);
                }
                else
                {
                    idx_FabricacionDTO.id_product_attribute_componente= 0;
                }
                idx_FabricacionDTO.reference = idx_fabricacionDTO.reference;
                idx_FabricacionDTO.ean13 = idx_fabricacionDTO.ean13;
                if(productoCopia != null)
                {
                    // Both of the copy's ids are parsed with Int32.Parse, so a null or non-numeric
                    // id here throws.
                    idx_FabricacionDTO.id_product = Int32.Parse(productoCopia.id_product);
                    idx_FabricacionDTO.id_product_attribute = Int32.Parse(productoCopia.id_product_attribute);
                }
            }
            return ls_Fabricacion;
        }

        public bool InsertOrUpdate(ps_idx_fabricacionDTO obNuevo)
        {
            try
            {
                // Inserts one component row. If the four-column key already exists, the UPDATE
                // branch runs; it reassigns the key columns to the values they already hold, so in
                // effect only cantidad_componente changes. Any exception returns false.
                ValvaVan.View.Tools.EjecutaConsulta("INSERT INTO " + ps_ + "idx_fabricacion (id_product,id_product_attribute,id_product_componente,id_product_attribute_componente,cantidad_componente) " +
                    "VALUES('" + obNuevo.id_product + "','" + obNuevo.id_product_attribute + "','" + obNuevo.id_product_componente + "','" + obNuevo.id_product_attribute_componente + "','" + obNuevo.cantidad_componente + "') " +
                    "ON DUPLICATE KEY UPDATE id_product = " + obNuevo.id_product + ", id_product_attribute = " 
                    + obNuevo.id_product_attribute + ", id_product_componente = " + obNuevo.id_product_componente 
                    + ", id_product_attribute_componente = " + obNuevo.id_product_attribute_componente
                    + ", cantidad_componente = " + obNuevo.cantidad_componente);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Copies the row's ids into a product DTO so limpiarProducto can be reused. This deletes
        /// every component of that product variant, not just this row.
        /// </summary>
        public bool limpiarFabricacion(ps_idx_fabricacionDTO fabricacion)
        {
            ps_productDTONew obNuevo = new ps_productDTONew();
            obNuevo.id_product = fabricacion.id_product.ToString();
            obNuevo.id_product_attribute = fabricacion.id_product_attribute.ToString();
            return limpiarProducto(obNuevo);
        }
        /// <summary>
        /// Deletes all component rows of one product variant. The outcome is reported only through
        /// the returned flag, because exceptions are swallowed.
        /// </summary>
        public bool limpiarProducto(ps_productDTONew obNuevo)
        {
            bool todoBien = false;
            try
            {
                ValvaVan.View.Tools.EjecutaConsulta("DELETE from " + ps_ + "idx_fabricacion where id_product='" + EscaparSql(obNuevo.id_product) + "' and id_product_attribute ='" + EscaparSql(obNuevo.id_product_attribute) + "'");
                todoBien = true;
            }
            catch (Exception ex)
            {
                todoBien = false;
            }
            return todoBien;

        }

        /// <summary>
        /// Product lookups for GetComponents and UpdatePrecioCosteFabricacionByIdComponente. Field
        /// initialisers run before the constructor wherever they appear in the class.
        /// </summary>
        ps_productDAO obProductDAO = new ps_productDAO();
        /// <summary>
        /// True when idx_fabricacion holds at least one row. An empty table, a null first value or
        /// any error, including a missing table, gives false.
        /// </summary>
        public bool ExistenProductos()
        {
            try
            {
                if (ValvaVan.View.Tools.ejecutaConsultaGenericoCampo<string>("SELECT id_product from " + ps_ + "idx_fabricacion limit 1") != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        public bool UpdatePrecioCosteFabricacionByIdComponente(int id_product)
        {
            ps_productDTONew producto = new ps_productDTONew();

            bool todoBien = false;

            List<ps_idx_fabricacionDTO> ls_fabricacion = View.Tools.ejecutaConsultaGenericoTabla<ps_idx_fabricacionDTO>("SELECT * from " + ps_ + "idx_fabricacion where id_product_componente = " + id_product + " GROUP BY id_product,id_product_attribute");
            foreach (ps_idx_fabricacionDTO idx_fabricacion in ls_fabricacion)
            {
                try
                {
                    producto = obProductDAO.getFullProduct(idx_fabricacion.id_product.ToString(), idx_fabricacion.id_product_attribute.ToString());
                    ActualizarPrecioCoste(producto);
                }
                catch (Exception ex)
                {
                }
            }

            return todoBien;
        }

        /// <summary>
        /// For each shop from selectNombreId, adds up each component's cost without VAT in that
        /// shop times cantidad_componente, and saves the total as the product's purchase price
        /// there. Example: component A at 2.00 with quantity 3 plus B at 1.50 with quantity 2 gives
        /// 9.00. After the loop, the last shop's total is saved again with a null shop. With no
        /// shops, that general value is 0.
        /// </summary>
        public void ActualizarPrecioCoste(ps_productDTONew producto)
        {
            ValvaVan.Controller.Productos.CProducto cproducto = new Controller.Productos.CProducto();
            List<ps_idx_fabricacionDTO> ls_componentes = GetComponents(producto);
            ps_shopDAO pr_shopDAO = new ps_shopDAO();
            DataTable dtb_Source = pr_shopDAO.selectNombreId();
            decimal precioUltimo = 0;
            foreach (DataRow dataRow in dtb_Source.Rows)
            {
                decimal dec_precio_fabricacion_shop = 0;
                String str_shop = dataRow["id_shop"].ToString();
                foreach (ps_idx_fabricacionDTO componente in ls_componentes)
                {
                    // The combination flag is true only when the component has a non-zero
                    // attribute id. Only then does precioCosteProducto receive the attribute id as
                    // a combination.
                    dec_precio_fabricacion_shop = dec_precio_fabricacion_shop + (cproducto.precioCosteProducto(componente.id_product_componente.ToString(), 1, str_shop, componente.id_product_attribute_componente != 0 ? true : false, componente.id_product_attribute_componente.ToString()).DblPrecioSinIva * componente.cantidad_componente);
                }
                cproducto.cambiarPrecioCompra(producto.id_product, producto.id_product_attribute, str_shop, dec_precio_fabricacion_shop);
                precioUltimo = dec_precio_fabricacion_shop;
                
            }
            cproducto.cambiarPrecioCompra(producto.id_product, producto.id_product_attribute, null, precioUltimo);

        }

        public void ActualizarPrecioCosteFabricados()
        {
            string andFecha = "";
            // Recomputes the purchase cost of every manufactured variant in idx_fabricacion, one
            // ActualizarPrecioCoste call per distinct product/attribute pair. andFecha is empty,
            // so no date filter is added, and exceptions for single products are swallowed.
            List<ps_idx_fabricacionDTO> ls_fabricacion = View.Tools.ejecutaConsultaGenericoTabla<ps_idx_fabricacionDTO>("Select * from " + ps_ + "idx_fabricacion " + andFecha + " group by id_product,id_product_attribute");
            ps_productDAO productDAO = new ps_productDAO();
            int i = 0;
            foreach (ps_idx_fabricacionDTO fabricacion in ls_fabricacion) {
                i++;
                try
                {
                    ps_productDTONew producto = productDAO.getFullProduct(fabricacion.id_product.ToString(), fabricacion.id_product_attribute.ToString());

                    ActualizarPrecioCoste(producto);
                }
                catch(Exception ex) { }
            }
        }
        #endregion

        /// <summary>
        /// Doubles backslashes and single quotes so the value can sit inside a single-quoted MySQL
        /// literal; null stays null. Example: a'b\c becomes a''b\\c.
        /// </summary>
        private static String EscaparSql(String valor)
        {
            return valor == null ? null : valor.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
