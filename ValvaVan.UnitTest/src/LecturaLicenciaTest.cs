using System;
using System.Diagnostics;
using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace ValvaVan.UnitTest
{
    [TestClass]
    public class LecturaLicenciaTest
    {
        [TestMethod]
        public void Ejecutado_ComoEnElReadme_DejaSoloLaCopiaMasReciente()
        {
            string home = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            string datos = Path.Combine(home, ".config/Local/Apps/2.0/Data");
            Escribir(Path.Combine(datos, "a/1.0.0.1/user.config"), "vieja", new DateTime(2020, 1, 1));
            Escribir(Path.Combine(datos, "b/1.0.0.2/user.config"), "nueva", new DateTime(2023, 1, 1));
            Escribir(Path.Combine(datos, "user7.config"), "suelta", new DateTime(2019, 1, 1));

            // as the README runs it: mono with MONO_IOMAP=all, from LecturaLicencia's build output
            string exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../LecturaLicencia/bin/Debug/LecturaLicencia.exe"));
            var inicio = new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false };
            inicio.EnvironmentVariables["HOME"] = home;
            inicio.EnvironmentVariables["MONO_IOMAP"] = "all";
            inicio.EnvironmentVariables.Remove("XDG_CONFIG_HOME");
            using (var proceso = Process.Start(inicio))
                Assert.IsTrue(proceso.WaitForExit(60000));

            Assert.AreEqual("nueva", File.ReadAllText(Path.Combine(datos, "user.config")));
            CollectionAssert.AreEqual(new[] { Path.Combine(datos, "user.config") }, Directory.GetFiles(datos, "user*"));
            Directory.Delete(home, true);
        }

        private static void Escribir(string ruta, string texto, DateTime fecha)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(ruta));
            File.WriteAllText(ruta, texto);
            File.SetLastWriteTime(ruta, fecha);
        }
    }
}
