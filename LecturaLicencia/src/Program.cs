/*
 * Gathers every user.config found under the local ClickOnce data folder and copies each one to
 * that folder's top level as a numbered file. If no user.config exists at the top level, the
 * newest top-level file is copied there as user.config. The other top-level files whose names
 * start with user are then deleted. Any exception silently stops the remaining steps.
 */
namespace LecturaLicencia
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;

    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                // Drops the Roaming segment from the roaming AppData path, so
                // C:\Users\x\AppData\Roaming becomes C:\Users\x\AppData\Local\Apps\2.0\Data\.
                string vrAuxilarString = string.Join(@"\", Path.Combine(new string[] { Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) }).Split('\\').Where(r => r != "Roaming").ToArray()) +
                    @"\Local\Apps\2.0\Data\";

                string[] vrAuxString = Directory.GetFiles(vrAuxilarString, @"user.config", SearchOption.AllDirectories);

                int vrI = 0;

                foreach (string vrVariable in vrAuxString)
                {
                    // The third file found becomes user2.config, and the copy is skipped if that
                    // name already exists.
                    if (Directory.GetFiles(vrAuxilarString, "user" + vrI + ".config", SearchOption.TopDirectoryOnly).Count() == 0)
                    {
                        File.Copy(vrVariable, vrAuxilarString + "user" + vrI + ".config");
                    }
                    vrI++;
                }

                var vrInfo = new DirectoryInfo(vrAuxilarString)
                    .GetFiles()
                    .OrderByDescending(r => r.LastWriteTime);

                if (vrInfo.Count() > 0)
                {
                    var vrListadoVersiones = vrInfo.First().Name;

                    // Matches runs of characters other than digits and dots, so "user2.config"
                    // yields "user" and "config" and the copy is named user.config.
                    var vrFecha = Regex.Matches(vrListadoVersiones, @"[^\d.]+");

                    if (Directory.GetFiles(vrAuxilarString,
                        @"user.config", SearchOption.TopDirectoryOnly).Count() == 0)
                    {
                        File.Copy(vrAuxilarString + vrListadoVersiones,
                                 vrAuxilarString + vrFecha[0] + "." + vrFecha[1]);
                    }
                }

                foreach (string vrVariable in Directory.GetFiles(vrAuxilarString,
                       @"user*", SearchOption.TopDirectoryOnly))
                {
                    // Keeps only paths containing user.config, so the numbered copies are removed.
                    if (!vrVariable.Contains("user.config"))
                    {
                        File.Delete(vrVariable);
                    }
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
