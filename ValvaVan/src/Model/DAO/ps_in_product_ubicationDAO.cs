/*
 * Provides data access for product shelf locations stored in a table named by the configured
 * prefix plus "in_product_ubication", on top of the connection helpers inherited from Accesobd.
 * The table check, table creation and read methods each open the connection, run one statement and
 * close the connection in finally; on an exception they show its message and return false or null
 * instead of throwing. The insert, update, updateQuantity and delete methods run nothing
 * themselves and only build SQL text for the caller to execute. delete also hands its statement to
 * sincronizarDAO when the embedded setting is on.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;

namespace ValvaVan.Model.DAO
{
    class ps_in_product_ubicationDAO : Accesobd
    {
        /// <summary>
        /// Looks the table up in information_schema under the configured schema. A lookup error
        /// also yields false, so callers cannot tell a missing table from a failed check.
        /// </summary>
        public Boolean exist()
        {
            DataTable tableActual;
            Boolean flag = false;
            try
            {
                abrirConexion();
                if ((tableActual = ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Properties.Settings.Default.strBDPrefix + "in_product_ubication' and TABLE_SCHEMA='" + Properties.Settings.Default.strBD + "'")).Rows.Count > 0)
                {

                    flag = true;
                    return flag;
                }
                return flag;
            }
            catch (Exception x)
            {
                System.Windows.Forms.MessageBox.Show(x.Message);
                return flag;
            }
            finally
            {
                cerrarConexion();
            }

        }

        /// <summary>
        /// Runs the CREATE TABLE text inside a transaction and returns true only after the commit;
        /// any failure rolls back, shows the message and returns false.
        /// </summary>
        public Boolean create()
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                ejecutarComando(strCrearTabla);
                aceptarTransaccion();
                return true;
            }
            catch (Exception x)
            {
                rechazarTransaccion();
                System.Windows.Forms.MessageBox.Show(x.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// Built when the DAO is constructed, so a later prefix change needs a new instance. The
        /// unique index on warehouse, aisle, shelves and shelf lets each shelf position hold only
        /// one row, so a second product at the same slot fails to insert. default_ubication is a
        /// one-character flag that defaults to '0'.
        /// </summary>
        private string strCrearTabla = "CREATE TABLE `" + Properties.Settings.Default.strBDPrefix + "in_product_ubication` (`id_product_ubication` INT(11) NOT NULL AUTO_INCREMENT,`id_product` INT(11) NOT NULL,`id_product_combination` INT(11) NOT NULL,`id_warehouse` INT(11) NOT NULL,`id_aisle` INT(11) NOT NULL,`id_shelves` INT(11) NOT NULL,`id_shelf` INT(11) NOT NULL,`quantity` INT(11) NOT NULL,`default_ubication` VARCHAR(1) NOT NULL DEFAULT '0',UNIQUE INDEX `id_warehouse_id_aisle_id_shelves_id_shelf` (`id_warehouse`, `id_aisle`, `id_shelves`, `id_shelf`),PRIMARY KEY (`id_product_ubication`))COLLATE='utf8_general_ci';";

        /// <summary>
        /// A null value stays null, and a null string concatenated into the SQL becomes empty text
        /// between the quotes. Any other value goes through the MySQL connector's escaping before
        /// it is placed inside single quotes.
        /// </summary>
        private static String escapar(String strValor)
        {
            return strValor == null ? null : MySqlHelper.EscapeString(strValor);
        }

        /// <summary>
        /// Turns any DTO property into text first, so numeric ids and quantities use the same
        /// quoting path as strings.
        /// </summary>
        private static String escapar(object objValor)
        {
            return escapar(Convert.ToString(objValor));
        }

        /// <summary>
        /// The returned table is filled before finally closes the connection, so the caller gets
        /// detached rows. The method returns null on error.
        /// </summary>
        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "in_product_ubication;");
            }
            catch (Exception x)
            {
                System.Windows.Forms.MessageBox.Show(x.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// The id is compared as a quoted literal, so a non-numeric id is handed to MySQL's own
        /// conversion rather than rejected here.
        /// </summary>
        public DataTable select(String strId)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "in_product_ubication WHERE id_product_ubication = '" + escapar(strId) + "' ;");
            }
            catch (Exception x)
            {
                System.Windows.Forms.MessageBox.Show(x.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }


        /// <summary>
        /// Builds a UNION with two branches. The first branch covers products with a combination:
        /// it joins through the attribute tables and groups by combination. It also appends the
        /// attribute names to the product name, for example "Shirt" with "Red" and "L" gives "Shirt
        /// Red ,L ", because GROUP_CONCAT joins each name-plus-space with its default comma. The
        /// second branch covers rows whose combination is 0 and uses the plain product name. The
        /// ORDER BY sorts the whole union by aisle, shelving unit and shelf reference. Both
        /// branches filter by the configured language and shop.
        /// </summary>
        public DataTable selectResume()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("Select A.id_product_ubication, CONCAT(E.name ,' ',GROUP_CONCAT(H.name,' ')) AS nombre,I.name as warehouse, B.reference as aisle, C.reference as shelve, D.reference AS shelf, A.quantity  from " + Properties.Settings.Default.strBDPrefix + "in_product_ubication as A, " + Properties.Settings.Default.strBDPrefix + "in_aisle as B, " + Properties.Settings.Default.strBDPrefix + "in_shelves as C, " + Properties.Settings.Default.strBDPrefix + "in_shelves_shelf as D, " + Properties.Settings.Default.strBDPrefix + "product_lang as E, " + Properties.Settings.Default.strBDPrefix + "product_attribute as F, " + Properties.Settings.Default.strBDPrefix + "product_attribute_combination as G, " + Properties.Settings.Default.strBDPrefix + "attribute_lang as H, " + Properties.Settings.Default.strBDPrefix + "warehouse AS I WHERE E.id_product = A.id_product AND F.id_product_attribute = A.id_product_combination AND F.id_product = E.id_product AND G.id_product_attribute = F.id_product_attribute AND H.id_attribute = G.id_attribute AND H.id_lang = " + Properties.Settings.Default.strIdLang + " AND E.id_lang = " + Properties.Settings.Default.strIdLang + " AND E.id_shop = " + Properties.Settings.Default.intIdShop + " AND B.id_aisle = A.id_aisle AND C.id_shelves = A.id_shelves AND D.id_shelf = A.id_shelf AND I.id_warehouse = A.id_warehouse GROUP BY F.id_product_attribute Union Select A.id_product_ubication, E.name  AS nombre,I.name as warehouse, B.reference as aisle, C.reference as shelve, D.reference AS shelf, A.quantity  from " + Properties.Settings.Default.strBDPrefix + "in_product_ubication as A, " + Properties.Settings.Default.strBDPrefix + "in_aisle as B, " + Properties.Settings.Default.strBDPrefix + "in_shelves as C, " + Properties.Settings.Default.strBDPrefix + "in_shelves_shelf as D," + Properties.Settings.Default.strBDPrefix + "product_lang as E, " + Properties.Settings.Default.strBDPrefix + "warehouse AS I WHERE E.id_product = A.id_product AND A.id_product_combination = 0 AND E.id_lang = " + Properties.Settings.Default.strIdLang + "  AND E.id_shop = " + Properties.Settings.Default.intIdShop.ToString()  + "  AND B.id_aisle = A.id_aisle AND C.id_shelves = A.id_shelves AND D.id_shelf = A.id_shelf AND I.id_warehouse = A.id_warehouse ORDER BY aisle,shelve,shelf;");
            }
            catch (Exception x)
            {
                System.Windows.Forms.MessageBox.Show(x.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Returns one concatenated location code per match. The code is made of the warehouse,
        /// aisle, shelves and shelf references in that order, so "A", "01", "B" and "3" give
        /// "A01B3". The inner joins through product_attribute mean only rows whose combination
        /// exists in that table come back.
        /// </summary>
        public DataTable getUbicacion(String strIdProducto, String strIdCombinacion, String strIdAlmacen)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("Select CONCAT(I.reference ,B.reference ,C.reference,D.reference ) AS referencia from " + Properties.Settings.Default.strBDPrefix + "in_product_ubication as A, " + Properties.Settings.Default.strBDPrefix + "in_aisle as B, " + Properties.Settings.Default.strBDPrefix + "in_shelves as C, " + Properties.Settings.Default.strBDPrefix + "in_shelves_shelf as D, " + Properties.Settings.Default.strBDPrefix + "product_lang as E, " + Properties.Settings.Default.strBDPrefix + "product_attribute as F, " + Properties.Settings.Default.strBDPrefix + "product_attribute_combination as G, " + Properties.Settings.Default.strBDPrefix + "attribute_lang as H, " + Properties.Settings.Default.strBDPrefix + "warehouse AS I WHERE E.id_product = A.id_product AND F.id_product_attribute = A.id_product_combination AND F.id_product = E.id_product AND G.id_product_attribute = F.id_product_attribute AND H.id_attribute = G.id_attribute AND H.id_lang = " + Properties.Settings.Default.strIdLang + " AND E.id_lang = " + Properties.Settings.Default.strIdLang + " AND E.id_shop = " + Properties.Settings.Default.intIdShop + " AND B.id_aisle = A.id_aisle AND C.id_shelves = A.id_shelves AND D.id_shelf = A.id_shelf AND I.id_warehouse = A.id_warehouse AND A.id_product = '" + escapar(strIdProducto) + "' AND A.id_product_combination = '" + escapar(strIdCombinacion) + "' AND A.id_warehouse = '" + escapar(strIdAlmacen) + "' GROUP BY F.id_product_attribute ORDER BY A.id_product;");
            }
            catch (Exception x)
            {
                System.Windows.Forms.MessageBox.Show(x.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Differs from getUbicacion in two ways. It joins only the location tables, with no
        /// product or attribute tables, so rows with combination 0 are also returned. It also
        /// returns each row's id_product_ubication next to the code, so a caller can pick a
        /// specific row to update.
        /// </summary>
        public DataTable getUbicaciones(String strIdProducto, String strIdCombinacion, String strIdAlmacen)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("Select A.id_product_ubication, CONCAT(E.reference ,B.reference ,C.reference,D.reference ) AS referencia from " + Properties.Settings.Default.strBDPrefix + "in_product_ubication as A, " + Properties.Settings.Default.strBDPrefix + "in_aisle as B, " + Properties.Settings.Default.strBDPrefix + "in_shelves as C, " + Properties.Settings.Default.strBDPrefix + "in_shelves_shelf as D, " + Properties.Settings.Default.strBDPrefix + "warehouse AS E WHERE  B.id_aisle = A.id_aisle AND C.id_shelves = A.id_shelves AND D.id_shelf = A.id_shelf AND E.id_warehouse = A.id_warehouse AND A.id_product = '" + escapar(strIdProducto) + "' AND A.id_product_combination = '" + escapar(strIdCombinacion) + "'  AND A.id_warehouse = '" + escapar(strIdAlmacen) + "'   ORDER BY A.id_product;");
            }
            catch (Exception x)
            {
                System.Windows.Forms.MessageBox.Show(x.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }




        /// <summary>
        /// Leaves out id_product_ubication so that AUTO_INCREMENT assigns it. The caller must
        /// execute the returned text, and a duplicate shelf position will fail on the unique index
        /// at that point.
        /// </summary>
        public String insert(ps_in_product_ubicationDTO obNuevo)
        {
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "in_product_ubication` (`id_product`,`id_product_combination`,`id_warehouse`,`id_aisle`,`id_shelves`,`id_shelf`,`quantity`,`default_ubication`) VALUES('" + escapar(obNuevo.Id_product) + "','" + escapar(obNuevo.Id_product_combination) + "','" + escapar(obNuevo.Id_warehouse) + "','" + escapar(obNuevo.Id_aisle) + "','" + escapar(obNuevo.Id_shelves) + "','" + escapar(obNuevo.Id_shelf) + "','" + escapar(obNuevo.Quantity) + "','" + escapar(obNuevo.Default_ubication) + "');";
        }
        /// <summary>
        /// Overwrites every column of the row that matches Id_product_ubication, so the DTO must
        /// carry all current values, not just the changed ones.
        /// </summary>
        public String update(ps_in_product_ubicationDTO obActualizar)
        {
            return "Update `" + Properties.Settings.Default.strBDPrefix + "in_product_ubication` set `id_product`='" + escapar(obActualizar.Id_product) + "',`id_product_combination`='" + escapar(obActualizar.Id_product_combination) + "', `id_warehouse`='" + escapar(obActualizar.Id_warehouse) + "', `id_aisle`='" + escapar(obActualizar.Id_aisle) + "', `id_shelves`='" + escapar(obActualizar.Id_shelves) + "', `id_shelf`='" + escapar(obActualizar.Id_shelf) + "', `quantity`='" + escapar(obActualizar.Quantity) + "', `default_ubication`='" + escapar(obActualizar.Default_ubication) + "'  where `id_product_ubication`= '" + escapar(obActualizar.Id_product_ubication) + "';";
        }
        /// <summary>
        /// Touches only quantity and keeps the location and flags as they are. It is keyed by
        /// Id_product_ubication just like update.
        /// </summary>
        public String updateQuantity(ps_in_product_ubicationDTO obActualizar)
        {
            return "Update `" + Properties.Settings.Default.strBDPrefix + "in_product_ubication` set `quantity`='" + escapar(obActualizar.Quantity)  + "'  where `id_product_ubication`= '" + escapar(obActualizar.Id_product_ubication) + "';";
        }
        /// <summary>
        /// Builds the delete statement and, in embedded mode, records it through sincronizarDAO
        /// before returning it. The statement is recorded even if the caller never runs it.
        /// </summary>
        public String delete(String strId)
        {
            String strDelete = "Delete from `" + Properties.Settings.Default.strBDPrefix + "in_product_ubication` where `id_product_ubication`= '" + escapar(strId) + "';";
            if (Properties.Settings.Default.blIsEmbedded)
            {
                sincronizarDAO objDAO = new sincronizarDAO();
                objDAO.Inserta_deleteLocal(strDelete);
            }
            return strDelete;
        }

    }
}
