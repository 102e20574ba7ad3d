/*
 * Base class for data-access classes: it builds and opens one MySQL connection and runs a
 * per-instance transaction on it. The connection is held in a static field, so every instance of
 * every subclass shares it. Subclasses fill the public connection fields, call abrirConexion, then
 * iniciarTransaccion, and end with aceptarTransaccion or rechazarTransaccion; the transaction
 * methods read the static connection and the trans field, so they need that order. The connection
 * takes one of three routes: a direct socket, an HTTP tunnel through the shop URL, or an embedded
 * server in a local folder.
 */
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Devart.Data.MySql;

namespace DataLayer.BD
{
    public abstract class AccesoBD
    {
        #region Atributos

        // Atributos públicos
        public string server;
        public string user;
        public string password;
        /// <summary>
        /// Text parsed with Convert.ToInt32 when the connection is built: "3306" gives 3306, null
        /// gives 0 and non-numeric text throws FormatException.
        /// </summary>
        public string port;
        public string bdName;
        /// <summary>
        /// When true, abrirConexion ignores all the connection fields around it and uses the fixed
        /// embedded setup instead.
        /// </summary>
        public bool isEmbedded;
        /// <summary>
        /// Only read when isEmbedded is false; it switches the protocol to HTTP through urlTienda,
        /// which must then be set.
        /// </summary>
        public bool isTunnel;
        public string urlTienda;

        // Atributos estáticos
        public static MySqlConnection conexion;

        //Privados
        private MySqlCommand command;
        /// <summary>
        /// Set by iniciarTransaccion and used by the accept and reject methods; it belongs to this
        /// instance, while the connection it runs on is static.
        /// </summary>
        private MySqlTransaction trans;
        public MySqlDataAdapter dataAdapter;
        public DbDataReader dataReader;
        #endregion Atributos

        #region Métodos públicos

        /// <summary>
        /// Método para abrir conexiones a MySQL
        /// </summary>
        protected MySqlConnection abrirConexion()
        {
            //Si no hay ninguna conexión fundada abrimos una
            if (conexion == null || conexion.State == ConnectionState.Closed ||
                (conexion.State == ConnectionState.Broken))
            {
                // Reached only when there is no connection or it is Closed or Broken; any other
                // state, such as Open, goes to the else branch and the existing object is returned
                // as is.
                try
                {
                    //Cerramos la conexión si estuviera rota
                    if (conexion != null && conexion.State == ConnectionState.Broken)
                        conexion.Close();

                    //Abrimos la conexión
                    conexion = new MySqlConnection();
                    // Settings are gathered in the builder and applied in one ConnectionString
                    // assignment per branch; by now the static field already holds the new
                    // connection object.
                    MySqlConnectionStringBuilder csb = new MySqlConnectionStringBuilder();

                    //Si no se ha seleccionado la BD embebida
                    if (!isEmbedded)
                    {
                        csb.Host = server;
                        csb.UserId = user;
                        csb.Password = password;
                        csb.Port = Convert.ToInt32(port);
                        csb.Database = bdName;
                        csb.Charset = "utf8";
                        // Socket is the default route; the tunnel branch below overrides it.
                        csb.Protocol = MySqlProtocol.Socket;

                        //Si la conexión mediante túnel HTTP está activada
                        if (isTunnel)
                        {
                            csb.Protocol = MySqlProtocol.Http;
                            conexion.ConnectionString = csb.ToString();
                            // The HTTP options are set after the connection string; the tunnel
                            // endpoint is the shop URL with /tunnel.php appended.
                            conexion.HttpOptions.Url = urlTienda + "/tunnel.php";
                        }
                        else
                        {
                            conexion.ConnectionString = csb.ToString();
                        }

                    }
                    else
                    {
                        // The embedded setup uses a fixed root user and database, with base and
                        // data folders under the process's current directory: <cwd>/Embedded and
                        // <cwd>/Embedded/data.
                        csb.UserId = "root";
                        string strFolder = Path.Combine(Directory.GetCurrentDirectory(), "Embedded");
                        csb.ServerParameters = "--basedir=" + strFolder + ";--datadir=" + Path.Combine(strFolder, "data") + ";";
                        csb.Database = "prestashop16";
                        csb.Embedded = true;
                        conexion.ConnectionString = csb.ToString();
                    }

                    // Open throws if the server cannot be reached, and the exception goes on to
                    // the caller.
                    conexion.Open();

                    return conexion;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            //Si hay conexión fundada la devolvemos
            else
            {
                return conexion;
            }

        }

        /// <summary>
        /// Has an empty body, so the static connection stays open after each operation and the next
        /// abrirConexion returns it.
        /// </summary>
        protected void cerrarConexion()
        {
        }


        /// <summary>
        /// Método para iniciar transacciones
        /// </summary>
        protected MySqlTransaction iniciarTransaccion()
        {
            try
            {
                // Needs abrirConexion first, since on a null static connection this throws
                // NullReferenceException; the transaction is stored in trans for the two methods
                // below.
                trans = conexion.BeginTransaction();
                return trans;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Método para aceptar cambios en una transacción
        /// </summary>
        protected void aceptarTransaccion()
        {

            try
            {
                // Needs iniciarTransaccion on this same instance first, because trans is per
                // instance.
                trans.Commit();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Método para retirar cambios en una transacción
        /// </summary>
        protected void rechazarTransaccion()
        {

            try
            {
                // Undoes every command run under trans since iniciarTransaccion was called.
                trans.Rollback();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        #endregion Métodos públicos

    }
}
