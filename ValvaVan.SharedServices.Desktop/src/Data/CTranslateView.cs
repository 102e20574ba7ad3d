/*
 * Turns a text constant into display text for one screen area of the desktop program. Each public
 * method pairs a fixed area key with the language currently held by the settings service and
 * passes both, with the constant, to the one CLanguageConfig this object owns. TranslationService
 * calls these methods from both its async and non-async switches, one method for each
 * TranslationType value. No lookup lets an exception escape: any failure, including one raised
 * while reading the settings, becomes the text "ERROR en " followed by the constant. No call order
 * is required beyond construction.
 */
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.SharedServices.Desktop.Data
{
    /// <summary>
    /// Maps each screen area to its XML file name and reads constants for the language set in
    /// settings.
    /// </summary>
    public class CTranslateView
    {
        /// <summary>
        /// Kept for the life of the object and read on every lookup rather than copied at
        /// construction; only the constructor assigns it.
        /// </summary>
        private ISettingsService settingService;

        /// <summary>
        /// The languageConfig initializer below runs before this constructor body, so both fields
        /// are set once construction ends. The service is stored without a null check: a null
        /// service does not stop construction, but every later lookup then throws inside its try
        /// block and returns its error text.
        /// </summary>
        public CTranslateView(ISettingsService service)
        {
            this.settingService = service;
        }

        /// <summary>
        /// All lookups use the default folder under the current directory.
        /// </summary>
        private CLanguageConfig languageConfig = new CLanguageConfig();

        // ------------------------------------------------------------------------
        // ------------------------- FORMULARIO PRINCIPAL ------------------------------------
        // ------------------------------------------------------------------------
        public string principalText(string constante)
        {
            // Area key, language and constant are passed in that order; every method in this class
            // uses the same order, so keep it when adding a new area method.
            try
            {
                // strLanguaje is read on every call, so a language change applies at once.
                return languageConfig.cargarValor("principal", settingService.strLanguaje, constante);
            }
            catch
            {
                // No exception details are kept, and the result carries only the constant's name,
                // so the screen shows which constant failed. Example: principalText("lblTitulo")
                // with a failing lookup returns "ERROR en lblTitulo". A null constante gives just
                // "ERROR en ", because string concatenation treats null as empty.
                return "ERROR en " + constante;
            }
        }

        // ------------------------------------------------------------------------
        // ------------------------- FORMULARIO CLIENTES ------------------------------------
        // ------------------------------------------------------------------------
        public string clientText(string constante)
        {
            // TranslationType.Client is the only value that reaches this method, in both the async
            // and the non-async paths of TranslationService.
            try
            {
                // The file name is "customers", not the method name; file names here must match
                // the files on disk.
                return languageConfig.cargarValor("customers", settingService.strLanguaje, constante);
            }
            catch
            {
                return "ERROR en " + constante;
            }
        }

        // ------------------------------------------------------------------------
        // ------------------------- FORMULARIO PROVEEDOR ------------------------------------
        // ------------------------------------------------------------------------
        public string proveedorText(string constante)
        {
            try
            {
                // Reached through TranslationType.Proveedor. The key passed is "supplier", so
                // renaming this method does not change which data is read.
                return languageConfig.cargarValor("supplier", settingService.strLanguaje, constante);
            }
            catch
            {
                return "ERROR en " + constante;
            }
        }

        // ------------------------------------------------------------------------
        // ------------------------- FORMULARIO CATALOGO ------------------------------------
        // ------------------------------------------------------------------------
        public string catalogoText(string constante)
        {
            try
            {
                // Catalog texts come from "<lang>_catalog.xml".
                return languageConfig.cargarValor("catalog", settingService.strLanguaje, constante);
            }
            catch
            {
                // The error text does not name the area, so "ERROR en X" from this catalog lookup
                // looks the same as one from orders; the constant name is the only clue.
                return "ERROR en " + constante;
            }
        }

        // ------------------------------------------------------------------------
        // ------------------------- FORMULARIO PEDIDOS ------------------------------------
        // ------------------------------------------------------------------------
        public string pedidosText(string constante)
        {
            try
            {
                // Key "orders", reached through TranslationType.Pedidos.
                return languageConfig.cargarValor("orders", settingService.strLanguaje, constante);
            }
            catch
            {
                return "ERROR en " + constante;
            }
        }

        // ------------------------------------------------------------------------
        // ------------------------- FORMULARIO TPV ------------------------------------
        // ------------------------------------------------------------------------
        public string tpvText(string constante)
        {
            try
            {
                // Key "tpv", reached through TranslationType.Tpv.
                return languageConfig.cargarValor("tpv", settingService.strLanguaje, constante);
            }
            catch
            {
                return "ERROR en " + constante;
            }
        }

        // ------------------------------------------------------------------------
        // ------------------------- FORMULARIO INSTALACIONES ------------------------------------
        // ------------------------------------------------------------------------
        public string instText(string constante)
        {
            try
            {
                // The key is "install" although the method is instText; TranslationType.Inst
                // routes here.
                return languageConfig.cargarValor("install", settingService.strLanguaje, constante);
            }
            catch
            {
                return "ERROR en " + constante;
            }
        }

        // ------------------------------------------------------------------------
        // ------------------------- FORMULARIO CENTROS / ALMACEN ------------------------------------
        // ------------------------------------------------------------------------
        public string almacenText(string constante)
        {
            try
            {
                // Warehouse texts come from "<lang>_warehouses.xml".
                return languageConfig.cargarValor("warehouses", settingService.strLanguaje, constante);
            }
            catch
            {
                // Reached through TranslationType.Almacen. Like every method here, a failure
                // yields a string and never an exception, so callers need no try block of their
                // own.
                return "ERROR en " + constante;
            }
        }

        // ------------------------------------------------------------------------
        // ------------------------- FORMULARIO VENDEDORES ------------------------------------
        // ------------------------------------------------------------------------
        public string vendedoresText(string constante)
        {
            try
            {
                // Key "sellers", reached through TranslationType.Vendedores.
                return languageConfig.cargarValor("sellers", settingService.strLanguaje, constante);
            }
            catch
            {
                return "ERROR en " + constante;
            }
        }

        // ------------------------------------------------------------------------
        // ------------------------- FORMULARIO TRANSPORTISTAS ------------------------------------
        // ------------------------------------------------------------------------
        public string transportistaText(string constante)
        {
            // Reached through TranslationType.Transportista.
            try
            {
                // Carrier texts come from "<lang>_transport.xml".
                return languageConfig.cargarValor("transport", settingService.strLanguaje, constante);
            }
            catch
            {
                return "ERROR en " + constante;
            }
        }

        // ------------------------------------------------------------------------
        // ------------------------- FORMULARIO PRESUPUESTOS ------------------------------------
        // ------------------------------------------------------------------------
        public string presupuestosText(string constante)
        {
            // Reached through TranslationType.Presupuestos.
            try
            {
                // Budget texts come from "<lang>_budget.xml".
                return languageConfig.cargarValor("budget", settingService.strLanguaje, constante);
            }
            catch
            {
                return "ERROR en " + constante;
            }
        }

        // ------------------------------------------------------------------------
        // ------------------------- FORMULARIO FACTURACION ------------------------------------
        // ------------------------------------------------------------------------
        public string facturacionText(string constante)
        {
            // Reached through TranslationType.Facturacion.
            try
            {
                // Invoice texts come from "<lang>_invoice.xml".
                return languageConfig.cargarValor("invoice", settingService.strLanguaje, constante);
            }
            catch
            {
                return "ERROR en " + constante;
            }
        }

        // ------------------------------------------------------------------------
        // ------------------------- FORMULARIO HERRAMIENTAS DE DESARROLLADOR ------------------------------------
        // ------------------------------------------------------------------------
        public string herramientasText(string constante)
        {
            try
            {
                // Key "tools", reached through TranslationType.Herramientas.
                return languageConfig.cargarValor("tools", settingService.strLanguaje, constante);
            }
            catch
            {
                return "ERROR en " + constante;
            }
        }

        // ------------------------------------------------------------------------
        // ------------------------- FORMULARIO TRASLADO CARGA / DESCARGA ------------------------------------
        // ------------------------------------------------------------------------
        public string localizacionText(string constante)
        {
            // Reached through TranslationType.Localizacion.
            try
            {
                // Load and unload transfer texts come from "<lang>_location.xml".
                return languageConfig.cargarValor("location", settingService.strLanguaje, constante);
            }
            catch
            {
                return "ERROR en " + constante;
            }
        }

        // ------------------------------------------------------------------------
        // ------------------------- FORMULARIO TICKET ------------------------------------
        // ------------------------------------------------------------------------
        public string ticketText(string constante)
        {
            try
            {
                // Key "ticket", reached through TranslationType.Ticket.
                return languageConfig.cargarValor("ticket", settingService.strLanguaje, constante);
            }
            catch
            {
                return "ERROR en " + constante;
            }
        }

        // ------------------------------------------------------------------------
        // ------------------------- FORMULARIO OPCIONES AVANZADAS ------------------------------------
        // ------------------------------------------------------------------------
        public string avanzadoText(string constante)
        {
            try
            {
                // Key "advanced", reached through TranslationType.Avanzado.
                return languageConfig.cargarValor("advanced", settingService.strLanguaje, constante);
            }
            catch
            {
                return "ERROR en " + constante;
            }
        }

        // ------------------------------------------------------------------------
        // ------------------------- FORMULARIO INFORMES ------------------------------------
        // ------------------------------------------------------------------------
        public string informesText(string constante)
        {
            try
            {
                // Key "reports", reached through TranslationType.Informes.
                return languageConfig.cargarValor("reports", settingService.strLanguaje, constante);
            }
            catch
            {
                return "ERROR en " + constante;
            }
        }

        // ------------------------------------------------------------------------
        // ------------------------- FORMULARIO EXTRAS ------------------------------------
        // ------------------------------------------------------------------------
        public string extrasText(string constante)
        {
            try
            {
                // Key "extras", reached through TranslationType.Extras.
                return languageConfig.cargarValor("extras", settingService.strLanguaje, constante);
            }
            catch
            {
                return "ERROR en " + constante;
            }
        }

        // ------------------------------------------------------------------------
        // ------------------------- FORMULARIO EXCEPCIONES ------------------------------------
        // ------------------------------------------------------------------------
        public string excepcionesText(string constante)
        {
            // Reached through TranslationType.Excepciones. If this lookup fails too, the text
            // shown for an exception is "ERROR en " plus the constant.
            try
            {
                // Exception texts come from "<lang>_issues.xml".
                return languageConfig.cargarValor("issues", settingService.strLanguaje, constante);
            }
            catch
            {
                return "ERROR en " + constante;
            }
        }

        // ------------------------------------------------------------------------
        // ------------------------- COMANDOS COMUNES ------------------------------------
        // ------------------------------------------------------------------------
        public string commonText(string constante)
        {
            // Reached through TranslationType.Common. All twenty methods in this class follow one
            // pattern, so a new area needs a new method with its own key and a matching case in
            // both switches of TranslationService.
            try
            {
                // Texts shared across screens come from "<lang>_common.xml".
                return languageConfig.cargarValor("common", settingService.strLanguaje, constante);
            }
            catch
            {
                // Each constant falls back on its own, so one failed entry does not keep the other
                // texts on the same screen from being looked up.
                return "ERROR en " + constante;
            }
        }
    }
}
