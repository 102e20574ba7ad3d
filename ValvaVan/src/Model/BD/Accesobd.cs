/*
 * Provides the data-access base for the application over three static MySQL connections. conexion
 * switches between a remote server and an embedded local database according to Settings;
 * conexionLocal always opens the embedded bdLocal database; conexionOnline opens the remote
 * database named in Settings.strBDOnline. Parallel helper families (plain, Local, Online) run raw
 * SQL text on their connection, opening it first in most cases, and return DataTables, DataSets,
 * scalar ints, string lists or objects filled by reflection from matching column names. Commands
 * join the transaction, if any, that the matching iniciarTransaccion method stored on the
 * instance, and aceptarTransaccion or rechazarTransaccion ends it. Conecta_MySQL_Local and
 * Conecta_MySQL_Online rewrite and save Settings to flip conexion between the two databases, and
 * insertTablaLocal uses both to copy a remote table's definition and rows into the local database.
 */
using Devart.Data.MySql;
using ValvaVan.Controller.Generics;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ValvaVan.Model.Object;
using System.IO;
using ValvaVan.View;
namespace ValvaVan.Model.BD
{
    /// <summary>
    /// The connection fields are static, so every instance shares them: opening, replacing or
    /// switching conexion in one object changes it for all others. The transaction fields and
    /// command belong to each instance, so a transaction begun on one object can only be committed
    /// or rolled back through that same object. Most helpers are protected and are meant to be
    /// called from subclasses.
    /// </summary>
    public class Accesobd
    {
        /// <summary>
        /// These connection parameters are copied from Settings when an instance is created. A
        /// later change to Settings reaches them only through abrirConexion(reiniciarConexion:
        /// true), which reloads all seven, or through Conecta_MySQL_Local and Conecta_MySQL_Online,
        /// which reset bdName only.
        /// </summary>
        public string server = Settings.Default.strServer;
        public string user = Settings.Default.strUser;
        public string bdName = Settings.Default.strBD;
        public string bdNameOnline = Settings.Default.strBD;
        public string bdNameLocal = "bdLocal";
        public string password = Settings.Default.strPassword;
        /// <summary>
        /// The port is kept as text and converted with Convert.ToInt32 each time a connection
        /// string is built. A non-numeric value throws FormatException, which the openers turn into
        /// ErrorConexionException through their general catch.
        /// </summary>
        public string port = Settings.Default.strBDPort;
        private static List<String> listaAumentarIncrement = new List<string> { "customer", "orders", "address", "stock_mvt", "stock" };

        /// <summary>
        /// Default connection used by the plain helpers. It is replaced by a new object whenever
        /// abrirConexion rebuilds it, so a command or adapter created earlier still points at the
        /// old connection object.
        /// </summary>
        public static MySqlConnection conexion;
        /// <summary>
        /// Always built as the embedded bdLocal connection by abrirConexionLocal, independently of
        /// the blIsEmbedded setting.
        /// </summary>
        public static MySqlConnection conexionLocal;
        /// <summary>
        /// Remote connection built by abrirConexionOnline from the instance fields and
        /// Settings.strBDOnline, or by abrirConexionExternaOnline from explicit parameters.
        /// Whichever of the two opens it first decides where it points until it closes or breaks.
        /// </summary>
        public static MySqlConnection conexionOnline;
        protected MySqlDataReader dataReader;
        /// <summary>
        /// Overwritten by every ejecutarComando and ejecutarEscalar call, so it only ever holds the
        /// most recent command of this instance.
        /// </summary>
        private MySqlCommand command;
        /// <summary>
        /// Null until iniciarTransaccion runs. ejecutarComando passes it to every command, so while
        /// it is null the statements run without an explicit transaction. After a commit or
        /// rollback the field still holds the finished transaction object.
        /// </summary>
        private MySqlTransaction trans;
        private MySqlTransaction transLocal;
        private MySqlTransaction transOnline;

        /// <summary>
        /// Maps every row of the result to a new T on conexion, opening the connection first if
        /// needed. Each public property of T is filled from the column whose name equals the
        /// lowercased property name, and the rows come back in the order the reader returns them.
        /// </summary>
        protected List<T> ejecutaConsultaGenericoTabla<T>(string command)
        {
            var returnList = new List<T>();
            // A fixed "." decimal separator makes numeric text such as "19.90" convert the same
            // way whatever the machine's culture is.
            System.Globalization.NumberFormatInfo provider = new System.Globalization.NumberFormatInfo();
            provider.NumberDecimalSeparator = ".";
            abrirConexion();
            using (MySqlCommand com = conexion.CreateCommand())
            {
                com.CommandText = command;
                using (MySqlDataReader reader = com.ExecuteReader())
                {
                    // Column names are read once per result set and kept exactly as the server
                    // reports them. The Contains checks below compare against them without any
                    // case folding.
                    var fields = getReaderFieldNames(reader);
                    while (reader.Read())
                    {
                        // T needs a public parameterless constructor. This line sits outside the
                        // try, so a missing constructor escapes as the raw reflection exception
                        // rather than as ErrorConsultaException.
                        T obj = (T)Activator.CreateInstance(typeof(T));
                        foreach (var property in obj.GetType().GetProperties())
                        {
                            try
                            {
                                // The match is case-sensitive on the column side. A property
                                // IdProduct matches a column named "idproduct" but not one named
                                // "IdProduct" or "id_product". Properties without a matching
                                // column keep whatever value the constructor gave them.
                                if (fields.Contains(property.Name.ToLower()))
                                {
                                    object value = reader.GetString(property.Name);


                                    // The text value is converted to the property's type. "19.90"
                                    // becomes a decimal of 19.90, but the same text aimed at an
                                    // int property throws FormatException, which is logged with
                                    // the query below.
                                    property.SetValue(obj, Convert.ChangeType(value, property.PropertyType, provider));
                                }

                            }
                            catch (Exception ex)
                            {
                                CAppLogAndDebug.writeLine("Error al ejecutar consulta : " + ex.Message + "\n" + ex.StackTrace + "\n" + command);
                                // One failed property aborts the whole query: rows already mapped
                                // are discarded and the caller only sees ErrorConsultaException
                                // carrying the inner message.
                                throw new ErrorConsultaException(ex.Message);
                            }
                        }
                        returnList.Add(obj);
                    }
                }
            }

            return returnList;
        }

        /// <summary>
        /// Fills a single T from the result. It does not call abrirConexion, so conexion must
        /// already be open when this is called. It returns default(T), which is null for classes,
        /// when no row has any matching column.
        /// </summary>
        protected T ejecutaConsultaGenericoObjeto<T>(string command)
        {
            T returnObject = default(T);
            System.Globalization.NumberFormatInfo provider = new System.Globalization.NumberFormatInfo();
            provider.NumberDecimalSeparator = ".";
            using (MySqlCommand com = conexion.CreateCommand())
            {
                com.CommandText = command;
                using (MySqlDataReader reader = com.ExecuteReader())
                {
                    // One instance is reused for every row, so with several rows each property
                    // ends up holding the value from the last row. For example, two rows with
                    // price "5" and "7" leave price at 7.
                    T obj = (T)Activator.CreateInstance(typeof(T));
                    var fields = getReaderFieldNames(reader);
                    bool hasResults = false;
                    while (reader.Read())
                    {
                        foreach (var property in obj.GetType().GetProperties())
                        {
                            try
                            {
                                if (fields.Contains(property.Name.ToLower()))
                                {
                                    // The flag turns true as soon as any row has at least one
                                    // matching column. A query that returns rows whose column
                                    // names match no property still yields default(T).
                                    hasResults = true;
                                    object value = reader.GetString(property.Name);
                                    property.SetValue(obj, Convert.ChangeType(value, property.PropertyType, provider));
                                }

                            }
                            catch (Exception ex)
                            {
                                CAppLogAndDebug.writeLine("Error al ejecutar consulta : " + ex.Message + "\n" + ex.StackTrace + "\n" + command);
                                throw new ErrorConsultaException(ex.Message);
                            }
                        }
                    }
                    if (hasResults)
                    {
                        returnObject = obj;
                    }
                }
            }
            return returnObject;
        }
        /// <summary>
        /// Reads the first column of every row into a single T on conexion, and the last non-empty
        /// value wins. For example, a COUNT(*) of 3 requested as int returns 3, and a query with no
        /// rows returns 0 for value types and null for string.
        /// </summary>
        protected T ejecutaConsultaGenericoCampo<T>(string command)
        {
            T returnObject = default(T);
            // string is skipped because it has no parameterless constructor, so
            // Activator.CreateInstance would throw for it. Every other T starts from its default
            // instance, for example 0 for int.
            if (typeof(T) != typeof(string))
            {
                returnObject = (T)Activator.CreateInstance(typeof(T));
            }
            abrirConexion();
            using (MySqlCommand com = conexion.CreateCommand())
            {
                com.CommandText = command;
                using (MySqlDataReader reader = com.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        try
                        {
                            // A NULL column gives DBNull, whose ToString is "", so the value is
                            // skipped and the previous one is kept. For bool the value goes
                            // through Convert.ToInt32 first, so a stored 1 becomes int 1 and then
                            // true, and 0 becomes false. Any conversion failure is logged and
                            // rethrown as ErrorConsultaException.
                            if(reader.GetValue(0).ToString() != "")
                                returnObject = (T)Convert.ChangeType(typeof(T) == typeof(bool) ? Convert.ToInt32(reader.GetValue(0)) : reader.GetValue(0), typeof(T));
                        }
                        catch (Exception ex)
                        {

                            CAppLogAndDebug.writeLine("Error al ejecutar consulta : " + ex.Message + "\n" + ex.StackTrace + "\n" + command);
                            throw new ErrorConsultaException(ex.Message);
                        }
                    }
                }

            }
            return returnObject;
        }

