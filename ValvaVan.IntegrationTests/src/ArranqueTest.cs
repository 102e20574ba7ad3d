using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ValvaVan.Properties;
using ValvaVan.View;
using ValvaVan.View.Tpv;

namespace ValvaVan.Integration.Tests
{
    /// <summary>The start-up steps behind the licence check, as frmInicio leads into them: connection profile, frmConexiones, login, own tables, main window or terminals. Local MariaDB, under Xvfb.</summary>
    [TestClass]
    public class ArranqueTest : Prueba
    {
        static readonly string Perfil = "PruebaArranque_" + BaseDatos.Nombre;
        static readonly Assembly Programa = typeof(frmConexiones).Assembly;

        [ClassInitialize]
        public static void Preparar(TestContext contexto)
        {
            var s = Settings.Default;
            s.strServer = "127.0.0.1"; s.strBDPort = "3306"; s.strUser = s.strPassword = "valvavan"; s.strBD = BaseDatos.Nombre; s.strBDPrefix = "ps_";
            s.strCookieId = "Lc7Xq2mZ9vR4tB8nW1yH6pK3sD5fG0jA2eU7iO9lC4xV8bN1mQ6wE3rT"; s.strVersionPrestashop = "1.6.1.25"; s.strUrlShop = "http://localhost";
            s.blIsEmbedded = s.blTunelHttp = s.blModoTableta = s.blDebug = false;
            var conexiones = Nuevo("AppResources.Operations.CConexionesXml");
            Llamar(conexiones, "BorrarConexion", Perfil);
            Llamar(conexiones, "nuevaConexion", Perfil);
        }

        [ClassCleanup]
        public static void Limpiar() => Llamar(Nuevo("AppResources.Operations.CConexionesXml"), "BorrarConexion", Perfil);

        [TestMethod]
        public void Perfil_CargadoComoEnFrmConexiones_ConectaConMariaDB()
        {
            var conexiones = Nuevo("AppResources.Operations.CConexionesXml");
            CollectionAssert.Contains((List<string>)Llamar(conexiones, "cargarConexiones"), Perfil + "|1.6.1.25");
            Settings.Default.strBD = "";
            Llamar(conexiones, "cargarConexion", Perfil);
            var configuracion = Nuevo("Controller.Generics.CConfiguration");

            using (Atender(null))
                Assert.IsTrue((bool)Llamar(configuracion, "checkConectionMysql"));
            Assert.AreEqual("1.6.1.25", Llamar(configuracion, "getValue", "PS_VERSION_DB"));
        }

        [TestMethod]
        public void Acceso_EmpleadoSembrado_EntraYConContrasenaErroneaNo()
        {
            Llamar(Nuevo("AppResources.Operations.CConexionesXml"), "cargarConexion", Perfil);
            Settings.Default.strIdEmpleado = "";
            using (var acceso = new frmModalAcceso(false))
            using (Atender(null))
            {
                acceso.Show();
                Entrar(acceso, "otra");
                Assert.AreNotEqual(DialogResult.OK, acceso.DialogResult);
                StringAssert.Contains(Avisos.Tomar(), "contraseña introducidos son incorrectos");
                Entrar(acceso, "admin123");
                Assert.AreEqual(DialogResult.OK, acceso.DialogResult);
            }
            Assert.AreEqual("1", Settings.Default.strIdEmpleado);
            Assert.IsTrue(Settings.Default.blSuperUser);
        }

        [TestMethod]
        public void Conectar_LicenciaTPV_CreaSusTablasYAbreTerminales()
        {
            string[] tablas = { "ps_in_warehouse_movement_master", "ps_lansato_stock_control", "ps_budget" };
            foreach (string tabla in tablas) Sql("DROP TABLE IF EXISTS " + tabla);

            var abiertas = Conectar("TPV.");

            foreach (string tabla in tablas)
                Assert.AreEqual(1L, Convert.ToInt64(Sql("SELECT COUNT(*) FROM information_schema.tables WHERE table_schema = DATABASE() AND table_name = '" + tabla + "'")), tabla);
            Assert.IsTrue(abiertas.OfType<frmTerminales>().Any());
            Assert.IsFalse(abiertas.OfType<frmPrincipalInterfaz>().Any());
        }

        [TestMethod]
        public void Conectar_LicenciaERP_AbreLaVentanaPrincipal()
        {
            var abiertas = Conectar("ERP.");
            Assert.IsTrue(abiertas.OfType<frmPrincipalInterfaz>().Any());
            Assert.IsFalse(abiertas.OfType<frmTerminales>().Any());
        }

