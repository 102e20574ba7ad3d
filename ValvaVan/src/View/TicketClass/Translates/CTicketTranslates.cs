/*
 * Supplies the fixed captions printed on sales receipts, account receipts and the closing ticket,
 * in four languages: Spanish, English, French and Portuguese. Each language sits in its own
 * region, and each constant name is the language prefix, TIC_ and a key that is the same in every
 * region. The class has no methods or state, so code picks a language only by referencing the
 * constant with the matching prefix. Several strings carry trailing spaces, padding or a line
 * break that shape the printed line, so their exact characters matter as well as their wording.
 */
namespace ValvaVan.View.TicketClass.Translates
{
    /// <summary>
    /// Static holder of const strings only; public const values are copied into referencing
    /// assemblies at compile time, so an edited caption shows in another assembly only after that
    /// assembly is rebuilt.
    /// </summary>
    public static class CTicketTranslates
    {
        #region Espanol

        /// <summary>
        /// Labels that come before a value end in a space, so a name or number can be appended with
        /// no separator, e.g. "Factura # " + "42" gives "Factura # 42"; dropping the space would
        /// give "Factura #42".
        /// </summary>
        public const string ES_TIC_EMPLEADO = "Empleado: ";
        /// <summary>
        /// Headings from TICKET_CIERRE to DESCUADRE have no trailing colon or space, unlike the
        /// value labels around them; all but the ticket title are upper case.
        /// </summary>
        public const string ES_TIC_TICKET_CIERRE = "Ticket de cierre";
        public const string ES_TIC_FECHA = "FECHA";
        public const string ES_TIC_VENTAS_REALIZADAS = "VENTAS REALIZADAS";
        public const string ES_TIC_PROD_VENDIDOS = "PROD. VENDIDOS";
        public const string ES_TIC_VENTAS_EFECTIVO = "VENTAS EFECTIVO";
        public const string ES_TIC_VENTAS_TARJETAS = "VENTAS TARJETA";
        public const string ES_TIC_VENTAS_CUENTA = "VENTAS A CUENTA";
        public const string ES_TIC_TOTAL_VENDIDO = "TOTAL VENDIDO";
        /// <summary>
        /// The tax heading reads "IVA" in the ES_ and PT_ groups and "TAX" in the EN_ and FR_
        /// groups.
        /// </summary>
        public const string ES_TIC_IMP = "IVA";
        public const string ES_TIC_SALDO_INICIAL = "SALDO INICIAL";
        public const string ES_TIC_INGRESOS = "INGRESOS";
        public const string ES_TIC_RETIRADAS = "RETIRADAS";
        public const string ES_TIC_TOTAL_CAJA = "TOTAL EN CAJA";
        public const string ES_TIC_DESCUADRE = "DESCUADRE";
        public const string ES_TIC_CLIENTE = "Cliente: ";
        /// <summary>
        /// The four "# " headers (simplified invoice, gift ticket, invoice, order) all end in "# "
        /// so the document number follows right after.
        /// </summary>
        public const string ES_TIC_FACTURA_SIMPLIFICADA = "Factura simplificada # ";
        public const string ES_TIC_TICKET_REGALO = "Ticket Regalo # ";        
        public const string ES_TIC_FACTURA = "Factura # ";
        public const string ES_TIC_PEDIDO = "Pedido # ";
        public const string ES_TIC_SUBTOTAL = "SUBTOTAL";
        public const string ES_TIC_TOTAL = "TOTAL";
        public const string ES_TIC_FORMA_DE_PAGO = "FORMA DE PAGO";
        public const string ES_TIC_RECIBIDO = "RECIBIDO";
        public const string ES_TIC_CAMBIO = "CAMBIO";
        public const string ES_TIC_ADEUDO_TOTAL = "ADEUDO TOTAL";
        public const string ES_TIC_CREDITO_DISPONIBLE = "CREDITO DISPONIBLE";
        public const string ES_TIC_PUNTOS_ACUMULADOS = "PUNTOS ACUMULADOS";
        /// <summary>
        /// Two receipt titles: COBRO_CUENTA and ENTREGA_CUENTA are separate keys with their own
        /// wording, and each stays mixed case like the other titles.
        /// </summary>
        public const string ES_TIC_JUSTIFICANTE_COBRO_CUENTA = "Justificante de cobro a cuenta";
        public const string ES_TIC_JUSTIFICANTE_ENTREGA_CUENTA = "Justificante de entrega a cuenta";
        public const string ES_TIC_ENTREGADO = "ENTREGADO";
        /// <summary>
        /// UNIDADES_DESC and PVP_TOT form a two-part column header; PVP_TOT is 15 characters in
        /// every group, with TOTAL starting at index 10 ("PVP/UD" is 6 characters plus 4 spaces),
        /// so a change to the first word must change the padding to keep TOTAL in the same column.
        /// </summary>
        public const string ES_TIC_UNIDADES_DESC = "UDs DESCRIPCIÓN";
        public const string ES_TIC_PVP_TOT = "PVP/UD    TOTAL";