        /// <summary>
        /// Returns every column of the last row as strings, and an empty list when there are no
        /// rows. Earlier rows are read and then discarded.
        /// </summary>
        protected List<string> ejecutaConsultaGenericoObject(string command)
        {
            var respuesta = new List<string>();
            abrirConexion();
            using (MySqlCommand com = conexion.CreateCommand())
            {
                com.CommandText = command;
                using (MySqlDataReader reader = com.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var campos = new List<string>();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            campos.Add(reader.GetString(i));
                        }
                        // The list is replaced, not extended, on each row, so only the final row's
                        // columns survive.
                        respuesta = campos;
                    }
                }
            }
            return respuesta;
        }
        /// <summary>
        /// Returns all rows as lists of strings in column order. Failures from GetString are not
        /// caught here and reach the caller as they are.
        /// </summary>
        protected List<List<string>> ejecutaConsultaGenericoTablaObject(string command)
        {
            var respuesta = new List<List<string>>();
            abrirConexion();
            using (MySqlCommand com = conexion.CreateCommand())
            {
                com.CommandText = command;
                using (MySqlDataReader reader = com.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var campos = new List<string>();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            campos.Add(reader.GetString(i));
                        }
                        respuesta.Add(campos);
                    }
                }
            }
            return respuesta;
        }
        /// <summary>
        /// Collects the first column of every row as strings. The other columns of the result are
        /// ignored.
        /// </summary>
        protected List<string> ejecutaConsultaGenericoLista(string command)
        {
            var lista = new List<string>();
            abrirConexion();
            using (MySqlCommand com = conexion.CreateCommand())
            {
                com.CommandText = command;
                using (MySqlDataReader reader = com.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        lista.Add(reader.GetString(0));
                    }
                }
            }
            return lista;
        }

        /// <summary>
        /// Same row-to-object mapping as ejecutaConsultaGenericoTabla, run on the embedded
        /// conexionLocal after abrirConexionLocal has made sure it is open.
        /// </summary>
        protected List<T> ejecutaConsultaGenericoTablaLocal<T>(string command)
        {
            var returnList = new List<T>();
            System.Globalization.NumberFormatInfo provider = new System.Globalization.NumberFormatInfo();
            provider.NumberDecimalSeparator = ".";
            abrirConexionLocal();
            using (MySqlCommand com = conexionLocal.CreateCommand())
            {
                com.CommandText = command;
                using (MySqlDataReader reader = com.ExecuteReader())
                {
                    var fields = getReaderFieldNames(reader);
                    while (reader.Read())
                    {
                        T obj = (T)Activator.CreateInstance(typeof(T));
                        foreach (var property in obj.GetType().GetProperties())
                        {
                            try
                            {
                                if (fields.Contains(property.Name.ToLower()))
                                {
                                    object value = reader.GetString(property.Name);
                                    property.SetValue(obj, Convert.ChangeType(value, property.PropertyType, provider));
                                }
                            }
                            catch (Exception ex)
                            {
                                CAppLogAndDebug.writeLine("Error al ejecutar consulta : " + ex.Message + "\n" + ex.StackTrace + "\n" + command);
                                throw new ErrorConsultaException(ex.Message);
                            }
                        }
                        returnList.Add(obj);
                    }
                }
            }
            return returnList;
        }
        /// <summary>
        /// Local counterpart of ejecutaConsultaGenericoObjeto, with one difference: conversion and
        /// read errors are swallowed per property. A column that fails to convert leaves its
        /// property at the constructor's value, and the object is still returned.
        /// </summary>
        protected T ejecutaConsultaGenericoObjetoLocal<T>(string command)
        {
            T returnObject = default(T);
            System.Globalization.NumberFormatInfo provider = new System.Globalization.NumberFormatInfo();
            provider.NumberDecimalSeparator = ".";
            abrirConexionLocal();
            using (MySqlCommand com = conexionLocal.CreateCommand())
            {
                com.CommandText = command;
                using (MySqlDataReader reader = com.ExecuteReader())
                {
                    T obj = (T)Activator.CreateInstance(typeof(T));
                    var fields = getReaderFieldNames(reader);
                    bool hasResults = false;
                    while (reader.Read())
                    {
                        foreach (var property in obj.GetType().GetProperties())
                        {
                            try
                            {
                                if (fields.Contains(property.Name.ToLower()))
                                {
                                    // The flag is set before the value is read, so a row whose
                                    // only matching column fails to convert still counts as a
                                    // result.
                                    hasResults = true;
                                    object value = reader.GetString(property.Name);
                                    property.SetValue(obj, Convert.ChangeType(value, property.PropertyType, provider));
                                }

                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    if (hasResults)
                    {
                        returnObject = obj;
                    }
                }
            }
            return returnObject;
        }
        /// <summary>
        /// Local counterpart of ejecutaConsultaGenericoCampo. It keeps the same rules: the last
        /// non-empty first-column value wins, NULL is skipped, and bool is read through an int.
        /// </summary>
        protected T ejecutaConsultaGenericoCampoLocal<T>(string command)
        {
            T returnObject = default(T);
            if (typeof(T) != typeof(string))
            {
                returnObject = (T)Activator.CreateInstance(typeof(T));
            }
            abrirConexionLocal();
            using (MySqlCommand com = conexionLocal.CreateCommand())
            {
                com.CommandText = command;
                using (MySqlDataReader reader = com.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        try
                        {
                            if (reader.GetValue(0).ToString() != "")
                                returnObject = (T)Convert.ChangeType(typeof(T) == typeof(bool) ? Convert.ToInt32(reader.GetValue(0)) : reader.GetValue(0), typeof(T));
                        }
                        catch (Exception ex)
                        {
                            CAppLogAndDebug.writeLine("Error al ejecutar consulta : " + ex.Message + "\n" + ex.StackTrace + "\n" + command);
                            throw new ErrorConsultaException(ex.Message);
                        }
                    }
                }

            }
            return returnObject;
        }
        /// <summary>
        /// Returns the last row's columns as strings from conexionLocal, and an empty list when
        /// there are no rows.
        /// </summary>
        protected List<string> ejecutaConsultaGenericoObjectLocal(string command)
        {
            var respuesta = new List<string>();
            abrirConexionLocal();
            using (MySqlCommand com = conexionLocal.CreateCommand())
            {
                com.CommandText = command;
                using (MySqlDataReader reader = com.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var campos = new List<string>();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            campos.Add(reader.GetString(i));
                        }
                        respuesta = campos;
                    }
                }
            }
            return respuesta;
        }
        /// <summary>
        /// Returns every row of the local query as a list of column strings.
        /// </summary>
        protected List<List<string>> ejecutaConsultaGenericoTablaObjectLocal(string command)
        {
            var respuesta = new List<List<string>>();
            abrirConexionLocal();
            using (MySqlCommand com = conexionLocal.CreateCommand())
            {
                com.CommandText = command;
                using (MySqlDataReader reader = com.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var campos = new List<string>();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            campos.Add(reader.GetString(i));
                        }
                        respuesta.Add(campos);
                    }
                }
            }
            return respuesta;
        }
        /// <summary>
        /// Returns the first column of each local row as strings.
        /// </summary>
        protected List<string> ejecutaConsultaGenericoListaLocal(string command)
        {
            var lista = new List<string>();
            abrirConexionLocal();
            using (MySqlCommand com = conexionLocal.CreateCommand())
            {
                com.CommandText = command;
                using (MySqlDataReader reader = com.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        lista.Add(reader.GetString(0));
                    }
                }
            }
            return lista;
        }
        /// <summary>
        /// Same row-to-object mapping as ejecutaConsultaGenericoTabla on conexionOnline. Any
        /// mapping error aborts the query with ErrorConsultaException.
        /// </summary>
        protected List<T> ejecutaConsultaGenericoTablaOnline<T>(string command)
        {
            var returnList = new List<T>();
            System.Globalization.NumberFormatInfo provider = new System.Globalization.NumberFormatInfo();
            provider.NumberDecimalSeparator = ".";
            abrirConexionOnline();
            using (MySqlCommand com = conexionOnline.CreateCommand())
            {
                com.CommandText = command;
                using (MySqlDataReader reader = com.ExecuteReader())
                {
                    var fields = getReaderFieldNames(reader);
                    while (reader.Read())
                    {
                        T obj = (T)Activator.CreateInstance(typeof(T));
                        foreach (var property in obj.GetType().GetProperties())
                        {
                            try
                            {
                                if (fields.Contains(property.Name.ToLower()))
                                {
                                    object value = reader.GetString(property.Name);
                                    property.SetValue(obj, Convert.ChangeType(value, property.PropertyType, provider));
                                }
                            }
                            catch (Exception ex)
                            {
                                CAppLogAndDebug.writeLine("Error al ejecutar consulta : " + ex.Message + "\n" + ex.StackTrace + "\n" + command);
                                throw new ErrorConsultaException(ex.Message);
                            }
                        }
                        returnList.Add(obj);
                    }
                }
            }
            return returnList;
        }
        /// <summary>
        /// Online counterpart of ejecutaConsultaGenericoObjeto. Like the plain version it reuses
        /// one object for all rows and throws on the first conversion error.
        /// </summary>
        protected T ejecutaConsultaGenericoObjetoOnline<T>(string command)
        {
            T returnObject = default(T);
            System.Globalization.NumberFormatInfo provider = new System.Globalization.NumberFormatInfo();
            provider.NumberDecimalSeparator = ".";
            // cerrarConexion has an empty body, so this call changes nothing. abrirConexionOnline
            // then opens conexionOnline only if it is null, closed or broken.
            this.cerrarConexion();
            this.abrirConexionOnline();
            using (MySqlCommand com = conexionOnline.CreateCommand())
            {
                com.CommandText = command;
                using (MySqlDataReader reader = com.ExecuteReader())
                {
                    T obj = (T)Activator.CreateInstance(typeof(T));
                    var fields = getReaderFieldNames(reader);
                    bool hasResults = false;
                    while (reader.Read())
                    {
                        foreach (var property in obj.GetType().GetProperties())
                        {
                            try
                            {
                                if (fields.Contains(property.Name.ToLower()))
                                {
                                    hasResults = true;
                                    object value = reader.GetString(property.Name);
                                    property.SetValue(obj, Convert.ChangeType(value, property.PropertyType, provider));
                                }

                            }
                            catch (Exception ex)
                            {
                                CAppLogAndDebug.writeLine("Error al ejecutar consulta : " + ex.Message + "\n" + ex.StackTrace + "\n" + command);
                                throw new ErrorConsultaException(ex.Message);
                            }
                        }
                    }
                    if (hasResults)
                    {
                        returnObject = obj;
                    }
                }
            }
            return returnObject;
        }
        /// <summary>
        /// Online counterpart of ejecutaConsultaGenericoCampo. The last non-empty first-column
        /// value wins, and NULL values are skipped.
        /// </summary>
        protected T ejecutaConsultaGenericoCampoOnline<T>(string command)
        {
            T returnObject = default(T);
            if (typeof(T) != typeof(string))
            {
                returnObject = (T)Activator.CreateInstance(typeof(T));
            }
            abrirConexionOnline();
            using (MySqlCommand com = conexionOnline.CreateCommand())
            {
                com.CommandText = command;
                using (MySqlDataReader reader = com.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        try
                        {
                            if (reader.GetValue(0).ToString() != "")
                                returnObject = (T)Convert.ChangeType(typeof(T) == typeof(bool) ? Convert.ToInt32(reader.GetValue(0)) : reader.GetValue(0), typeof(T));
                        }
                        catch (Exception ex)
                        {

                            CAppLogAndDebug.writeLine("Error al ejecutar consulta : " + ex.Message + "\n" + ex.StackTrace + "\n" + command);
                            throw new ErrorConsultaException(ex.Message);
                        }
                    }
                }

            }
            return returnObject;
        }
        /// <summary>
        /// Returns the last row's columns as strings from conexionOnline, and an empty list when
        /// there are no rows.
        /// </summary>
        protected List<string> ejecutaConsultaGenericoObjectOnline(string command)
        {
            var respuesta = new List<string>();
            abrirConexionOnline();
            using (MySqlCommand com = conexionOnline.CreateCommand())
            {
                com.CommandText = command;
                using (MySqlDataReader reader = com.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var campos = new List<string>();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            campos.Add(reader.GetString(i));
                        }
                        respuesta = campos;
                    }
                }
            }
            return respuesta;
        }
        /// <summary>
        /// Returns every online row as a list of column strings.
        /// </summary>
        protected List<List<string>> ejecutaConsultaGenericoTablaObjectOnline(string command)
        {
            var respuesta = new List<List<string>>();
            abrirConexionOnline();
            using (MySqlCommand com = conexionOnline.CreateCommand())
            {
                com.CommandText = command;
                using (MySqlDataReader reader = com.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var campos = new List<string>();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            campos.Add(reader.GetString(i));
                        }
                        respuesta.Add(campos);
                    }
                }
            }
            return respuesta;
        }
        /// <summary>
        /// Returns the first column of each online row as strings.
        /// </summary>
        protected List<string> ejecutaConsultaGenericoListaOnline(string command)
        {
            var lista = new List<string>();
            abrirConexionOnline();
            using (MySqlCommand com = conexionOnline.CreateCommand())
            {
                com.CommandText = command;
                using (MySqlDataReader reader = com.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        lista.Add(reader.GetString(0));
                    }
                }
            }
            return lista;
        }

        /// <summary>
        /// Builds combo-box items from the columns named by value (stored as Id) and display
        /// (stored as Nombre). Being static, it uses conexion as it is and does not open it.
        /// </summary>
        public static List<ps_cmbItemDTO> ejecutaConsultaACombo(string command, string value, string display)
        {
            List<ps_cmbItemDTO> lstcmbItemDTO = new List<ps_cmbItemDTO>();
            using (MySqlCommand com = conexion.CreateCommand())
            {
                com.CommandText = command;
                using (MySqlDataReader reader = com.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        try
                        {
                            // A row whose columns are missing or cannot be read as strings is
                            // skipped silently, so the list can be shorter than the result set.
                            ps_cmbItemDTO cmbItem = new ps_cmbItemDTO() { Id = reader.GetString(value), Nombre = reader.GetString(display) };
                            lstcmbItemDTO.Add(cmbItem);
                        }
                        catch (Exception)
                        {
                            
                        }
                    }
                }
            }
            return lstcmbItemDTO;
        }
        /// <summary>
        /// The reader is closed at once, so the shared connection is free for the next query.
        /// </summary>
        public static void ejecutaConsultaVoid(string command)
        {
            // The connection is not opened here, so conexion must already be open. Failures are
            // logged together with the SQL text and rethrown as ErrorConsultaException.
            using (MySqlCommand com = conexion.CreateCommand())
            {
                try
                {
                    com.CommandText = command;
                    com.ExecuteReader().Close();
                }
                catch (Exception ex)
                {
                    CAppLogAndDebug.writeLine("Error al ejecutar consulta : " + ex.Message + "\n" + ex.StackTrace + "\n" + command);
                    throw new ErrorConsultaException(ex.Message);
                }
            }

        }
        /// <summary>
        /// Returns the column names in result order, exactly as the server reports them. The
        /// reflection mappers use this list for their case-sensitive Contains check.
        /// </summary>
        public static List<String> getReaderFieldNames(MySqlDataReader reader)
        {
            List<String> fields = new List<string>();
            for (int i = 0; i < reader.FieldCount; i++)
            {
                fields.Add(reader.GetName(i));
            }
            return fields;
        }

        /// <summary>
        /// Commits the transaction stored by iniciarTransaccion on this instance. If none was
        /// started, trans is null, and the resulting exception is logged and rethrown as
        /// ErrorTransaccionException.
        /// </summary>
        protected void aceptarTransaccion()
        {
            try
            {
                trans.Commit();
                if (Settings.Default.blDebug)
                {
                    CAppLogAndDebug.writeLine("Transacción aceptada");
                }
            }
            catch (Exception e)
            {
                CAppLogAndDebug.writeLine("Error al aceptar la transacción : " + e.Message + "\n" + e.StackTrace);
                throw new ErrorTransaccionException(e.Message);
            }
        }
        /// <summary>
        /// Commits transLocal, which only iniciarTransaccionLocal on this same instance sets.
        /// </summary>
        protected void aceptarTransaccionLocal()
        {
            try
            {
                transLocal.Commit();
                if (Settings.Default.blDebug)
                {
                    CAppLogAndDebug.writeLine("Transacción aceptada");
                }
            }
            catch (Exception e)
            {
                CAppLogAndDebug.writeLine("Error al aceptar la transacción : " + e.Message + "\n" + e.StackTrace);
                throw new ErrorTransaccionException(e.Message);
            }
        }
        /// <summary>
        /// Commits transOnline, which only iniciarTransaccionOnline on this same instance sets.
        /// </summary>
        protected void aceptarTransaccionOnline()
        {
            try
            {
                transOnline.Commit();
                if (Settings.Default.blDebug)
                {
                    CAppLogAndDebug.writeLine("Transacción aceptada");
                }
            }
            catch (Exception e)
            {
                CAppLogAndDebug.writeLine("Error al aceptar la transacción : " + e.Message + "\n" + e.StackTrace);
                throw new ErrorTransaccionException(e.Message);
            }
        }
        /// <summary>
        /// Runs a non-query on conexion inside trans, if one exists, without opening the connection
        /// first. By default it then returns the session's LAST_INSERT_ID: an INSERT that generated
        /// id 42 returns 42. A statement that generates no id returns whatever the session
        /// generated last, or 0.
        /// </summary>
        protected int ejecutarComando(string strSql, bool lastInsertId = true)
        {

            // A null or empty statement returns 0 without touching the database.
            if (!string.IsNullOrEmpty(strSql))
            {
                try
                {
                    if (Settings.Default.blDebug)
                    {
                        CAppLogAndDebug.writeLine("Comando: " + strSql);
                    }
                    command = new MySqlCommand(strSql, conexion, trans);

                    command.ExecuteNonQuery();
                    // LAST_INSERT_ID is kept per connection, so it must be read on the same
                    // conexion that ran the insert. ejecutarEscalar builds its command on conexion
                    // for that reason.
                    return (lastInsertId ? ejecutarEscalar("SELECT LAST_INSERT_ID();") : 0);
                }
                catch (Exception ex)
                {
                    // Only this exact driver message triggers one reconnect and retry; any other
                    // error is logged and rethrown as ErrorComandoException. A failure during the
                    // retry itself is not caught here and propagates as it is.
                    if (ex.Message == "Lost connection to MySQL server during query")
                    {
                        // Cerramos y abrimos la conexion
                        conexion.Close();
                        conexion.Open();
                        // Volvemos a intentar la query
                        command = new MySqlCommand(strSql, conexion, trans);
                        command.ExecuteNonQuery();
                        // The retry path always returns LAST_INSERT_ID, whatever the lastInsertId
                        // argument was.
                        return ejecutarEscalar("SELECT LAST_INSERT_ID();");
                    }
                    else {
                        CAppLogAndDebug.writeLine("Error al ejecutar un comando : " + ex.Message + "\n" + ex.StackTrace + "\n" + strSql);
                        throw new ErrorComandoException();
                    }
                    
                }
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// El ejecutarComandoAsync es utilizado para no hacer uso del TunelHttp (tunnel.php) o de
        /// la connexión a mysql vía la DLL, sino ser capaces de realizar greigas de consulta directas
        /// desde el menú principal.
        /// </summary>
        protected int ejecutarComandoAsync(string strSql)
        {
            try
            {
                if (Settings.Default.blDebug)
                {
                    CAppLogAndDebug.writeLine("Comando asíncrono: " + strSql);
                }
                // Nothing runs against the database here. The text is appended to a saved setting
                // with no separator, so each strSql has to carry its own terminator for the
                // accumulated script to split back into statements. The method always returns 0
                // unless saving throws.
                Settings.Default.strMainSQLscript += strSql;
                Settings.Default.Save();
                return 0;
            }
            catch (Exception e)
            {
                CAppLogAndDebug.writeLine("Error al ejecutar un comando asíncrono: " + e.Message + "\n" + e.StackTrace + "\n" + strSql);
                throw new ErrorComandoException();
            }
        }

        /// <summary>
        /// Runs a non-query on conexionLocal inside transLocal, if one exists, and always returns
        /// the local session's LAST_INSERT_ID.
        /// </summary>
        protected int ejecutarComandoLocal(string strSql)
        {
            abrirConexionLocal();
            try
            {
                if (Settings.Default.blDebug)
                {
                    CAppLogAndDebug.writeLine("Comando: " + strSql);
                }
                command = new MySqlCommand(strSql, conexionLocal, transLocal);

                command.ExecuteNonQuery();
                return ejecutarEscalarLocal("SELECT LAST_INSERT_ID();");
            }
            catch (Exception e)
            {
                CAppLogAndDebug.writeLine("Error al ejecutar un comando : " + e.Message + "\n" + e.StackTrace + "\n" + strSql);
                throw new ErrorComandoException();
            }
        }
        /// <summary>
        /// Runs a non-query on conexionOnline inside transOnline, if one exists, and always returns
        /// the online session's LAST_INSERT_ID.
        /// </summary>
        protected int ejecutarComandoOnline(string strSql)
        {
            abrirConexionOnline();
            try
            {
                if (Settings.Default.blDebug)
                {
                    CAppLogAndDebug.writeLine("Comando: " + strSql);
                }
                command = new MySqlCommand(strSql, conexionOnline, transOnline);

                command.ExecuteNonQuery();
                return ejecutarEscalarOnline("SELECT LAST_INSERT_ID();");
            }
            catch (Exception e)
            {
                CAppLogAndDebug.writeLine("Error al ejecutar un comando : " + e.Message + "\n" + e.StackTrace + "\n" + strSql);
                throw new ErrorComandoException();
            }
        }
        /// <summary>
        /// Clears sql_mode for the session of conexion. Passing false stops ejecutarConsulta from
        /// calling abrirConexion, which would call back into this method. Because it always targets
        /// conexion, the Local and Online openers that call it change conexion's session, not their
        /// own.
        /// </summary>
        public void setSqlmode()
        {
            this.ejecutarConsulta(@"SET SESSION sql_mode = ''", false);
        }
        /// <summary>
        /// Fills a DataTable from conexion. When abrirNewConexion is true it first calls
        /// abrirConexion, which reconnects only if conexion is null, closed or broken, or if its
        /// database no longer suits the embedded setting.
        /// </summary>
        protected DataTable ejecutarConsulta(string strSql, bool abrirNewConexion = true)
        {
            try
            {
                DataTable dt = new DataTable();
                if (Settings.Default.blDebug)
                {
                    CAppLogAndDebug.writeLine("Consulta: " + strSql);
                    System.Diagnostics.StackTrace t = new System.Diagnostics.StackTrace();
                    string metodos = "";
                    // Frame 0 is this method itself, so the debug log names this method and its
                    // two nearest callers together with their declaring types.
                    for (int i = 0; i < 3; i++)
                    {
                        metodos += t.GetFrame(i).GetMethod().Name + "-" + t.GetFrame(i).GetMethod().DeclaringType + ",";
                    }
                    try
                    {
                        CAppLogAndDebug.writeLine("Método: " + metodos);
                    }
                    catch { }
                }

                if (abrirNewConexion)
                {
                    this.abrirConexion();
                }

                using (MySqlDataAdapter da = new MySqlDataAdapter(strSql, conexion))
                {
                    da.Fill(dt);
                }

                if (Settings.Default.blDebug)
                {
                    try
                    {
                        // Logging failures are swallowed so that debug output can never turn a
                        // successful query into an error.
                        CAppLogAndDebug.writeDataTable(dt);
                    }
                    catch { }
                }
                return dt;
            }
            catch (Exception ex)
            {
                // On this exact driver message the query is run once more on the same conexion
                // object, after abrirConexion if allowed. A failure on that second attempt escapes
                // uncaught. Any other error is logged and rethrown as ErrorConsultaException.
                if (ex.Message == "Lost connection to MySQL server during query")
                {
                    DataTable dt = new DataTable();

                    if (abrirNewConexion)
                    {
                        this.abrirConexion();
                    }

                    using (MySqlDataAdapter da = new MySqlDataAdapter(strSql, conexion))
                    {
                        da.Fill(dt);
                    }
                    return dt;
                }
                else { 
                    CAppLogAndDebug.writeLine("Error al ejecutar consulta : " + ex.Message + "\n" + ex.StackTrace + "\n" + strSql);
                    throw new ErrorConsultaException(ex.Message);
                }
                
            }
        }
        /// <summary>
        /// Runs strSql on the already open connection cn with :p0, :p1… bound to valores in order
        /// (null is bound as ''). Returns the rows read, empty for a statement without a result.
        /// </summary>
        protected DataTable ejecutarConsulta(MySqlConnection cn, string strSql, params object[] valores)
        {
            // cn is used as given and is not opened here. The i-th value binds to the parameter
            // named p plus its index, so valores {7, "a"} binds p0 to 7 and p1 to "a".
            try
            {
                DataTable dt = new DataTable();
                using (MySqlCommand com = new MySqlCommand(strSql, cn))
                using (MySqlDataAdapter da = new MySqlDataAdapter())
                {
                    for (int i = 0; i < valores.Length; i++) com.Parameters.AddWithValue("p" + i, valores[i] ?? "");
                    da.SelectCommand = com;
                    da.Fill(dt);
                }
                return dt;
            }
            catch (Exception ex)
            {
                CAppLogAndDebug.writeLine("Error al ejecutar consulta : " + ex.Message + "\n" + ex.StackTrace + "\n" + strSql);
                throw new ErrorConsultaException(ex.Message);
            }
        }
        /// <summary>
        /// Fills a DataSet from conexion after abrirConexion. A statement that returns several
        /// result sets produces Tables[0], Tables[1] and so on, in order.
        /// </summary>
        protected DataSet ejecutarConsultaDs(string strSql)
        {
            DataSet ds = new DataSet();
            try
            {
                if (Settings.Default.blDebug)
                {
                    CAppLogAndDebug.writeLine("Consulta: " + strSql);
                    System.Diagnostics.StackTrace t = new System.Diagnostics.StackTrace();
                    string metodos = "";
                    for (int i = 0; i < 3; i++)
                    {
                        metodos += t.GetFrame(i).GetMethod().Name + "-" + t.GetFrame(i).GetMethod().DeclaringType + ",";
                    }
                    CAppLogAndDebug.writeLine("Método: " + metodos);
                }
                this.abrirConexion();
                using (MySqlDataAdapter da = new MySqlDataAdapter(strSql, conexion))
                {
                    da.Fill(ds);
                }
                return ds;
            }
            catch (Exception ex)
            {

                CAppLogAndDebug.writeLine("Error al ejecutar consulta : " + ex.Message + "\n" + ex.StackTrace + "\n" + strSql);
                throw new ErrorConsultaException(ex.Message);
            }
            finally
            {
                // cerrarConexion has an empty body, so conexion stays open after the query and
                // later calls reuse it.
                cerrarConexion();
            }
        }
        /// <summary>
        /// DataSet query on conexionLocal. The open step runs before the try, so an opening failure
        /// arrives as the opener's ErrorConexionException, not as ErrorConsultaException.
        /// </summary>
        protected DataSet ejecutarConsultaDsLocal(string strSql)
        {
            abrirConexionLocal();
            DataSet ds = new DataSet();
            try
            {
                if (Settings.Default.blDebug)
                {
                    CAppLogAndDebug.writeLine("Consulta: " + strSql);
                    System.Diagnostics.StackTrace t = new System.Diagnostics.StackTrace();
                    string metodos = "";
                    for (int i = 0; i < 3; i++)
                    {
                        metodos += t.GetFrame(i).GetMethod().Name + "-" + t.GetFrame(i).GetMethod().DeclaringType + ",";
                    }
                    CAppLogAndDebug.writeLine("Método: " + metodos);
                }
                using (MySqlDataAdapter da = new MySqlDataAdapter(strSql, conexionLocal))
                {
                    da.Fill(ds);
                }
                return ds;
            }
            catch (Exception ex)
            {
                CAppLogAndDebug.writeLine("Error al ejecutar consulta : " + ex.Message + "\n" + ex.StackTrace + "\n" + strSql);
                throw new ErrorConsultaException(ex.Message);
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// DataSet query on conexionOnline. As in the Local version, a failure to open propagates
        /// from abrirConexionOnline unchanged.
        /// </summary>
        protected DataSet ejecutarConsultaDsOnline(string strSql)
        {
            abrirConexionOnline();
            DataSet ds = new DataSet();
            try
            {
                if (Settings.Default.blDebug)
                {
                    CAppLogAndDebug.writeLine("Consulta: " + strSql);
                    System.Diagnostics.StackTrace t = new System.Diagnostics.StackTrace();
                    string metodos = "";
                    for (int i = 0; i < 3; i++)
                    {
                        metodos += t.GetFrame(i).GetMethod().Name + "-" + t.GetFrame(i).GetMethod().DeclaringType + ",";
                    }
                    CAppLogAndDebug.writeLine("Método: " + metodos);
                }
                using (MySqlDataAdapter da = new MySqlDataAdapter(strSql, conexionOnline))
                {
                    da.Fill(ds);
                }
                return ds;
            }
            catch (Exception ex)
            {
                CAppLogAndDebug.writeLine("Error al ejecutar consulta : " + ex.Message + "\n" + ex.StackTrace + "\n" + strSql);
                throw new ErrorConsultaException(ex.Message);
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// Wraps the result in a DataView without opening conexion, so the connection must already
        /// be open.
        /// </summary>
        protected DataView ejecutarConsultaDw(string strSql)
        {
            DataView dv = new DataView();
            DataTable dt = new DataTable();

            try
            {
                if (Settings.Default.blDebug)
                {
                    CAppLogAndDebug.writeLine("Consulta: " + strSql);
                    System.Diagnostics.StackTrace t = new System.Diagnostics.StackTrace();
                    string metodos = "";
                    for (int i = 0; i < 3; i++)
                    {
                        metodos += t.GetFrame(i).GetMethod().Name + "-" + t.GetFrame(i).GetMethod().DeclaringType + ",";
                    }
                    CAppLogAndDebug.writeLine("Método: " + metodos);
                }

                using (MySqlDataAdapter da = new MySqlDataAdapter(strSql, conexion))
                {
                    da.Fill(dt);
                }

                if (Settings.Default.blDebug)
                {
                    CAppLogAndDebug.writeDataTable(dt);
                }
                // The table is given a fixed name before it is attached to the view. Two views
                // produced here therefore carry tables with the same name.
                dt.TableName = "TempDataView";
                dv.Table = dt;
                return dv;
            }
            catch (Exception ex)
            {
                CAppLogAndDebug.writeLine("Error al ejecutar consulta : " + ex.Message + "\n" + ex.StackTrace + "\n" + strSql);
                throw new ErrorConsultaException(ex.Message);
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// DataTable query on conexionLocal. The debug tracing matches ejecutarConsulta.
        /// </summary>
        protected DataTable ejecutarConsultaLocal(string strSql)
        {
            abrirConexionLocal();
            try
            {
                DataTable dt = new DataTable();
                if (Settings.Default.blDebug)
                {
                    CAppLogAndDebug.writeLine("Consulta: " + strSql);
                    System.Diagnostics.StackTrace t = new System.Diagnostics.StackTrace();
                    string metodos = "";
                    for (int i = 0; i < 3; i++)
                    {
                        metodos += t.GetFrame(i).GetMethod().Name + "-" + t.GetFrame(i).GetMethod().DeclaringType + ",";
                    }
                    CAppLogAndDebug.writeLine("Método: " + metodos);
                }

                using (MySqlDataAdapter da = new MySqlDataAdapter(strSql, conexionLocal))
                {
                    da.Fill(dt);
                }

                if (Settings.Default.blDebug)
                {
                    CAppLogAndDebug.writeDataTable(dt);
                }
                return dt;
            }
            catch (Exception ex)
            {
                CAppLogAndDebug.writeLine("Error al ejecutar consulta : " + ex.Message + "\n" + ex.StackTrace + "\n" + strSql);
                throw new ErrorConsultaException(ex.Message);
            }
        }
        /// <summary>
        /// DataTable query on conexionOnline. The debug tracing matches ejecutarConsulta.
        /// </summary>
        protected DataTable ejecutarConsultaOnline(string strSql)
        {
            abrirConexionOnline();
            try
            {
                DataTable dt = new DataTable();
                if (Settings.Default.blDebug)
                {
                    CAppLogAndDebug.writeLine("Consulta: " + strSql);
                    System.Diagnostics.StackTrace t = new System.Diagnostics.StackTrace();
                    string metodos = "";
                    for (int i = 0; i < 3; i++)
                    {
                        metodos += t.GetFrame(i).GetMethod().Name + "-" + t.GetFrame(i).GetMethod().DeclaringType + ",";
                    }
                    CAppLogAndDebug.writeLine("Método: " + metodos);
                }

                using (MySqlDataAdapter da = new MySqlDataAdapter(strSql, conexionOnline))
                {
                    da.Fill(dt);
                }

                if (Settings.Default.blDebug)
                {
                    CAppLogAndDebug.writeDataTable(dt);
                }
                return dt;
            }
            catch (Exception ex)
            {
                CAppLogAndDebug.writeLine("Error al ejecutar consulta : " + ex.Message + "\n" + ex.StackTrace + "\n" + strSql);
                throw new ErrorConsultaException(ex.Message);
            }
        }

        /// <summary>
        /// Returns the first cell of the first row as text, on conexion without opening it. A NULL
        /// cell returns "". A result with no rows fails on Rows[0], and that failure is rethrown as
        /// ErrorConsultaException.
        /// </summary>
        protected string ejecutarConsultaValor(string strSql)
        {
            string devuelto = null;
            try
            {
                DataTable dt = new DataTable();
                if (Settings.Default.blDebug)
                {
                    CAppLogAndDebug.writeLine("Consulta: " + strSql);
                    System.Diagnostics.StackTrace t = new System.Diagnostics.StackTrace();
                    string metodos = "";
                    for (int i = 0; i < 3; i++)
                    {
                        metodos += t.GetFrame(i).GetMethod().Name + "-" + t.GetFrame(i).GetMethod().DeclaringType + ",";
                    }
                    CAppLogAndDebug.writeLine("Método: " + metodos);
                }

                using (MySqlDataAdapter da = new MySqlDataAdapter(strSql, conexion))
                {
                    da.Fill(dt);
                }
                if (Settings.Default.blDebug)
                {
                    CAppLogAndDebug.writeDataTable(dt);
                }
                return dt.Rows[0][0].ToString();
            }
            catch (Exception e)
            {
                // After a lost connection the query is rerun on a reopened conexion, but the
                // method then returns devuelto, which is still null. Callers have to allow a null
                // result on this path.
                if (e.Message == "Lost connection to MySQL server during query")
                {
                    DataTable dt = new DataTable();
                    conexion.Close();
                    conexion.Open();
                    using (MySqlDataAdapter da = new MySqlDataAdapter(strSql, conexion))
                    {
                        da.Fill(dt);
                    }
                    return devuelto;
                }
                else {
                    CAppLogAndDebug.writeLine("Error al ejecutar consulta : " + e.Message + "\n" + e.StackTrace + "\n" + strSql);
                    throw new ErrorConsultaException(e.Message);
                }
            }
        }
        /// <summary>
        /// Runs a query on conexion without a transaction and returns the first column of the first
        /// row as an int. No row or a NULL value gives 0. For example, MAX over an empty table
        /// returns 0.
        /// </summary>
        protected int ejecutarEscalar(string strSql)
        {

            try
            {
                command = new MySqlCommand(strSql, conexion);
                command.CommandText = strSql;
                if (Settings.Default.blDebug)
                {
                    CAppLogAndDebug.writeLine("Escalar : " + strSql);
                }
                object resultado = command.ExecuteScalar();
                if (resultado == null || resultado == DBNull.Value)
                {
                    return 0;
                }
                else
                {
                    // Convert.ToInt32 rounds fractional values to even, so 2.5 becomes 2 and 3.5
                    // becomes 4. A value outside the int range throws OverflowException, which is
                    // reported as ErrorComandoException.
                    int i = Convert.ToInt32(resultado);
                    // Unlike the query text above, the result is logged whether or not debugging
                    // is on.
                    CAppLogAndDebug.writeLine("Respuesta: " + i);
                    return i;
                }

            }
            catch (Exception e)
            {
                CAppLogAndDebug.writeLine("Error al ejecutar escalar : " + e.Message + "\n" + e.StackTrace);
                throw new ErrorComandoException();
            }
        }
        /// <summary>
        /// Scalar read on conexionLocal, opening it first. It follows the same rules as
        /// ejecutarEscalar: no row or NULL gives 0, and other values are converted to int.
        /// </summary>
        protected int ejecutarEscalarLocal(string strSql)
        {
            abrirConexionLocal();
            try
            {
                command = new MySqlCommand(strSql, conexionLocal);
                command.CommandText = strSql;
                if (Settings.Default.blDebug)
                {
                    CAppLogAndDebug.writeLine("Escalar : " + strSql);
                }
                object resultado = command.ExecuteScalar();
                if (resultado == null || resultado == DBNull.Value)
                {
                    return 0;
                }
                else
                {
                    int i = Convert.ToInt32(resultado);
                    CAppLogAndDebug.writeLine("Respuesta: " + i);
                    return i;
                }

            }
            catch (Exception e)
            {
                CAppLogAndDebug.writeLine("Error al ejecutar escalar : " + e.Message + "\n" + e.StackTrace);
                throw new ErrorComandoException();
            }
        }
        /// <summary>
        /// Scalar read on conexionOnline, opening it first. It follows the same rules as
        /// ejecutarEscalar.
        /// </summary>
        protected int ejecutarEscalarOnline(string strSql)
        {
            abrirConexionOnline();
            try
            {
                command = new MySqlCommand(strSql, conexionOnline);
                command.CommandText = strSql;
                if (Settings.Default.blDebug)
                {
                    CAppLogAndDebug.writeLine("Escalar : " + strSql);
                }
                object resultado = command.ExecuteScalar();
                if (resultado == null || resultado == DBNull.Value)
                {
                    return 0;
                }
                else
                {
                    int i = Convert.ToInt32(resultado);
                    CAppLogAndDebug.writeLine("Respuesta: " + i);
                    return i;
                }

            }
            catch (Exception e)
            {
                CAppLogAndDebug.writeLine("Error al ejecutar escalar : " + e.Message + "\n" + e.StackTrace);
                throw new ErrorComandoException();
            }
        }

        /// <summary>
        /// Begins a transaction on conexion and stores it on this instance. The connection must
        /// already be open. Calling it again before a commit or rollback overwrites trans with
        /// whatever BeginTransaction does on that connection.
        /// </summary>
        protected void iniciarTransaccion()
        {
            try
            {
                trans = conexion.BeginTransaction();
                if (Settings.Default.blDebug)
                {
                    CAppLogAndDebug.writeLine("Iniciando transacción");
                }
            }
            catch (Exception e)
            {
                CAppLogAndDebug.writeLine("Error al iniciar la transacción : " + e.Message + "\n" + e.StackTrace);
                throw new ErrorTransaccionException(e.Message);
            }

        }
        /// <summary>
        /// Begins a transaction on conexionLocal and stores it in transLocal. Open the connection
        /// first, for example through any Local helper.
        /// </summary>
        protected void iniciarTransaccionLocal()
        {
            try
            {
                transLocal = conexionLocal.BeginTransaction();
                if (Settings.Default.blDebug)
                {
                    CAppLogAndDebug.writeLine("Iniciando transacción");
                }
            }
            catch (Exception e)
            {
                CAppLogAndDebug.writeLine("Error al iniciar la transacción : " + e.Message + "\n" + e.StackTrace);
                throw new ErrorTransaccionException(e.Message);
            }

        }
        /// <summary>
        /// Begins a transaction on conexionOnline and stores it in transOnline. The connection must
        /// already be open.
        /// </summary>
        protected void iniciarTransaccionOnline()
        {
            try
            {
                transOnline = conexionOnline.BeginTransaction();
                if (Settings.Default.blDebug)
                {
                    CAppLogAndDebug.writeLine("Iniciando transacción");
                }
            }
            catch (Exception e)
            {
                CAppLogAndDebug.writeLine("Error al iniciar la transacción : " + e.Message + "\n" + e.StackTrace);
                throw new ErrorTransaccionException(e.Message);
            }

        }

        /// <summary>
        /// Copies one remote table into the embedded database. It reads all rows and the CREATE
        /// TABLE text online, switches conexion to local, drops and recreates the table, and then
        /// inserts the rows. It leaves conexion and the saved Settings in local mode, so a caller
        /// that needs the remote database afterwards must call Conecta_MySQL_Online.
        /// </summary>
        protected void insertTablaLocal(string nombreTablaEntrada, bool blReintentar = true)
        {
            try
            {
                bool cambiaSqlMode = true;
                // This saves Settings in remote mode and reopens conexion against the remote
                // database before anything is read.
                this.Conecta_MySQL_Online();
                string nombreTabla = "";
                // If the switch still produced an embedded connection, nothing is copied and the
                // method ends quietly.
                if (!conexion.Embedded)
                {
                    nombreTabla = Settings.Default.strBDPrefix + nombreTablaEntrada;
                    string sql = "SELECT * from `" + nombreTabla + "`";

                    // The whole remote table is loaded into memory. For a large table, memory use
                    // grows with its row count.
                    DataSet dsAux = this.ejecutarConsultaDs(sql);
                    DataSet dsMRA_TABLA = dsAux;
                    // The first table is renamed after the real table, so the da.Fill and
                    // da.Update calls below, which use nombreTabla as the table name, address
                    // these same rows.
                    dsMRA_TABLA.Tables[0].TableName = nombreTabla;

                    string sqlMode = "";
                    if (cambiaSqlMode == true)
                    {
                        // SHOW CREATE TABLE returns the full definition in the "Create Table"
                        // column. That text is replayed locally so the copy gets the same columns,
                        // keys and types.
                        string sqlShowCreate = "SHOW CREATE TABLE `" + nombreTabla + "`";
                        DataTable dtShowCreate = this.ejecutarConsulta(sqlShowCreate);
                        if (dtShowCreate.Rows.Count == 0)
                        { // tabla no definida en la web, no hacemos nada.
                            return;
                        }
                        sqlMode = dtShowCreate.Rows[0]["Create Table"].ToString();
                    }
                    // From here on conexion is the embedded bdLocal connection, and Settings have
                    // been saved with blIsEmbedded true and strBD set to bdLocal.
                    this.Conecta_MySQL_Local();

                    if (conexion.Embedded)
                    {
                        string cadenaDrop;
                        if (cambiaSqlMode == true)
                        {
                            // With cambiaSqlMode true the local table is always dropped and
                            // rebuilt from the remote definition. Errors in either statement are
                            // ignored, and a table that was not rebuilt shows up later as a failed
                            // insert.
                            cadenaDrop = "DROP TABLE IF EXISTS " + nombreTabla + ";";
                            try
                            {
                                using (var comando = new MySqlCommand())
                                {
                                    comando.CommandText = cadenaDrop;
                                    comando.Connection = conexion;
                                    comando.ExecuteNonQuery();

                                }
                            }
                            catch (Exception) { }

                            try
                            {
                                using (var comando = new MySqlCommand())
                                {
                                    comando.CommandText = sqlMode;
                                    comando.Connection = conexion;
                                    comando.ExecuteNonQuery();
                                }
                            }
                            catch (Exception) { }
                        }
                        else
                        {
                            string sqlHistory = "TRUNCATE TABLE `" + nombreTabla + "`";

                            try
                            {
                                using (var comando = new MySqlCommand())
                                {
                                    comando.CommandText = sqlHistory;
                                    comando.Connection = conexion;
                                    comando.ExecuteNonQuery();
                                }
                            }
                            catch (Exception)
                            {
                                return;
                            }

                        }

                        // These three tables are recreated empty; their rows are never copied.
                        if (nombreTablaEntrada == "connections" || nombreTablaEntrada == "guest" || nombreTablaEntrada == "module_shop")
                        {
                            return;
                        }

                        if (dsMRA_TABLA.Tables[0].Rows.Count > 0)
                        {
                            using (var da = new MySqlDataAdapter(sql, conexion))
                            {
                                using (var cb = new MySqlCommandBuilder(da))
                                {
                                    // Filling from the freshly recreated, empty local table adds
                                    // no rows; it binds the adapter's table mapping to the
                                    // in-memory table that already holds the remote rows.
                                    da.Fill(dsMRA_TABLA, nombreTabla);

                                    foreach (DataRow row in dsMRA_TABLA.Tables[0].Rows)
                                    {
                                        // Marking every row as Added makes Update issue one INSERT
                                        // per remote row.
                                        row.SetAdded();
                                    }

                                    // The insert is built for every column of the remote result,
                                    // in the same order as the columns.
                                    var infoFields = dsMRA_TABLA.Tables[0].Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();

                                    string strDelta = cb.GetInsertCommand(infoFields, false).CommandText;
                                    var parameters = cb.GetInsertCommand(infoFields, false).Parameters;
                                    foreach (MySqlParameter pm in parameters)
                                    {
                                        string sourceCol = pm.SourceColumn;

                                        // Each column name in the generated INSERT is wrapped in
                                        // backquotes so reserved words survive. A name after "("
                                        // and before "," is the first column, one before ")" is
                                        // the last, and any other is a middle column. For example,
                                        // (id, key, name) becomes (`id`, `key`, `name`).
                                        if (strDelta.Contains("(" + sourceCol + ","))
                                        {
                                            strDelta = strDelta.Replace("(" + sourceCol + ",", "(`" + sourceCol + "`,");
                                        }
                                        else if (strDelta.Contains(" " + sourceCol + ")"))
                                        {
                                            strDelta = strDelta.Replace(" " + sourceCol + ")", " `" + sourceCol + "`)");
                                        }
                                        else
                                        {
                                            strDelta = strDelta.Replace(" " + sourceCol + ",", " `" + sourceCol + "`,");
                                        }
                                    }

                                    // A fresh command is needed because the builder's own command
                                    // text cannot carry the quoted names. The parameters are
                                    // recreated with the same name, type, size and source column,
                                    // so each row's values feed the matching placeholders.
                                    MySqlCommand cmdToAdapter = new MySqlCommand(strDelta, conexion);

                                    foreach (MySqlParameter pm in parameters)
                                    {
                                        cmdToAdapter.Parameters.Add(pm.ParameterName, pm.MySqlType, pm.Size, pm.SourceColumn);
                                    }

                                    da.InsertCommand = cmdToAdapter;

                                    // This closes conexion and builds a new static connection
                                    // object before Update runs. In embedded mode that object is
                                    // again the bdLocal connection.
                                    abrirConexion(true);
                                    da.Update(dsMRA_TABLA, nombreTabla);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                CAppLogAndDebug.writeLine("Error en la consulta : " + ex.Message + "\n" + ex.StackTrace);
                // An error whose message does not contain "exist" makes the method call itself
                // once more to repeat the whole copy; a second failure ends it. Any other error
                // drops the local table, so a half-built copy is not left behind.
                if (!ex.Message.Contains("exist"))
                {
                    if (blReintentar) insertTablaLocal(nombreTablaEntrada, false);
                }
                else
                {
                    this.Conecta_MySQL_Local();

                    string cadenaDrop = "DROP TABLE IF EXISTS " + Settings.Default.strBDPrefix + nombreTablaEntrada + ";";

                    try
                    {
                        using (var comando = new MySqlCommand())
                        {
                            comando.CommandText = cadenaDrop;
                            comando.Connection = conexion;
                            comando.ExecuteNonQuery();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

            }
        }


        /// <summary>
        /// Rolls back the transaction stored by iniciarTransaccion on this instance. A missing
        /// transaction is rethrown as ErrorTransaccionException.
        /// </summary>
        protected void rechazarTransaccion()
        {
            try
            {
                trans.Rollback();
                if (Settings.Default.blDebug)
                {
                    CAppLogAndDebug.writeLine("Rechazar aceptada");
                }
            }
            catch (Exception e)
            {
                CAppLogAndDebug.writeLine("Error al rechazar la transacción : " + e.Message + "\n" + e.StackTrace);
                throw new ErrorTransaccionException(e.Message);
            }
        }
        /// <summary>
        /// Rolls back transLocal from iniciarTransaccionLocal on this instance.
        /// </summary>
        protected void rechazarTransaccionLocal()
        {
            try
            {
                transLocal.Rollback();
                if (Settings.Default.blDebug)
                {
                    CAppLogAndDebug.writeLine("Rechazar aceptada");
                }
            }
            catch (Exception e)
            {
                CAppLogAndDebug.writeLine("Error al rechazar la transacción : " + e.Message + "\n" + e.StackTrace);
                throw new ErrorTransaccionException(e.Message);
            }
        }
        /// <summary>
        /// Rolls back transOnline from iniciarTransaccionOnline on this instance.
        /// </summary>
        protected void rechazarTransaccionOnline()
        {
            try
            {
                transOnline.Rollback();
                if (Settings.Default.blDebug)
                {
                    CAppLogAndDebug.writeLine("Rechazar aceptada");
                }
            }
            catch (Exception e)
            {
                CAppLogAndDebug.writeLine("Error al rechazar la transacción : " + e.Message + "\n" + e.StackTrace);
                throw new ErrorTransaccionException(e.Message);
            }
        }

        /// <summary>
        /// Check SQL database connection.
        /// </summary>
        public void CheckSqlConnection()
        {
            // Rebuilds conexion as a direct socket connection from the instance fields, ignoring
            // the tunnel and embedded settings. Any failure, including a null conexion at the
            // Close call, is only logged, and in that case conexion is left unchanged.
            try
            {
                var conn = new MySqlConnectionStringBuilder
                {
                    Host = this.server,
                    UserId = this.user,
                    Password = this.password,
                    Port = Convert.ToInt32(this.port),
                    Database = this.bdName,
                    Charset = "utf8",
                    Protocol = MySqlProtocol.Socket
                };
                conexion.Close();

                // The static conexion is replaced, so every other instance now uses this new
                // connection too.
                conexion = new MySqlConnection
                {
                    ConnectionString = conn.ToString(),
                    ConnectionTimeout = 15
                };
                conexion.Open();
            }
            catch (Exception ex)
            {
                CAppLogAndDebug.writeLine("Error en check de conexión" + ex.Message);
            }

            // The timer starts whether or not the connection succeeded, because the start sits
            // outside the try.
            Program.SQLTimer.Start();
        }

        #region PS_FEATURE

        /// <summary>
        /// Returns the largest value of strCampo in the prefixed table as text, on conexion. A null
        /// column name becomes an empty one. With prefix "pfx_", strCampo "id_order" and strTabla
        /// "orders", the query is SELECT MAX(`id_order`) FROM `pfx_orders`, and an empty table
        /// gives "0".
        /// </summary>
        public string obtenerId(string strCampo, string strTabla)
        {
            int id;
            // Backquotes inside the names are doubled, so a name containing ` stays inside its
            // quoted identifier instead of ending it.
            string sql = "SELECT MAX(`" + (strCampo ?? "").Replace("`", "``") + "`) FROM `" + (Settings.Default.strBDPrefix + strTabla).Replace("`", "``") + "`";
            try
            {
                this.abrirConexion();
                id = this.ejecutarEscalar(sql);
                return id.ToString();
            }
            catch (Exception ex)
            {
                CAppLogAndDebug.writeLine("Error en la consulta : " + ex.Message + "\n" + ex.StackTrace);
                throw new ErrorConsultaException(ex.Message);
            }
            finally
            {
                this.cerrarConexion();
            }
        }


        /// <summary>
        /// Online counterpart of obtenerId on conexionOnline. The second abrirConexionOnline call
        /// only reopens if the first left the connection closed or broken.
        /// </summary>
        public string obtenerIdOnline(string strCampo, string strTabla)
        {
            this.abrirConexionOnline();
            int id;
            string sql = "SELECT MAX(`" + (strCampo ?? "").Replace("`", "``") + "`) FROM `" + (Settings.Default.strBDPrefix + strTabla).Replace("`", "``") + "`";

            try
            {
                this.abrirConexionOnline();
                id = this.ejecutarEscalarOnline(sql);
                return id.ToString();
            }
            catch (Exception ex)
            {
                CAppLogAndDebug.writeLine("Error en la consulta : " + ex.Message + "\n" + ex.StackTrace);
                throw new ErrorConsultaException(ex.Message);
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Reestablece la conexión a la base de datos con los parámetros de la tabla Settings
        /// </summary>
        public void resetConnection()
        {
            // Calls abrirConexion with its defaults, which rebuilds conexion only when it is null,
            // closed or broken, or when embedded mode needs a different database. The instance
            // fields are not reloaded from Settings here.
            abrirConexion();
        }

        /// <summary>
        /// Establece la conexión a la base de datos con los parámetros de la tabla Settings
        /// </summary>
        /// <param name="cerrarConexion">Si se fuerza la conexión se cierra</param>
        protected void abrirConexion(bool cerrarConexion = false, bool reiniciarConexion = false)
        {

            // The loop allows the first attempt plus five retries. intento reaches 1 through 5
            // after failures one to five and the loop continues; after the sixth failure it
            // reaches 6 and the loop exits without throwing.
            Int32 intento = 0, retryCount = 5;
            // Only a restart reloads the seven connection fields from Settings and forces a new
            // connection, even if conexion is already open.
            if (reiniciarConexion)
            {
                this.bdName = Settings.Default.strBD;
                this.bdNameLocal = "bdLocal";
                this.bdNameOnline = Settings.Default.strBD;
                this.password = Settings.Default.strPassword;
                this.port = Settings.Default.strBDPort;
                this.server = Settings.Default.strServer;
                this.user = Settings.Default.strUser;
            }
            // In embedded mode a connection still pointing at another database is closed so the
            // loop rebuilds it as bdLocal. A null conexion throws here, which the empty catch
            // absorbs.
            if (Settings.Default.blIsEmbedded)
            {
                try
                {
                    if (conexion.Database != "bdLocal")
                    {
                        conexion.Close();
                    }
                }
                catch
                {

                }
            }
            // A forced close makes the loop below build a brand new connection object.
            if (cerrarConexion == true)
            {
                try
                {
                    conexion.Close();
                }
                catch
                {

                }
            }

            // The loop is skipped only when no restart was asked for and conexion exists in a
            // state other than Closed or Broken. Every successful pass ends at the break that
            // follows the try.
            while (!(reiniciarConexion == false && conexion != null && conexion.State != System.Data.ConnectionState.Closed && conexion.State != System.Data.ConnectionState.Broken))
            {
                try
                {
                    if (conexion != null && conexion.State == System.Data.ConnectionState.Broken)
                    {
                        conexion.Close();
                    }
                    // A new object replaces the static field before it is opened, so if the open
                    // fails, conexion holds an unopened connection.
                    conexion = new MySqlConnection();
                    var conn = new MySqlConnectionStringBuilder();

                    if (Settings.Default.blIsEmbedded == false)
                    {
                        conn.Host = this.server;
                        conn.UserId = this.user; //mysqlUsername
                        conn.Password = this.password; //mysqlPassword
                        conn.Port = Convert.ToInt32(this.port);
                        conn.Database = this.bdName;
                        conn.Charset = "utf8";
                        conn.Protocol = MySqlProtocol.Socket;
                        // In tunnel mode the driver talks HTTP to tunnel.php under the shop URL on
                        // port 80, with the same user and password as the database.
                        if (Settings.Default.blTunelHttp == true)
                        {

                            conn.Protocol = MySqlProtocol.Http;
                            conexion.ConnectionString = conn.ToString();
                            conexion.HttpOptions.Host = this.server;
                            conexion.HttpOptions.Port = 80;
                            conexion.HttpOptions.User = this.user;        // useri = username
                            conexion.HttpOptions.Password = this.password;        // pasw = password
                            conexion.HttpOptions.Url = Settings.Default.strUrlShop + "/tunnel.php";
                        }
                        else
                        {
                            conexion.ConnectionString = conn.ToString();
                        }
                    }
                    else
                    {
                        conn.UserId = "root";
                        // The embedded server's folders sit at the root of the current drive. With
                        // the current directory at D:\Apps\bin, basedir is D:\ValvaVan\basedir and
                        // datadir is D:\ValvaVan\basedir\data\.
                        string parentDirName = Path.Combine(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan", "basedir");
                        conn.ServerParameters = @"--basedir=" + parentDirName + @"\;--datadir=" + Path.Combine(parentDirName, @"data\") + @";";
                        conn.Database = "bdLocal";
                        conn.Embedded = true;
                        conn.Charset = "utf8";
                        conexion.ConnectionString = conn.ToString();
                    }
                    conexion.ConnectionTimeout = 15;
                    conexion.Open();
                    // This waits in a busy loop until the driver leaves the Connecting state.
                    while (conexion.State == ConnectionState.Connecting)
                    {

                    }
                    if (Settings.Default.blDebug)
                    {
                        CAppLogAndDebug.writeLine("Conexión abierta");
                    }
                }
                catch (MySqlException ex)
                {

                    CAppLogAndDebug.writeLine("Conexión: " + this.server + ":" + this.port + "/" + this.bdName);
                    CAppLogAndDebug.writeLine("Error al abrir Conexión : " + ex.Message + "\n" + ex.StackTrace);
                    // These server codes end the attempts at once with a translated access-denied
                    // or unreachable message. Any other MySqlException is counted and retried.
                    switch (ex.Code)
                    {
                        case 1044:
                        case 1045:
                        case 1130:
                            throw new ErrorConexionException(new FormBase().PerformTranslate("EXCEPTION_ACCESO_DENEGADO_AL_SERVIDOR"), ex);
                        case 2003:
                            throw new ErrorConexionException(new FormBase().PerformTranslate("EXCEPTION_SERVIDOR_INACCESIBLE"), ex);
                    }
                    intento++;
                    if (intento <= retryCount)
                    {
                        continue;
                    }
                    break;
                }
                catch (Exception ex)
                {
                    // Non-driver errors, such as a bad port string, are not retried.
                    CAppLogAndDebug.writeLine("Error al abrir Conexión : " + ex.Message + "\n" + ex.StackTrace);
                    throw new ErrorConexionException(ex.Message);
                }
                break;

            }
            // This runs on every call, even when conexion was already open, and after retries ran
            // out.
            setSqlmode();
        }

        /// <summary>
        /// Opens the embedded bdLocal connection only when it is null, closed or broken. The
        /// folders are the same as in abrirConexion. There are no retries: every failure throws
        /// ErrorConexionException, with a translated message for the listed codes.
        /// </summary>
        protected void abrirConexionLocal()
        {
            if (conexionLocal == null || conexionLocal.State == System.Data.ConnectionState.Closed || conexionLocal.State == System.Data.ConnectionState.Broken)
            {
                try
                {
                    if (conexionLocal != null && conexionLocal.State == System.Data.ConnectionState.Broken)
                    {
                        conexionLocal.Close();
                    }
                    conexionLocal = new MySqlConnection();
                    var conn = new MySqlConnectionStringBuilder();

                    conn.UserId = "root";
                    string parentDirName = Path.Combine(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan", "basedir");
                    conn.ServerParameters = @"--basedir=" + parentDirName + @"\;--datadir=" + Path.Combine(parentDirName, @"data\") + @";";
                    conn.Database = "bdLocal";
                    conn.Embedded = true;
                    conn.Charset = "utf8";


                    conexionLocal.ConnectionString = conn.ToString();
                    conexionLocal.ConnectionTimeout = 15;
                    conexionLocal.Open();
                    if (Settings.Default.blDebug)
                    {
                        CAppLogAndDebug.writeLine("Conexión abierta");
                    }
                }
                catch (MySqlException ex)
                {
                    CAppLogAndDebug.writeLine("Error al abrir Conexión : " + ex.Message + "\n" + ex.StackTrace);
                    switch (ex.Code)
                    {
                        case 1044:
                        case 1045:
                            throw new ErrorConexionException(new FormBase().PerformTranslate("EXCEPTION_ACCESO_DENEGADO_AL_SERVIDOR"), ex);
                        case 2003:
                            throw new ErrorConexionException(new FormBase().PerformTranslate("EXCEPTION_SERVIDOR_INACCESIBLE"), ex);
                    }
                    throw new ErrorConexionException(ex.Message);
                }
                catch (Exception ex)
                {
                    CAppLogAndDebug.writeLine("Error al abrir Conexión : " + ex.Message + "\n" + ex.StackTrace);
                    throw new ErrorConexionException(ex.Message);
                }
            }
            // As in the other openers, this resets sql_mode on conexion, not on conexionLocal.
            setSqlmode();
        }
        /// <summary>
        /// Opens the remote connection only when it is null, closed or broken. Host, user, password
        /// and port come from the instance fields, and the database comes from
        /// Settings.strBDOnline.
        /// </summary>
        protected void abrirConexionOnline()
        {
            // While conexion is in remote mode, strBD holds the remote name; it is copied into
            // strBDOnline and saved, so the online connection follows the database last selected.
            if (Settings.Default.strBD != "bdLocal" && Settings.Default.strBD != Settings.Default.strBDOnline)
            {
                Settings.Default.strBDOnline = Settings.Default.strBD;
                Settings.Default.Save();
            }
            if (conexionOnline == null || conexionOnline.State == System.Data.ConnectionState.Closed || conexionOnline.State == System.Data.ConnectionState.Broken)
            {
                try
                {
                    if (conexionOnline != null && conexionOnline.State == System.Data.ConnectionState.Broken)
                    {
                        conexionOnline.Close();
                    }
                    conexionOnline = new MySqlConnection();
                    var conn = new MySqlConnectionStringBuilder();
                    conn.Host = this.server;
                    conn.UserId = this.user; //mysqlUsername
                    conn.Password = this.password; //mysqlPassword
                    conn.Port = Convert.ToInt32(this.port);
                    conn.Database = Settings.Default.strBDOnline;
                    conn.Charset = "utf8";
                    conn.Protocol = MySqlProtocol.Socket;
                    // In tunnel mode only the tunnel URL is set here; HttpOptions host, port and
                    // credentials are left at their defaults, unlike in abrirConexion.
                    if (Settings.Default.blTunelHttp == true)
                    {
                        conn.Protocol = MySqlProtocol.Http;
                        conexionOnline.ConnectionString = conn.ToString();
                        conexionOnline.HttpOptions.Url = Settings.Default.strUrlShop + "/tunnel.php";

                    }
                    else
                    {
                        conexionOnline.ConnectionString = conn.ToString();
                    }
                    conexionOnline.ConnectionTimeout = 15;
                    conexionOnline.Open();
                    if (Settings.Default.blDebug)
                    {
                        CAppLogAndDebug.writeLine("Conexión abierta");
                    }
                }
                catch (MySqlException ex)
                {
                    CAppLogAndDebug.writeLine("Error al abrir Conexión : " + ex.Message + "\n" + ex.StackTrace);
                    switch (ex.Code)
                    {
                        case 1044:
                        case 1045:
                            throw new ErrorConexionException(new FormBase().PerformTranslate("EXCEPTION_ACCESO_DENEGADO_AL_SERVIDOR"), ex);
                        case 2003:
                            throw new ErrorConexionException(new FormBase().PerformTranslate("EXCEPTION_SERVIDOR_INACCESIBLE"), ex);
                    }
                    throw new ErrorConexionException(ex.Message);
                }
                catch (Exception ex)
                {
                    CAppLogAndDebug.writeLine("Error al abrir Conexión : " + ex.Message + "\n" + ex.StackTrace);
                    throw new ErrorConexionException(ex.Message);
                }
            }
            setSqlmode();
        }

        /// <summary>
        /// The body is empty, so the many callers that call it in finally blocks leave the shared
        /// connections open for the next query.
        /// </summary>
        protected void cerrarConexion()
        {
        }
        /// <summary>
        /// Switches conexion to the embedded database and saves that choice in Settings, so it
        /// survives a restart. With strBD "shopdb", strBDOnline becomes "shopdb" and strBD becomes
        /// "bdLocal". If strBD is already bdLocal, strBDOnline keeps its earlier value.
        /// </summary>
        protected void Conecta_MySQL_Local()
        {
            if (Settings.Default.strBD != "bdLocal")
            {
                Settings.Default.strBDOnline = Settings.Default.strBD;
            }
            Settings.Default.blIsEmbedded = true;
            Settings.Default.strBD = "bdLocal";
            Settings.Default.Save();
            this.bdName = Settings.Default.strBD;
            // The forced close makes abrirConexion build the embedded connection from the updated
            // Settings.
            this.abrirConexion(true);
        }
        /// <summary>
        /// True only in the Open state. A null conexion throws NullReferenceException.
        /// </summary>
        protected bool conexion_abierta()
        {
            return (conexion.State == System.Data.ConnectionState.Open);
        }

        /// <summary>
        /// Switches conexion back to the remote database whose name Conecta_MySQL_Local stored in
        /// strBDOnline. With strBDOnline "shopdb", strBD becomes "shopdb" again and blIsEmbedded
        /// false, and both are saved.
        /// </summary>
        protected void Conecta_MySQL_Online()
        {
            if (Settings.Default.strBD != "bdLocal")
            {
                Settings.Default.strBDOnline = Settings.Default.strBD;
            }
            Settings.Default.blIsEmbedded = false;
            Settings.Default.strBD = Settings.Default.strBDOnline;
            Settings.Default.Save();
            this.bdName = Settings.Default.strBD;
            this.abrirConexion(true);
        }
        #endregion

        #region External


        /// <summary>
        /// Runs a query on conexionOnline exactly as it stands, without opening it, so the
        /// connection must already be open. Errors are logged and rethrown as
        /// ErrorConsultaException.
        /// </summary>
        public static DataSet ejecutarConsultaExternaOnline(string strSql)
        {
            DataSet ds = new DataSet();
            try
            {
                if (Settings.Default.blDebug)
                {
                    CAppLogAndDebug.writeLine("Consulta: " + strSql);
                    System.Diagnostics.StackTrace t = new System.Diagnostics.StackTrace();
                    string metodos = "";
                    for (int i = 0; i < 3; i++)
                    {
                        metodos += t.GetFrame(i).GetMethod().Name + "-" + t.GetFrame(i).GetMethod().DeclaringType + ",";
                    }
                    CAppLogAndDebug.writeLine("Método: " + metodos);
                }
                using (MySqlDataAdapter da = new MySqlDataAdapter(strSql, conexionOnline))
                {
                    da.Fill(ds);
                }
                return ds;
            }
            catch (Exception ex)
            {
                CAppLogAndDebug.writeLine("Error al ejecutar consulta : " + ex.Message + "\n" + ex.StackTrace + "\n" + strSql);
                throw new ErrorConsultaException(ex.Message);
            }
        }

        /// <summary>
        /// Opens conexionOnline through abrirConexionExternaOnline with fixed parameters before
        /// querying. If conexionOnline is already open, those parameters are ignored and the
        /// existing connection is queried.
        /// </summary>
        public static DataSet ejecutarConsultaExternaOnline2(string strSql)
        {
            abrirConexionExternaOnline("127.1.1.1", "root", "", "3306", "demo_db");
            DataSet ds = new DataSet();
            try
            {
                if (Settings.Default.blDebug)
                {
                    CAppLogAndDebug.writeLine("Consulta: " + strSql);
                    System.Diagnostics.StackTrace t = new System.Diagnostics.StackTrace();
                    string metodos = "";
                    for (int i = 0; i < 3; i++)
                    {
                        metodos += t.GetFrame(i).GetMethod().Name + "-" + t.GetFrame(i).GetMethod().DeclaringType + ",";
                    }
                    CAppLogAndDebug.writeLine("Método: " + metodos);
                }
                using (MySqlDataAdapter da = new MySqlDataAdapter(strSql, conexionOnline))
                {
                    da.Fill(ds);
                }
                return ds;
            }
            catch (Exception ex)
            {
                CAppLogAndDebug.writeLine("Error al ejecutar consulta : " + ex.Message + "\n" + ex.StackTrace + "\n" + strSql);
                throw new ErrorConsultaException(ex.Message);
            }
        }

        /// <summary>
        /// Static opener for conexionOnline with caller-supplied host, user, password, port and
        /// database. It does nothing when the connection is already usable. Unlike
        /// abrirConexionOnline, it does not call setSqlmode afterwards.
        /// </summary>
        public static void abrirConexionExternaOnline(string Host, string User, string contraseña, string puerto, string DBExterna)
        {
            if (Settings.Default.strBD != "bdLocal" && Settings.Default.strBD != Settings.Default.strBDOnline)
            {
                Settings.Default.strBDOnline = Settings.Default.strBD;
                Settings.Default.Save();
            }
            // The parameters only take effect when a new connection has to be built.
            if (conexionOnline == null || conexionOnline.State == System.Data.ConnectionState.Closed || conexionOnline.State == System.Data.ConnectionState.Broken)
            {
                try
                {
                    if (conexionOnline != null && conexionOnline.State == System.Data.ConnectionState.Broken)
                    {
                        conexionOnline.Close();
                    }
                    conexionOnline = new MySqlConnection();
                    var conn = new MySqlConnectionStringBuilder();
                    conn.Host = Host;
                    conn.UserId = User; //mysqlUsername
                    conn.Password = contraseña; //mysqlPassword
                    conn.Port = Convert.ToInt32(puerto);
                    conn.Database = DBExterna;
                    conn.Charset = "utf8";
                    conn.Protocol = MySqlProtocol.Socket;
                    if (Settings.Default.blTunelHttp == true)
                    {
                        conn.Protocol = MySqlProtocol.Http;
                        conexionOnline.ConnectionString = conn.ToString();
                        conexionOnline.HttpOptions.Url = Settings.Default.strUrlShop + "/tunnel.php";

                    }
                    else
                    {
                        conexionOnline.ConnectionString = conn.ToString();
                    }
                    conexionOnline.ConnectionTimeout = 15;
                    conexionOnline.Open();
                    if (Settings.Default.blDebug)
                    {
                        CAppLogAndDebug.writeLine("Conexión abierta");
                    }
                }
                catch (MySqlException ex)
                {
                    CAppLogAndDebug.writeLine("Error al abrir Conexión : " + ex.Message + "\n" + ex.StackTrace);
                    switch (ex.Code)
                    {
                        case 1044:
                        case 1045:
                            throw new ErrorConexionException(new FormBase().PerformTranslate("EXCEPTION_ACCESO_DENEGADO_AL_SERVIDOR"), ex);
                        case 2003:
                            throw new ErrorConexionException(new FormBase().PerformTranslate("EXCEPTION_SERVIDOR_INACCESIBLE"), ex);
                    }
                    throw new ErrorConexionException(ex.Message);
                }
                catch (Exception ex)
                {
                    CAppLogAndDebug.writeLine("Error al abrir Conexión : " + ex.Message + "\n" + ex.StackTrace);
                    throw new ErrorConexionException(ex.Message);
                }
            }
        }

        /// <summary>
        /// Fills a single T by reflection, reusing one object for all rows and swallowing
        /// per-property errors as in the Local variant. The query runs on conexion, while the open
        /// step below acts on conexionOnline, so conexion must already be open.
        /// </summary>
        public static T ejecutaConsultaGenericoObjetoExterno<T>(string command)
        {
            T returnObject = default(T);
            System.Globalization.NumberFormatInfo provider = new System.Globalization.NumberFormatInfo();
            provider.NumberDecimalSeparator = ".";
            abrirConexionExternaOnline("203.0.113.10", "sample_user", "YOUR_DB_PASSWORD", "3306", "sample_shop");
            using (MySqlCommand com = conexion.CreateCommand())
            {
                com.CommandText = command;
                using (MySqlDataReader reader = com.ExecuteReader())
                {
                    T obj = (T)Activator.CreateInstance(typeof(T));
                    var fields = getReaderFieldNames(reader);
                    bool hasResults = false;
                    while (reader.Read())
                    {
                        foreach (var property in obj.GetType().GetProperties())
                        {
                            try
                            {
                                if (fields.Contains(property.Name.ToLower()))
                                {
                                    hasResults = true;
                                    object value = reader.GetString(property.Name);
                                    property.SetValue(obj, Convert.ChangeType(value, property.PropertyType, provider));
                                }

                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    if (hasResults)
                    {
                        returnObject = obj;
                    }
                }
            }
            return returnObject;
        }
        #endregion
    }
}
