/*
 * Stores and reads direct-debit debtor records in a table whose name is the configured prefix plus
 * idx_adeudo_directo_deudor, building SQL strings and running them through helpers from Accesobd
 * and Tools. The setup calls create the table when exist() reports it missing, change the
 * signature date column, and add the Company column when it is absent. Insert writes one debtor
 * from a DTO, passing each text value through Esc, and Select_All and Select(int) read rows back
 * from the same table. Select(string, bool) instead builds a debtor from order or invoice-block
 * data joined with the address, country, bank account and extra customer info tables, and it
 * stores the customer id that Id_Customer returns afterward.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValvaVan.Model.BD;
using System.Data;
using ValvaVan.View;
using ValvaVan.Model.Objects;
using ValvaVan.ViewModel;
using System.Windows;

namespace ValvaVan.Model.DAO
{
    public class idx_adeudo_directo_deudorDAO : Accesobd
    {
        /// <summary>
        /// The table prefix is read from settings once, when the object is built, and every table
        /// name below is this prefix plus a fixed suffix.
        /// </summary>
        private string ps_ = Properties.Settings.Default.strBDPrefix;
        /// <summary>
        /// Only Select(string, bool) sets this, from the first row of its result, so it stays empty
        /// until that method has run.
        /// </summary>
        public string id_customer = "";
        public idx_adeudo_directo_deudorDAO()
            : base()
        { }

        /// <summary>
        /// Converts any value to text and escapes it for a MySQL string literal. A null or empty
        /// value becomes "", so callers always get a string they can place between quotes.
        /// </summary>
        private static string Esc(object value)
        {
            string text = Convert.ToString(value);
            return string.IsNullOrEmpty(text) ? "" : global::MySql.Data.MySqlClient.MySqlHelper.EscapeString(text);
        }

        /// <summary>
        /// Returns true only if the query did not throw. On any exception it shows the message in a
        /// Windows Forms message box, closes the connection and returns false instead of
        /// rethrowing.
        /// </summary>
        public bool DB_Request(String consult)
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

        public void CreateTable()
        {
            // CREATE runs only when exist() finds no table, and the statement also carries IF NOT
            // EXISTS. Signature_date is the only column created without NOT NULL.
            if (!exist())
            {
                Tools.EjecutaConsulta("CREATE TABLE IF NOT EXISTS `"+ps_+"idx_adeudo_directo_deudor` ( `Id` INT(10) NOT NULL AUTO_INCREMENT , `Name` VARCHAR(70) NOT NULL , `Company` VARCHAR(70) NOT NULL , `Country` VARCHAR(2) NOT NULL , `Address` VARCHAR(70) NOT NULL , `City` VARCHAR(30) NOT NULL , `Postal_Code` VARCHAR(20) NOT NULL , `IBAN` VARCHAR(34) NOT NULL , `AT_02` VARCHAR(35) NOT NULL , `Signature_date` DATETIME DEFAULT '2000-01-01 00:00:01' , `Electronic_Signature` VARCHAR(1025) NOT NULL , `BIC` VARCHAR(11) NOT NULL , `NIF_NIE` VARCHAR(27) NOT NULL , PRIMARY KEY (`Id`)) ENGINE = InnoDB AUTO_INCREMENT=0 DEFAULT CHARSET=utf8;");
            }
        }

        public void fixTableDatetime()
        {
            // ALTER needs the table to be present, so it runs only when exist() finds it. It makes
            // Signature_date NOT NULL with a new default.
            if (exist())
            {
                Tools.EjecutaConsulta("ALTER TABLE `" + ps_ + "idx_adeudo_directo_deudor` MODIFY COLUMN Signature_date DATETIME NOT NULL DEFAULT '1000-01-01 00:00:00.000000';");

            }
        }
        public bool exist()
        {
            // Looks the table up by name in information_schema, limited to the schema named in
            // settings, so a table of the same name in another database is not counted.
            String consulta = "select Table_Name from information_schema.TABLES where Table_Name='" + ps_  +"idx_adeudo_directo_deudor" + "' and TABLE_SCHEMA='" + Properties.Settings.Default.strBD + "'";
            return ejecutarConsulta(consulta, true).Rows.Count > 0;
        }
        /// <summary>
        /// Agrega columnas adicionales a la tabla idx_adeudo_directo_deudor
        /// </summary>
        public bool AlterTable()
        {
            try
            {
                // Unlike exist(), this takes the schema from the open connection's database.
                // Company is added only when it is missing from that column list.
                if (!Tools.ejecutaConsultaGenericoLista("SELECT column_name FROM information_schema.columns WHERE table_schema = '" + conexion.Database + "' and TABLE_NAME = '" + Properties.Settings.Default.strBDPrefix + "idx_adeudo_directo_deudor'").Contains("Company"))
                {
                    String query = "ALTER TABLE " + ps_ + "idx_adeudo_directo_deudor ADD COLUMN `Company` VARCHAR(70) NOT NULL";
                    ejecutarComando(query, true);
                }

                return true;
            }catch
            {
                // Any exception from the lookup or the ALTER gives false. When Company already
                // exists, the method returns true without changing the table.
                return false;
            }
                      
        }

        public void Insert(idx_adeudo_directo_deudorDTO deudor)
        {
            // Id is commented out of both the column list and the format string, so {0} is passed
            // but never used and AUTO_INCREMENT assigns the key. Each value goes through Esc
            // before it is placed between single quotes, including the signature date, which is
            // inserted as whatever text Esc makes of it.
            String consulta = "INSERT INTO " + ps_ + "idx_adeudo_directo_deudor (/*Id,*/`Name`,Company,Country,Address,City,Postal_Code,IBAN,AT_02,Signature_date,Electronic_Signature,BIC,NIF_NIE) VALUES "
                                + string.Format("(/*'{0}',*/'{1}','{2}','{3}','{4}',", deudor.Id,Esc(deudor.Dbtr_Nm),Esc(deudor.Dbtr_Cpny),Esc(deudor.Dbtr_Ctry),Esc(deudor.Dbtr_AdrLine))
                                + "'" + Esc(deudor.Dbtr_City) + "','" + Esc(deudor.Dbtr_Postal_Code) + "','" + Esc(deudor.DbtrAcct_Id_IBAN) + "','"
                                + Esc(deudor.Dbtr_Id_Othr) + "','" + Esc(deudor.DrctDbtTx_MndtRltdInf_DtOfSgntr) + "','" + Esc(deudor.DrctDbtTx_MndtRltdInf_ElctrncSgntr) + "','" + Esc(deudor.DbtrAgt_FinInstnId_BIC)
                                + "','" + Esc(deudor.NIF_NIE) + "');";
            Tools.EjecutaConsulta(consulta);
        }

        public DataTable Select_All()
        {
            // Renames the columns to Spanish aliases for display. City and Electronic_Signature
            // are not selected.
            String consulta = "Select Id as id_pedido, AT_02 as identificador_unico_deudor, `Name` as nombre_deudor, Company, Country as pais_deudor, Address as direccion_deudor, Postal_Code as codigo_postal_deudor, IBAN as iban_deudor, BIC as bic_deudor, NIF_NIE as dni_nif_nie , Signature_date as fecha_firma /*, Electronic_Signature as firma_electronica*/ from " + ps_ + "idx_adeudo_directo_deudor; ";
            return ejecutarConsulta(consulta, true);
                
        }

        public idx_adeudo_directo_deudorDTO Select(int Id)
        {
            String consulta = "Select * from " + ps_ + "idx_adeudo_directo_deudor where Id = "  + Id.ToString() + ";";
            // Takes the first mapped row through ToList()[0], so an Id with no matching row throws
            // ArgumentOutOfRangeException. Electronic_Signature is not copied into the DTO.
            return ejecutarConsulta(consulta, true).AsEnumerable().Select(
                rw => new idx_adeudo_directo_deudorDTO()
                {
                    Id = Convert.ToInt32(rw["Id"]),
                    Dbtr_Nm = Convert.ToString(rw["Name"]),
                    Dbtr_Cpny = Convert.ToString(rw["Company"]),
                    Dbtr_Ctry = Convert.ToString(rw["Country"]),
                    Dbtr_AdrLine = Convert.ToString(rw["Address"]),
                    Dbtr_City = Convert.ToString(rw["City"]),
                    Dbtr_Postal_Code = Convert.ToString(rw["Postal_Code"]),
                    DbtrAcct_Id_IBAN = Convert.ToString(rw["IBAN"]),
                    Dbtr_Id_Othr = Convert.ToString(rw["AT_02"]),
                    date = Convert.ToDateTime(rw["Signature_date"]),
                    DbtrAgt_FinInstnId_BIC = Convert.ToString(rw["bic"]),
                    NIF_NIE = Convert.ToString(rw["NIF_NIE"])
                })
                .ToList()[0];
        }

        public String Id_Customer
        {
            get { return this.id_customer; }
        }

        public idx_adeudo_directo_deudorDTO Select(string id_order, bool bloque = false)
        {   
            string consulta = "";
            // bloque switches the source from the orders table to deluxe_invoice_block and matches
            // id_invoice instead of id_order. Only the block query selects bank_account.
            if (bloque)
            {
                consulta = "Select orders.id_customer, addr.firstname, addr.company, addr.dni, ctry.iso_code, addr.address1, addr.city, addr.postcode, orders.bank_account, bank.iban, bank.bic, icei.fecha_firma_sepa "
                    + "From `" + ps_ + "deluxe_invoice_block` as orders " 
                    + " inner join `" + ps_ + "address` as addr on (addr.id_address = orders.id_address_invoice)"
                    + " inner join `" + ps_ + "country` as ctry on (ctry.id_country = addr.id_country)"
                    + " left join `" + ps_ + "in_bank_account` as bank on (bank.id_customer = addr.id_customer)"
                     + " left join `" + ps_ + "idx_customer_extra_info` as icei on(orders.id_customer = icei.id_customer) "
                    + " where orders.id_invoice = '" + Esc(id_order) + "';"; 
            }
            else
            {
                consulta = "Select orders.id_customer, addr.firstname, addr.company, addr.dni, ctry.iso_code, addr.address1, addr.city, addr.postcode, bank.iban, bank.bic, icei.fecha_firma_sepa "
                    + "From `" + ps_ + "orders` as orders " 
                    + " inner join `" + ps_ + "address` as addr on (addr.id_address = orders.id_address_invoice)"
                    + " inner join `" + ps_ + "country` as ctry on (ctry.id_country = addr.id_country)"
                    + " left join `" + ps_ + "in_bank_account` as bank on (bank.id_customer = addr.id_customer)"
                    + " left join `" + ps_ + "idx_customer_extra_info` as icei on(orders.id_customer = icei.id_customer) "
                    + " where orders.id_order = '" + Esc(id_order) + "';"; 
            }

                DataTable result =ejecutarConsulta(consulta, true);
                List<idx_adeudo_directo_deudorDTO> res =result.AsEnumerable().Select(
                rw => new idx_adeudo_directo_deudorDTO()
                {
                    Dbtr_Nm = Convert.ToString(rw["firstname"]),
                    Dbtr_Cpny = Convert.ToString(rw["company"]),
                    Dbtr_Ctry = Convert.ToString(rw["iso_code"]),
                    Dbtr_AdrLine = Convert.ToString(rw["address1"]),
                    Dbtr_City = Convert.ToString(rw["city"]),
                    Dbtr_Postal_Code = Convert.ToString(rw["postcode"]),
                    DbtrAcct_Id_IBAN = bloque == true ? (Convert.ToString(rw["bank_account"]) != "" ? Convert.ToString(rw["bank_account"]) : Convert.ToString(rw["iban"])) :Convert.ToString(rw["iban"]),
                    DbtrAgt_FinInstnId_BIC = Convert.ToString(rw["bic"]),
                    NIF_NIE = Convert.ToString(rw["dni"]),
                    date = Convert.ToDateTime(rw["fecha_firma_sepa"] is DBNull ? null : rw["fecha_firma_sepa"])
                })
                .ToList();
                // When no row matches, Rows[0] throws here. When several rows match, for example
                // because the customer has several bank accounts, only the first is used for both
                // the customer id and the result.
                id_customer = Convert.ToString(result.Rows[0]["id_customer"]);
                return res[0];
            
        }

        /// <summary>
        /// Retorna el nuevo indice para el nuevo registro
        /// </summary>
        /// <returns></returns>
        internal int get_new_index()
        {
            int res = 0;
            string consulta = "select max(id) from " + ps_ + "idx_adeudo_directo_deudor;";
            // "max(id)" is the column name MySQL gives the unaliased expression. On an empty table
            // max(id) is NULL, ToString gives "" and TryParse leaves res at 0, so the method
            // returns 1. If the largest id is 41, it returns 42.
            int.TryParse(ejecutarConsulta(consulta, true).Rows[0]["max(id)"].ToString(), out res);
            return ++res;
        }
    }
}