        /// <summary>
        /// FIRMA_SALTO ends in "\n", so whatever is printed next starts on a new line; FIRMA
        /// instead begins with two spaces and has no line break, so it stays on the current line
        /// after any preceding text.
        /// </summary>
        public const string ES_TIC_FIRMA_SALTO = "Firma:\n";
        public const string ES_TIC_FIRMA = "  Firma:";

        #endregion

        #region Ingles

        /// <summary>
        /// English region: same keys in the same order as the Spanish region, with the value labels
        /// again ending in a space.
        /// </summary>
        public const string EN_TIC_EMPLEADO = "Employee: ";
        public const string EN_TIC_TICKET_CIERRE = "Closure Ticket";
        public const string EN_TIC_FECHA = "DATE";
        public const string EN_TIC_VENTAS_REALIZADAS = "SALES";
        public const string EN_TIC_PROD_VENDIDOS = "ITEMS SOLD";
        public const string EN_TIC_VENTAS_EFECTIVO = "CASH SALES";
        public const string EN_TIC_VENTAS_TARJETAS = "CARD SALES";
        public const string EN_TIC_VENTAS_CUENTA = "ACCOUNT SALES";
        public const string EN_TIC_TOTAL_VENDIDO = "SALES AMOUNT";
        public const string EN_TIC_IMP = "TAX";
        public const string EN_TIC_SALDO_INICIAL = "INITIAL CASH";
        public const string EN_TIC_INGRESOS = "INCOME";
        public const string EN_TIC_RETIRADAS = "WITHDRAWALS";
        public const string EN_TIC_TOTAL_CAJA = "CURRENT CASH";
        public const string EN_TIC_DESCUADRE = "IMBALANCE";
        public const string EN_TIC_CLIENTE = "Customer: ";
        public const string EN_TIC_FACTURA_SIMPLIFICADA = "Simplified invoice # ";
        public const string EN_TIC_TICKET_REGALO = "Gift receipt # ";        
        public const string EN_TIC_FACTURA = "Invoice # ";
        public const string EN_TIC_PEDIDO = "Order # ";
        public const string EN_TIC_SUBTOTAL = "SUBTOTAL";
        public const string EN_TIC_TOTAL = "TOTAL";
        public const string EN_TIC_FORMA_DE_PAGO = "PAYMENT";
        public const string EN_TIC_RECIBIDO = "RECEIVED";
        public const string EN_TIC_CAMBIO = "CHANGE";
        public const string EN_TIC_ADEUDO_TOTAL = "DEBT";
        public const string EN_TIC_CREDITO_DISPONIBLE = "AVAILABLE";
        public const string EN_TIC_PUNTOS_ACUMULADOS = "LOYALTY POINTS";
        public const string EN_TIC_JUSTIFICANTE_COBRO_CUENTA = "Account payment receipt";
        public const string EN_TIC_JUSTIFICANTE_ENTREGA_CUENTA = "Account down payment receipt";
        public const string EN_TIC_ENTREGADO = "CASH GIVEN";
        public const string EN_TIC_UNIDADES_DESC = "UDs DESCRIPTION";
        /// <summary>
        /// "PRICE" is 5 characters, followed by 5 spaces, so TOTAL starts at index 10 as in the
        /// Spanish header.
        /// </summary>
        public const string EN_TIC_PVP_TOT = "PRICE     TOTAL";

        public const string EN_TIC_FIRMA_SALTO = "Signature:\n";
        public const string EN_TIC_FIRMA = "  Signature:";

        #endregion

        #region Francais 

        /// <summary>
        /// French region; some value labels here ("employé: ", "client: ") begin in lower case,
        /// while the others begin in upper case.
        /// </summary>
        public const string FR_TIC_EMPLEADO = "employé: ";
        public const string FR_TIC_TICKET_CIERRE = "Ticket de clôture";
        public const string FR_TIC_FECHA = "DATE";
        public const string FR_TIC_VENTAS_REALIZADAS = "VENTES";
        public const string FR_TIC_PROD_VENDIDOS = "ART. VENDUS";
        public const string FR_TIC_VENTAS_EFECTIVO = "AU COMPTANT";
        public const string FR_TIC_VENTAS_TARJETAS = "DE CARTES";
        public const string FR_TIC_VENTAS_CUENTA = "A COMPTE";
        public const string FR_TIC_TOTAL_VENDIDO = "TOTAL VENDU";
        public const string FR_TIC_IMP = "TAX";
        public const string FR_TIC_SALDO_INICIAL = "CASH INITIALE";
        public const string FR_TIC_INGRESOS = "REVENU";
        public const string FR_TIC_RETIRADAS = "RETRAITS";
        public const string FR_TIC_TOTAL_CAJA = "DANS LA BOÎTE";
        public const string FR_TIC_DESCUADRE = "DISCORDANCE";
        public const string FR_TIC_CLIENTE = "client: ";
        public const string FR_TIC_FACTURA_SIMPLIFICADA = "facture simplifiée # ";
        public const string FR_TIC_TICKET_REGALO = "Gift Voucher # ";        
        public const string FR_TIC_FACTURA = "Facture # ";
        public const string FR_TIC_PEDIDO = "Commande # ";
        public const string FR_TIC_SUBTOTAL = "SOUS-TOTAL";
        public const string FR_TIC_TOTAL = "TOTAL";
        public const string FR_TIC_FORMA_DE_PAGO = "PAIEMENT";
        public const string FR_TIC_RECIBIDO = "REÇU";
        public const string FR_TIC_CAMBIO = "MONNAIE";
        public const string FR_TIC_ADEUDO_TOTAL = "DETTE TOTALE";
        public const string FR_TIC_CREDITO_DISPONIBLE = "CREDIT DISPONIBLE";
        public const string FR_TIC_PUNTOS_ACUMULADOS = "POINTS DE FIDÉLITÉ";
        public const string FR_TIC_JUSTIFICANTE_COBRO_CUENTA = "Preuve de paiement sur \u200B\u200Bcompte";
        public const string FR_TIC_JUSTIFICANTE_ENTREGA_CUENTA = "Preuve de l'acompte";
        public const string FR_TIC_ENTREGADO = "LIVRÉ";
        public const string FR_TIC_UNIDADES_DESC = "UDs DESCRIPTION";
        /// <summary>
        /// "PRIX" is 4 characters, so 6 spaces keep TOTAL at index 10 and the header at 15
        /// characters.
        /// </summary>
        public const string FR_TIC_PVP_TOT = "PRIX      TOTAL";

