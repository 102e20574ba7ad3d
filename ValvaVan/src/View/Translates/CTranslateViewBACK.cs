/*
 * Offers the same per-area lookup methods as CTranslateView, but the public ones take their text
 * by reflection from public fields of per-area translation classes instead of from XML files. Each
 * field name is built from the language prefix in the application settings, an underscore and the
 * constant. A private helper, GetConstant, reads a constant from an XML file in a Languages
 * folder. When the chosen language's file cannot be loaded, it falls back to the ES file.
 */
using System;
using System.IO;
using System.Xml;

namespace ValvaVan.View.Translates
{
    internal static class CTranslateViewBACK
    {
        /// <summary>
        /// The path is Languages under the current directory, with no View subfolder, and strFile
        /// is appended as given, so the caller must include the extension. For example, strLang
        /// "EN" and strFile "principal.xml" give ...\Languages\EN_principal.xml.
        /// </summary>
        private static String GetConstant(string strLang, string strFile, string strConstant){
            String value = "";

            //Aplicar el seleccionado
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(Directory.GetCurrentDirectory() + "\\Languages\\" + strLang + "_" + strFile);
                XmlElement root = xmlDoc.DocumentElement;
                // GetElementsByTagName returns an empty list when the constant is absent, and
                // indexing it with [0] then gives null. The InnerText read below then throws and
                // is caught.
                XmlNode productRef = xmlDoc.DocumentElement.GetElementsByTagName(strConstant)[0];
                // A constant missing in the chosen language leaves value as the empty string and
                // returns it. The ES fallback is only reached when loading or parsing the file
                // fails.
                try { value = productRef.InnerText; }
                catch (Exception){ }
                return value;
            }
            catch (Exception)
            {
                //Aplicar el ES - por si falla el archivo
                try
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.XmlResolver = null;
                    // Fallback: the same file name with the ES prefix, tried only after the first
                    // load threw.
                    xmlDoc.Load(Directory.GetCurrentDirectory() + "\\Languages\\ES_" + strFile);
                    XmlElement root = xmlDoc.DocumentElement;
                    XmlNode productRef = xmlDoc.DocumentElement.GetElementsByTagName(strConstant)[0];
                    // Unlike the first branch, a constant missing from the ES file gives the ERROR
                    // text rather than an empty string.
                    try { value = productRef.InnerText; }
                    catch (Exception){ value = "ERROR en " + strConstant; }
                    return value;
                }
                catch (Exception)
                {
                    // Both files failed to load, so the caller gets "ERROR en" followed by the
                    // constant name.
                    value = "ERROR en " + strConstant;
                    return value;
                }
            }
        }

        //Cargar textos de pantalla principal
        public static string principalText(string constante){ try { return typeof(CPrincipalTranslates).GetField(Properties.Settings.Default.strLanguaje + "_" + constante).GetValue(null).ToString(); } catch { return "ERROR en " + constante; } }
        /// <summary>
        /// With strLanguaje "EN" and constante "lblName", this reads the static field EN_lblName of
        /// CClientTranslates. Type.GetField(string) only finds public fields; if none matches it
        /// returns null, GetValue throws, and the catch returns "ERROR en lblName". GetValue(null)
        /// only works for static fields, and ToString turns the stored value into the shown text.
        /// </summary>
        public static string clientText(string constante) { try { return typeof(View.Clientes.Translates.CClientTranslates).GetField(Properties.Settings.Default.strLanguaje + "_" + constante).GetValue(null).ToString(); } catch { return "ERROR en " + constante; } }
        public static string proveedorText(string constante) { try { return typeof(View.Proveedor.Translates.CProveedorTranslates).GetField(Properties.Settings.Default.strLanguaje + "_" + constante).GetValue(null).ToString(); } catch { return "ERROR en " + constante; } }
        public static string catalogoText(string constante) { try { return typeof(View.Catalogo.Translates.CCatalogoTranslates).GetField(Properties.Settings.Default.strLanguaje + "_" + constante).GetValue(null).ToString(); } catch { return "ERROR en " + constante; } }
        /// <summary>
        /// pedidosText reads its fields from a class in the Catalogo namespace, and
        /// transportistaText below reads from one in the Vendedores namespace.
        /// </summary>
        public static string pedidosText(string constante) { try { return typeof(View.Catalogo.Translates.CPedidosTranslates).GetField(Properties.Settings.Default.strLanguaje + "_" + constante).GetValue(null).ToString(); } catch { return "ERROR en " + constante; } }
        public static string tpvText(string constante) { try { return typeof(View.Tpv.Translates.CTpvTranslates).GetField(Properties.Settings.Default.strLanguaje + "_" + constante).GetValue(null).ToString(); } catch { return "ERROR en " + constante; } }
        public static string instText(string constante) { try { return typeof(CInstalacionTranslates).GetField(Properties.Settings.Default.strLanguaje + "_" + constante).GetValue(null).ToString(); } catch { return "ERROR en " + constante; } }
        public static string almacenText(string constante) { try { return typeof(View.Almacen.Translates.CAlmacenTranslates).GetField(Properties.Settings.Default.strLanguaje + "_" + constante).GetValue(null).ToString(); } catch { return "ERROR en " + constante; } }
        public static string vendedoresText(string constante) { try { return typeof(View.Vendedores.Translates.CVendedoresTranslates).GetField(Properties.Settings.Default.strLanguaje + "_" + constante).GetValue(null).ToString(); } catch { return "ERROR en " + constante; } }
        public static string transportistaText(string constante) { try { return typeof(View.Vendedores.Translates.CTransporteTranslates).GetField(Properties.Settings.Default.strLanguaje + "_" + constante).GetValue(null).ToString(); } catch { return "ERROR en " + constante; } }
        public static string presupuestosText(string constante) { try { return typeof(View.Presupuestos.Translates.CPresupuestosTranslates).GetField(Properties.Settings.Default.strLanguaje + "_" + constante).GetValue(null).ToString(); } catch { return "ERROR en " + constante; } }
        public static string facturacionText(string constante) { try { return typeof(View.Facturacion.Translates.CFacturacionTranslates).GetField(Properties.Settings.Default.strLanguaje + "_" + constante).GetValue(null).ToString(); } catch { return "ERROR en " + constante; } }
        public static string herramientasText(string constante) { try { return typeof(View.Herramientas.Translates.CHerramientasTranslates).GetField(Properties.Settings.Default.strLanguaje + "_" + constante).GetValue(null).ToString(); } catch { return "ERROR en " + constante; } }
        public static string localizacionText(string constante) { try { return typeof(View.Localizacion.Translates.CLocalizacionTranslates).GetField(Properties.Settings.Default.strLanguaje + "_" + constante).GetValue(null).ToString(); } catch { return "ERROR en " + constante; } }
        public static string ticketText(string constante) { try { return typeof(View.TicketClass.Translates.CTicketTranslates).GetField(Properties.Settings.Default.strLanguaje + "_" + constante).GetValue(null).ToString(); } catch { return "ERROR en " + constante; } }
        public static string avanzadoText(string constante) { try { return typeof(View.Avanzado.Translates.CAvanzadoTranslates).GetField(Properties.Settings.Default.strLanguaje + "_" + constante).GetValue(null).ToString(); } catch { return "ERROR en " + constante; } }
        public static string informesText(string constante) { try { return typeof(View.Informes.Translates.CInformesTranslates).GetField(Properties.Settings.Default.strLanguaje + "_" + constante).GetValue(null).ToString(); } catch { return "ERROR en " + constante; } }
        public static string extrasText(string constante) { try { return typeof(View.Extras.Translates.CExtrasTranslates).GetField(Properties.Settings.Default.strLanguaje + "_" + constante).GetValue(null).ToString(); } catch { return "ERROR en " + constante; } }
        /// <summary>
        /// excepcionesText looks up CExcepcionesNoControladasTranslates. Each lookup here needs a
        /// public static field named prefix_constant for every language prefix that can appear in
        /// the settings.
        /// </summary>
        public static string excepcionesText(string constante) { try { return typeof(View.Excepciones.Translates.CExcepcionesNoControladasTranslates).GetField(Properties.Settings.Default.strLanguaje + "_" + constante).GetValue(null).ToString(); } catch { return "ERROR en " + constante; } }
    }
}
