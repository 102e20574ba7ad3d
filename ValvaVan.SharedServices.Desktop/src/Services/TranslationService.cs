/*
 * Serves ITranslationService lookups by sending each request to the CTranslateView method that
 * matches its TranslationType, passing the constant through unchanged. The asynchronous and
 * blocking methods share one CTranslateView and use the same mapping from type to method, so a new
 * TranslationType needs a case in both switches to be reachable from both. AvailableLanguages
 * builds a CLanguageConfig on the default language folder for each call and runs its Languages
 * scan on the thread pool. It returns "name|prefix" strings, and any exception from that scan
 * surfaces at the await.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.SharedServices.Desktop.Data;

namespace ValvaVan.SharedServices.Desktop.Services
{
	public class TranslationService : ITranslationService
	{
        /// <summary>
        /// Each TranslationService instance builds its own CTranslateView, with its own
        /// SettingsService, when it is constructed, and keeps it for every later lookup.
        /// </summary>
        CTranslateView translator = new CTranslateView(new SettingsService()); 

        // ------------------------------------------------------------------------
        // ------------------------- SERVICIO DE TRADUCCIÓN ASÍCRONO ---------------
        // ------------------------------------------------------------------------
        public async Task<string> Translate(string Constant, string Language, TranslationType translationType)
        {
            // Each case runs the synchronous lookup on a thread-pool thread through Task.Run and
            // awaits it. The caller's thread is free meanwhile, and an exception from the lookup
            // is rethrown at the await.
            switch(translationType)
            {
                case TranslationType.Principal:
                    return await Task.Run(() => translator.principalText(Constant));

                case TranslationType.Client:
                    return await Task.Run(() => translator.clientText(Constant));

                case TranslationType.Proveedor:
                    return await Task.Run(() => translator.proveedorText(Constant));

                case TranslationType.Catalogo:
                    return await Task.Run(() => translator.catalogoText(Constant));

                case TranslationType.Pedidos:
                    return await Task.Run(() => translator.pedidosText(Constant));

                case TranslationType.Tpv:
                    return await Task.Run(() => translator.tpvText(Constant));

                case TranslationType.Inst:
                    return await Task.Run(() => translator.instText(Constant));

                case TranslationType.Almacen:
                    return await Task.Run(() => translator.almacenText(Constant));

                case TranslationType.Vendedores:
                    return await Task.Run(() => translator.vendedoresText(Constant));

                case TranslationType.Transportista:
                    return await Task.Run(() => translator.transportistaText(Constant));

                case TranslationType.Presupuestos:
                    return await Task.Run(() => translator.presupuestosText(Constant));

                case TranslationType.Facturacion:
                    return await Task.Run(() => translator.facturacionText(Constant));

                case TranslationType.Herramientas:
                    return await Task.Run(() => translator.herramientasText(Constant));

                case TranslationType.Localizacion:
                    return await Task.Run(() => translator.localizacionText(Constant));

                case TranslationType.Ticket:
                    return await Task.Run(() => translator.ticketText(Constant));

                case TranslationType.Avanzado:
                    return await Task.Run(() => translator.avanzadoText(Constant));

                case TranslationType.Informes:
                    return await Task.Run(() => translator.informesText(Constant));

                case TranslationType.Extras:
                    return await Task.Run(() => translator.extrasText(Constant));

                case TranslationType.Excepciones:
                    return await Task.Run(() => translator.excepcionesText(Constant));

                case TranslationType.Common:
                    return await Task.Run(() => translator.commonText(Constant));

                // Any TranslationType value without a case returns "ERROR" without calling the
                // translator. This is upper case, unlike the "Error" that CLanguageConfig returns.
                default:
                    return "ERROR";
            }
        }

        // ------------------------------------------------------------------------
        // ------------------------- SERVICIO DE TRADUCCIÓN NO ASÍCRONO ---------------
        // ------------------------------------------------------------------------
        public string TranslateNonAsync(string Constant, string Language, TranslationType translationType)
        {
            // This follows the same mapping as Translate, but the lookup runs on the calling
            // thread and blocks it until the CTranslateView method returns.
            switch(translationType)
            {
                case TranslationType.Principal:
                    return translator.principalText(Constant);

                case TranslationType.Client:
                    return translator.clientText(Constant);

                case TranslationType.Proveedor:
                    return translator.proveedorText(Constant);

                case TranslationType.Catalogo:
                    return translator.catalogoText(Constant);

                case TranslationType.Pedidos:
                    return translator.pedidosText(Constant);

                case TranslationType.Tpv:
                    return translator.tpvText(Constant);

                case TranslationType.Inst:
                    return translator.instText(Constant);

                case TranslationType.Almacen:
                    return translator.almacenText(Constant);

                case TranslationType.Vendedores:
                    return translator.vendedoresText(Constant);

                case TranslationType.Transportista:
                    return translator.transportistaText(Constant);

                case TranslationType.Presupuestos:
                    return translator.presupuestosText(Constant);

                case TranslationType.Facturacion:
                    return translator.facturacionText(Constant);

                case TranslationType.Herramientas:
                    return translator.herramientasText(Constant);

                case TranslationType.Localizacion:
                    return translator.localizacionText(Constant);

                case TranslationType.Ticket:
                    return translator.ticketText(Constant);

                case TranslationType.Avanzado:
                    return translator.avanzadoText(Constant);

                case TranslationType.Informes:
                    return translator.informesText(Constant);

                case TranslationType.Extras:
                    return translator.extrasText(Constant);

                case TranslationType.Excepciones:
                    return translator.excepcionesText(Constant);

                case TranslationType.Common:
                    return translator.commonText(Constant);

                // Both paths report a type without a case using the same "ERROR" string, so
                // callers can check either result in the same way.
                default:
                    return "ERROR";
            }
        }

        // ------------------------------------------------------------------------
        // ------------------------- SERVICIO DE LENGUAJES -----------------------
        // ------------------------------------------------------------------------
        public async Task<List<string>> AvailableLanguages() =>
            await Task.Run(() => new CLanguageConfig().Languages());
	}
}
