using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataLayer.BD;
using Devart.Data.MySql;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ValvaVan.AppResources.Operations;
using ValvaVan.Core;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.Tables;
using ValvaVan.SharedServices.Desktop.Services;

namespace ValvaVan.Integration.Tests
{
    /// <summary>Points the settings at the local MariaDB of ValvaVan/Database/start-db.sh and opens the data layer's shared connection.</summary>
    [TestClass]
    public class BaseDatos : AccesoBD
    {
        /// <summary>The database start-db.sh loads (VALVAVAN_BD names another one for a run of its own).</summary>
        public static readonly string Nombre = Environment.GetEnvironmentVariable("VALVAVAN_BD") ?? "valvavan";

        public static SettingsService Configurar()
        {
            return new SettingsService { strServer = "127.0.0.1", strBDPort = "3306", strBD = Nombre, strUser = "valvavan", strPassword = "valvavan", strBDPrefix = "ps_", strIdLang = "1", intIdShop = 1, strTiendasSeleccionadas = "1", blIsEmbedded = false, blTunelHttp = false };
        }

        public static MySqlConnection Abrir()
        {
            var s = Configurar();
            return new BaseDatos { server = s.strServer, port = s.strBDPort, bdName = s.strBD, user = s.strUser, password = s.strPassword }.abrirConexion();
        }

        // The program runs from its build output and, as frmInicio does first, copies its bundled ValvaVan folder to the drive root (log, connections, templates).
        // CustomerTabla_Select expects a first customer whose email is "50"; on an empty ps_customer that row is made here.
        [AssemblyInitialize]
        public static void Preparar(TestContext context)
        {
            Avisos.Vigilar();
            Directory.SetCurrentDirectory(Path.GetDirectoryName(typeof(COperations).Assembly.Location));
            COperations.DirectoryCopy("ValvaVan", Path.GetPathRoot(Directory.GetCurrentDirectory()) + "ValvaVan", true);
            var tabla = new PsCustomerTable(Configurar()) { Conexion = Abrir() };
            if (tabla.Select().Result.Count > 0) return;
            var cliente = Initializer<ps_customerDTO>.Initilize(new ps_customerDTO { Email = "50" });
            cliente.Last_passwd_gen = cliente.Birthday = cliente.Newsletter_date_add = cliente.Date_add = cliente.Date_upd = System.DateTime.Now.ToMySQLDateTime();
            tabla.Insert(cliente).Wait();
        }
    }

    /// <summary>Closes every message box the program opens during the run, so none waits for an answer, and keeps its text.</summary>
    public static class Avisos
    {
        static readonly List<string> textos = new List<string>();
        static readonly HashSet<Form> cerrados = new HashSet<Form>();
        static System.Threading.Timer vigia;

        /// <summary>The answer the next box gets (e.g. Yes to a question) instead of being closed.</summary>
        public static DialogResult Respuesta;

        /// <summary>While set, boxes are left open: a test that still works in one sets it until it is done.</summary>
        public static volatile bool Esperar;

        internal static void Vigilar() => vigia = new System.Threading.Timer(_ => Cerrar(), null, 300, 300);

        static void Cerrar()
        {
            if (Esperar) return;
            try
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    lock (textos)
                        if (cerrados.Add(f))
                        {
                            textos.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f));
                            var r = Respuesta; Respuesta = DialogResult.None;
                            f.BeginInvoke((Action)(() => { if (r != DialogResult.None) f.DialogResult = r; else f.Close(); }));
                        }
            }
            catch (InvalidOperationException) { } // the list of open forms changed meanwhile: the next tick sees it again
        }

        /// <summary>The texts of the boxes closed since the last call, joined.</summary>
        public static string Tomar() { lock (textos) { var r = string.Join(" | ", textos); textos.Clear(); return r; } }
    }

    /// <summary>Base of the test classes: a test after which a message box it did not take is still unread fails with the box's text.</summary>
    public abstract class Prueba
    {
        [TestCleanup]
        public void SinAvisosPendientes()
        {
            string avisos = Avisos.Tomar();
            if (avisos != "") Assert.Fail("Mensaje no esperado: " + avisos);
        }

        /// <summary>Answers the modal window of this type once it shows, as the user would.</summary>
        protected static Timer Responder(string tipo, Action<Form> accion)
        {
            var reloj = new Timer { Interval = 200 };
            reloj.Tick += (o, e) =>
            {
                var f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == tipo && x.Visible);
                if (f != null) { reloj.Stop(); accion(f); }
            };
            reloj.Start();
            return reloj;
        }

        /// <summary>Answers the form's next open-file dialog with a file of this text, as a user picking it. The file lies in a folder of its own, where the dialog opens:
        /// Mono's dialog hangs listing the temp folder, which holds the .NET runtime's named pipes.</summary>
        protected static Timer ElegirFichero(Form formulario, string texto)
        {
            string carpeta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "valvavan-" + Guid.NewGuid().ToString("N"))).FullName, fichero = Path.Combine(carpeta, "datos.csv");
            File.WriteAllText(fichero, texto);
            foreach (FieldInfo campo in formulario.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(c => typeof(FileDialog).IsAssignableFrom(c.FieldType)))
                ((FileDialog)campo.GetValue(formulario)).InitialDirectory = carpeta;
            return Responder("DialogForm", d =>
            {
                object dialogo = d.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(d);
                Func<string, object> control = nombre => typeof(FileDialog).GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialogo);
                ((ComboBox)control("fileNameComboBox")).Text = fichero;
                ((Button)control("openSaveButton")).PerformClick();
            });
        }
    }
}
