/*
 * Generic base for table classes that map the rows of a query to objects of T, each built with T's
 * parameterless constructor. Callers set Conexion, and also Trans when writing, before any call.
 * ejecutarComando and ejecutarConsulta bind their values as numbered parameters through
 * agregarParametros, while ejecutarEscalar runs its SQL text as given. obtenerId builds a MAX
 * query on a PS_-prefixed table with backquote-escaped names and returns the result as text.
 */
using Devart.Data.MySql;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.BD
{
    public abstract class QueryBD<T> where T : new()
    {
        private MySqlConnection conexion;
        /// <summary>
        /// Replaced by each helper call; agregarParametros adds to this field, so it must be
        /// created before that call.
        /// </summary>
        private MySqlCommand command;
        private MySqlTransaction trans;
        private MySqlDataAdapter dataAdapter;
        private System.Data.Common.DbDataReader dataReader;

        public MySqlConnection Conexion
        {
            get { return this.conexion; }
            set { this.conexion = value; }
        }

        public MySqlTransaction Trans
        {
            get { return this.trans; }
            set { this.trans = value; }
        }

        protected async Task<int> ejecutarComando(string strSql, params object[] valores)
        {
            try
            {
                // The command joins trans when one is set, so writes inside a transaction commit
                // or roll back with it.
                command = new MySqlCommand(strSql, conexion, trans);
                agregarParametros(valores);
                await command.ExecuteNonQueryAsync();

                // InsertId is the auto-increment id of the inserted row; Convert.ToInt32 throws
                // OverflowException for values above int.MaxValue.
                return Convert.ToInt32(command.InsertId);
            } 
            catch (Exception ex)
            {
                throw ex;
            }

        }   

        protected async Task<List<T>> ejecutarConsulta(string strSql, params object[] valores)
        {
            MySqlDataTable dataTable = new MySqlDataTable();

            try
            {
                List<T> lstLista = new List<T>();

                command = new MySqlCommand(strSql, conexion);
                agregarParametros(valores);

                using (dataReader = await command.ExecuteReaderAsync())
                {
                    var columnas = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                    // Column names are read once per result into a set that ignores case, so a
                    // column id_customer fills a property Id_customer.
                    for (int i = 0; i < dataReader.FieldCount; i++) columnas.Add(dataReader.GetName(i));
                    while (dataReader.Read())
                    {
                        // One new T per row; its properties are then matched by name against the
                        // columns.
                        T tupla = new T();

                        foreach (PropertyInfo strCampo in typeof(T).GetRuntimeProperties())
                        {
                            var strValue = "";

                            // A property without a same-named column, or with a NULL one, keeps its
                            // default; every property must accept a string.
                            if (!columnas.Contains(strCampo.Name) || dataReader.IsDBNull(dataReader.GetOrdinal(strCampo.Name))) continue;
                            // Each value is read as text, whatever its column type.
                            strValue = dataReader.GetString(dataReader.GetOrdinal(strCampo.Name));

                            if (strValue != null)
                            {
                                strCampo.SetValue(tupla, strValue);
                            }
                        }

                        lstLista.Add(tupla);
                    }
                }

                return lstLista;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs synchronously and returns the first column of the first row, converted to int.
        /// </summary>
        protected int ejecutarEscalar(string strSql)
        {

            int intEscalar;
            try
            {
                command = new MySqlCommand(strSql, conexion);
                command.CommandText = strSql;
                intEscalar = Convert.ToInt32(command.ExecuteScalar());


                return intEscalar;
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }


        public String obtenerId(String strCampo, String strTabla)
        {
            int intEscalar;
            // For strCampo id_customer and strTabla customer this gives SELECT MAX(`id_customer`)
            // FROM `PS_customer`; and the result comes back as text such as "42".
            string strQuery = "SELECT MAX(`" + escaparIdentificador(strCampo) + "`) FROM `PS_" + escaparIdentificador(strTabla) + "`;";
            try
            {
                intEscalar = this.ejecutarEscalar(strQuery);

                return intEscalar.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // Values given to ejecutarComando/ejecutarConsulta go in as parameters @p0, @p1, ...; null as '' like SqlText
        private void agregarParametros(object[] valores)
        {
            // The parameter index matches the value's position, so two values give @p0 and @p1,
            // and the SQL text must use those names.
            for (int i = 0; i < valores.Length; i++)
                command.Parameters.AddWithValue("@p" + i, valores[i] ?? "");
        }

        private static string escaparIdentificador(string strIdentificador)
        {
            // Doubles each backquote, so a`b becomes a``b and cannot end the quoted name; null is
            // returned unchanged.
            return strIdentificador == null ? strIdentificador : strIdentificador.Replace("`", "``");
        }


    }
}
