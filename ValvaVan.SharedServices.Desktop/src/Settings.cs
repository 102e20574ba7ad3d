// Settings of ValvaVan.SharedServices.Desktop (user-scoped, saved with Save()); defaults agree with ValvaVan.Properties.Settings.
namespace ValvaVan.SharedServices.Desktop {

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        // Mono's settings provider writes a value never assigned as empty text; assigning each one makes it written as its value.
        public Settings() {
            if (global::System.Type.GetType("Mono.Runtime") != null)
                this.SettingsSaving += (sender, e) => {
                    foreach (global::System.Configuration.SettingsPropertyValue value in this.PropertyValues)
                        value.PropertyValue = value.PropertyValue;
                };
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"1")]
        public string strIdLang {
            get {
                return ((string)(this["strIdLang"]));
            }
            set {
                this["strIdLang"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"ES")]
        public string strLanguaje {
            get {
                return ((string)(this["strLanguaje"]));
            }
            set {
                this["strLanguaje"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"1")]
        public int intIdShop {
            get {
                return ((int)(this["intIdShop"]));
            }
            set {
                this["intIdShop"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"1")]
        public int intIdShopGroup {
            get {
                return ((int)(this["intIdShopGroup"]));
            }
            set {
                this["intIdShopGroup"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string strCookieId {
            get {
                return ((string)(this["strCookieId"]));
            }
            set {
                this["strCookieId"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string strUrlShop {
            get {
                return ((string)(this["strUrlShop"]));
            }
            set {
                this["strUrlShop"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string strFtpUsr {
            get {
                return ((string)(this["strFtpUsr"]));
            }
            set {
                this["strFtpUsr"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string strFtpPass {
            get {
                return ((string)(this["strFtpPass"]));
            }
            set {
                this["strFtpPass"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string strFtpUrl {
            get {
                return ((string)(this["strFtpUrl"]));
            }
            set {
                this["strFtpUrl"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string strFtpRoute {
            get {
                return ((string)(this["strFtpRoute"]));
            }
            set {
                this["strFtpRoute"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string strMailFrom {
            get {
                return ((string)(this["strMailFrom"]));
            }
            set {
                this["strMailFrom"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string strMailDominio {
            get {
                return ((string)(this["strMailDominio"]));
            }
            set {
                this["strMailDominio"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string strMailSmtpUser {
            get {
                return ((string)(this["strMailSmtpUser"]));
            }
            set {
                this["strMailSmtpUser"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string strMailSmtpPass {
            get {
                return ((string)(this["strMailSmtpPass"]));
            }
            set {
                this["strMailSmtpPass"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"25")]
        public string strMailSmtpPort {
            get {
                return ((string)(this["strMailSmtpPort"]));
            }
            set {
                this["strMailSmtpPort"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string strMailSmtpServer {
            get {
                return ((string)(this["strMailSmtpServer"]));
            }
            set {
                this["strMailSmtpServer"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool strMailSmtpSsl {
            get {
                return ((bool)(this["strMailSmtpSsl"]));
            }
            set {
                this["strMailSmtpSsl"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string strNombreEmpleado {
            get {
                return ((string)(this["strNombreEmpleado"]));
            }
            set {
                this["strNombreEmpleado"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string strLicencia {
            get {
                return ((string)(this["strLicencia"]));
            }
            set {
                this["strLicencia"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string strBD {
            get {
                return ((string)(this["strBD"]));
            }
            set {
                this["strBD"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"ps_")]
        public string strBDPrefix {
            get {
                return ((string)(this["strBDPrefix"]));
            }
            set {
                this["strBDPrefix"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string strEcommerceType {
            get {
                return ((string)(this["strEcommerceType"]));
            }
            set {
                this["strEcommerceType"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string strPassword {
            get {
                return ((string)(this["strPassword"]));
            }
            set {
                this["strPassword"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"127.0.0.1")]
        public string strServer {
            get {
                return ((string)(this["strServer"]));
            }
            set {
                this["strServer"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string strUser {
            get {
                return ((string)(this["strUser"]));
            }
            set {
                this["strUser"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"21")]
        public int intFtpPort {
            get {
                return ((int)(this["intFtpPort"]));
            }
            set {
                this["intFtpPort"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blFtpPassive {
            get {
                return ((bool)(this["blFtpPassive"]));
            }
            set {
                this["blFtpPassive"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blFtpSFTP {
            get {
                return ((bool)(this["blFtpSFTP"]));
            }
            set {
                this["blFtpSFTP"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blSelfSigned {
            get {
                return ((bool)(this["blSelfSigned"]));
            }
            set {
                this["blSelfSigned"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blFtpExplicit {
            get {
                return ((bool)(this["blFtpExplicit"]));
            }
            set {
                this["blFtpExplicit"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"3306")]
        public string strBDPort {
            get {
                return ((string)(this["strBDPort"]));
            }
            set {
                this["strBDPort"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string strDefaultWarehouse {
            get {
                return ((string)(this["strDefaultWarehouse"]));
            }
            set {
                this["strDefaultWarehouse"] = value;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"1.0.0.0")]
        public string strVersion {
            get {
                return ((string)(this["strVersion"]));
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"0")]
        public int intVecesAccedido {
            get {
                return ((int)(this["intVecesAccedido"]));
            }
            set {
                this["intVecesAccedido"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blMostrarImagenTPV {
            get {
                return ((bool)(this["blMostrarImagenTPV"]));
            }
            set {
                this["blMostrarImagenTPV"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"True")]
        public bool blMostrarTextoTPV {
            get {
                return ((bool)(this["blMostrarTextoTPV"]));
            }
            set {
                this["blMostrarTextoTPV"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string strIdClienteTpv {
            get {
                return ((string)(this["strIdClienteTpv"]));
            }
            set {
                this["strIdClienteTpv"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"3")]
        public string strIdGrupoClienteTpv {
            get {
                return ((string)(this["strIdGrupoClienteTpv"]));
            }
            set {
                this["strIdGrupoClienteTpv"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"2")]
        public string strIdEstadoPedidoTpv {
            get {
                return ((string)(this["strIdEstadoPedidoTpv"]));
            }
            set {
                this["strIdEstadoPedidoTpv"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"6")]
        public string strIdCountry {
            get {
                return ((string)(this["strIdCountry"]));
            }
            set {
                this["strIdCountry"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"0")]
        public string strIdState {
            get {
                return ((string)(this["strIdState"]));
            }
            set {
                this["strIdState"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string strIdNombreConexion {
            get {
                return ((string)(this["strIdNombreConexion"]));
            }
            set {
                this["strIdNombreConexion"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"1.6.1.25")]
        public string strVersionPrestashop {
            get {
                return ((string)(this["strVersionPrestashop"]));
            }
            set {
                this["strVersionPrestashop"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<ArrayOfString xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" />")]
        public global::System.Collections.Specialized.StringCollection strCabeceraTicket {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["strCabeceraTicket"]));
            }
            set {
                this["strCabeceraTicket"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<ArrayOfString xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" />")]
        public global::System.Collections.Specialized.StringCollection strSubCabeceraTicket {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["strSubCabeceraTicket"]));
            }
            set {
                this["strSubCabeceraTicket"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<ArrayOfString xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" />")]
        public global::System.Collections.Specialized.StringCollection strPieTicket {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["strPieTicket"]));
            }
            set {
                this["strPieTicket"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string strNombreImpresora {
            get {
                return ((string)(this["strNombreImpresora"]));
            }
            set {
                this["strNombreImpresora"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blTicketLento {
            get {
                return ((bool)(this["blTicketLento"]));
            }
            set {
                this["blTicketLento"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string strIdEmpleado {
            get {
                return ((string)(this["strIdEmpleado"]));
            }
            set {
                this["strIdEmpleado"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string strNombreCliente {
            get {
                return ((string)(this["strNombreCliente"]));
            }
            set {
                this["strNombreCliente"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string strIdEquipo {
            get {
                return ((string)(this["strIdEquipo"]));
            }
            set {
                this["strIdEquipo"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"0")]
        public string strIdConexion {
            get {
                return ((string)(this["strIdConexion"]));
            }
            set {
                this["strIdConexion"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string strIdTPV {
            get {
                return ((string)(this["strIdTPV"]));
            }
            set {
                this["strIdTPV"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"1")]
        public int intTicketSiguiente {
            get {
                return ((int)(this["intTicketSiguiente"]));
            }
            set {
                this["intTicketSiguiente"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blSEPA {
            get {
                return ((bool)(this["blSEPA"]));
            }
            set {
                this["blSEPA"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blProductosInactivos {
            get {
                return ((bool)(this["blProductosInactivos"]));
            }
            set {
                this["blProductosInactivos"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blIgnorarStockNegativo {
            get {
                return ((bool)(this["blIgnorarStockNegativo"]));
            }
            set {
                this["blIgnorarStockNegativo"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blModificarLineasPorDefecto {
            get {
                return ((bool)(this["blModificarLineasPorDefecto"]));
            }
            set {
                this["blModificarLineasPorDefecto"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blNoImprimirPorDefecto {
            get {
                return ((bool)(this["blNoImprimirPorDefecto"]));
            }
            set {
                this["blNoImprimirPorDefecto"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blRespetarDtoYPreciosEspecificos {
            get {
                return ((bool)(this["blRespetarDtoYPreciosEspecificos"]));
            }
            set {
                this["blRespetarDtoYPreciosEspecificos"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blDesactivarImagenTicket {
            get {
                return ((bool)(this["blDesactivarImagenTicket"]));
            }
            set {
                this["blDesactivarImagenTicket"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"1")]
        public string strDefaultCurrency {
            get {
                return ((string)(this["strDefaultCurrency"]));
            }
            set {
                this["strDefaultCurrency"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"€")]
        public string strCurrencySymbol {
            get {
                return ((string)(this["strCurrencySymbol"]));
            }
            set {
                this["strCurrencySymbol"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"2")]
        public int intCantidadDecimales {
            get {
                return ((int)(this["intCantidadDecimales"]));
            }
            set {
                this["intCantidadDecimales"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"0.00")]
        public string strDecimalPattern {
            get {
                return ((string)(this["strDecimalPattern"]));
            }
            set {
                this["strDecimalPattern"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blSinDecimales {
            get {
                return ((bool)(this["blSinDecimales"]));
            }
            set {
                this["blSinDecimales"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blGuardarDatos {
            get {
                return ((bool)(this["blGuardarDatos"]));
            }
            set {
                this["blGuardarDatos"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string strUsuarioInicio {
            get {
                return ((string)(this["strUsuarioInicio"]));
            }
            set {
                this["strUsuarioInicio"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string strContrasenaInicio {
            get {
                return ((string)(this["strContrasenaInicio"]));
            }
            set {
                this["strContrasenaInicio"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"1")]
        public string strTiendasSeleccionadas {
            get {
                return ((string)(this["strTiendasSeleccionadas"]));
            }
            set {
                this["strTiendasSeleccionadas"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"80")]
        public string strTamanoTicket {
            get {
                return ((string)(this["strTamanoTicket"]));
            }
            set {
                this["strTamanoTicket"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"0")]
        public int intCantidadDemostraciones {
            get {
                return ((int)(this["intCantidadDemostraciones"]));
            }
            set {
                this["intCantidadDemostraciones"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blDemo {
            get {
                return ((bool)(this["blDemo"]));
            }
            set {
                this["blDemo"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blSuperUser {
            get {
                return ((bool)(this["blSuperUser"]));
            }
            set {
                this["blSuperUser"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blDesactivarCarrito {
            get {
                return ((bool)(this["blDesactivarCarrito"]));
            }
            set {
                this["blDesactivarCarrito"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string strIdParcialmenteEnviado {
            get {
                return ((string)(this["strIdParcialmenteEnviado"]));
            }
            set {
                this["strIdParcialmenteEnviado"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blInvertirOrdenTicket {
            get {
                return ((bool)(this["blInvertirOrdenTicket"]));
            }
            set {
                this["blInvertirOrdenTicket"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blMostrarEmpleado {
            get {
                return ((bool)(this["blMostrarEmpleado"]));
            }
            set {
                this["blMostrarEmpleado"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blMostrarNumeroPedido {
            get {
                return ((bool)(this["blMostrarNumeroPedido"]));
            }
            set {
                this["blMostrarNumeroPedido"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blMostrarNumeroFactura {
            get {
                return ((bool)(this["blMostrarNumeroFactura"]));
            }
            set {
                this["blMostrarNumeroFactura"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"ticketLogo.bmp")]
        public string strImagenTicket {
            get {
                return ((string)(this["strImagenTicket"]));
            }
            set {
                this["strImagenTicket"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blMostrarProductosSinStock {
            get {
                return ((bool)(this["blMostrarProductosSinStock"]));
            }
            set {
                this["blMostrarProductosSinStock"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"LightCoral")]
        public global::System.Drawing.Color clrColorFondoProductosAgotados {
            get {
                return ((global::System.Drawing.Color)(this["clrColorFondoProductosAgotados"]));
            }
            set {
                this["clrColorFondoProductosAgotados"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blMostrarStockEnProducto {
            get {
                return ((bool)(this["blMostrarStockEnProducto"]));
            }
            set {
                this["blMostrarStockEnProducto"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"2")]
        public string strIdDefaultCategoryTPV {
            get {
                return ((string)(this["strIdDefaultCategoryTPV"]));
            }
            set {
                this["strIdDefaultCategoryTPV"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blRecalcularPreciosEspecificos {
            get {
                return ((bool)(this["blRecalcularPreciosEspecificos"]));
            }
            set {
                this["blRecalcularPreciosEspecificos"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blImprimirCodigoBarrasTicket {
            get {
                return ((bool)(this["blImprimirCodigoBarrasTicket"]));
            }
            set {
                this["blImprimirCodigoBarrasTicket"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"LightGreen")]
        public global::System.Drawing.Color clrColorFondoDescuentoProducto {
            get {
                return ((global::System.Drawing.Color)(this["clrColorFondoDescuentoProducto"]));
            }
            set {
                this["clrColorFondoDescuentoProducto"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"LightGreen")]
        public global::System.Drawing.Color clrColorFondoDescuentoTotal {
            get {
                return ((global::System.Drawing.Color)(this["clrColorFondoDescuentoTotal"]));
            }
            set {
                this["clrColorFondoDescuentoTotal"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blMostrarImagenesCategoria {
            get {
                return ((bool)(this["blMostrarImagenesCategoria"]));
            }
            set {
                this["blMostrarImagenesCategoria"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"True")]
        public bool blMostrarTextoCategoria {
            get {
                return ((bool)(this["blMostrarTextoCategoria"]));
            }
            set {
                this["blMostrarTextoCategoria"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blDosLineasCategoria {
            get {
                return ((bool)(this["blDosLineasCategoria"]));
            }
            set {
                this["blDosLineasCategoria"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blColorDescuento {
            get {
                return ((bool)(this["blColorDescuento"]));
            }
            set {
                this["blColorDescuento"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blColorDescuentoTotal {
            get {
                return ((bool)(this["blColorDescuentoTotal"]));
            }
            set {
                this["blColorDescuentoTotal"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@",")]
        public string strDefaultDecimalSeparator {
            get {
                return ((string)(this["strDefaultDecimalSeparator"]));
            }
            set {
                this["strDefaultDecimalSeparator"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blSoloUnPorcentajeDeIva {
            get {
                return ((bool)(this["blSoloUnPorcentajeDeIva"]));
            }
            set {
                this["blSoloUnPorcentajeDeIva"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"21")]
        public int intPorcentajeImpuesto {
            get {
                return ((int)(this["intPorcentajeImpuesto"]));
            }
            set {
                this["intPorcentajeImpuesto"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blFidelizacionPrestashop {
            get {
                return ((bool)(this["blFidelizacionPrestashop"]));
            }
            set {
                this["blFidelizacionPrestashop"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blBloquearInactividad {
            get {
                return ((bool)(this["blBloquearInactividad"]));
            }
            set {
                this["blBloquearInactividad"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"300")]
        public int intSegundosInactividad {
            get {
                return ((int)(this["intSegundosInactividad"]));
            }
            set {
                this["intSegundosInactividad"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blDebug {
            get {
                return ((bool)(this["blDebug"]));
            }
            set {
                this["blDebug"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blVolcarDataTable {
            get {
                return ((bool)(this["blVolcarDataTable"]));
            }
            set {
                this["blVolcarDataTable"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blTramosStock {
            get {
                return ((bool)(this["blTramosStock"]));
            }
            set {
                this["blTramosStock"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"5")]
        public int intTramo1 {
            get {
                return ((int)(this["intTramo1"]));
            }
            set {
                this["intTramo1"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"10")]
        public int intTramo2 {
            get {
                return ((int)(this["intTramo2"]));
            }
            set {
                this["intTramo2"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"20")]
        public int intTramo3 {
            get {
                return ((int)(this["intTramo3"]));
            }
            set {
                this["intTramo3"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Red")]
        public global::System.Drawing.Color clrColorPrimerTramo {
            get {
                return ((global::System.Drawing.Color)(this["clrColorPrimerTramo"]));
            }
            set {
                this["clrColorPrimerTramo"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Orange")]
        public global::System.Drawing.Color clrColorSegundoTramo {
            get {
                return ((global::System.Drawing.Color)(this["clrColorSegundoTramo"]));
            }
            set {
                this["clrColorSegundoTramo"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Yellow")]
        public global::System.Drawing.Color clrColorTercerTramo {
            get {
                return ((global::System.Drawing.Color)(this["clrColorTercerTramo"]));
            }
            set {
                this["clrColorTercerTramo"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blConexionBloqueada {
            get {
                return ((bool)(this["blConexionBloqueada"]));
            }
            set {
                this["blConexionBloqueada"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blTunelHttp {
            get {
                return ((bool)(this["blTunelHttp"]));
            }
            set {
                this["blTunelHttp"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool blIsEmbedded {
            get {
                return ((bool)(this["blIsEmbedded"]));
            }
            set {
                this["blIsEmbedded"] = value;
            }
        }
    }
}
