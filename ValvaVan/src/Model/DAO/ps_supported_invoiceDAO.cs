/*
 * Manages the prefixed supported_invoice table of received invoices in MySQL: it checks that the
 * table exists, creates it, adds the unidadesb, unidadesc and kg columns to older tables, and
 * reads rows. Read methods open a connection from the Accesobd base, run one query and close the
 * connection in finally. On error they show the message in a message box and return null or false.
 * insert, update and delete only build SQL text for the caller to run. delete also hands its
 * command to the sync store when the app runs embedded. Every value is passed through Escapar, and
 * decimal text has commas turned into dots, before being quoted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View;
using MySql.Data.MySqlClient;

namespace ValvaVan.Model.DAO
{
    class ps_supported_invoiceDAO : Accesobd
    {
        /// <summary>
        /// Null becomes an empty string; anything else is turned into text with ToString and
        /// escaped with MySqlHelper.EscapeString. The result is only meant to sit inside single
        /// quotes, which is why even numeric values are quoted in the statements below.
        /// </summary>
        private static String Escapar(object valor)
        {
            return valor == null ? "" : MySqlHelper.EscapeString(valor.ToString());
        }
        /// <summary>
        /// This instance initializer reads the static ps_ declared further down. That works because
        /// static fields are set when the type initializes, before any instance is built. The
        /// column list must stay in step with insert, update and AlterTable.
        /// </summary>
        private String strCrearTabla = "CREATE TABLE `" + ps_+"supported_invoice` (" +
            "  `id_supported_invoice` int(11) NOT NULL AUTO_INCREMENT," +
            "  `numero_factura` varchar(50) DEFAULT NULL," +
            "  `descripcion` mediumtext," +
            "  `empresa` varchar(50) DEFAULT NULL," +
            "  `base_imponible` decimal(20,6) DEFAULT NULL, " +
            "  `forma_de_pago` varchar(50) DEFAULT NULL, " +
            "  `total_con_impuestos` decimal(20,6) DEFAULT NULL, " +
            "  `nota` mediumtext," +
            "  `fecha_valor` datetime DEFAULT NULL," +
            "  `esta_pagada` int(2) DEFAULT NULL, " +
            "  `fecha_creacion` datetime DEFAULT NULL," +
            "  `id_warehouse_master_movement` int(10) DEFAULT '0'," +
            "  `dni` varchar(16) DEFAULT NULL," +
            "  `postcode` varchar(12) DEFAULT NULL," +
            "  `city` varchar(64) NOT NULL," +
            "  `id_tax_rules_group` int(11) NOT NULL, " +
            "  `expiration_date` datetime NOT NULL DEFAULT '1970-01-01 00:00:00', " +
            "  `withholding_percentage` decimal(20,6) DEFAULT NULL, " +
            "  `withholding_fee` decimal(20,6) DEFAULT NULL," +
            "  `unidadesb` decimal(20,6) DEFAULT '0'," +
            "  `unidadesc` decimal(20,6) DEFAULT '0'," +
            "  `kg` decimal(20,6) DEFAULT '0', " +
            "    PRIMARY KEY (`id_supported_invoice`)" +
            ") ENGINE=InnoDB DEFAULT CHARSET=utf8;";

        /// <summary>
        /// The table-name prefix from settings, read once per process, so a later change to the
        /// setting is not seen here.
        /// </summary>
        private static String ps_ = Settings.Default.strBDPrefix;

        public Boolean exist()
        {
            // Starts false so that the catch path reports the table as missing.
            Boolean existe = false;
            try
            {
                abrirConexion();
                // Looks the table up in information_schema under the configured schema name; any
                // returned row means it exists.
                if (ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + "supported_invoice' and TABLE_SCHEMA='" + Settings.Default.strBD + "'").Rows.Count > 0)
                {
                    existe = true;
                    return existe;
                }
                return existe;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return existe;
            }
            finally
            {
                // Runs even after the early returns, so the connection is always closed.
                cerrarConexion();
            }
        }

        public Boolean create()
        {
            try
            {
                abrirConexion();
                // Runs the CREATE inside a transaction so a failure goes through
                // rechazarTransaccion before the error is shown and false is returned.
                iniciarTransaccion();
                ejecutarComando(strCrearTabla);
                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Upgrades an existing table by adding any of unidadesb, unidadesc or kg that is missing.
        /// It returns true if at least one column was added and false if the table already had all
        /// three. Each column is checked on its own, so a table missing only kg gets just that
        /// column.
        /// </summary>
        public Boolean AlterTable()
        {
            Boolean blCambios = false;
            // Reads the current column names of the table in the schema of the open shared
            // connection.
            List<String> listaCampos = Tools.ejecutaConsultaGenericoLista("SELECT column_name FROM information_schema.columns WHERE table_schema = '" + Accesobd.conexion.Database+"' "+
                "and TABLE_NAME = '" + Settings.Default.strBDPrefix + "supported_invoice'");
            if(!listaCampos.Contains("unidadesb"))
            {
                Tools.EjecutaConsulta("ALTER TABLE `"+Settings.Default.strBDPrefix+ "supported_invoice` ADD COLUMN `unidadesb` decimal(20,6) NOT NULL DEFAULT '0'");
                blCambios = true;
            }
            if (!listaCampos.Contains("unidadesc"))
            {
                Tools.EjecutaConsulta("ALTER TABLE `"+Settings.Default.strBDPrefix+"supported_invoice` ADD COLUMN `unidadesc` decimal(20,6) NOT NULL DEFAULT 0");
                blCambios = true;
            }
            if (!listaCampos.Contains("kg"))
            {
                Tools.EjecutaConsulta("ALTER TABLE `"+Settings.Default.strBDPrefix+"supported_invoice` ADD COLUMN `kg` decimal(20,6) NOT NULL DEFAULT 0");
                blCambios = true;
            }
            return blCambios;
        }

        public DataTable select()
        {
            try
            {
               abrirConexion();
               return ejecutarConsulta("SELECT * from "+ Settings.Default.strBDPrefix +"supported_invoice;");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Returns the invoice list for a date range, one row per invoice. Each row carries the
        /// supplier id of a matching address and an adjunto flag that is 'mostrar' when an idx_file
        /// row points at the invoice and empty otherwise.
        /// </summary>
        public DataTable selectResume(DateTime Fdesde, DateTime Fhasta,string limite)
        {
            String strLimite;
            int numLimite;
            if (limite == "Todos" || limite == "")
            {
                strLimite = "";
            }
            else if (int.TryParse(limite, out numLimite))
            {
                strLimite = " LIMIT " + numLimite;
            }
            else
            {
                strLimite = "";
            }
            try
            {
                abrirConexion();
                // tipo_iva recovers the tax rate from stored amounts: base 100, total 106 and
                // withholding 15 give ((106+15)/100 - 1)*100 = 21. The date filter runs from
                // 00:00:00 of Fdesde to 23:59:59 of Fhasta, so both end days are included. GROUP
                // BY keeps one row per invoice when the joins match several addresses or files.
                return ejecutarConsulta("SELECT `id_supported_invoice`,`numero_factura`,`descripcion`,"+
                "`empresa`,`total_con_impuestos`,`fecha_valor`,"+
                "si.`dni` as cif ,si.`postcode`,si.`city`,`base_imponible`,Round((((`total_con_impuestos`+`withholding_fee`)/`base_imponible`)-1)*100,0)  as tipo_iva,"+
                "`expiration_date`,`esta_pagada`,`withholding_percentage`,`withholding_fee`, "+
                "a.id_supplier as id_supplier " +
                ",`unidadesb`,`unidadesc`,`kg`"+
                ", if(pif.location is null, '', 'mostrar') as adjunto "+
                "from " + Settings.Default.strBDPrefix + "supported_invoice as si "+
                "left join "+ Settings.Default.strBDPrefix + "address as a on(a.dni=si.dni and id_customer = 0 and id_manufacturer=0) "+ 
                "left join "+Settings.Default.strBDPrefix + "idx_file as pif on(si.id_supported_invoice = pif.id_document) " + 
                "where `fecha_valor` between cast('" + CTime.toMysqlDate(Fdesde) + " 00:00:00' as datetime) and cast('" + CTime.toMysqlDate(Fhasta) + " 23:59:59' as datetime) "+
                "GROUP BY id_supported_invoice "+
                strLimite+";");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public DataTable select(string strId)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"supported_invoice WHERE id_supported_invoice = '" + Escapar(strId) + "' ;");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public String insert(ps_supported_invoiceDTO obNuevo)
        {
            // Empty unit and kg fields are set to "0" on the DTO itself, so the caller sees the
            // changed values afterwards.
            if (String.IsNullOrEmpty(obNuevo.unidadesb))
            {
                obNuevo.unidadesb = "0";
            }
            if (String.IsNullOrEmpty(obNuevo.unidadesc))
            {
                obNuevo.unidadesc = "0";
            }
            if (String.IsNullOrEmpty(obNuevo.kg))
            {
                obNuevo.kg = "0";
            }
            // Only null is replaced by "0"; an empty string is passed through as it is.
            String Id_warehouse_master_movement = (obNuevo.Id_warehouse_master_movement == null) ? "0" : obNuevo.Id_warehouse_master_movement;
            // Returns the statement without running it. Decimal text is normalised from comma to
            // dot, so "12,5" is written as 12.5. Dates are formatted by CTime.toMysqlDateTime.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "supported_invoice` " +
                "(`numero_factura`,`descripcion`,`empresa`,`base_imponible`,`forma_de_pago`,"+
                "`total_con_impuestos`,`nota`,`fecha_valor`,`esta_pagada`,`fecha_creacion`,"+
                "id_warehouse_master_movement,`dni`,`postcode`,`city`,`id_tax_rules_group`,`expiration_date`,`withholding_percentage`,`withholding_fee`,"+
                "`unidadesb`,`unidadesc`,`kg`) " +
                "VALUES('" + Escapar(obNuevo.Numero_factura) + "','" + Escapar(obNuevo.Descripcion) + "','" + Escapar(obNuevo.Empresa) + "','" + 
                Escapar(obNuevo.Base_imponible.Replace(',', '.')) + "','" + Escapar(obNuevo.Forma_de_pago) + "','" + Escapar(obNuevo.Total_con_impuestos.Replace(',', '.')) + "','" + 
                Escapar(obNuevo.Nota) + "','" + CTime.toMysqlDateTime(obNuevo.Fecha_valor) + "','" + Escapar(obNuevo.Esta_pagada) + "','" + CTime.toMysqlDateTime(obNuevo.Fecha_creacion) + "','" +
                Escapar(Id_warehouse_master_movement) + "','" + Escapar(obNuevo.DNI) + "','" + Escapar(obNuevo.Postcode) + "','" + Escapar(obNuevo.City) + "','" + Escapar(obNuevo.Id_tax_rules_group) + "','" + CTime.toMysqlDateTime(obNuevo.Expiration_date) + "','" + 
                Escapar(obNuevo.Withholding_percentage.Replace(',', '.')) + "','"+ Escapar(obNuevo.Withholding_fee.Replace(',', '.')) + "','" +
                Escapar(obNuevo.unidadesb.Replace(',', '.')) + "','" + Escapar(obNuevo.unidadesc.Replace(',', '.')) + "','" + Escapar(obNuevo.kg.Replace(',', '.')) +"');";
        }

        /// <summary>
        /// Builds an UPDATE that overwrites every editable column of the row matching
        /// Id_supported_invoice. id_warehouse_master_movement is not in the set list, so it keeps
        /// the value given at insert. The statement is returned, not executed.
        /// </summary>
        public String update(ps_supported_invoiceDTO obActualizar)
        {
            return "Update `"+ Settings.Default.strBDPrefix+"supported_invoice` set `numero_factura`='" + Escapar(obActualizar.Numero_factura) +
                "', `descripcion`='" + Escapar(obActualizar.Descripcion) +
                "', `empresa`='" + Escapar(obActualizar.Empresa) +
                "', `base_imponible`='" + Escapar(obActualizar.Base_imponible.Replace(',', '.')) +
                "', `forma_de_pago`='" + Escapar(obActualizar.Forma_de_pago) +
                "', `total_con_impuestos`='" + Escapar(obActualizar.Total_con_impuestos.Replace(',', '.')) +
                "', `nota`='" + Escapar(obActualizar.Nota) +
                "', `fecha_valor`='" + CTime.toMysqlDateTime(obActualizar.Fecha_valor) +
                "', `esta_pagada`='" + Escapar(obActualizar.Esta_pagada) +
                "', `fecha_creacion`='" + CTime.toMysqlDateTime(obActualizar.Fecha_creacion) +
                "', `dni`='" + Escapar(obActualizar.DNI) +
                "', `postcode`='" + Escapar(obActualizar.Postcode) +
                "', `city`='" + Escapar(obActualizar.City) +
                "', `id_tax_rules_group`='" + Escapar(obActualizar.Id_tax_rules_group) +
                "', `expiration_date`='" + CTime.toMysqlDate(obActualizar.Expiration_date) +
                "',`withholding_percentage`='" + Escapar(obActualizar.Withholding_percentage.Replace(',', '.')) +
                "',`withholding_fee`='" + Escapar(obActualizar.Withholding_fee.Replace(',', '.')) +
                "',`unidadesb`='" + Escapar(obActualizar.unidadesb.Replace(',', '.')) +
                "',`unidadesc`='" + Escapar(obActualizar.unidadesc.Replace(',', '.')) +
                "',`kg`='" + Escapar(obActualizar.kg.Replace(',', '.')) +
                "'  where `id_supported_invoice`= '" + Escapar(obActualizar.Id_supported_invoice) + "';";
        }

        /// <summary>
        /// Builds the DELETE for one invoice id and returns it for the caller to run.
        /// </summary>
        public String delete(String strIdSupportedInvoice)
        {
            String strComando = "DELETE FROM`" + Settings.Default.strBDPrefix + "supported_invoice` where `id_supported_invoice`= '" + Escapar(strIdSupportedInvoice) + "';";
            // On an embedded install the same command is also passed to
            // sincronizarDAO.Inserta_deleteLocal, so the deletion can be replayed elsewhere.
            if (Settings.Default.blIsEmbedded)
            {
                sincronizarDAO sincroDAO = new sincronizarDAO();
                sincroDAO.Inserta_deleteLocal(strComando);
            }
            return strComando;
        }
    }
}
