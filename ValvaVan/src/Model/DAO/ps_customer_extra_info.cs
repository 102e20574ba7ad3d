using System.Collections.Generic;
using System.Data;
using System.Linq;
using ValvaVan.Model.BD;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Extra data per customer in idx_customer_extra_info (the table the customer list, SEPA and budgets read): the equivalence surcharge flag (recargo),
    /// the till connection that created the row and the date and year of the last 347 mailing.
    /// These methods run their SQL themselves.
    /// </summary>
    public class ps_customer_extra_info : Accesobd
    {
        private static string tabla { get { return Settings.Default.strBDPrefix + "idx_customer_extra_info"; } }

        private static readonly Dictionary<string, string> columnasNuevas = new Dictionary<string, string>
        {
            { "recargo", "INT(1) NOT NULL DEFAULT 0" }, { "id_conexion", "VARCHAR(255) NOT NULL DEFAULT ''" }, { "fecha_firma_sepa", "DATETIME NULL DEFAULT NULL" },
            { "fecha_envio_347", "DATETIME NULL DEFAULT NULL" }, { "anio_347_enviado", "INT(4) NOT NULL DEFAULT 0" }
        };

        private DataTable consultar(string strSql, params object[] valores)
        {
            abrirConexion();
            return ejecutarConsulta(conexion, strSql, valores);
        }

        public bool exists()
        {
            return consultar("select Table_Name from information_schema.TABLES where Table_Name = :p0 and TABLE_SCHEMA = :p1", tabla, Settings.Default.strBD).Rows.Count > 0;
        }

        public void create()
        {
            consultar("CREATE TABLE IF NOT EXISTS `" + tabla + "` (`id` INT(11) NOT NULL AUTO_INCREMENT, `id_customer` INT(11) NOT NULL DEFAULT 0, `recargo` INT(1) NOT NULL DEFAULT 0, "
                + "`id_conexion` VARCHAR(255) NOT NULL DEFAULT '', `fecha_firma_sepa` DATETIME NULL DEFAULT NULL, `fecha_envio_347` DATETIME NULL DEFAULT NULL, `anio_347_enviado` INT(4) NOT NULL DEFAULT 0, PRIMARY KEY (`id`), KEY `id_customer` (`id_customer`)) ENGINE=InnoDB DEFAULT CHARSET=utf8;");
        }

        /// <summary>Adds the columns this class and the 347 mailing use to a table made before them.</summary>
        public void AlterTable()
        {
            List<string> existentes = consultar("select COLUMN_NAME from information_schema.COLUMNS where TABLE_NAME = :p0 and TABLE_SCHEMA = :p1", tabla, Settings.Default.strBD)
                .AsEnumerable().Select(r => r[0].ToString().ToLower()).ToList();
            foreach (var c in columnasNuevas.Where(c => !existentes.Contains(c.Key)))
            {
                consultar("ALTER TABLE `" + tabla + "` ADD `" + c.Key + "` " + c.Value);
            }
        }

        public DataTable select(string id_customer)
        {
            return consultar("SELECT * FROM `" + tabla + "` WHERE `id_customer` = :p0", id_customer);
        }

        public void insert(string id_customer, string recargo, string id_conexion)
        {
            consultar("INSERT INTO `" + tabla + "` (`id_customer`,`recargo`,`id_conexion`) VALUES (:p0, :p1, :p2)", id_customer, recargo, id_conexion);
        }

        /// <summary>Sets one column of the customer's row; a valor of "now()" means the server's current time.</summary>
        public void updatePersonalizado(string id_customer, string columna, string valor)
        {
            bool ahora = (valor ?? "").Trim().ToLower() == "now()";
            consultar("UPDATE `" + tabla + "` SET `" + columna.Replace("`", "") + "` = " + (ahora ? "NOW()" : ":p1") + " WHERE `id_customer` = :p0", ahora ? new object[] { id_customer } : new object[] { id_customer, valor });
        }
    }
}
