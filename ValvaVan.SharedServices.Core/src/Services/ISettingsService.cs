using System.Collections.Generic;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.SharedServices.Core.Services
{
    public interface ISettingsService
    {
        object GetValue(string settingName);
        void SaveValue(string settingName, object value);
        void Save();
        string strIdLang { get; set; }
        string strLanguaje { get; set; }
        int intIdShop { get; set; }
        int intIdShopGroup { get; set; }
        string strCookieId { get; set; }
        string strUrlShop { get; set; }
        string strFtpUsr { get; set; }
        string strFtpPass { get; set; }
        string strFtpUrl { get; set; }
        string strFtpRoute { get; set; }
        string strMailFrom { get; set; }
        string strMailDominio { get; set; }
        string strMailSmtpUser { get; set; }
        string strMailSmtpPass { get; set; }
        string strMailSmtpPort { get; set; }
        string strMailSmtpServer { get; set; }
        bool strMailSmtpSsl { get; set; }
        string strNombreEmpleado { get; set; }
        string strLicencia { get; set; }
        string strBD { get; set; }
        string strBDPrefix { get; set; }
        string strEcommerceType { get; set; }
        string strPassword { get; set; }
        string strServer { get; set; }
        string strUser { get; set; }
        int intFtpPort { get; set; }
        bool blFtpPassive { get; set; }
        bool blFtpSFTP { get; set; }
        bool blSelfSigned { get; set; }
        bool blFtpExplicit { get; set; }
        string strBDPort { get; set; }
        string strDefaultWarehouse { get; set; }
        string strVersion { get; }
        int intVecesAccedido { get; set; }
        bool blMostrarImagenTPV { get; set; }
        bool blMostrarTextoTPV { get; set; }
        string strIdClienteTpv { get; set; }
        string strIdGrupoClienteTpv { get; set; }
        string strIdEstadoPedidoTpv { get; set; }
        string strIdCountry { get; set; }
        string strIdState { get; set; }
        string strIdNombreConexion { get; set; }
        string strVersionPrestashop { get; set; }
        List<string> strCabeceraTicket { get; set; }
        List<string> strSubCabeceraTicket { get; set; }
        List<string> strPieTicket { get; set; }
        string strNombreImpresora { get; set; }
        bool blTicketLento { get; set; }
        string strIdEmpleado { get; set; }
        string strNombreCliente { get; set; }
        string strIdEquipo { get; set; }
        string strIdConexion { get; set; }
        string strIdTPV { get; set; }
        int intTicketSiguiente { get; set; }
        bool blSEPA { get; set; }
        bool blProductosInactivos { get; set; }
        bool blIgnorarStockNegativo { get; set; }
        bool blModificarLineasPorDefecto { get; set; }
        bool blNoImprimirPorDefecto { get; set; }
        bool blRespetarDtoYPreciosEspecificos { get; set; }
        bool blDesactivarImagenTicket { get; set; }
        string strDefaultCurrency { get; set; }
        string strCurrencySymbol { get; set; }
        int intCantidadDecimales { get; set; }
        string strDecimalPattern { get; set; }
        bool blSinDecimales { get; set; }
        bool blGuardarDatos { get; set; }
        string strUsuarioInicio { get; set; }
        string strContrasenaInicio { get; set; }
        string strTiendasSeleccionadas { get; set; }
        string strTamanoTicket { get; set; }
        int intCantidadDemostraciones { get; set; }
        bool blDemo { get; set; }
        bool blSuperUser { get; set; }
        bool blDesactivarCarrito { get; set; }
        string strIdParcialmenteEnviado { get; set; }
        bool blInvertirOrdenTicket { get; set; }
        bool blMostrarEmpleado { get; set; }
        bool blMostrarNumeroPedido { get; set; }
        bool blMostrarNumeroFactura { get; set; }
        string strImagenTicket { get; set; }
        bool blMostrarProductosSinStock { get; set; }
        ColorSetting clrColorFondoProductosAgotados { get; set; }
        bool blMostrarStockEnProducto { get; set; }
        string strIdDefaultCategoryTPV { get; set; }
        bool blRecalcularPreciosEspecificos { get; set; }
        bool blImprimirCodigoBarrasTicket { get; set; }
        ColorSetting clrColorFondoDescuentoProducto { get; set; }
        ColorSetting clrColorFondoDescuentoTotal { get; set; }
        bool blMostrarImagenesCategoria { get; set; }
        bool blMostrarTextoCategoria { get; set; }
        bool blDosLineasCategoria { get; set; }
        bool blColorDescuento { get; set; }
        bool blColorDescuentoTotal { get; set; }
        string strDefaultDecimalSeparator { get; set; }
        bool blSoloUnPorcentajeDeIva { get; set; }
        int intPorcentajeImpuesto { get; set; }
        bool blFidelizacionPrestashop { get; set; }
        bool blBloquearInactividad { get; set; }
        int intSegundosInactividad { get; set; }
        bool blDebug { get; set; }
        bool blVolcarDataTable { get; set; }
        bool blTramosStock { get; set; }
        int intTramo1 { get; set; }
        int intTramo2 { get; set; }
        int intTramo3 { get; set; }
        ColorSetting clrColorPrimerTramo { get; set; }
        ColorSetting clrColorSegundoTramo { get; set; }
        ColorSetting clrColorTercerTramo { get; set; }
        bool blConexionBloqueada { get; set; }
        bool blTunelHttp { get; set; }
        bool blIsEmbedded { get; set; }
    }
}
