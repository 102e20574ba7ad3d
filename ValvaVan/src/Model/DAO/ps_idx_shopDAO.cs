/*
 * Keeps, for each shop in the prefixed shop table, a row in idx_shop with a hiden flag. Create
 * makes the table and, when it is empty, seeds one visible row per shop; Check_Shop_Changes later
 * adds rows for shops created since then. AlterTable drops and recreates the table through Create
 * when a needed column is missing, which resets every flag to visible. Reads join idx_shop with
 * shop to return each shop's name with its flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValvaVan.Model.Objects;
using ValvaVan.Model.BD;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Properties;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    public class ps_idx_shopDAO : Accesobd
    {
        private string ps_ = Settings.Default.strBDPrefix;
        private string TableName = "idx_shop";

        /// <summary>
        /// Source of the shop list for seeding and syncing; Insert and Update take a parameter with
        /// the same name, which hides this field inside them.
        /// </summary>
        private ps_shopDAO shop = new ps_shopDAO();

        public bool Create()
        {
            int result = 0;

            try
            {
                string consulta = "CREATE TABLE IF NOT EXISTS `" + ps_ + TableName + "` (`id_shop` INT(10) NOT NULL, `hiden` INT(1) NOT NULL DEFAULT 0,PRIMARY KEY (`id_shop`)) ENGINE=MyISAM COLLATE='utf8_general_ci';";
                abrirConexion(false, false);
                // result holds what ejecutarComando returns. Any exception is swallowed and leaves
                // result at 0, so the method then returns false.
                result = ejecutarComando(consulta, true);

                // Seeding happens only when the table has no rows at all, so calling Create again
                // keeps the existing flags.
                if (!Exist_Record())
                {
                    Default_Insert();
                }
            }
            catch (Exception) { }
            finally { cerrarConexion(); }

            return result != 0;
        }

        public bool Exist_Record()
        {
            string consulta = "SELECT EXISTS (SELECT 1 FROM " + ps_ + TableName + ");";
            // EXISTS yields 1 or 0, which is read back as a bool.
            return ejecutaConsultaGenericoCampo<bool>(consulta);
        }

        public void Default_Insert() {
            DataTable shops = shop.select();
            List<string> hiden_shops = new List<string>();
            foreach(DataRow r in shops.Rows) {
                // Each shop becomes a tuple such as (3, 0), and all tuples go in one multi-row
                // INSERT, so every shop starts visible.
                hiden_shops.Add("(" + r["id_shop"].ToString() + ", 0)");
            }

            Tools.EjecutaConsulta(
                "INSERT INTO " + ps_ + TableName + " (id_shop, hiden) values " + string.Join(", ", hiden_shops.ToArray()) +";"
            );
        }

        public void Check_Shop_Changes()
        {
            DataTable shops = shop.select();
            // Select(false) returns every idx row that still has a matching shop.
            DataTable idx_shops = this.Select(false);

            List<int> idx_shop_ids = new List<int>();
            List<int> shop_ids = new List<int>();

            foreach (DataRow r in idx_shops.Rows)
            {
                idx_shop_ids.Add(Convert.ToInt32(r["id_shop"].ToString()));
            }

            foreach (DataRow r in shops.Rows)
            {
                shop_ids.Add(Convert.ToInt32(r["id_shop"].ToString()));
            }

            List<string> hiden_shops = new List<string>();
            // Only shops missing from idx_shop are added. Example: shops 1, 2 and 3 with idx rows
            // for 1 and 2 give the single tuple (3, 0). Rows for removed shops are not deleted.
            foreach(int s in shop_ids.Where(s => !idx_shop_ids.Contains(s))) {
                hiden_shops.Add(string.Format("({0}, 0)", s));
            }

            // Skipped when nothing is new, because an INSERT with no tuples would not be valid
            // SQL.
            if (hiden_shops.Count > 0)
            {
                Tools.EjecutaConsulta(
                    "INSERT INTO " + ps_ + TableName + " (id_shop, hiden) values " + string.Join(", ", hiden_shops.ToArray()) + ";"
                );
            }
        }

        /// <summary>
        /// Metodo para chequear si la tabla tiene todos los campos necesarios, si no tiene alogun campo entonces la tabla se elimina y se crea
        /// nuevamente.
        /// </summary>
        public void AlterTable()
        {
            List<string> listaColumnas = Tools.ejecutaConsultaGenericoLista(
                   "SELECT DISTINCT COLUMN_NAME FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = '" + ps_ + TableName + "'");
            // seleccionamos todas las columnas de la tabla para verificar si se cumplen los campos.
            if (!listaColumnas.Contains("id_shop") || !listaColumnas.Contains("hiden"))
            {
                // Dropping loses every hidden flag; Create then reseeds all shops as visible.
                Drop_Table();
                Create();
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        public void Insert(ps_idx_shopDTO shop)
        {
            Tools.EjecutaConsulta
                    ("INSERT INTO " + ps_ + TableName + " (id_shop, hiden) values " +
                    string.Format("({0}, {1});", shop.id_shop, shop.hiden));
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        public void Update(ps_idx_shopDTO shop)
        {
            Tools.EjecutaConsulta(
               "UPDATE " + ps_ + TableName + " " +
               string.Format("SET hiden = {0} ", shop.hiden) +
               string.Format("WHERE id_shop = {0};", shop.id_shop)
               );
        }

        public DataTable Select(bool ocultos = false)
        {
            // With ocultos true, only rows with hiden = 0 (the visible shops) are kept; with
            // false, every row is returned. The inner join drops idx rows whose shop no longer
            // exists.
            string consulta = "Select `is`.*, s.`name` from " + ps_ + TableName + " as `is` inner join " + ps_ + "shop as s on (s.id_shop = `is`.id_shop) " + (ocultos ? "where `is`.hiden = 0" : "") + ";";
            DataTable query = ejecutarConsulta(consulta, true);

            return query;
        }

        public List<ps_idx_shopDTO> Select_List() {
            try {
                // Maps every row, hidden or not; on any error the message is shown and an empty
                // list is returned instead of throwing.
                return Select(false).AsEnumerable().Select(rw => new ps_idx_shopDTO
                {
                    id_shop = Convert.ToInt32(rw["id_shop"]),
                    name = Convert.ToString(rw["name"]),
                    hiden = Convert.ToInt32(rw["hiden"].ToString()),
                }).ToList();
            }
            catch(Exception e) {
                MessageBox.Show(e.Message);
            }

            return new List<ps_idx_shopDTO>();
        }

        public void Delete_All()
        {
            // Removes all flags; Default_Insert or Check_Shop_Changes can refill them as visible.
            Tools.EjecutaConsulta("Delete from " + ps_ + TableName + ";");
        }

        public void Drop_Table()
        {
            Tools.EjecutaConsulta("Drop Table " + ps_ + TableName);

        }

    }
}
