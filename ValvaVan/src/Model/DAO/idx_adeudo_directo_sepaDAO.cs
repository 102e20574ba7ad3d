using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ValvaVan.Model.BD;
using ValvaVan.Model.Objects;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// SEPA direct debits (idx_adeudo_directo_sepa): one row links the creditor, a debtor and an
    /// order, or a block invoice when es_facturacion_bloque is 1. These methods run their SQL
    /// themselves.
    /// </summary>
    public class idx_adeudo_directo_sepaDAO : Accesobd
    {
        private static string tabla { get { return Settings.Default.strBDPrefix + "idx_adeudo_directo_sepa"; } }

        private DataTable consultar(string strSql, params object[] valores)
        {
            abrirConexion();
            return ejecutarConsulta(conexion, strSql, valores);
        }

        private bool exist()
        {
            return consultar("select Table_Name from information_schema.TABLES where Table_Name = :p0 and TABLE_SCHEMA = :p1", tabla, Settings.Default.strBD).Rows.Count > 0;
        }

        public void CreateTable()
        {
            consultar("CREATE TABLE IF NOT EXISTS `" + tabla + "` (`Id` INT(10) NOT NULL AUTO_INCREMENT, `CreationTime` DATETIME NOT NULL DEFAULT '1000-01-01 00:00:00', "
                + "`ExpirationDate` DATETIME NOT NULL DEFAULT '1000-01-01 00:00:00', `Acreedor_ID` INT(10) NOT NULL, `Deudor_ID` INT(10) NOT NULL, `Order_ID` INT(10) NOT NULL, "
                + "`PmtTpInf_CtgyPurp_Prtry` VARCHAR(35) NOT NULL DEFAULT '', `Monto_Importe_Adeudo` DECIMAL(20,6) NOT NULL DEFAULT 0, `PmtTpInf_SeqTp` VARCHAR(4) NOT NULL DEFAULT '', "
                + "`PmtTpInf_CtgyPurp_Cd` VARCHAR(4) NOT NULL DEFAULT '', `es_facturacion_bloque` INT(1) NOT NULL DEFAULT 0, PRIMARY KEY (`Id`)) ENGINE=InnoDB DEFAULT CHARSET=utf8;");
        }

        /// <summary>Adds es_facturacion_bloque to a table made before block invoicing.</summary>
        public void AlterTable()
        {
            if (exist() && consultar("select COLUMN_NAME from information_schema.COLUMNS where TABLE_NAME = :p0 and TABLE_SCHEMA = :p1 and COLUMN_NAME = 'es_facturacion_bloque'", tabla, Settings.Default.strBD).Rows.Count == 0)
            {
                consultar("ALTER TABLE `" + tabla + "` ADD `es_facturacion_bloque` INT(1) NOT NULL DEFAULT 0");
            }
        }

        /// <summary>Gives both dates the non-zero default the creditor and debtor tables use.</summary>
        public void fixTableDatetime()
        {
            if (exist())
            {
                consultar("ALTER TABLE `" + tabla + "` MODIFY COLUMN `CreationTime` DATETIME NOT NULL DEFAULT '1000-01-01 00:00:00', MODIFY COLUMN `ExpirationDate` DATETIME NOT NULL DEFAULT '1000-01-01 00:00:00'");
            }
        }

        public int Count()
        {
            return Convert.ToInt32(consultar("SELECT COUNT(*) FROM `" + tabla + "`").Rows[0][0]);
        }

        /// <summary>The highest Id plus one, 1 for an empty table.</summary>
        internal int get_new_index()
        {
            object max = consultar("SELECT MAX(`Id`) FROM `" + tabla + "`").Rows[0][0];
            return (max is DBNull ? 0 : Convert.ToInt32(max)) + 1;
        }

        /// <summary>Writes the mandate with its own Id, so MsgId and PmtInfId name the stored row.</summary>
        public void Insert(idx_adeudo_directo_sepaDTO sepa)
        {
            consultar("INSERT INTO `" + tabla + "` (`Id`,`CreationTime`,`ExpirationDate`,`Acreedor_ID`,`Deudor_ID`,`Order_ID`,`PmtTpInf_CtgyPurp_Prtry`,`Monto_Importe_Adeudo`,`PmtTpInf_SeqTp`,`PmtTpInf_CtgyPurp_Cd`,`es_facturacion_bloque`) "
                + "VALUES (:p0, :p1, :p2, :p3, :p4, :p5, :p6, :p7, :p8, :p9, :p10)", sepa.Id, sepa.CreationTime, sepa.ExpirationDate, sepa.Acreedor_ID, sepa.Deudor_ID, sepa.Order_ID,
                sepa.PmtTpInf_CtgyPurp_Prtry, sepa.Monto_Importe_Adeudo, sepa.PmtTpInf_SeqTp, sepa.PmtTpInf_CtgyPurp_Cd, sepa.es_facturacion_bloque);
        }

        /// <summary>
        /// Creates a debit for each selected block invoice (ids, with their numbers for messages).
        /// Returns "ERROR" when there is no creditor; "*" and the numbers whose customer has no
        /// signed mandate (then nothing is created); otherwise the numbers that already had a
        /// debit, which leave both lists, or "" when all were created.
        /// </summary>
        public string Select_Bloque_Sepa(ref List<string> ids, ref List<string> numbers, string type, string purpose)
        {
            idx_adeudo_directo_acreedorDTO acreedor = new idx_adeudo_directo_acreedorDAO().Select(null);
            if (acreedor == null) return "ERROR";
            idx_adeudo_directo_deudorDAO deudorDAO = new idx_adeudo_directo_deudorDAO();
            List<idx_adeudo_directo_deudorDTO> deudores = ids.Select(id => deudorDAO.Select(id, true)).ToList();
            string sinFirma = string.Join(" ", numbers.Where((n, i) => deudores[i].date.Year < 1900));
            if (sinFirma.Length > 0) return "*" + sinFirma;

            List<string> existentes = new List<string>();
            for (int i = ids.Count - 1; i >= 0; i--)
            {
                if (consultar("SELECT `Id` FROM `" + tabla + "` WHERE `Order_ID` = :p0 AND `es_facturacion_bloque` = 1", ids[i]).Rows.Count > 0)
                {
                    existentes.Insert(0, numbers[i]);
                    ids.RemoveAt(i);
                    numbers.RemoveAt(i);
                    deudores.RemoveAt(i);
                }
            }
            for (int i = 0; i < ids.Count; i++)
            {
                deudores[i].Id = deudorDAO.get_new_index();
                deudores[i].Dbtr_Id_Othr = string.IsNullOrEmpty(deudores[i].NIF_NIE) ? deudores[i].DbtrAgt_FinInstnId_BIC : deudores[i].NIF_NIE;
                deudorDAO.Insert(deudores[i]);
                DataTable factura = consultar("SELECT `total_paid_tax_incl` FROM `" + Settings.Default.strBDPrefix + "deluxe_invoice_block` WHERE `id_invoice` = :p0 LIMIT 1", ids[i]);
                idx_adeudo_directo_sepaDTO sepa = new idx_adeudo_directo_sepaDTO(get_new_index())
                {
                    CreationTime = DateTime.Now,
                    ExpirationDate = DateTime.Today.AddMonths(1),
                    Acreedor_ID = acreedor.Id,
                    Deudor_ID = deudores[i].Id,
                    Order_ID = int.Parse(ids[i]),
                    PmtTpInf_CtgyPurp_Prtry = "",
                    Monto_Importe_Adeudo = factura.Rows.Count > 0 ? Convert.ToDecimal(factura.Rows[0][0]) : 0,
                    PmtTpInf_SeqTp = type,
                    PmtTpInf_CtgyPurp_Cd = purpose,
                    Block = true
                };
                Insert(sepa);
            }
            return string.Join(" ", existentes);
        }

        /// <summary>
        /// SEPA creditor identifier (AT-02): country, two check digits, the 3-character business
        /// code and the national id. The check digits are ISO 7064 MOD 97-10 over the national id
        /// followed by the country and "00", letters counted A=10 … Z=35.
        /// </summary>
        public string AT_02(string country, string cod_com, string nif)
        {
            Func<char, bool> valido = c => (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9');
            string pais = new string((country ?? "").ToUpper().Where(valido).ToArray());
            string id = new string((nif ?? "").ToUpper().Where(valido).ToArray());
            int resto = 0;
            foreach (char d in string.Concat((id + pais + "00").Select(c => char.IsDigit(c) ? c.ToString() : (c - 'A' + 10).ToString())))
            {
                resto = (resto * 10 + (d - '0')) % 97;
            }
            return pais + (98 - resto).ToString("00") + (cod_com ?? "").Trim().PadLeft(3, '0') + id;
        }
    }
}
