/*
 * Each screen area of the program gets its own lookup method for translated text. Every method
 * pairs a fixed language file name with the language prefix stored in the application settings. It
 * passes both, with the requested constant, to CLanguageConfig.cargarValor, which reads the
 * matching XML file under the View\Languages folder. No state is kept, so each call loads and
 * parses the file again.
 */
namespace ValvaVan.View.Translates
{
    /// <summary>
    /// The method chosen decides which file is read, so a constant that lives in another area's
    /// file is not found through the wrong method.
    /// </summary>
    internal static class CTranslateView
    {
        //Cargar textos de pantalla principal
        public static string principalText     (string constante) { try { return CLanguageConfig.cargarValor("principal"    , Properties.Settings.Default.strLanguaje, constante); } catch { return "ERROR en " + constante; } }
        /// <summary>
        /// For example, with strLanguaje set to EN, clientText("lblName") reads strFolder +
        /// "EN_customers.xml" and returns the text of the first lblName element. cargarValor
        /// already catches its own failures, logs them and returns an empty string. A missing file
        /// or constant therefore normally yields "" here, and the "ERROR en" text only appears if
        /// an exception escapes that call.
        /// </summary>
        public static string clientText        (string constante) { try { return CLanguageConfig.cargarValor("customers"    , Properties.Settings.Default.strLanguaje, constante); } catch { return "ERROR en " + constante; } }
        /// <summary>
        /// proveedorText reads the singular "supplier" file, unlike the plural names used for
        /// customers, orders or warehouses.
        /// </summary>
        public static string proveedorText     (string constante) { try { return CLanguageConfig.cargarValor("supplier"     , Properties.Settings.Default.strLanguaje, constante); } catch { return "ERROR en " + constante; } }
        public static string catalogoText      (string constante) { try { return CLanguageConfig.cargarValor("catalog"      , Properties.Settings.Default.strLanguaje, constante); } catch { return "ERROR en " + constante; } }
        public static string pedidosText       (string constante) { try { return CLanguageConfig.cargarValor("orders"       , Properties.Settings.Default.strLanguaje, constante); } catch { return "ERROR en " + constante; } }
        public static string tpvText           (string constante) { try { return CLanguageConfig.cargarValor("tpv"          , Properties.Settings.Default.strLanguaje, constante); } catch { return "ERROR en " + constante; } }
        public static string instText          (string constante) { try { return CLanguageConfig.cargarValor("install"      , Properties.Settings.Default.strLanguaje, constante); } catch { return "ERROR en " + constante; } }
        public static string almacenText       (string constante) { try { return CLanguageConfig.cargarValor("warehouses"   , Properties.Settings.Default.strLanguaje, constante); } catch { return "ERROR en " + constante; } }
        public static string vendedoresText    (string constante) { try { return CLanguageConfig.cargarValor("sellers"      , Properties.Settings.Default.strLanguaje, constante); } catch { return "ERROR en " + constante; } }
        public static string transportistaText (string constante) { try { return CLanguageConfig.cargarValor("transport"    , Properties.Settings.Default.strLanguaje, constante); } catch { return "ERROR en " + constante; } }
        public static string presupuestosText  (string constante) { try { return CLanguageConfig.cargarValor("budget"       , Properties.Settings.Default.strLanguaje, constante); } catch { return "ERROR en " + constante; } }
        public static string facturacionText   (string constante) { try { return CLanguageConfig.cargarValor("invoice"      , Properties.Settings.Default.strLanguaje, constante); } catch { return "ERROR en " + constante; } }
        public static string herramientasText  (string constante) { try { return CLanguageConfig.cargarValor("tools"        , Properties.Settings.Default.strLanguaje, constante); } catch { return "ERROR en " + constante; } }
        public static string localizacionText  (string constante) { try { return CLanguageConfig.cargarValor("location"     , Properties.Settings.Default.strLanguaje, constante); } catch { return "ERROR en " + constante; } }
        public static string ticketText        (string constante) { try { return CLanguageConfig.cargarValor("ticket"       , Properties.Settings.Default.strLanguaje, constante); } catch { return "ERROR en " + constante; } }
        public static string avanzadoText      (string constante) { try { return CLanguageConfig.cargarValor("advanced"     , Properties.Settings.Default.strLanguaje, constante); } catch { return "ERROR en " + constante; } }
        public static string informesText      (string constante) { try { return CLanguageConfig.cargarValor("reports"      , Properties.Settings.Default.strLanguaje, constante); } catch { return "ERROR en " + constante; } }
        /// <summary>
        /// Method names and file names do not always match in wording: extrasText reads the extras
        /// file and excepcionesText below reads the issues file. Renaming a file on disk means
        /// changing the literal here too.
        /// </summary>
        public static string extrasText        (string constante) { try { return CLanguageConfig.cargarValor("extras"        , Properties.Settings.Default.strLanguaje, constante); } catch { return "ERROR en " + constante; } }
        public static string excepcionesText   (string constante) { try { return CLanguageConfig.cargarValor("issues"        , Properties.Settings.Default.strLanguaje, constante); } catch { return "ERROR en " + constante; } }
    }
}
