using System;
using System.IO;
using System.Linq;
using System.Management;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ValvaVan.AppResources.Operations
{
    /// <summary>
    /// Hashes (hex, lower case), random seeds, machine identifiers and the licence check.
    /// </summary>
    public static class CCrypto
    {
        private const string LETRAS = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        private static readonly RandomNumberGenerator rng = RandomNumberGenerator.Create();

        private static bool esWindows => Environment.OSVersion.Platform == PlatformID.Win32NT;

        /// <summary>Random upper-case letters (order references, voucher codes, key seeds).</summary>
        public static string generateSeed(int len)
        {
            return new string(Enumerable.Range(0, len).Select(i => LETRAS[aleatorio(LETRAS.Length)]).ToArray());
        }

        /// <summary>Random digits; the first is never 0, so the number keeps its length.</summary>
        public static string generateNumericSeed(int len)
        {
            return new string(Enumerable.Range(0, len).Select(i => (char)('0' + (i == 0 ? 1 + aleatorio(9) : aleatorio(10)))).ToArray());
        }

        private static int aleatorio(int max)
        {
            byte[] b = new byte[4];
            rng.GetBytes(b);
            return (int)(BitConverter.ToUInt32(b, 0) % (uint)max);
        }

        /// <summary>MD5 of the UTF-8 text as 32 hex digits (shop passwords: MD5(cookie key + password)).</summary>
        public static string MD5(string texto)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
                return hex(md5.ComputeHash(Encoding.UTF8.GetBytes(texto ?? "")));
        }

        public static string SHA256(string texto)
        {
            using (var sha = System.Security.Cryptography.SHA256.Create())
                return hex(sha.ComputeHash(Encoding.UTF8.GetBytes(texto ?? "")));
        }

        private static string hex(byte[] bytes)
        {
            return string.Concat(bytes.Select(b => b.ToString("x2")));
        }

        /// <summary>Processor id: WMI ProcessorId on Windows, else the fixed identity lines of /proc/cpuinfo.</summary>
        public static string idCpu()
        {
            if (esWindows)
                return wmi("SELECT ProcessorId FROM Win32_Processor", "ProcessorId");
            string[] claves = { "vendor_id", "cpu family", "model", "model name", "stepping", "CPU implementer", "CPU architecture", "CPU variant", "CPU part", "CPU revision", "Hardware", "Serial" };
            if (!File.Exists("/proc/cpuinfo"))
                return Environment.ProcessorCount.ToString();
            var valores = File.ReadAllLines("/proc/cpuinfo").TakeWhile(l => l.Trim().Length > 0)
                .Select(l => l.Split(new[] { ':' }, 2)).Where(p => p.Length == 2 && claves.Contains(p[0].Trim()))
                .Select(p => p[1].Trim());
            return string.Join("-", valores);
        }

        /// <summary>Disk id: the system volume serial on Windows, else /etc/machine-id (this installation).</summary>
        public static string idDisco()
        {
            if (esWindows)
                return wmi("SELECT VolumeSerialNumber FROM Win32_LogicalDisk WHERE DeviceID='" + Path.GetPathRoot(Environment.SystemDirectory).TrimEnd('\\') + "'", "VolumeSerialNumber");
            foreach (string f in new[] { "/etc/machine-id", "/var/lib/dbus/machine-id" })
                if (File.Exists(f))
                    return File.ReadAllText(f).Trim();
            return Environment.MachineName;
        }

        /// <summary>Terminal identity stored in tpv_equipo (32 hex digits).</summary>
        public static string getUniqueComputerID()
        {
            return MD5(idCpu() + idDisco() + Environment.MachineName);
        }

        private static string wmi(string consulta, string propiedad)
        {
            using (var searcher = new ManagementObjectSearcher(consulta))
                foreach (ManagementObject mo in searcher.Get())
                    if (mo[propiedad] != null)
                        return mo[propiedad].ToString().Trim();
            return "";
        }

        /// <summary>True when the machine reports a hypervisor or a known virtual hardware vendor.</summary>
        public static bool isVirtualMachine()
        {
            string[] marcas = { "vmware", "virtualbox", "virtual machine", "qemu", "kvm", "xen", "hyper-v", "bochs", "parallels" };
            string datos;
            if (esWindows)
                datos = wmi("SELECT Manufacturer FROM Win32_ComputerSystem", "Manufacturer") + " " + wmi("SELECT Model FROM Win32_ComputerSystem", "Model");
            else
            {
                datos = string.Join(" ", new[] { "/sys/class/dmi/id/product_name", "/sys/class/dmi/id/sys_vendor" }.Where(File.Exists).Select(File.ReadAllText));
                if (File.Exists("/proc/cpuinfo") && File.ReadAllLines("/proc/cpuinfo").Any(l => l.StartsWith("flags") && l.Split(' ').Contains("hypervisor")))
                    return true;
            }
            datos = datos.ToLowerInvariant();
            return marcas.Any(datos.Contains);
        }

        /// <summary>
        /// The licence check. Its licence server is not part of this installation, so every key is
        /// refused: the start stops at the licence manager.
        /// </summary>
        public static bool validateLicense(string licencia)
        {
            return false;
        }

        /// <summary>Makes the WebBrowser control use IE11 mode for this program (Windows registry only).</summary>
        public static void setIEcomp(WebBrowser navegador)
        {
            if (!esWindows)
                return;
            string exe = Path.GetFileName(Application.ExecutablePath);
            using (RegistryKey clave = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION"))
                clave.SetValue(exe, 11001, RegistryValueKind.DWord);
        }
    }
}