        /// <summary>The program as Program.Main starts it (here frmInicio ends at "no Internet"): an exception nothing caught opens frmModalExcepcionNoControlada with it, and "Continuar trabajando" goes on.</summary>
        [TestMethod, Timeout(60000)]
        public void ExcepcionNoControlada_AbreSuVentanaYSeSigueTrabajando()
        {
            // Application.ThreadException is one for the whole process under Mono: it is put back as it was.
            var manejadores = typeof(Application).GetField("ThreadException", BindingFlags.Static | BindingFlags.NonPublic);
            object antes = manejadores?.GetValue(null);
            string vista = null;
            // On a thread of its own, as the program's, so its Application.Exit ends only its own loop.
            var programa = new System.Threading.Thread(() =>
            {
                // A fault in an event handler of the window in front (here the Paint of frmInicio's "no Internet" message), as in a click handler;
                // painted at once. The box is left open until the error window is answered, as a user's box stays behind it.
                var fallo = new Timer { Interval = 50 };
                fallo.Tick += (s, e) =>
                {
                    var frente = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.GetType().Name.Contains("MessageBox"));
                    if (frente == null) return;
                    fallo.Stop();
                    bool lanzado = false;
                    frente.Paint += (o, p) => { if (!lanzado) { lanzado = true; throw new InvalidOperationException("fallo de prueba"); } };
                    frente.Refresh();
                };
                var ventana = new Timer { Interval = 100 };
                ventana.Tick += (s, e) =>
                {
                    var f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == "frmModalExcepcionNoControlada" && x.Visible);
                    if (f == null) return;
                    ventana.Stop();
                    vista = ((Exception)f.GetType().GetField("exNoControlada", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).Message;
                    ((Button)f.Controls.Find("btnContinuar", true)[0]).PerformClick();
                    Avisos.Esperar = false;
                };
                fallo.Start(); ventana.Start();
                Programa.GetType("ValvaVan.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            });
            programa.SetApartmentState(System.Threading.ApartmentState.STA);
            Avisos.Esperar = true;
            try { programa.Start(); Assert.IsTrue(programa.Join(30000)); }
            finally { manejadores?.SetValue(null, antes); Avisos.Esperar = false; }
            Assert.AreEqual("fallo de prueba", vista);
            Avisos.Tomar(); // frmInicio's own "no Internet" message, with which the program then ends

        }

        /// <summary>Runs frmConexiones' Conectar on the test profile with the licence types frmInicio saved; returns the windows it opened.</summary>
        static List<Form> Conectar(string licencia)
        {
            Settings.Default.strLicencia = licencia;
            var abiertas = new List<Form>();
            try
            {
                using (Atender(abiertas))
                {
                    var conexiones = new frmConexiones();
                    conexiones.Show();
                    var rejilla = (DataGridView)conexiones.Controls.Find("dgvConexiones", true)[0];
                    rejilla.ClearSelection();
                    rejilla.Rows.Cast<DataGridViewRow>().First(r => Perfil.Equals(r.Cells[0].Value)).Cells[0].Selected = true;
                    Llamar(conexiones, "btnConectar_Click", conexiones, EventArgs.Empty);
                    Application.DoEvents();
                    abiertas.AddRange(Application.OpenForms.Cast<Form>());
                }
            }
            finally
            {
                foreach (var ventana in Application.OpenForms.Cast<Form>().ToList()) ventana.Dispose();
            }
            return abiertas;
        }

        /// <summary>Answers the modal windows that open meanwhile as a user would: signs in on the login, closes the others (terminals); message boxes are Avisos'.</summary>
        static IDisposable Atender(List<Form> abiertas)
        {
            var vistas = new HashSet<Form>();
            var reloj = new Timer { Interval = 200 };
            reloj.Tick += (s, e) =>
            {
                foreach (var ventana in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !f.GetType().Name.Contains("MessageBox") && vistas.Add(f)).ToList())
                {
                    abiertas?.Add(ventana);
                    if (ventana is frmModalAcceso) ventana.BeginInvoke((Action)(() => Entrar(ventana, "admin123")));
                    else ventana.Close();
                }
            };
            reloj.Start();
            return reloj;
        }

        static void Entrar(Form acceso, string contrasena)
        {
            acceso.Controls.Find("txtCorreo", true)[0].Text = "admin@example.com";
            acceso.Controls.Find("txtContrasena", true)[0].Text = contrasena;
            ((Button)acceso.Controls.Find("btnEntrar", true)[0]).PerformClick();
        }

        static object Sql(string sql)
        {
            using (var orden = BaseDatos.Abrir().CreateCommand())
            {
                orden.CommandText = sql;
                return orden.ExecuteScalar();
            }
        }

        // The program's own classes are internal: they are reached by name.
        static Type Tipo(string nombre) => Programa.GetType("ValvaVan." + nombre, true);
        static object Nuevo(string nombre) => Activator.CreateInstance(Tipo(nombre), true);

        static object Llamar(object objeto, string metodo, params object[] argumentos)
        {
            var tipo = objeto as Type ?? objeto.GetType();
            var llamada = tipo.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static)
                .First(m => m.Name == metodo && m.GetParameters().Length == argumentos.Length);
            return llamada.Invoke(objeto is Type ? null : objeto, argumentos);
        }
    }
}