        public const string FR_TIC_FIRMA_SALTO = "Signature:\n";
        public const string FR_TIC_FIRMA = "  Signature:";

        #endregion

        #region Portugues

        /// <summary>
        /// Portuguese region, declared after the French one; its keys still match the Spanish order
        /// one for one.
        /// </summary>
        public const string PT_TIC_EMPLEADO = "empregado: ";
        public const string PT_TIC_TICKET_CIERRE = "recibo de fechamento";
        public const string PT_TIC_FECHA = "DATA";
        public const string PT_TIC_VENTAS_REALIZADAS = "VENDAS REALIZADAS";
        public const string PT_TIC_PROD_VENDIDOS = "ITENS VENDIDOS";
        public const string PT_TIC_VENTAS_EFECTIVO = "VENDAS A DINHEIRO";
        public const string PT_TIC_VENTAS_TARJETAS = "VENDAS COM CARTÃO";
        public const string PT_TIC_VENTAS_CUENTA = "VENDAS A CONTA";
        public const string PT_TIC_TOTAL_VENDIDO = "TOTAL VENDIDO";
        public const string PT_TIC_IMP = "IVA";
        public const string PT_TIC_SALDO_INICIAL = "CAIXA INICIAL";
        public const string PT_TIC_INGRESOS = "RENDA";
        public const string PT_TIC_RETIRADAS = "RETIRADAS";
        public const string PT_TIC_TOTAL_CAJA = "TOTAL NA CAIXA";
        public const string PT_TIC_DESCUADRE = "DISCORDÂNCIA";
        public const string PT_TIC_CLIENTE = "Cliente: ";
        public const string PT_TIC_FACTURA_SIMPLIFICADA = "Fatura simplificada # ";
        public const string PT_TIC_TICKET_REGALO = "bilhete do presente # ";        
        public const string PT_TIC_FACTURA = "Fatura # ";
        public const string PT_TIC_PEDIDO = "ordem # ";
        public const string PT_TIC_SUBTOTAL = "SUBTOTAL";
        public const string PT_TIC_TOTAL = "TOTAL";
        public const string PT_TIC_FORMA_DE_PAGO = "PAGAMENTO";
        public const string PT_TIC_RECIBIDO = "RECEBIDO";
        public const string PT_TIC_CAMBIO = "CHANGE";
        public const string PT_TIC_ADEUDO_TOTAL = "TOTAL DA DÍVIDA";
        public const string PT_TIC_CREDITO_DISPONIBLE = "CRÉDITO DISPONÍVEL";
        public const string PT_TIC_PUNTOS_ACUMULADOS = "PONTOS DE FIDELIDAD";
        public const string PT_TIC_JUSTIFICANTE_COBRO_CUENTA = "Comprovante de pagamento por conta";
        public const string PT_TIC_JUSTIFICANTE_ENTREGA_CUENTA = "Comprovante de redução da dívida";
        public const string PT_TIC_ENTREGADO = "ENTREGUE";
        public const string PT_TIC_UNIDADES_DESC = "UDs DESCRIÇÃO";
        /// <summary>
        /// "PREÇO" is 5 characters, with Ç counted as a single char, so 5 spaces put TOTAL at index
        /// 10 like the other groups.
        /// </summary>
        public const string PT_TIC_PVP_TOT = "PREÇO     TOTAL";

        /// <summary>
        /// Same layout as the other signature pairs: the first ends in a line break, the second
        /// starts with two spaces and has none.
        /// </summary>
        public const string PT_TIC_FIRMA_SALTO = "Assinatura:\n";
        public const string PT_TIC_FIRMA = "  Assinatura:";

        #endregion

    }
}
