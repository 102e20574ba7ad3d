/*
 * Appends timestamped lines and DataTable dumps to one error log on the root of the current drive,
 * and can read that file back or delete it. By default each line is encrypted with
 * Tools.encryptString. Every write opens the file in append mode and closes it before returning,
 * so no file handle is kept between calls. After a write, the debug console form is refreshed when
 * the blDebug setting is on. writeContext sends each application setting through writeLine.
 */
using System;
using System.IO;
using System.Data;
using System.Configuration;
using ValvaVan.View;
using ValvaVan.View.Generics;
using ValvaVan.Properties;
using System.Windows.Forms;

namespace ValvaVan.Controller.Generics
{

    static class CAppLogAndDebug
    {

        /// <summary>
        /// The path is built once from the root of the current working directory. For example, a
        /// current directory of C:\Apps\Bin gives the root C:\ and the path C:\ValvaVan\error.log.
        /// StreamWriter creates the file but not its folder, so the ValvaVan folder must already
        /// exist.
        /// </summary>
        static String strLogFile = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\" + "error.log";

        /// <summary>
        /// When encript is true, the timestamp, separator and text are encrypted together as one
        /// line. When save is false, both the file write and the console refresh are skipped.
        /// </summary>
        public static void writeLine(String strLinea, bool encript = true, bool save = true)
        {
          
            /*Validamos si el log esta activado para escribir en el*/
            if (!save) return;

            using (StreamWriter sw = new StreamWriter(strLogFile, true))
            {
                if (encript)
                    sw.WriteLine(Tools.encryptString(DateTime.Now.ToString() + " > " + strLinea, "LOG_ENCRYPTION_KEY"));
                else
                    sw.WriteLine(DateTime.Now.ToString() + " > " + strLinea);
            }

            // The refresh runs only when blDebug is set and the console needs no Invoke. A call
            // from another thread still writes the line but leaves the console unchanged.
            if ((Settings.Default.blDebug) && (!frmDebugConsole.Instance().InvokeRequired))
            {
                frmDebugConsole.Instance().update();
            }

        }


        /// <summary>
        /// Writes a timestamped "Respuesta:" header line, then one line of column names, then one
        /// line per row, each without a timestamp. With encrypt set, each line is encrypted on its
        /// own.
        /// </summary>
        public static void writeDataTable(DataTable dtbRespuesta, bool encrypt = true)
        {

            using (StreamWriter sw = new StreamWriter(strLogFile, true))
            {

                // A null table writes nothing, but the file has already been opened (and created
                // if missing), and the console steps below still run.
                if (dtbRespuesta != null)
                {
                    if (encrypt)
                        sw.WriteLine(Tools.encryptString(DateTime.Now.ToString() + " > " + "Respuesta:", "LOG_ENCRYPTION_KEY"));
                    else
                        sw.WriteLine(DateTime.Now.ToString() + " > " + "Respuesta:");

                    String strColumnas = "";

                    // For columns id and name this builds "id | name | ", including the trailing
                    // separator.
                    foreach (DataColumn col in dtbRespuesta.Columns)
                    {
                        strColumnas += col.ColumnName + " | ";
                    }

                    if (encrypt)
                        sw.WriteLine(Tools.encryptString(strColumnas, "LOG_ENCRYPTION_KEY"));
                    else
                        sw.WriteLine(strColumnas);

                    foreach (DataRow row in dtbRespuesta.Rows)
                    {
                        String strSalida = "";
                        for (int i = 0; i < row.ItemArray.Length; i++)
                        {
                            strSalida += row.ItemArray[i].ToString() + " | ";
                        }

                        if (encrypt)
                            sw.WriteLine(Tools.encryptString(strSalida, "LOG_ENCRYPTION_KEY"));
                        else
                            sw.WriteLine(strSalida);
                    }


                }
            }

            if ((Settings.Default.blDebug) && (!frmDebugConsole.Instance().InvokeRequired))
            {
                frmDebugConsole.Instance().update();
            }

            // When blVolcarDataTable is on, the table is also loaded into the console grid,
            // whatever the value of blDebug.
            if (Settings.Default.blVolcarDataTable)
            {
                frmDebugConsole.Instance().cargarDataGrid(dtbRespuesta);
            }
        }

        /// <summary>
        /// Returns the raw file text, so encrypted lines come back encrypted. A missing file gives
        /// an empty string.
        /// </summary>
        public static String readAll()
        {
            if (File.Exists(strLogFile))
            {
                using (StreamReader sr = new StreamReader(strLogFile))
                {
                    return sr.ReadToEnd();
                }
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Escribe todo el settings en el log
        /// </summary>
        public static void writeContext()
        {
            // Each setting goes through writeLine with its default arguments, so it is encrypted
            // and always saved.
            foreach (SettingsPropertyValue p in Settings.Default.PropertyValues)
            {
                writeLine(" > Nombre: " + p.Name + " | Valor: " + p.PropertyValue.ToString());
            }
        }

        /// <summary>
        /// Escribe el parametro enviado de la configuración en el log
        /// </summary>
        /// <param name="strParametro"></param>
        public static void writeContext(string strParametro)
        {
            foreach (SettingsPropertyValue p in Settings.Default.PropertyValues)
            {
                // The name comparison is exact and case-sensitive. If no setting matches, nothing
                // is written.
                if (p.Name == strParametro)
                {
                    writeLine(" > Nombre: " + p.Name + " | Valor: " + p.PropertyValue.ToString());
                }
            }
        }

        /// <summary>
        /// Vacia el error log
        /// </summary>
        public static void Vaciar()
        {
            // Deleting the file is enough to empty the log, because the next write recreates it in
            // append mode.
            if (System.IO.File.Exists(strLogFile))
                System.IO.File.Delete(strLogFile);
        }

    }
}
