/*
 * Exposes the application's settings through ISettingsService by forwarding every read and write
 * to the static Settings.Default member, which the static import of Settings lets the code name
 * without a prefix. Callers reach a value either by name through GetValue and SaveValue or through
 * the typed properties, and both paths act on that same Default object. Most properties pass
 * values through unchanged. The three ticket text lists are copied between List<string> and
 * StringCollection, and the color settings are copied between ColorSetting and
 * System.Drawing.Color. Only Save calls Default.Save(), so callers invoke it after the writes they
 * want kept.
 */
using System.Collections.Generic;
using ValvaVan.SharedServices.Desktop.Data;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.SharedServices.Desktop.Services
{
    using static Settings;

    /// <summary>
    /// Holds no fields of its own. Every instance reads and writes the same static Settings.Default
    /// member, so creating several instances does not give separate copies of the settings.
    /// </summary>
    public class SettingsService : ISettingsService
    {
        /// <summary>
        /// Looks a setting up by its string name through Default's indexer and returns it as
        /// object, so the caller must cast the result to the setting's real type, such as int for a
        /// count or bool for a flag. What an unknown name does is decided by the indexer, not by
        /// this method.
        /// </summary>
        public object GetValue(string settingName)
        {
            return Default[settingName];
        }

        /// <summary>
        /// Writes by name through the same indexer with no type check here. A value of the wrong
        /// type, such as a string "5" for an int setting, is handed straight to Default, which
        /// decides whether to accept it. This method does not call Save.
        /// </summary>
        public void SaveValue(string settingName, object value)
        {
            Default[settingName] = value;
        }

        /// <summary>
        /// The only member here that calls Default.Save(). Property setters and SaveValue change
        /// only Default, so their changes go through Default.Save() only when this method runs.
        /// </summary>
        public void Save()
        {
            Default.Save();
        }

        #region Settings Properties

        /// <summary>
        /// Each typed property below reads and writes the Default member of the same name with no
        /// check, conversion or copy, unless a comment says otherwise. Adding a setting needs both
        /// a property here and a member of the same name and type on Settings, or this class will
        /// not compile.
        /// </summary>
        public string strIdLang
        {
            get { return Default.strIdLang; }
            set { Default.strIdLang = value; }
        }

        public string strLanguaje
        {
            get { return Default.strLanguaje; }
            set { Default.strLanguaje = value; }
        }

        /// <summary>
        /// Stored as an int. Through GetValue it comes back as a boxed int, so a cast to string
        /// would throw InvalidCastException.
        /// </summary>
        public int intIdShop
        {
            get { return Default.intIdShop; }
            set { Default.intIdShop = value; }
        }

        public int intIdShopGroup
        {
            get { return Default.intIdShopGroup; }
            set { Default.intIdShopGroup = value; }
        }

        public string strCookieId
        {
            get { return Default.strCookieId; }
            set { Default.strCookieId = value; }
        }

        public string strUrlShop
        {
            get { return Default.strUrlShop; }
            set { Default.strUrlShop = value; }
        }

        /// <summary>
        /// The FTP values here and intFtpPort and the blFtp flags further down are separate
        /// settings. Nothing in this class checks that they agree with one another or that the port
        /// lies in any range.
        /// </summary>
        public string strFtpUsr
        {
            get { return Default.strFtpUsr; }
            set { Default.strFtpUsr = value; }
        }

        public string strFtpPass
        {
            get { return Default.strFtpPass; }
            set { Default.strFtpPass = value; }
        }

        public string strFtpUrl
        {
            get { return Default.strFtpUrl; }
            set { Default.strFtpUrl = value; }
        }

        public string strFtpRoute
        {
            get { return Default.strFtpRoute; }
            set { Default.strFtpRoute = value; }
        }

        public string strMailFrom
        {
            get { return Default.strMailFrom; }
            set { Default.strMailFrom = value; }
        }

        public string strMailDominio
        {
            get { return Default.strMailDominio; }
            set { Default.strMailDominio = value; }
        }

        public string strMailSmtpUser
        {
            get { return Default.strMailSmtpUser; }
            set { Default.strMailSmtpUser = value; }
        }

        public string strMailSmtpPass
        {
            get { return Default.strMailSmtpPass; }
            set { Default.strMailSmtpPass = value; }
        }

        public string strMailSmtpPort
        {
            get { return Default.strMailSmtpPort; }
            set { Default.strMailSmtpPort = value; }
        }


        public string strMailSmtpServer
        {
            get { return Default.strMailSmtpServer; }
            set { Default.strMailSmtpServer = value; }
        }

        /// <summary>
        /// Holds a bool whatever its prefix suggests. Reading it by name through GetValue yields a
        /// boxed bool, and the property accepts only true or false.
        /// </summary>
        public bool strMailSmtpSsl
        {
            get { return Default.strMailSmtpSsl; }
            set { Default.strMailSmtpSsl = value; }
        }

        public string strNombreEmpleado
        {
            get { return Default.strNombreEmpleado; }
            set { Default.strNombreEmpleado = value; }
        }

        public string strLicencia
        {
            get { return Default.strLicencia; }
            set { Default.strLicencia = value; }
        }

        public string strBD
        {
            get { return Default.strBD; }
            set { Default.strBD = value; }
        }

        public string strBDPrefix
        {
            get { return Default.strBDPrefix; }
            set { Default.strBDPrefix = value; }
        }

        public string strEcommerceType
        {
            get { return Default.strEcommerceType; }
            set { Default.strEcommerceType = value; }
        }

        public string strPassword
        {
            get { return Default.strPassword; }
            set { Default.strPassword = value; }
        }

        public string strServer
        {
            get { return Default.strServer; }
            set { Default.strServer = value; }
        }

        public string strUser
        {
            get { return Default.strUser; }
            set { Default.strUser = value; }
        }

        public int intFtpPort
        {
            get { return Default.intFtpPort; }
            set { Default.intFtpPort = value; }
        }

        public bool blFtpPassive
        {
            get { return Default.blFtpPassive; }
            set { Default.blFtpPassive = value; }
        }

        public bool blFtpSFTP
        {
            get { return Default.blFtpSFTP; }
            set { Default.blFtpSFTP = value; }
        }

        public bool blSelfSigned
        {
            get { return Default.blSelfSigned; }
            set { Default.blSelfSigned = value; }
        }

        public bool blFtpExplicit
        {
            get { return Default.blFtpExplicit; }
            set { Default.blFtpExplicit = value; }
        }

        public string strBDPort
        {
            get { return Default.strBDPort; }
            set { Default.strBDPort = value; }
        }

        public string strDefaultWarehouse
        {
            get { return Default.strDefaultWarehouse; }
            set { Default.strDefaultWarehouse = value; }
        }

        /// <summary>
        /// Only a getter exists, so this value cannot be assigned through the property. Code that
        /// holds an ISettingsService sees it as fixed.
        /// </summary>
        public string strVersion => Default.strVersion;

        public int intVecesAccedido
        {
            get { return Default.intVecesAccedido; }
            set { Default.intVecesAccedido = value; }
        }

        public bool blMostrarImagenTPV
        {
            get { return Default.blMostrarImagenTPV; }
            set { Default.blMostrarImagenTPV = value; }
        }

        public bool blMostrarTextoTPV
        {
            get { return Default.blMostrarTextoTPV; }
            set { Default.blMostrarTextoTPV = value; }
        }

        public string strIdClienteTpv
        {
            get { return Default.strIdClienteTpv; }
            set { Default.strIdClienteTpv = value; }
        }

        public string strIdGrupoClienteTpv
        {
            get { return Default.strIdGrupoClienteTpv; }
            set { Default.strIdGrupoClienteTpv = value; }
        }

        public string strIdEstadoPedidoTpv
        {
            get { return Default.strIdEstadoPedidoTpv; }
            set { Default.strIdEstadoPedidoTpv = value; }
        }

        public string strIdCountry
        {
            get { return Default.strIdCountry; }
            set { Default.strIdCountry = value; }
        }

        public string strIdState
        {
            get { return Default.strIdState; }
            set { Default.strIdState = value; }
        }

        public string strIdNombreConexion
        {
            get { return Default.strIdNombreConexion; }
            set { Default.strIdNombreConexion = value; }
        }

        public string strVersionPrestashop
        {
            get { return Default.strVersionPrestashop; }
            set { Default.strVersionPrestashop = value; }
        }

        /// <summary>
        /// The three ticket text lists are kept in Default as StringCollection and shown to callers
        /// as List&lt;string&gt;. The two private Convert overloads at the end of the region do the
        /// copying in each direction.
        /// </summary>
        public List<string> strCabeceraTicket
        {
            // Builds a fresh List on every read, so adding to or removing from the returned list
            // leaves the stored setting unchanged. The caller must assign the edited list back
            // through the setter. The stored collection must not be null, or the foreach in
            // Convert throws NullReferenceException.
            get { return Convert(Default.strCabeceraTicket); }
            // Replaces the stored collection with a new one that holds the same strings in the
            // same order. A null list makes Convert's foreach throw NullReferenceException before
            // Default is assigned, so the old value stays in place.
            set { Default.strCabeceraTicket = Convert(value); }
        }

        public List<string> strSubCabeceraTicket
        {
            get { return Convert(Default.strSubCabeceraTicket); }
            set { Default.strSubCabeceraTicket = Convert(value); }
        }

        public List<string> strPieTicket
        {
            get { return Convert(Default.strPieTicket); }
            set { Default.strPieTicket = Convert(value); }
        }

        public string strNombreImpresora
        {
            get { return Default.strNombreImpresora; }
            set { Default.strNombreImpresora = value; }
        }

        public bool blTicketLento
        {
            get { return Default.blTicketLento; }
            set { Default.blTicketLento = value; }
        }

        public string strIdEmpleado
        {
            get { return Default.strIdEmpleado; }
            set { Default.strIdEmpleado = value; }
        }

        public string strNombreCliente
        {
            get { return Default.strNombreCliente; }
            set { Default.strNombreCliente = value; }
        }

        public string strIdEquipo
        {
            get { return Default.strIdEquipo; }
            set { Default.strIdEquipo = value; }
        }

        public string strIdConexion
        {
            get { return Default.strIdConexion; }
            set { Default.strIdConexion = value; }
        }

        public string strIdTPV
        {
            get { return Default.strIdTPV; }
            set { Default.strIdTPV = value; }
        }

        /// <summary>
        /// Stored exactly as given. Nothing in this class increments it or guards against reaching
        /// int.MaxValue.
        /// </summary>
        public int intTicketSiguiente
        {
            get { return Default.intTicketSiguiente; }
            set { Default.intTicketSiguiente = value; }
        }

        public bool blSEPA
        {
            get { return Default.blSEPA; }
            set { Default.blSEPA = value; }
        }

        public bool blProductosInactivos
        {
            get { return Default.blProductosInactivos; }
            set { Default.blProductosInactivos = value; }
        }

        public bool blIgnorarStockNegativo
        {
            get { return Default.blIgnorarStockNegativo; }
            set { Default.blIgnorarStockNegativo = value; }
        }

        public bool blModificarLineasPorDefecto
        {
            get { return Default.blModificarLineasPorDefecto; }
            set { Default.blModificarLineasPorDefecto = value; }
        }

        public bool blNoImprimirPorDefecto
        {
            get { return Default.blNoImprimirPorDefecto; }
            set { Default.blNoImprimirPorDefecto = value; }
        }

        public bool blRespetarDtoYPreciosEspecificos
        {
            get { return Default.blRespetarDtoYPreciosEspecificos; }
            set { Default.blRespetarDtoYPreciosEspecificos = value; }
        }

        public bool blDesactivarImagenTicket
        {
            get { return Default.blDesactivarImagenTicket; }
            set { Default.blDesactivarImagenTicket = value; }
        }

        public string strDefaultCurrency
        {
            get { return Default.strDefaultCurrency; }
            set { Default.strDefaultCurrency = value; }
        }

        public string strCurrencySymbol
        {
            get { return Default.strCurrencySymbol; }
            set { Default.strCurrencySymbol = value; }
        }

        /// <summary>
        /// intCantidadDecimales, strDecimalPattern, blSinDecimales and strDefaultDecimalSeparator
        /// are independent values. Setting one here never updates the others, so callers must keep
        /// them consistent themselves.
        /// </summary>
        public int intCantidadDecimales
        {
            get { return Default.intCantidadDecimales; }
            set { Default.intCantidadDecimales = value; }
        }

        public string strDecimalPattern
        {
            get { return Default.strDecimalPattern; }
            set { Default.strDecimalPattern = value; }
        }

        public bool blSinDecimales
        {
            get { return Default.blSinDecimales; }
            set { Default.blSinDecimales = value; }
        }

        public bool blGuardarDatos
        {
            get { return Default.blGuardarDatos; }
            set { Default.blGuardarDatos = value; }
        }

        public string strUsuarioInicio
        {
            get { return Default.strUsuarioInicio; }
            set { Default.strUsuarioInicio = value; }
        }

        public string strContrasenaInicio
        {
            get { return Default.strContrasenaInicio; }
            set { Default.strContrasenaInicio = value; }
        }

        public string strTiendasSeleccionadas
        {
            get { return Default.strTiendasSeleccionadas; }
            set { Default.strTiendasSeleccionadas = value; }
        }

        public string strTamanoTicket
        {
            get { return Default.strTamanoTicket; }
            set { Default.strTamanoTicket = value; }
        }

        public int intCantidadDemostraciones
        {
            get { return Default.intCantidadDemostraciones; }
            set { Default.intCantidadDemostraciones = value; }
        }

        public bool blDemo
        {
            get { return Default.blDemo; }
            set { Default.blDemo = value; }
        }

        public bool blSuperUser
        {
            get { return Default.blSuperUser; }
            set { Default.blSuperUser = value; }
        }

        public bool blDesactivarCarrito
        {
            get { return Default.blDesactivarCarrito; }
            set { Default.blDesactivarCarrito = value; }
        }

        public string strIdParcialmenteEnviado
        {
            get { return Default.strIdParcialmenteEnviado; }
            set { Default.strIdParcialmenteEnviado = value; }
        }

        public bool blInvertirOrdenTicket
        {
            get { return Default.blInvertirOrdenTicket; }
            set { Default.blInvertirOrdenTicket = value; }
        }

        public bool blMostrarEmpleado
        {
            get { return Default.blMostrarEmpleado; }
            set { Default.blMostrarEmpleado = value; }
        }

        public bool blMostrarNumeroPedido
        {
            get { return Default.blMostrarNumeroPedido; }
            set { Default.blMostrarNumeroPedido = value; }
        }

        public bool blMostrarNumeroFactura
        {
            get { return Default.blMostrarNumeroFactura; }
            set { Default.blMostrarNumeroFactura = value; }
        }

        public string strImagenTicket
        {
            get { return Default.strImagenTicket; }
            set { Default.strImagenTicket = value; }
        }

        public bool blMostrarProductosSinStock
        {
            get { return Default.blMostrarProductosSinStock; }
            set { Default.blMostrarProductosSinStock = value; }
        }

        /// <summary>
        /// Default stores a System.Drawing.Color, and callers of this class see only ColorSetting.
        /// Every clr property below follows the same copy pattern as this one.
        /// </summary>
        public Core.Classes.ColorSetting clrColorFondoProductosAgotados
        {
            get
            {
                // Each read copies the four channels into a new ColorSetting, so changing R on the
                // returned object does not alter the stored color, and the whole object has to be
                // assigned back. For example, a stored color with A 255, R 200, G 0 and B 0 reads
                // back as ColorSetting { R = 200, G = 0, B = 0, A = 255 }.
                return new Core.Classes.ColorSetting
                {
                    R = Default.clrColorFondoProductosAgotados.R,
                    G = Default.clrColorFondoProductosAgotados.G,
                    B = Default.clrColorFondoProductosAgotados.B,
                    A = Default.clrColorFondoProductosAgotados.A
                };
            }
            set
            {
                // FromArgb takes alpha first, then red, green and blue, which is why value.A leads
                // although ColorSetting lists A last. Each channel must lie between 0 and 255. If
                // ColorSetting can hold a value outside that range, FromArgb throws
                // ArgumentException and the stored color is not replaced.
                Default.clrColorFondoProductosAgotados = System.Drawing.Color.FromArgb(value.A, value.R, value.G,
                    value.B);
            }
        }

        public bool blMostrarStockEnProducto
        {
            get { return Default.blMostrarStockEnProducto; }
            set { Default.blMostrarStockEnProducto = value; }
        }

        public string strIdDefaultCategoryTPV
        {
            get { return Default.strIdDefaultCategoryTPV; }
            set { Default.strIdDefaultCategoryTPV = value; }
        }

        public bool blRecalcularPreciosEspecificos
        {
            get { return Default.blRecalcularPreciosEspecificos; }
            set { Default.blRecalcularPreciosEspecificos = value; }
        }

        public bool blImprimirCodigoBarrasTicket
        {
            get { return Default.blImprimirCodigoBarrasTicket; }
            set { Default.blImprimirCodigoBarrasTicket = value; }
        }

        /// <summary>
        /// Same copy-in, copy-out handling as the color above. A read returns a new snapshot, and
        /// only assignment through the setter changes what Default holds.
        /// </summary>
        public Core.Classes.ColorSetting clrColorFondoDescuentoProducto
        {
            get
            {
                return new Core.Classes.ColorSetting
                {
                    R = Default.clrColorFondoDescuentoProducto.R,
                    G = Default.clrColorFondoDescuentoProducto.G,
                    B = Default.clrColorFondoDescuentoProducto.B,
                    A = Default.clrColorFondoDescuentoProducto.A
                };
            }
            set
            {
                Default.clrColorFondoDescuentoProducto = System.Drawing.Color.FromArgb(value.A, value.R, value.G,
                    value.B);
            }
        }

        /// <summary>
        /// Read and written with the same channel copy. Setting blColorDescuentoTotal does not
        /// touch this color, and this color does not touch that flag.
        /// </summary>
        public Core.Classes.ColorSetting clrColorFondoDescuentoTotal
        {
            get
            {
                return new Core.Classes.ColorSetting
                {
                    R = Default.clrColorFondoDescuentoTotal.R,
                    G = Default.clrColorFondoDescuentoTotal.G,
                    B = Default.clrColorFondoDescuentoTotal.B,
                    A = Default.clrColorFondoDescuentoTotal.A
                };
            }
            set
            {
                Default.clrColorFondoDescuentoTotal = System.Drawing.Color.FromArgb(value.A, value.R, value.G,
                    value.B);
            }
        }

        public bool blMostrarImagenesCategoria
        {
            get { return Default.blMostrarImagenesCategoria; }
            set { Default.blMostrarImagenesCategoria = value; }
        }

        public bool blMostrarTextoCategoria
        {
            get { return Default.blMostrarTextoCategoria; }
            set { Default.blMostrarTextoCategoria = value; }
        }

        public bool blDosLineasCategoria
        {
            get { return Default.blDosLineasCategoria; }
            set { Default.blDosLineasCategoria = value; }
        }

        public bool blColorDescuento
        {
            get { return Default.blColorDescuento; }
            set { Default.blColorDescuento = value; }
        }

        public bool blColorDescuentoTotal
        {
            get { return Default.blColorDescuentoTotal; }
            set { Default.blColorDescuentoTotal = value; }
        }

        public string strDefaultDecimalSeparator
        {
            get { return Default.strDefaultDecimalSeparator; }
            set { Default.strDefaultDecimalSeparator = value; }
        }

        public bool blSoloUnPorcentajeDeIva
        {
            get { return Default.blSoloUnPorcentajeDeIva; }
            set { Default.blSoloUnPorcentajeDeIva = value; }
        }

        /// <summary>
        /// Kept as an int, so a fractional percentage cannot be held by this setting. Nothing here
        /// checks that the value lies between 0 and 100.
        /// </summary>
        public int intPorcentajeImpuesto
        {
            get { return Default.intPorcentajeImpuesto; }
            set { Default.intPorcentajeImpuesto = value; }
        }

        public bool blFidelizacionPrestashop
        {
            get { return Default.blFidelizacionPrestashop; }
            set { Default.blFidelizacionPrestashop = value; }
        }

        public bool blBloquearInactividad
        {
            get { return Default.blBloquearInactividad; }
            set { Default.blBloquearInactividad = value; }
        }

        /// <summary>
        /// A count stored as given. Zero or negative values are not rejected here, and
        /// blBloquearInactividad is a separate setting that this property never changes.
        /// </summary>
        public int intSegundosInactividad
        {
            get { return Default.intSegundosInactividad; }
            set { Default.intSegundosInactividad = value; }
        }

        public bool blDebug
        {
            get { return Default.blDebug; }
            set { Default.blDebug = value; }
        }

        public bool blVolcarDataTable
        {
            get { return Default.blVolcarDataTable; }
            set { Default.blVolcarDataTable = value; }
        }

        public bool blTramosStock
        {
            get { return Default.blTramosStock; }
            set { Default.blTramosStock = value; }
        }

        /// <summary>
        /// Stored independently of intTramo2, intTramo3 and the tramo colors. No order between the
        /// three values is enforced here, so for example intTramo1 may be set above intTramo2.
        /// </summary>
        public int intTramo1
        {
            get { return Default.intTramo1; }
            set { Default.intTramo1 = value; }
        }

        public int intTramo2
        {
            get { return Default.intTramo2; }
            set { Default.intTramo2 = value; }
        }

        public int intTramo3
        {
            get { return Default.intTramo3; }
            set { Default.intTramo3 = value; }
        }

        /// <summary>
        /// Copies its channels the same way as the other clr properties. Changing any intTramo
        /// value leaves this color as it is.
        /// </summary>
        public Core.Classes.ColorSetting clrColorPrimerTramo
        {
            get
            {
                return new Core.Classes.ColorSetting
                {
                    R = Default.clrColorPrimerTramo.R,
                    G = Default.clrColorPrimerTramo.G,
                    B = Default.clrColorPrimerTramo.B,
                    A = Default.clrColorPrimerTramo.A
                };
            }
            set
            {
                Default.clrColorPrimerTramo = System.Drawing.Color.FromArgb(value.A, value.R, value.G, value.B);
            }
        }

        public Core.Classes.ColorSetting clrColorSegundoTramo
        {
            get
            {
                return new Core.Classes.ColorSetting
                {
                    R = Default.clrColorSegundoTramo.R,
                    G = Default.clrColorSegundoTramo.G,
                    B = Default.clrColorSegundoTramo.B,
                    A = Default.clrColorSegundoTramo.A
                };
            }
            set
            {
                Default.clrColorSegundoTramo = System.Drawing.Color.FromArgb(value.A, value.R, value.G, value.B);
            }
        }

        public Core.Classes.ColorSetting clrColorTercerTramo
        {
            get
            {
                return new Core.Classes.ColorSetting
                {
                    R = Default.clrColorTercerTramo.R,
                    G = Default.clrColorTercerTramo.G,
                    B = Default.clrColorTercerTramo.B,
                    A = Default.clrColorTercerTramo.A
                };
            }
            set
            {
                Default.clrColorTercerTramo = System.Drawing.Color.FromArgb(value.A, value.R, value.G, value.B);
            }
        }

        public bool blConexionBloqueada
        {
            get { return Default.blConexionBloqueada; }
            set { Default.blConexionBloqueada = value; }
        }

        public bool blTunelHttp
        {
            get { return Default.blTunelHttp; }
            set { Default.blTunelHttp = value; }
        }

        /// <summary>
        /// Copies every string of the collection into a new List in the same order, keeping
        /// duplicates and null entries. An empty collection gives an empty list rather than null.
        /// The foreach over a StringCollection yields string items, so each v goes to Add as a
        /// string with no cast.
        /// </summary>
        private List<string> Convert(System.Collections.Specialized.StringCollection collection)
        {
            List<string> l = new List<string>();
            foreach (var v in collection)
            {
                l.Add(v);
            }
            return l;
        }

        /// <summary>
        /// The C# compiler picks this overload when the argument is a List&lt;string&gt; and the
        /// other when it is a StringCollection. It builds a new StringCollection instead of
        /// clearing the stored one, so a collection object fetched earlier keeps its old contents.
        /// </summary>
        private System.Collections.Specialized.StringCollection Convert(List<string> list)
        {
            var sc = new System.Collections.Specialized.StringCollection();

            // Entries are copied one by one in list order. StringCollection accepts null and
            // duplicate strings, so the stored collection matches the list entry for entry.
            foreach (string v in list)
            {
                sc.Add(v);
            }

            return sc;
        }

        /// <summary>
        /// A plain bool pass-through like the others in the region. As with every setter here,
        /// Default.Save() runs only when Save is called.
        /// </summary>
        public bool blIsEmbedded
        {
            get { return Default.blIsEmbedded; }
            set { Default.blIsEmbedded = value; }
        }

        #endregion
    }
}
