/*
 * Keeps a settings table, idx_filtros_busquedas, whose tinyint columns flag which product fields
 * (reference, ean13, upc, name, psup_reference) are switched on as search filters. AlterTable
 * treats a table without a reference column as old, drops it and calls CreateTable, which builds
 * it and adds a default row when empty. Update writes to every row because it has no WHERE clause,
 * and Select returns the first row.
 */
using System.Linq;
using ValvaVan.Model.BD;
using System;
using System.Data;
using ValvaVan.Model.Objects;

namespace ValvaVan.Model.DAO
{
    public class ps_idx_filtros_busquedasDAO : Accesobd
    {
        String ps_ = ValvaVan.Properties.Settings.Default.strBDPrefix;
        public void AlterTable()
        {
            // The drop runs only for the old layout, so stored filter choices survive once the
            // table has the reference column.
            if (IsOldVersion())
            {
                DeleteTable();
                CreateTable();
            }
        }

        public void DeleteTable()
        {
            String strModificar = "DROP TABLE IF EXISTS " + ps_ + "idx_filtros_busquedas;";
            try
            {
                ValvaVan.View.Tools.EjecutaConsulta(strModificar);
            }
            catch (Exception ex)
            {}
        }

        /// <summary>
        /// Old means information_schema lists no reference column for this table in the
        /// connection's database. A missing table also counts as old. A query error leaves the
        /// result false.
        /// </summary>
        public bool IsOldVersion()
        {
            bool isOldVersion = false;
            try
            { 
                if (ValvaVan.View.Tools.ejecutaConsultaGenericoCampo<string>("SELECT column_name FROM information_schema.columns WHERE table_schema = '"+conexion.Database+"' and TABLE_NAME = '" + ps_ + "idx_filtros_busquedas' and column_name = 'reference'") == null) {
                isOldVersion = true;
        }
            }
            catch (Exception ex)
            { }
            return isOldVersion;
            }

        public void CreateTable()
        {
            ValvaVan.View.Tools.EjecutaConsulta("CREATE TABLE IF NOT EXISTS `" + ps_ + "idx_filtros_busquedas` (" +
                "`id` int(10) NOT NULL AUTO_INCREMENT," +
                "`reference` tinyint(1) unsigned NOT NULL DEFAULT '0'," +
                "`ean13` tinyint(1) unsigned NOT NULL DEFAULT '0'," +
                "`upc` tinyint(1) unsigned NOT NULL DEFAULT '0'," +
                "`name` tinyint(1) unsigned NOT NULL DEFAULT '0'," +
                "`psup_reference` tinyint(1) unsigned NOT NULL DEFAULT '0'," +
                "PRIMARY KEY(`id`))" +
                " ENGINE = InnoDB AUTO_INCREMENT = 0 DEFAULT CHARSET = utf8; ");

            // Guarantees the single row that Update and Select depend on.
            if(!Exist_Record())
            {
                Default_Insert();
            }
        }

        /// <summary>
        /// Just calls Update, which relies on the default row from CreateTable. With no row, the
        /// UPDATE changes nothing.
        /// </summary>
        public void Insert(ps_idx_filtros_busquedasDTO filter)
        {
            Update(filter);
        }

        public void Default_Insert()
        {
            // An empty column list with VALUES () gives a row with an AUTO_INCREMENT id and every
            // flag at its default 0.
            ValvaVan.View.Tools.EjecutaConsulta("INSERT INTO "+ps_+"idx_filtros_busquedas () values ();");
        }

        public void Update(ps_idx_filtros_busquedasDTO filter)
        {
            ValvaVan.View.Tools.EjecutaConsulta("UPDATE " + ps_ + "idx_filtros_busquedas " +
                String.Format("SET reference = '{0}', ", filter.reference) +
                String.Format("ean13 = '{0}', ", filter.ean13) +
                String.Format("upc = '{0}', ", filter.upc) +
                String.Format("`name` = '{0}', ", filter.name) +
                String.Format("psup_reference = '{0}';", filter.psup_reference)
            );
            
        }

        public bool Exist_Record()
        {
            String strSQL = "SELECT EXISTS (SELECT 1 FROM "+ps_+"idx_filtros_busquedas);";
            return this.ejecutaConsultaGenericoCampo<bool>(strSQL);
        }
        /// <summary>
        /// Each flag is 0 or 1, so their sum is the number of selected fields. Example: name 1,
        /// reference 1, the rest 0, cantidad 2: 2 &lt;= 2, so true.
        /// </summary>
        public bool Valid_Filter_Selection(ps_idx_filtros_busquedasDTO filter, int cantidad)
        {
            return (filter.name + filter.reference + filter.ean13 + filter.upc + filter.psup_reference <= cantidad);
        }
        public ps_idx_filtros_busquedasDTO Select(){
            String strSQL = "Select * from " + ps_ + "idx_filtros_busquedas";
            // Every row is mapped and then element 0 is taken, so an empty table makes ToList()[0]
            // throw ArgumentOutOfRangeException.
            return ejecutarConsulta(strSQL, true).AsEnumerable().Select(rw => new ps_idx_filtros_busquedasDTO(true)
            {
                id = Convert.ToInt32(rw["id"]),
                reference = Convert.ToInt32(rw["reference"]),
                ean13 = Convert.ToInt32(rw["ean13"]),
                upc = Convert.ToInt32(rw["upc"]),
                name = Convert.ToInt32(rw["name"]),
                psup_reference = Convert.ToInt32(rw["psup_reference"])
            }).ToList()[0];
        }
    }
}
