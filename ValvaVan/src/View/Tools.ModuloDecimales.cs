/*
 * Reports whether the "pproperties" decimal-management module is active. When the local
 * compatibility setting is on but the module is missing or inactive, it warns the user and saves
 * the setting as off. It also splits a dot-separated quantity string into an integer part and a
 * formatted fractional part.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Stimulsoft.Base;
using Stimulsoft.Report;
using ValvaVan.Model.Object;
using MySql.Data.MySqlClient;
using ValvaVan.ViewModel;
using Newtonsoft.Json;

namespace ValvaVan.View
{
    partial class Tools {

        /// <summary>
        /// With the setting off, any stored module record yields true whatever its Active flag.
        /// With the setting on, only an Active value of "1" does.
        /// </summary>
        public static bool checkmodulePproperties(){
            ps_moduleDTO modulepproperties = obModuleDAO.get("pproperties");
            bool validationResult = false;

            if (Properties.Settings.Default.moduloPpropeties){

                if (modulepproperties != null){

                    validationResult = modulepproperties.Active == "1";

                    if (modulepproperties == null || !validationResult){

                        // Reached when the record exists but Active is not "1". Saving the setting
                        // keeps it off, so later calls skip this branch.
                        MessageBox.Show("Tiene desactivado su módulo de gestión de decimales, por lo que se desactivará la opción para la compatibilidad", "Valvavan - AVISO MUY IMPORTANTE", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        Properties.Settings.Default.moduloPpropeties = false;
                        Properties.Settings.Default.Save();

                    }
                } else {

                    MessageBox.Show("Tiene desactivado su módulo de gestión de decimales, por lo que se desactivará la opción para la compatibilidad", "Valvavan - AVISO MUY IMPORTANTE", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    Properties.Settings.Default.moduloPpropeties = false;
                    Properties.Settings.Default.Save();
                }

            } else if(modulepproperties != null) {
                return true;
            }

            return validationResult;
        }

        public static Dictionary<string,string> calculateFractional(string quantity){
            string[] resultado_cantidad = quantity.Split('.');

            // Only the text before the first dot is parsed. For example, "12.5" gives 12 with the
            // fraction taken from "0.5", while "7" gives 7 and a zero fraction.
            int intValue        = int.Parse(resultado_cantidad[0]);
            decimal decimaValue = resultado_cantidad.Length > 1 ? stringToDecimal("0." + resultado_cantidad[1]) : (decimal)0;

            return new Dictionary<string, string>() { { "intValue", intValue.ToString() }, { "fractionalValue", Tools.decimalFormatToStringSix(decimaValue) } };
        }

        public static void quickFix()
        {
        }
       
       
    }
}
