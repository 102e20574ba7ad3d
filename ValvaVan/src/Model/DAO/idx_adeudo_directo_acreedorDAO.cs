/*
 * Stores one direct-debit creditor record in a prefixed table and validates the fields entered for
 * it. CreateTable or fixTableDatetime prepare the table, and exist reports whether it is in the
 * configured schema. Insert adds a row only while the table is empty, and Update and
 * Update_ReqdColltnDt rewrite every row, so the code keeps the table to a single record. Select
 * reads that record back into a DTO, and Select_All returns it with renamed columns. The Validate
 * methods throw an Exception whose message names the failed check.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows;
using ValvaVan.View;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    public class idx_adeudo_directo_acreedorDAO : ValvaVan.Model.BD.Accesobd
    {
        /// <summary>
        /// The table prefix is read from settings when the object is created; every table name here
        /// is this prefix plus a fixed suffix.
        /// </summary>
        string ps_ = Settings.Default.strBDPrefix;
        /// <summary>
        /// Runs a statement through Tools. On any exception it shows the message, closes the
        /// inherited connection and returns false instead of rethrowing.
        /// </summary>
        public bool DB_Request(string consult)
        {
            try
            {
                Tools.EjecutaConsulta(consult);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                cerrarConexion();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Uses the same error handling as DB_Request, but returns the result table, or null after
        /// a failure.
        /// </summary>
        public System.Data.DataTable DB_Request_Object(string consult)
        {
            try
            {
                return ejecutarConsulta(consult, true);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                cerrarConexion();
                return null;
            }
        }

        public int Count()
        {
            // Fetches every row and counts them in memory; a null result or no rows gives 0.
            string consult = "select * from " + ps_ + "idx_adeudo_directo_acreedor;";
            DataTable Slot = ejecutarConsulta(consult, true);
            if (Slot != null && Slot.Rows.Count > 0) return Slot.Rows.Count;
            return 0;
        }

        public void CreateTable()
        {
            // IF NOT EXISTS means repeated calls leave an existing table and its row untouched.
            Tools.EjecutaConsulta("CREATE TABLE IF NOT EXISTS `" +  ps_  + "idx_adeudo_directo_acreedor` ( `Id` INT(10) NOT NULL AUTO_INCREMENT , `Name` VARCHAR(70) NOT NULL , `Country` VARCHAR(2) NOT NULL , `Address` VARCHAR(70) NOT NULL , `City` VARCHAR(30) NOT NULL , `Postal_Code` VARCHAR(20) NOT NULL , `IBAN` VARCHAR(34) NOT NULL , `Currency` VARCHAR(3) NOT NULL , `BIC` VARCHAR(11) NOT NULL , `AT_02` VARCHAR(35) NOT NULL , `ReqdColltnDt` DATETIME NOT NULL DEFAULT '1000-01-01 00:00:00.000000', `Com_Cod` VARCHAR(3) NOT NULL , `NIF_NIE` VARCHAR(27) NOT NULL , PRIMARY KEY (`Id`)) ENGINE = InnoDB AUTO_INCREMENT=0 DEFAULT CHARSET=utf8;");
        }

        public void fixTableDatetime()
        {
            // The ALTER runs only if exist finds the table, so calling this before CreateTable
            // does nothing.
            if (exist())
            {
                Tools.EjecutaConsulta("ALTER TABLE `" + ps_ + "idx_adeudo_directo_acreedor` MODIFY COLUMN ReqdColltnDt DATETIME NOT NULL DEFAULT '1000-01-01 00:00:00.000000';");
            }
        }

        public void alterTable()
        {
            exist();
        }

        public bool exist()
        {
            // Matches both the prefixed table name and the schema name from settings, so a table
            // with the same name in another schema is not counted.
            DataTable idx_tabla = ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + ps_ + "idx_adeudo_directo_acreedor' and TABLE_SCHEMA='"+ Settings.Default.strBD +"'", true);
            return idx_tabla.Rows.Count > 0;
        }

        public void Insert(ValvaVan.Model.Objects.idx_adeudo_directo_acreedorDTO acreedor)
        {
            // This guard keeps the table at one row: when any row exists the call silently does
            // nothing, and Update must be used instead.
            if (Count() <= 0)
            {
                Tools.EjecutaConsulta("INSERT INTO " + ps_ + "idx_adeudo_directo_acreedor (`Name`,Country,Address,City,Postal_Code,IBAN,Currency,BIC,AT_02,ReqdColltnDt,Com_Cod,NIF_NIE) VALUES ('" + EscapeSql(acreedor.Cdtr_Nm) + "','" + EscapeSql(acreedor.Cdtr_Ctry) + "','" + EscapeSql(acreedor.Cdtr_AdrLine) + "','" + EscapeSql(acreedor.Cdtr_City) + "','" + EscapeSql(acreedor.Cdtr_Postal_Code) + "','" + EscapeSql(acreedor.CdtrAcct_Id_IBAN) + "','" + EscapeSql(acreedor.CdtrAcct_Ccy) + "','" + EscapeSql(acreedor.CdtrAgt_FinInstnId_BIC) + "','" + EscapeSql(acreedor.CdtrSchmeId_Prvtld_Othr_Id) + "','" + acreedor.ReqdColltnDt.ToString("yyyy-MM-dd HH:mm:ss") + "','" + EscapeSql(acreedor.Cod_Com) + "','" + EscapeSql(acreedor.NIF_NIE) + "');");
            }
        }

        public void Update(ValvaVan.Model.Objects.idx_adeudo_directo_acreedorDTO acreedor)
        {
            // There is no WHERE clause, so every row gets these values, which fits the single row
            // that Insert allows. Text fields go through EscapeSql, and the date is written in the
            // yyyy-MM-dd HH:mm:ss form a MySQL DATETIME literal accepts.
            Tools.EjecutaConsulta("UPDATE " + ps_ + "idx_adeudo_directo_acreedor SET `Name` = '" + EscapeSql(acreedor.Cdtr_Nm) + "',Country = '" + EscapeSql(acreedor.Cdtr_Ctry) + "',Address = '" + EscapeSql(acreedor.Cdtr_AdrLine) + "',City = '" + EscapeSql(acreedor.Cdtr_City) + "',Postal_Code = '" + EscapeSql(acreedor.Cdtr_Postal_Code) + "',IBAN = '" + EscapeSql(acreedor.CdtrAcct_Id_IBAN) + "',Currency = '" + EscapeSql(acreedor.CdtrAcct_Ccy) + "',BIC = '" + EscapeSql(acreedor.CdtrAgt_FinInstnId_BIC) + "',AT_02 = '" + EscapeSql(acreedor.CdtrSchmeId_Prvtld_Othr_Id) + "', ReqdColltnDt = '" + acreedor.ReqdColltnDt.ToString("yyyy-MM-dd HH:mm:ss") + "',Com_Cod = '" + EscapeSql(acreedor.Cod_Com) + "',NIF_NIE = '" + EscapeSql(acreedor.NIF_NIE) + "';");
        }

        public void Update_ReqdColltnDt(DateTime new_date)
        {
            // Changes only the collection date, again on every row.
            Tools.EjecutaConsulta("UPDATE " + ps_ + "idx_adeudo_directo_acreedor SET ReqdColltnDt = '" + new_date.ToString("yyyy-MM-dd HH:mm:ss") + "';");
        }

        public DataTable Select_All()
        {
            // Renames columns to Spanish aliases and leaves out Address, Currency and
            // ReqdColltnDt.
            string consult = "Select Id as id_acreedor, AT_02 as identificador_unico_acreedor, `Name` as nombre_acreedor, Country as pais_acreedor, City as ciudad_acreedor, Postal_Code as codigo_postal_acreedor, IBAN as iban_acreedor, BIC as bic_acreedor, Com_Cod as codigo_comercial_acreedor, NIF_NIE as dni_nif_nie from " + ps_ + "idx_adeudo_directo_acreedor;";
            return ejecutarConsulta(consult, true);
        }

        public ValvaVan.Model.Objects.idx_adeudo_directo_acreedorDTO Select(int? id = null)
        {
            string consult;
            // With no id, LIMIT 1 returns whichever row comes first, which is the single stored
            // record. With an id, the row is matched by primary key.
            if (id == null) consult = "Select * from " + ps_ + "idx_adeudo_directo_acreedor Limit 1;";
            else consult = "Select * from " + ps_ + "idx_adeudo_directo_acreedor Where Id = '" + id.ToString() + "';";
            try
            {
                // ToList()[0] throws when no row matches. That exception, and any failed
                // conversion, is caught below and turned into null, so null means either no record
                // or one that could not be read.
                return ejecutarConsulta(consult, true).AsEnumerable().Select(rw => new ValvaVan.Model.Objects.idx_adeudo_directo_acreedorDTO
                {
                    Id = Convert.ToInt32(rw["Id"]),
                    Cdtr_Nm = Convert.ToString(rw["Name"]),
                    Cdtr_Ctry = Convert.ToString(rw["Country"]),
                    Cdtr_AdrLine = Convert.ToString(rw["Address"]),
                    Cdtr_City = Convert.ToString(rw["City"]),
                    Cdtr_Postal_Code = Convert.ToString(rw["Postal_Code"]),
                    CdtrAcct_Id_IBAN = Convert.ToString(rw["IBAN"]),
                    CdtrAcct_Ccy = Convert.ToString(rw["Currency"]),
                    CdtrAgt_FinInstnId_BIC = Convert.ToString(rw["BIC"]),
                    CdtrSchmeId_Prvtld_Othr_Id = Convert.ToString(rw["AT_02"]),
                    ReqdColltnDt = Convert.ToDateTime(rw["ReqdColltnDt"]),
                    Cod_Com = Convert.ToString(rw["Com_Cod"]),
                    NIF_NIE = Convert.ToString(rw["NIF_NIE"]),
                }).ToList()[0];
            }
            catch (Exception)
            {
                return null;
            }
        }

        internal void Validate_Country(string text)
        {
            // Accepts exactly two ASCII capitals that also exist as an iso_code in the country
            // table. For example, "es" or "ESP" fail before any query runs. Short-circuit
            // evaluation means the database is queried only for well-formed codes.
            if (text == null || text.Length != 2 || text[0] < 'A' || text[0] > 'Z' || text[1] < 'A' || text[1] > 'Z' || Not_a_Country(text)) throw new Exception("Validation_Country");
        }

        private bool Not_a_Country(string text)
        {
            // A lookup that yields an empty call_prefix is treated as an unknown code.
            if (Tools.ejecutaConsultaGenericoCampo<string>("Select call_prefix from " + ps_ + "country where iso_code = '" + text + "';") == "") return true;
            return false;
        }

        internal void Validate_Postcode(string text)
        {
            int valor;
            // Passes any text that int.TryParse accepts and that is at most five characters long.
            // For example, "28001" passes, while "280011" fails on length.
            if (!(int.TryParse(text, out valor)) || text.Length > 5) throw new Exception("Validation_Postcode");
        }

        internal void Validate_COD_COM(string text)
        {
            int valor;
            // After parsing, the value must be between 0 and 999, so "042" passes as 42 and "1000"
            // fails.
            if (!(int.TryParse(text, out valor)) || valor < 0 || valor >= 1000) throw new Exception("Validation_COD_COM");
        }

        internal void Validate_NIF_NIE_DNI(string text)
        {
            // Uppercasing first lets lowercase letters pass the A–Z checks below.
            text = text.ToUpper();
            if (text.Length != 9) throw new Exception("Validation_NIF_NIE_DNI");
            int valor;
            // The first accepted shape is eight digits followed by a letter, e.g. "12345678Z".
            if (int.TryParse(text.Substring(0, 8), out valor) && text[8] >= 'A' && text[8] <= 'Z') return;
            // The second shape is one of K, L, M, X, Y or Z, then seven digits, then a letter,
            // e.g. "X1234567L". Anything else reaches the throw.
            if (text[0] == 'K' || text[0] == 'L' || text[0] == 'M' || text[0] == 'X' || text[0] == 'Y' || text[0] == 'Z')
            {
                if (int.TryParse(text.Substring(1, 7), out valor) && text[8] >= 'A' && text[8] <= 'Z') return;
            }
            throw new Exception("Validation_NIF_NIE_DNI");
        }

        private static string EscapeSql(string value)
        {
            // Null stays null, and string concatenation turns it into an empty string, so a null
            // field is stored as ''. MySqlHelper.EscapeString escapes quote and backslash
            // characters so the value stays inside its quotes.
            return value == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(value);
        }
    }
}
