/*
 * Validates store coupons (cart rules) against a sale and turns them into a negative discount line
 * or a gift line, and writes coupon records and their usage back to the database. CuponTPV works
 * from a DataTable row and a DataGridView ticket and builds a LineaTicket. AnadeCupon works from
 * typed DTOs and a list of order detail lines, and also rewrites the tax amounts of those lines in
 * place; AnadeDescuento repeats that calculation for discount values passed in directly. Both
 * coupon paths run the lookup (dated unless recalculating), the active flag, customer, minimum
 * amount, usage limits, carrier and group checks in that order, and throw a specific exception at
 * the first check that fails. They share state through obCartRuleDTO: they set its Id_cart_rule,
 * Reduction_amount and Quantity, then call actualizarAmount or actualizarQuantity, which write
 * those values through ps_cart_ruleDAO using the connection helpers inherited from Accesobd.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValvaVan.Model.DAO;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;
using ValvaVan.Controller.TPV;
using ValvaVan.Controller.Productos;
using ValvaVan.View;
using ValvaVan.AppResources.Exceptions;
using ValvaVan.AppResources.Validations;
using ValvaVan.Properties;
using ValvaVan.Model.BD;

namespace ValvaVan.Controller.Generics
{
    /// <summary>
    /// Coupon logic built on Accesobd, whose helpers abrirConexion, iniciarTransaccion,
    /// ejecutarComando, aceptarTransaccion, rechazarTransaccion and cerrarConexion the write
    /// methods call in a fixed order: open, begin, execute, accept, and close in finally. Instances
    /// carry mutable DTO and list fields. One instance used for two coupons at the same time would
    /// therefore mix their Id_cart_rule and Reduction_amount values.
    /// </summary>
    class CDiscounts : Accesobd
    {

        #region CART_RULE
        /// <summary>
        /// Objeto que se utilizará en la inserción y actualización de un cupón
        /// </summary>
        public ps_cart_ruleDTO
            obCartRuleDTO;

        /// <summary>
        /// Objeto de acceso a datos de cupones
        /// </summary>
        ps_cart_ruleDAO
            obCartRuleDAO;
        /// <summary>
        /// Used only for the isGroup lookup that both coupon paths run when the cart rule has a
        /// group restriction; a null or empty result rejects the coupon with
        /// ErrorCuponNoGrupoException.
        /// </summary>
        ps_cart_rule_groupDAO obCartRuleGroupDAO;

        /// <summary>
        /// Builds the per-language insert that Guardar runs once for each row of the lang table, so
        /// a saved coupon gets one name row per language found there.
        /// </summary>
        ps_cart_rule_langDAO obCartRuleLangDAO;
        #endregion

        #region CART_CART_RULE
        /// <summary>
        /// Objeto que se utilizará en la inserción de un cupón asignado a un carro de la compra
        /// </summary>
        public ps_cart_cart_ruleDTO
            obCartCartRuleDTO;

        /// <summary>
        /// Objeto de acceso a datos de carros de la compra
        /// </summary>
        ps_cart_cart_ruleDAO
            obCartCartRuleDAO;

        /// <summary>
        /// Lista de carros de la compra que se insertarán
        /// </summary>
        public List<ps_cart_cart_ruleDTO>
            lstCartCartRuleDTOs;
        #endregion

        #region ORDER_CART_RULE
        /// <summary>
        /// Objeto que se utilizará en la inserción de un cupón asignado a un pedido
        /// </summary>
        public ps_order_cart_ruleDTO
            obOrderCartRuleDTO;

        /// <summary>
        /// Objeto de acceso a datos de pedidos
        /// </summary>
        ps_order_cart_ruleDAO
            obOrderCartRuleDAO;

        /// <summary>
        /// Lista de pedidos
        /// </summary>
        public List<ps_order_cart_ruleDTO>
            lstOrderCartRuleDTOs;
        #endregion


        /// <summary>
        /// Constructor que inicializa los objetos DTO y DAO correspondientes a los cupones, carros de la compra asignados a cupones y pedidos asignados a cupones
        /// </summary>
        public CDiscounts()
        {
            // Every DAO, DTO and list is created here so the methods can use them without null
            // checks. obCartRuleDTO in particular is the shared buffer that CuponTPV and
            // AnadeCupon fill before the update methods read it.
            this.obCartRuleDAO = new ps_cart_ruleDAO();
            this.obCartRuleDTO = new ps_cart_ruleDTO();

            this.obCartCartRuleDAO = new ps_cart_cart_ruleDAO();
            this.obCartCartRuleDTO = new ps_cart_cart_ruleDTO();
            // Both lists start empty and the caller fills them before insertCartCartRules or
            // insertOrderCartRules. If a list is still empty, the matching method begins and
            // accepts a transaction with no inserts and returns true.
            this.lstCartCartRuleDTOs = new List<ps_cart_cart_ruleDTO>();

            this.obOrderCartRuleDAO = new ps_order_cart_ruleDAO();
            this.obOrderCartRuleDTO = new ps_order_cart_ruleDTO();
            this.lstOrderCartRuleDTOs = new List<ps_order_cart_ruleDTO>();

            this.obCartRuleGroupDAO = new ps_cart_rule_groupDAO();

            obCartRuleLangDAO = new ps_cart_rule_langDAO();
        }

        public bool FechaValida(string strIdCupon, DateTime dtmHoy)
        {
            return false;
        }

        /// <summary>
        /// Counts how often a customer has used a cart rule as the number of rows that
        /// selectCustomerCartRuleInstances returns; a null table counts as 0. Both coupon paths
        /// compare this count with the per-user bound. For FID codes they also use it to raise that
        /// bound to one above the current count.
        /// </summary>
        public int VecesUsadoCupon(string strIdCliente, string strIdCartRule)
        {
            DataTable dtbCupones = obOrderCartRuleDAO.selectCustomerCartRuleInstances(strIdCliente, strIdCartRule);
            if (dtbCupones != null)
                return dtbCupones.Rows.Count;
            return 0;
        }

        public bool Activo(string strIdCupon)
        {
            return false;
        }

        /// <summary>
        /// Writes obCartRuleDTO through ps_cart_ruleDAO.updateAmount, so the caller must set
        /// Id_cart_rule and Reduction_amount first, as CuponTPV does just before calling it. Errors
        /// are shown in a MessageBox and turned into a false result, never rethrown. The connection
        /// is closed in finally on both paths, so a caller that needs to react to a failure must
        /// check the returned bool.
        /// </summary>
        public bool actualizarAmount()
        {
            try
            {
                abrirConexion(false, false);
                ejecutarComando(this.obCartRuleDAO.updateAmount(this.obCartRuleDTO), true);
                return true;
            }
            catch (Exception excepcion)
            {
                this.rechazarTransaccion();
                MessageBox.Show(excepcion.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Writes obCartRuleDTO.Quantity through updateQuantity inside its own transaction: open,
        /// begin, execute, accept. Callers set Id_cart_rule and Quantity beforehand. CuponTPV and
        /// AnadeCupon set Quantity to the stored quantity minus one, so a coupon stored at 5 is
        /// written as 4. On an exception rechazarTransaccion runs, the message is shown and false
        /// is returned instead of throwing.
        /// </summary>
        public bool actualizarQuantity()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando(this.obCartRuleDAO.updateQuantity(this.obCartRuleDTO), true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception excepcion)
            {
                this.rechazarTransaccion();
                MessageBox.Show(excepcion.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Inserta los carros en la tabla de carros que usan un cupón
        /// </summary>
        /// <returns></returns>
        public bool insertCartCartRules()
        {
            // All inserts from lstCartCartRuleDTOs share one transaction. If any insert throws,
            // rechazarTransaccion is called for the whole batch and the method returns false after
            // showing the message.
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                // The loop variable has the same name as the obCartCartRuleDTO field and hides it,
                // so each list item is inserted and the field itself is neither read nor changed
                // here.
                foreach (ps_cart_cart_ruleDTO obCartCartRuleDTO in this.lstCartCartRuleDTOs)
                {
                    ejecutarComando(this.obCartCartRuleDAO.insert(obCartCartRuleDTO), true);
                }
                aceptarTransaccion();
                return true;
            }
            catch (Exception excepcion)
            {
                this.rechazarTransaccion();
                MessageBox.Show(excepcion.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Inserta los pedidos en la tabla de pedidos que usan un cupón
        /// </summary>
        /// <returns></returns>
        public bool insertOrderCartRules()
        {
            // Same batch pattern as insertCartCartRules: every order rule in lstOrderCartRuleDTOs
            // goes into one transaction, which is accepted only after the last insert.
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                foreach (ps_order_cart_ruleDTO obOrderCartRuleDTO in this.lstOrderCartRuleDTOs)
                {
                    // The order-rule DAO insert takes an extra true argument that the cart-rule
                    // insert does not. The loop variable again hides the field of the same name,
                    // so the list items, not the field, are inserted.
                    ejecutarComando(this.obOrderCartRuleDAO.insert(obOrderCartRuleDTO, true), true);
                }
                aceptarTransaccion();
                return true;
            }
            catch (Exception excepcion)
            {
                this.rechazarTransaccion();
                MessageBox.Show(excepcion.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Inserta un cupón en la base de datos
        /// </summary>
        /// <returns></returns>
        public bool Guardar()
        {
            try
            {
                // The cart rule and all of its language rows are written in one transaction,
                // accepted only after the last language insert has run.
                abrirConexion(false, false);
                iniciarTransaccion();
                ps_cart_rule_langDTO objXLang = new ps_cart_rule_langDTO();
                // The value ejecutarComando returns for the cart-rule insert, turned into a
                // string, becomes Id_cart_rule of every language row. That is why the cart-rule
                // insert has to run before the loop.
                objXLang.Id_cart_rule = ejecutarComando(this.obCartRuleDAO.insert(this.obCartRuleDTO), true).ToString();
                objXLang.Name = obCartRuleDTO.Name;
                // Reads every row of the lang table, named with the configured strBDPrefix, and
                // inserts one name row per language, reusing the same DTO and changing only
                // Id_lang. With three languages the coupon gets three rows that share Id_cart_rule
                // and Name. If the table has no rows, the cart rule is stored with no name rows.
                foreach (ps_langDTO objLang in Tools.ejecutaConsultaGenericoTabla<ps_langDTO>("select * from " + Settings.Default.strBDPrefix + "lang"))
                {
                    objXLang.Id_lang = objLang.Id_lang;
                    string strIdCartCartRule = ejecutarComando(this.obCartRuleLangDAO.insert(objXLang), true).ToString();
                }
                aceptarTransaccion();
                return true;
            }
            catch (Exception excepcion)
            {
                // A failure in the cart-rule insert or in any language insert lands here, so
                // rechazarTransaccion is called and the method returns false with the message
                // shown rather than throwing.
                this.rechazarTransaccion();
                MessageBox.Show(excepcion.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Validates a coupon for the point-of-sale ticket and returns a LineaTicket that holds the
        /// discount as negative prices, or a gift line copied from the ticket. It reads the cart
        /// rule by column position from the first row selectDate returns for strIdCupon at the
        /// current time. It reads ticket rows by cell index: cell 7 is compared with product ids,
        /// cell 8 with combinations, and the gift branch copies cells 2, 3, 4, 5 and 6 into
        /// DblPrecioSinIva, DblPrecioIva, DblDescuento, DblTotal and DblTotalIva. Every failed
        /// check throws a coupon exception instead of returning.
        /// </summary>
        public LineaTicket CuponTPV(string strIdCupon, decimal dblTotalPedido, decimal dblTotalIvaPedido, DataGridView dgvTicket)
        {
            // Stays 0 until a discount mode sets it; it holds the positive amount that is stored
            // negated on the line.
            decimal dblImporteCupon = 0;
            LineaTicket obLinea = new LineaTicket();
            // Defaults for a line that is not yet a coupon line. The discount branches replace
            // StrIdProducto with -2 and StrIdCombinacion with the cart rule id from column 0, and
            // the gift branch takes the units from the matched ticket row.
            obLinea.StrUnidades = "1";
            obLinea.StrIdProducto = "0";
            obLinea.StrIdCombinacion = "0";
            // Only a row that selectDate returns for this code at the current moment counts. No
            // row, or a null table, ends in ErrorCuponFueraDeFechaException at the bottom of the
            // nesting; only the first row is read.
            DataTable dtbCupon = obCartRuleDAO.selectDate(strIdCupon, DateTime.Now);
            if (dtbCupon != null && dtbCupon.Rows.Count > 0)
            {
                DataRow drwCupon = dtbCupon.Rows[0];
                // A column 29 whose text is 0 rejects the coupon with ErrorCuponNoActivoException.
                if (drwCupon.ItemArray[29].ToString() != "0")
                {
                    // Column 1 must be 0 or equal the configured strIdClienteTpv; any other value
                    // throws ErrorCuponNoClienteException.
                    if (drwCupon.ItemArray[1].ToString() == "0" || drwCupon.ItemArray[1].ToString() == Settings.Default.strIdClienteTpv)
                    {
                        Boolean blImporteCupon = false;
                        // Accepting both 1 and True covers the column arriving as a number or as a
                        // boolean, whose ToString gives True. When the flag is set, the minimum is
                        // compared with dblTotalIvaPedido instead of dblTotalPedido.
                        if (drwCupon.ItemArray[11].ToString() == "1" || drwCupon.ItemArray[11].ToString() == "True")
                        {
                            blImporteCupon = true;
                        }
                        // The minimum from column 10 is inclusive: a minimum of 50 accepts a total
                        // of exactly 50 and rejects 49.99 with ErrorCuponImporteMinimoException.
                        decimal dblMinimo = Tools.ConvertToDecimal(drwCupon.ItemArray[10].ToString());
                        decimal dblTotalCompararCupon;
                        if (blImporteCupon)
                        {
                            dblTotalCompararCupon = dblTotalIvaPedido;
                        }
                        else
                        {
                            dblTotalCompararCupon = dblTotalPedido;
                        }
                        if (dblMinimo <= dblTotalCompararCupon)
                        {
                            // Column 23 can also switch blImporteCupon on, never off, so from here
                            // the flag is true if either column 11 or column 23 is set. The
                            // discount modes below use it to choose between the with-tax and
                            // without-tax totals and ticket cells.
                            if (drwCupon.ItemArray[23].ToString() == "1" || drwCupon.ItemArray[23].ToString() == "True")
                            {
                                blImporteCupon = true;
                            }
                            if (blImporteCupon)
                            {
                                dblTotalCompararCupon = dblTotalIvaPedido;
                            }
                            else
                            {
                                dblTotalCompararCupon = dblTotalPedido;
                            }
                            // Column 5 is the count that is later lowered by one and stored as
                            // Quantity. Column 6 is the per-user bound that is compared with the
                            // number of times used.
                            int intCantidad = Tools.ConvertToInt32(drwCupon.ItemArray[5].ToString());
                            int intPorUsuario = Tools.ConvertToInt32(drwCupon.ItemArray[6].ToString());
                            // For a code whose column 9 starts with FID and whose column 22 amount
                            // is above 0, the per-user bound becomes the times used plus one, so
                            // the bound check passes whatever the history: 4 earlier uses give a
                            // bound of 5. Column 9 needs at least three characters for
                            // Substring(0, 3).
                            if (drwCupon.ItemArray[9].ToString().Substring(0, 3) == "FID" && Tools.ConvertToDecimal(drwCupon.ItemArray[22].ToString()) > 0)
                            {
                                intPorUsuario = VecesUsadoCupon(Settings.Default.strIdClienteTpv, drwCupon.ItemArray[0].ToString()) + 1;
                            }
                            Boolean blPartialUse = Tools.ConvertToInt32(drwCupon.ItemArray[8].ToString()) == 1 ? true : false;
                            // The coupon passes when column 5 is above 0 and either the per-user
                            // bound exceeds the times used or column 8 equals 1. Example: quantity
                            // 2, bound 1 and 1 use fails unless column 8 is 1, and the failure
                            // throws ErrorCuponNoCantidadException.
                            if ((intCantidad > 0 && intPorUsuario > VecesUsadoCupon(Settings.Default.strIdClienteTpv, drwCupon.ItemArray[0].ToString())) || (intCantidad > 0 & blPartialUse))
                            {
                                // Any non-zero column 15 rejects the coupon with
                                // ErrorCuponNoTransportistaException; no carrier matching is done
                                // here.
                                if (Tools.ConvertToInt32(drwCupon.ItemArray[15].ToString()) == 0)
                                {
                                    // When column 16 is non-zero, the coupon must be linked to the
                                    // configured strIdGrupoClienteTpv group; a null or empty
                                    // isGroup result throws ErrorCuponNoGrupoException.
                                    if (Tools.ConvertToInt32(drwCupon.ItemArray[16].ToString()) != 0)
                                    {
                                        DataTable dtbIsGroup = obCartRuleGroupDAO.isGroup(drwCupon.ItemArray[0].ToString(), Settings.Default.strIdGrupoClienteTpv);
                                        if (dtbIsGroup == null || dtbIsGroup.Rows.Count == 0)
                                        {
                                            throw new ErrorCuponNoGrupoException();
                                        }
                                    }
                                    // A column 26 value of 0 selects the discount path. Any other
                                    // value is taken as a product to give away: it is matched
                                    // against ticket cell 7, and column 27 against cell 8.
                                    string strGiftProduct = drwCupon.ItemArray[26].ToString();
                                    string strGiftProductAttribute = drwCupon.ItemArray[27].ToString();
                                    if (strGiftProduct == "0")
                                    {
                                        // Restriction rows for this cart rule decide which ticket
                                        // rows qualify. When there are none, only the already-used
                                        // check runs.
                                        DataTable dtbRestriccion = obCartRuleDAO.selectProductRestriction(drwCupon.ItemArray[0].ToString());
                                        if (dtbRestriccion != null && dtbRestriccion.Rows.Count > 0)
                                        {
                                            Boolean blSePuede = false;
                                            // The ticket qualifies if at least one row matches at
                                            // least one restriction row. Matches are not counted
                                            // per row, so one eligible product enables the coupon
                                            // for the whole ticket.
                                            foreach (DataGridViewRow dtrT in dgvTicket.Rows)
                                            {
                                                // A new CProducto per ticket row loads that
                                                // product's categories, manufacturer and supplier,
                                                // which the categories, manufacturers and suppliers
                                                // restriction types compare against.
                                                CProducto objCProducto = new CProducto();
                                                string strIdProducto = dtrT.Cells[7].Value.ToString();
                                                string strIdCombinacion = dtrT.Cells[8].Value.ToString();
                                                List<string> listCategoriasProducto = objCProducto.cargarListaCategoriasProducto(strIdProducto);
                                                string strIdManufacturer = objCProducto.manufacturerProducto(strIdProducto);
                                                string strIdSupplier = objCProducto.supplierProducto(strIdProducto);
                                                // A ticket row whose combination cell equals
                                                // strIdCupon is taken to mean this coupon is already
                                                // on the ticket. It stops validation with
                                                // ErrorCuponYaUsadoException, even before the
                                                // restrictions of that row are checked.
                                                if (strIdCombinacion == strIdCupon)
                                                {
                                                    throw new ErrorCuponYaUsadoException();
                                                }
                                                foreach (DataRow dtrRestriccion in dtbRestriccion.Rows)
                                                {
                                                    // Column 7 of the restriction row is the id to
                                                    // compare and column 2 is its type. Types other than
                                                    // the five handled below are ignored and never
                                                    // enable the coupon.
                                                    string strIdActual = dtrRestriccion.ItemArray[7].ToString();
                                                    string strTipoRestriccion = dtrRestriccion.ItemArray[2].ToString();
                                                    switch (strTipoRestriccion)
                                                    {
                                                        case "products":
                                                            if (strIdActual == strIdProducto)
                                                            {
                                                                blSePuede = true;
                                                            }
                                                            break;
                                                        case "attributes":
                                                            if (strIdActual == strIdCombinacion)
                                                            {
                                                                blSePuede = true;
                                                            }
                                                            break;
                                                        case "categories":
                                                            // Any one of the product's categories matching the
                                                            // restriction id is enough.
                                                            foreach (string strIdCategoria in listCategoriasProducto)
                                                            {
                                                                if (strIdActual == strIdCategoria)
                                                                {
                                                                    blSePuede = true;
                                                                }
                                                            }
                                                            break;
                                                        case "manufacturers":
                                                            if (strIdActual == strIdManufacturer)
                                                            {
                                                                blSePuede = true;
                                                            }
                                                            break;
                                                        case "suppliers":
                                                            if (strIdActual == strIdSupplier)
                                                            {
                                                                blSePuede = true;
                                                            }
                                                            break;
                                                    }
                                                }
                                            }
                                            // Reached only after every ticket row has been
                                            // scanned; if none matched,
                                            // ErrorCuponNoCumpleRestriccionesException is thrown.
                                            if (!blSePuede)
                                            {
                                                throw new ErrorCuponNoCumpleRestriccionesException();
                                            }
                                        }
                                        else
                                        {
                                            // Without restrictions, the ticket still must not
                                            // already hold a row whose cell 8 equals strIdCupon.
                                            foreach (DataGridViewRow dtrT in dgvTicket.Rows)
                                            {
                                                if (dtrT.Cells[8].Value.ToString() == strIdCupon)
                                                {
                                                    throw new ErrorCuponYaUsadoException();
                                                }
                                            }
                                        }
                                        // Column 21 is a percentage and column 22 a fixed amount.
                                        // Column 25 selects the mode: 0 for the whole ticket, -1
                                        // for the cheapest row, and any other value for a product
                                        // id matched against cell 7. A column 8 value of 1 marks
                                        // partial use.
                                        decimal dblReductionPercent = Tools.ConvertToDecimal(drwCupon.ItemArray[21].ToString());
                                        decimal dblReductionAmount = Tools.ConvertToDecimal(drwCupon.ItemArray[22].ToString());
                                        int intReductionProduct = Tools.ConvertToInt32(drwCupon.ItemArray[25].ToString());
                                        Boolean blPartialCarRule = Tools.ConvertToInt32(drwCupon.ItemArray[8].ToString()) == 1 ? true : false;
                                        // Id_cart_rule is set on the shared DTO now, so
                                        // actualizarAmount and actualizarQuantity at the end
                                        // update this cart rule.
                                        obCartRuleDTO.Id_cart_rule = drwCupon.ItemArray[0].ToString();
                                        if (intReductionProduct == 0)
                                        {
                                            // The discount base starts as the full total, with or
                                            // without tax according to blImporteCupon.
                                            if (blImporteCupon)
                                            {
                                                dblImporteCupon = dblTotalIvaPedido;
                                            }
                                            else
                                            {
                                                dblImporteCupon = dblTotalPedido;
                                            }
                                            if (dblReductionPercent > 0)
                                            {
                                                // A percentage takes that share of the chosen total,
                                                // rounded by ps_round to
                                                // intCantidadDecimalesPrestashop decimals: 10
                                                // percent of 80.00 gives 8.00.
                                                dblImporteCupon = ValvaVan.View.Tools.ps_round(dblImporteCupon * (dblReductionPercent / 100), Settings.Default.intCantidadDecimalesPrestashop);
                                                obLinea.StrProducto = (new FormBase()).PerformTranslate("DESCUENTO_DE") + dblReductionPercent + "% sobre total";
                                            }
                                            else if (dblReductionPercent == 0)
                                            {
                                                // With no percentage the fixed amount is used,
                                                // capped at the chosen total. Any excess is kept in
                                                // obCartRuleDTO.Reduction_amount, which starts at 0:
                                                // an amount of 50 on a total of 30 gives a discount
                                                // of 30 and leaves 20.
                                                dblImporteCupon = ValvaVan.View.Tools.ps_round(dblReductionAmount, Settings.Default.intCantidadDecimalesPrestashop);
                                                obCartRuleDTO.Reduction_amount = "0";
                                                if (blImporteCupon)
                                                {
                                                    if (dblImporteCupon > dblTotalIvaPedido)
                                                    {
                                                        obCartRuleDTO.Reduction_amount = (dblImporteCupon - dblTotalIvaPedido).ToString();
                                                        dblImporteCupon = dblTotalIvaPedido;
                                                    }
                                                }
                                                else
                                                {
                                                    if (dblImporteCupon > dblTotalPedido)
                                                    {
                                                        obCartRuleDTO.Reduction_amount = (dblImporteCupon - dblTotalPedido).ToString();
                                                        dblImporteCupon = dblTotalPedido;
                                                    }
                                                }
                                                obLinea.StrProducto = (new FormBase()).PerformTranslate("DESCUENTO_DE") + dblImporteCupon + " " + Settings.Default.strCurrencySymbol + " sobre total";
                                            }
                                            // The positive discount is stored negated in all four
                                            // price fields. A product id of -2 and the cart rule
                                            // id as combination mark the row as a coupon line.
                                            obLinea.DblDescuento = dblReductionPercent;
                                            obLinea.DblPrecioIva = -dblImporteCupon;
                                            obLinea.DblPrecioSinIva = -dblImporteCupon;
                                            obLinea.DblTotal = -dblImporteCupon;
                                            obLinea.DblTotalIva = -dblImporteCupon;
                                            obLinea.StrIdProducto = "-2";
                                            obLinea.StrIdCombinacion = drwCupon.ItemArray[0].ToString();
                                        }
                                        else if (intReductionProduct == -1)
                                        {
                                            // The minimum search starts at 99999, so the first
                                            // ticket row priced below it becomes the candidate. It
                                            // compares cell 6 or cell 5, the cells the gift branch
                                            // copies into DblTotalIva and DblTotal, depending on
                                            // blImporteCupon. Prices of 12, 7 and 9 give 7.
                                            decimal dblMinprecioProducto = new decimal(99999);
                                            if (blImporteCupon)
                                            {
                                                foreach (DataGridViewRow dtrT in dgvTicket.Rows)
                                                {
                                                    if (ValvaVan.View.Tools.ConvertToDecimal(dtrT.Cells[6].Value.ToString()) < dblMinprecioProducto)
                                                    {
                                                        dblMinprecioProducto = ValvaVan.View.Tools.ConvertToDecimal(dtrT.Cells[6].Value.ToString());
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                foreach (DataGridViewRow dtrT in dgvTicket.Rows)
                                                {
                                                    if (ValvaVan.View.Tools.ConvertToDecimal(dtrT.Cells[5].Value.ToString()) < dblMinprecioProducto)
                                                    {
                                                        dblMinprecioProducto = ValvaVan.View.Tools.ConvertToDecimal(dtrT.Cells[5].Value.ToString());
                                                    }
                                                }
                                            }
                                            // The percentage applies to that cheapest row's value:
                                            // 50 percent of 7.00 gives 3.50.
                                            if (dblReductionPercent > 0)
                                            {
                                                dblImporteCupon = ValvaVan.View.Tools.ps_round(dblMinprecioProducto * (dblReductionPercent / 100), Settings.Default.intCantidadDecimalesPrestashop);
                                                obLinea.StrProducto = (new FormBase()).PerformTranslate("DESCUENTO_DE") + dblReductionPercent + "% sobre linea mas barata";
                                            }
                                            else if (dblReductionPercent == 0)
                                            {
                                                // A fixed amount is capped against the whole ticket
                                                // total, not the cheapest row, and any excess is
                                                // kept in Reduction_amount as in the whole-ticket
                                                // mode.
                                                dblImporteCupon = ValvaVan.View.Tools.ps_round(dblReductionAmount, Settings.Default.intCantidadDecimalesPrestashop);
                                                obCartRuleDTO.Reduction_amount = "0";
                                                if (blImporteCupon)
                                                {
                                                    if (dblImporteCupon > dblTotalIvaPedido)
                                                    {
                                                        obCartRuleDTO.Reduction_amount = (dblImporteCupon - dblTotalIvaPedido).ToString();
                                                        dblImporteCupon = dblTotalIvaPedido;
                                                    }

                                                }
                                                else
                                                {
                                                    if (dblImporteCupon > dblTotalPedido)
                                                    {
                                                        obCartRuleDTO.Reduction_amount = (dblImporteCupon - dblTotalPedido).ToString();
                                                        dblImporteCupon = dblTotalPedido;
                                                    }
                                                }
                                                obLinea.StrProducto = (new FormBase()).PerformTranslate("DESCUENTO_DE") + dblImporteCupon + " " + Settings.Default.strCurrencySymbol + " sobre linea mas barata";
                                            }
                                            obLinea.DblDescuento = dblReductionPercent;
                                            obLinea.DblPrecioIva = -dblImporteCupon;
                                            obLinea.DblPrecioSinIva = -dblImporteCupon;
                                            obLinea.DblTotal = -dblImporteCupon;
                                            obLinea.DblTotalIva = -dblImporteCupon;
                                            obLinea.StrIdProducto = "-2";
                                            obLinea.StrIdCombinacion = drwCupon.ItemArray[0].ToString();
                                        }
                                        else
                                        {
                                            // Stays 0 if no ticket row has a cell 7 equal to the
                                            // configured product id, in which case a percentage
                                            // gives a discount of 0. If several rows match, the
                                            // last one scanned supplies both the amount and the
                                            // name used in the description.
                                            decimal dblImporteProducto = 0;
                                            foreach (DataGridViewRow dtrT in dgvTicket.Rows)
                                            {
                                                if (ValvaVan.View.Tools.ConvertToDecimal(dtrT.Cells[7].Value.ToString()) == intReductionProduct)
                                                {
                                                    if (blImporteCupon)
                                                    {
                                                        dblImporteProducto = ValvaVan.View.Tools.ConvertToDecimal(dtrT.Cells[6].Value.ToString());
                                                    }
                                                    else
                                                    {
                                                        dblImporteProducto = ValvaVan.View.Tools.ConvertToDecimal(dtrT.Cells[5].Value.ToString());
                                                    }
                                                    obLinea.StrProducto = dtrT.Cells[1].Value.ToString();
                                                }
                                            }
                                            if (dblReductionPercent > 0)
                                            {
                                                dblImporteCupon = ValvaVan.View.Tools.ps_round(dblImporteProducto * (dblReductionPercent / 100), Settings.Default.intCantidadDecimalesPrestashop);
                                                // The description is built from the matched row's
                                                // name, read from cell 1 in the loop above.
                                                obLinea.StrProducto = (new FormBase()).PerformTranslate("DESCUENTO_DE") + dblReductionPercent + "% sobre " + obLinea.StrProducto;
                                            }
                                            else if (dblReductionPercent == 0)
                                            {
                                                // As in the other modes, a fixed amount is capped at
                                                // the ticket total rather than at the matched row.
                                                dblImporteCupon = ValvaVan.View.Tools.ps_round(dblReductionAmount, Settings.Default.intCantidadDecimalesPrestashop);
                                                obCartRuleDTO.Reduction_amount = "0";
                                                if (blImporteCupon)
                                                {
                                                    if (dblImporteCupon > dblTotalIvaPedido)
                                                    {
                                                        obCartRuleDTO.Reduction_amount = (dblImporteCupon - dblTotalIvaPedido).ToString();
                                                        dblImporteCupon = dblTotalIvaPedido;
                                                    }
                                                }
                                                else
                                                {
                                                    if (dblImporteCupon > dblTotalPedido)
                                                    {
                                                        obCartRuleDTO.Reduction_amount = (dblImporteCupon - dblTotalPedido).ToString();
                                                        dblImporteCupon = dblTotalPedido;
                                                    }
                                                }
                                                obLinea.StrProducto = (new FormBase()).PerformTranslate("DESCUENTO_DE") + dblImporteCupon + " " + Settings.Default.strCurrencySymbol + " sobre " + obLinea.StrProducto;
                                            }
                                            obLinea.DblDescuento = dblReductionPercent;
                                            obLinea.DblPrecioIva = -dblImporteCupon;
                                            obLinea.DblPrecioSinIva = -dblImporteCupon;
                                            obLinea.DblTotal = -dblImporteCupon;
                                            obLinea.DblTotalIva = -dblImporteCupon;
                                            obLinea.StrIdProducto = "-2";
                                            obLinea.StrIdCombinacion = drwCupon.ItemArray[0].ToString();
                                        }
                                        // Without partial use, any leftover is cleared from the
                                        // shared DTO before the updates below.
                                        if (!blPartialCarRule)
                                        {
                                            obCartRuleDTO.Reduction_amount = "0";
                                        }
                                        // Only a partial-use coupon with a fixed amount has its
                                        // remaining amount written back, through actualizarAmount.
                                        if (blPartialCarRule && dblReductionPercent == 0)
                                        {
                                            actualizarAmount();
                                        }
                                        // The stored quantity is lowered by one when column 9
                                        // starts with FID or when obCartRuleDTO.Reduction_amount
                                        // converts to 0. For example, a quantity of 3 becomes 2
                                        // and is written by actualizarQuantity.
                                        if (drwCupon.ItemArray[9].ToString().Substring(0, 3) == "FID" || Tools.ConvertToDecimal(obCartRuleDTO.Reduction_amount) == 0)
                                        {
                                            obCartRuleDTO.Quantity = (Tools.ConvertToInt32(drwCupon.ItemArray[5].ToString()) - 1).ToString();
                                            actualizarQuantity();
                                        }
                                    }
                                    else
                                    {
                                        // Cleared so that it is non-empty only after a gift row
                                        // has been found; otherwise the check after the loop
                                        // throws ErrorCuponProductoNoEncontradoException.
                                        obLinea.StrIdProducto = "";
                                        foreach (DataGridViewRow dtrT in dgvTicket.Rows)
                                        {
                                            // A row matches when its product id equals the gift
                                            // product and its combination equals the gift
                                            // combination or is 0. The line copies that row's
                                            // units and its rounded prices negated, so the gift
                                            // cancels the row's own amounts. If several rows
                                            // match, the last one wins.
                                            if (dtrT.Cells[7].Value.ToString() == strGiftProduct)
                                            {
                                                if (dtrT.Cells[8].Value.ToString() == strGiftProductAttribute || dtrT.Cells[8].Value.ToString() == "0")
                                                {
                                                    obLinea.StrUnidades = dtrT.Cells[0].Value.ToString();
                                                    obLinea.StrProducto = "Regalo de: " + dtrT.Cells[1].Value.ToString();
                                                    obLinea.DblPrecioSinIva = -ValvaVan.View.Tools.ps_round(Tools.ConvertToDecimal(dtrT.Cells[2].Value.ToString()), Settings.Default.intCantidadDecimalesPrestashop);
                                                    obLinea.DblPrecioIva = -ValvaVan.View.Tools.ps_round(Tools.ConvertToDecimal(dtrT.Cells[3].Value.ToString()), Settings.Default.intCantidadDecimalesPrestashop);
                                                    obLinea.DblDescuento = Tools.ConvertToDecimal(dtrT.Cells[4].Value.ToString());
                                                    obLinea.DblTotal = -ValvaVan.View.Tools.ps_round(Tools.ConvertToDecimal(dtrT.Cells[5].Value.ToString()), Settings.Default.intCantidadDecimalesPrestashop);
                                                    obLinea.DblTotalIva = -ValvaVan.View.Tools.ps_round(Tools.ConvertToDecimal(dtrT.Cells[6].Value.ToString()), Settings.Default.intCantidadDecimalesPrestashop);
                                                    obLinea.StrIdProducto = "-2";
                                                    obLinea.StrIdCombinacion = drwCupon.ItemArray[0].ToString();
                                                }
                                            }
                                            // A row already marked as a coupon line, with -2 and
                                            // this coupon id, means the coupon was applied before.
                                            // ErrorCuponYaUsadoException is thrown even if a gift
                                            // row was matched earlier in the loop.
                                            if (dtrT.Cells[7].Value.ToString() == "-2" && dtrT.Cells[8].Value.ToString() == strIdCupon)
                                            {
                                                throw new ErrorCuponYaUsadoException();
                                            }
                                        }
                                        if (CValidations.isVoid(obLinea.StrIdProducto))
                                        {
                                            throw new ErrorCuponProductoNoEncontradoException();
                                        }
                                    }
                                    // Reached by both the discount path and the gift path; every
                                    // rejection above throws instead of returning.
                                    return obLinea;
                                }
                                else
                                {
                                    throw new ErrorCuponNoTransportistaException();
                                }
                            }
                            else
                            {
                                throw new ErrorCuponNoCantidadException();
                            }
                        }
                        else
                        {
                            throw new ErrorCuponImporteMinimoException();
                        }
                    }
                    else
                    {
                        throw new ErrorCuponNoClienteException();
                    }
                }
                else
                {
                    throw new ErrorCuponNoActivoException();
                }
            }
            else
            {
                throw new ErrorCuponFueraDeFechaException();
            }
        }

        /// <summary>
        /// Applies a coupon to a list of order detail lines and returns a new ps_order_detailDTONew
        /// that holds the discount as negative prices, or a gift line. The coupon is found by code,
        /// or by id_cart_rule when the code is empty, and checks similar to CuponTPV run against
        /// typed DTO fields. It also rewrites unit_tax_amount, total_tax_amount and the req amounts
        /// of the affected product lines in place, so the caller's list carries the reduced taxes
        /// afterwards. blDevolucion makes the fixed amount negative, LineaADescontar picks a line
        /// by index, and reimprimir lifts one cap.
        /// </summary>
        public ps_order_detailDTONew AnadeCupon(string codigo_cupon, decimal dblTotalIva, decimal dblTotalSinIva, List<ps_order_detailDTONew> products, string id_customer, string id_cart_rule,
            Boolean blDevolucion, Boolean blRecalculaCupon = false, Boolean TPV = false, Boolean puntos_fidelizacion = false, int LineaADescontar = -1, bool reimprimir = false)
        {
            decimal dblDescuentoEuro = 0;
            decimal dblTotalIvaParaCupon = 0;
            decimal dblTotalSinIvaParaCupon = 0;
            // The result starts as one unit with product and attribute 0 and the entered code; the
            // discount or gift path later fills in prices, marker and ids.
            ps_order_detailDTONew lntReturn = new ps_order_detailDTONew();
            lntReturn.product_quantity = 1;
            lntReturn.product_id = "0";
            lntReturn.product_attribute_id = "0";
            lntReturn.discount_code = codigo_cupon;
            // Recalculation is forced on for anything that is not a return. Only a return called
            // with blRecalculaCupon false gets the dated lookup, the active, quantity and per-user
            // checks, and the quantity decrease at the end. Example: blDevolucion false gives
            // true, while blDevolucion true with the argument false stays false.
            blRecalculaCupon = blRecalculaCupon || !blDevolucion;
            decimal dblDescuento = 0;
            decimal dblDescuentoSinIva = 0;

            string id_prestashop_fidelity;

            // The returned line's product_id becomes -3 when puntos_fidelizacion is set and -2
            // otherwise. Elsewhere in this method, product lines are picked out by a product id
            // that converts to 0 or more.
            if (puntos_fidelizacion)
            {
                id_prestashop_fidelity = "-3";
            }
            else
            {
                id_prestashop_fidelity = "-2";
            }

            List<ps_cart_ruleDTO> lstCupones = null;
            // With no code the cart rule is looked up by id_cart_rule. Either way the dated query
            // runs only when not recalculating, so expired coupons are still found during
            // recalculation.
            if (string.IsNullOrEmpty(codigo_cupon))
            {
                if (blRecalculaCupon)
                    lstCupones = obCartRuleDAO.select_without_Date_by_ID_CART_RULE(id_cart_rule);
                else
                    lstCupones = obCartRuleDAO.select_by_Dateby_ID_CART_RULE(id_cart_rule, DateTime.Now);
            }
            else
            {
                if (blRecalculaCupon)
                    lstCupones = obCartRuleDAO.select_without_Date(codigo_cupon);
                else
                    lstCupones = obCartRuleDAO.select_by_Date(codigo_cupon, DateTime.Now);
            }

            // A null or empty result goes to the final else, which queries again by code without a
            // date to tell an expired code from an unknown one.
            if (lstCupones != null && lstCupones.Count > 0)
            {
                lntReturn.reduction_exclude_special = lstCupones[0].reduction_exclude_special;

                ps_cart_ruleDTO dtrCupon = lstCupones[0];
                // The code is replaced by the stored one, so the later already-used checks compare
                // against the cart rule's own code even when the lookup was by id.
                codigo_cupon = dtrCupon.Code;
                // decimal.Parse throws on a Reduction_amount that is not a number. The parsed
                // value is used only by the gift path, as an extra amount to spread over the other
                // lines.
                dblDescuento = decimal.Parse(dtrCupon.Reduction_amount); 
                // Inactive coupons are rejected only when not recalculating. The single |
                // evaluates both operands but gives the same result as || here.
                if (dtrCupon.Active != "0" | blRecalculaCupon)
                {
                    // An Id_customer of 0 accepts any customer; otherwise it must equal
                    // id_customer, or ErrorCuponNoClienteException is thrown.
                    if (dtrCupon.Id_customer == "0" || dtrCupon.Id_customer == id_customer)
                    {
                        decimal dblMinimo = Tools.ConvertToDecimal(dtrCupon.Minimum_amount);
                        decimal dblTotalCompararCupon;
                        // A Minimum_amount_tax of 1 compares the minimum with dblTotalIva; any
                        // other value compares it with dblTotalSinIva.
                        if (dtrCupon.Minimum_amount_tax == "1")
                        {
                            dblTotalCompararCupon = dblTotalIva;
                        }
                        else
                        {
                            dblTotalCompararCupon = dblTotalSinIva;
                        }
                        // A minimum of 0 always passes, which also covers negative totals on
                        // returns. Otherwise the total must reach the minimum: 50 against 49.99
                        // throws ErrorCuponImporteMinimoException.
                        if (dblMinimo == 0 || dblMinimo <= dblTotalCompararCupon)
                        {
                            int intCantidad = Tools.ConvertToInt32(dtrCupon.Quantity);
                            int intPorUsuario = Tools.ConvertToInt32(dtrCupon.Quantity_per_user);
                            string strCodigoCupon = "";
                            // The FID prefix is taken only from codes longer than three
                            // characters. FID123 yields FID, while a code that is exactly FID
                            // yields an empty prefix and gets no FID treatment here or in the
                            // final quantity update.
                            if (dtrCupon.Code.Length > 3)
                            {
                                strCodigoCupon = dtrCupon.Code.Substring(0, 3);
                            }
                            // Same rule as in CuponTPV: a FID code with a positive amount has its
                            // per-user bound set to the times used plus one, so that comparison
                            // always passes.
                            if (strCodigoCupon == "FID" && Tools.ConvertToDecimal(dtrCupon.Reduction_amount) > 0)
                            {
                                intPorUsuario = VecesUsadoCupon(id_customer, dtrCupon.Id_cart_rule) + 1;
                            }
                            Boolean blPartialUse = Tools.ConvertToInt32(dtrCupon.Partial_use) == 1 ? true : false;
                            // Computed once and reused in the test below; the FID branch above
                            // queries the same count separately.
                            int intVecesUsadoCupon = this.VecesUsadoCupon(id_customer, dtrCupon.Id_cart_rule);

                            // Recalculation skips the quantity checks. Otherwise the quantity must
                            // be above 0 and either the per-user bound must exceed the uses or
                            // Partial_use must be 1. A quantity of 0 throws
                            // ErrorCuponNoCantidadException even for partial coupons.
                            if (blRecalculaCupon || (intCantidad > 0 && intPorUsuario > intVecesUsadoCupon) || (intCantidad > 0 & blPartialUse))
                            {
                                int restriccionTransportista = Tools.ConvertToInt32(dtrCupon.Carrier_restriction);
                                // These coupon values are copied onto the result before the
                                // remaining checks, but the result is returned only if those
                                // checks pass.
                                lntReturn.reduction_amount = Tools.ConvertToDecimal(dtrCupon.Reduction_amount.ToString());
                                lntReturn.reduction_percent = Tools.ConvertToDecimal(dtrCupon.Reduction_percent.ToString());
                                lntReturn.partial_use = dtrCupon.Partial_use == "1" ? true : false;

                                // Any non-zero Carrier_restriction throws
                                // ErrorCuponNoTransportistaException; no carrier matching is
                                // attempted.
                                if (restriccionTransportista == 0)
                                {
                                    if (Tools.ConvertToInt32(dtrCupon.Group_restriction) != 0)
                                    {
                                        // For a group-restricted coupon, the customer's group is
                                        // read with ps_customerDAO.getGroup through a generic
                                        // single-field query and must be linked to the cart rule;
                                        // otherwise ErrorCuponNoGrupoException is thrown.
                                        ps_customerDAO objCustomer = new ps_customerDAO();
                                        string strGroup = Tools.ejecutaConsultaGenericoCampo<string>(objCustomer.getGroup(id_customer));
                                        DataTable dtbIsGroup = obCartRuleGroupDAO.isGroup(dtrCupon.Id_cart_rule, strGroup);
                                        if (dtbIsGroup == null || dtbIsGroup.Rows.Count == 0)
                                        {
                                            throw new ErrorCuponNoGrupoException();
                                        }
                                    }
                                    string strGiftProduct = dtrCupon.Gift_product.ToString();
                                    string strGiftProductAttribute = dtrCupon.Gift_product_attribute.ToString();
                                    lntReturn.gift_product_attribute = strGiftProductAttribute.ToString();
                                    // A Gift_product of 0 means a discount coupon. Any other value
                                    // takes the gift path, which matches it against product_id and
                                    // product_attribute_id of the lines.
                                    if (strGiftProduct == "0")
                                    {
                                        DataTable dtbRestriccion = obCartRuleDAO.selectProductRestriction(dtrCupon.Id_cart_rule);
                                        if (dtbRestriccion != null && dtbRestriccion.Rows.Count > 0)
                                        {
                                            Boolean blSePuede = false;
                                            // Each line's descuento_grupo is reset to false and
                                            // set to true only if the line matches a restriction
                                            // row; the -2 mode later discounts exactly the flagged
                                            // lines. The coupon is accepted if at least one line
                                            // matched.
                                            foreach (ps_order_detailDTONew objOrderDetail in products)
                                            {
                                                objOrderDetail.descuento_grupo = false;
                                                CProducto objCProducto = new CProducto();
                                                string strIdProducto = objOrderDetail.product_id;
                                                string strIdCombinacion = objOrderDetail.product_attribute_id;
                                                List<string> listCategoriasProducto = objCProducto.cargarListaCategoriasProducto(strIdProducto);
                                                string strIdManufacturer = objCProducto.manufacturerProducto(strIdProducto);
                                                string strIdSupplier = objCProducto.supplierProducto(strIdProducto);
                                                // A line whose attribute id equals the coupon code
                                                // counts as this coupon already being applied.
                                                if (strIdCombinacion == codigo_cupon)
                                                {
                                                    throw new ErrorCuponYaUsadoException();
                                                }
                                                foreach (DataRow dtrRestriccion in dtbRestriccion.Rows)
                                                {
                                                    string strIdActual = dtrRestriccion.ItemArray[7].ToString();
                                                    string strTipoRestriccion = dtrRestriccion.ItemArray[2].ToString();
                                                    switch (strTipoRestriccion)
                                                    {
                                                        case "products":
                                                            if (strIdActual == strIdProducto)
                                                            {
                                                                blSePuede = true;
                                                                objOrderDetail.descuento_grupo = true;
                                                            }
                                                            break;
                                                        case "attributes":
                                                            if (strIdActual == strIdCombinacion)
                                                            {
                                                                blSePuede = true;
                                                                objOrderDetail.descuento_grupo = true;
                                                            }
                                                            break;
                                                        case "categories":
                                                            // Contains on the category list gives the same
                                                            // result as the explicit loop in CuponTPV.
                                                            if (listCategoriasProducto.Contains(strIdActual))
                                                            {
                                                                blSePuede = true;
                                                                objOrderDetail.descuento_grupo = true;
                                                            }                                     
                                                            break;
                                                        case "manufacturers":
                                                            if (strIdActual == strIdManufacturer)
                                                            {
                                                                blSePuede = true;
                                                                objOrderDetail.descuento_grupo = true;
                                                            }
                                                            break;
                                                        case "suppliers":
                                                            if (strIdActual == strIdSupplier)
                                                            {
                                                                blSePuede = true;
                                                                objOrderDetail.descuento_grupo = true;
                                                            }
                                                            break;
                                                    }
                                                }
                                            }
                                            if (!blSePuede)
                                            {
                                                throw new ErrorCuponNoCumpleRestriccionesException();
                                            }
                                        }
                                        else
                                        {
                                            // Without restriction rows the descuento_grupo flags
                                            // are not touched, and only the already-used check
                                            // runs.
                                            foreach (ps_order_detailDTONew objOrderDetail in products)
                                            {
                                                if (objOrderDetail.product_attribute_id == codigo_cupon)
                                                {
                                                    throw new ErrorCuponYaUsadoException();
                                                }
                                            }
                                        }
                                        decimal dblReductionPercent = Tools.ConvertToDecimal(dtrCupon.Reduction_percent);
                                        // For a return, the amount string is prefixed with a
                                        // minus, so 10 becomes -10 and the fixed-amount
                                        // calculations below give a negative discount. The
                                        // tax-included branches compare absolute values, so -10
                                        // against a total of -30 is capped like 10 against 30.
                                        decimal dblReductionAmount = Tools.ConvertToDecimal(blDevolucion ? "-" + dtrCupon.Reduction_amount : dtrCupon.Reduction_amount);
                                        int intReductionProduct = Tools.ConvertToInt32(dtrCupon.Reduction_product);
                                        Boolean blPartialCarRule = Tools.ConvertToInt32(dtrCupon.Partial_use) == 1 ? true : false;
                                        // Id_cart_rule is set on the shared DTO so that
                                        // actualizarQuantity at the end updates this cart rule; it
                                        // is also copied into the result's id_cart_rule.
                                        obCartRuleDTO.Id_cart_rule = dtrCupon.Id_cart_rule;

                                        // A whole-order coupon that still names a gift attribute
                                        // is redirected with the marker -123456. None of the 0, -1
                                        // and -2 branches accepts that marker, so the coupon
                                        // reaches the product-specific branch, which resets it to
                                        // 0 before matching.
                                        if(intReductionProduct == 0  && (!string.IsNullOrEmpty(lntReturn.gift_product_attribute)) && lntReturn.gift_product_attribute != "0")
                                        {
                                            
                                            intReductionProduct = -123456;
                                        }

                                        // With reduction_exclude_special set to 1, these sums
                                        // become the discount base instead of the received totals.
                                        // They start from 0, and only the whole-order percentage
                                        // loop adds to them.
                                        if (dtrCupon.reduction_exclude_special == 1)
                                        {
                                            dblTotalIvaParaCupon = 0;
                                            dblTotalSinIvaParaCupon = 0;
                                        }

                                        // The lambdas capture the two sum variables rather than
                                        // their current values, so a call made after the
                                        // accumulation loop sees the accumulated sums. Coupons
                                        // with reduction_exclude_special 0 get the totals passed
                                        // in.
                                        Func<ps_cart_ruleDTO, decimal> totalIvaProductos = ((ps_cart_ruleDTO cupon) =>
                                        {
                                            if (cupon.reduction_exclude_special == 1)
                                            {
                                                return dblTotalIvaParaCupon;
                                            }
                                            else
                                            {
                                                return dblTotalIva;
                                            }
                                        });

                                        Func<ps_cart_ruleDTO, decimal> totalSinIvaProductos = ((ps_cart_ruleDTO cupon) =>
                                        {
                                            if (cupon.reduction_exclude_special == 1)
                                            {
                                                return dblTotalSinIvaParaCupon;
                                            }
                                            else
                                            {
                                                return dblTotalSinIva;
                                            }
                                        }); 

                                        // Mode 0 discounts the whole order, -1 the cheapest line,
                                        // and -2 the lines flagged by the restriction check. Any
                                        // other value targets a single product id or the
                                        // LineaADescontar line.
                                        if (intReductionProduct == 0)
                                        {
                                            if (dblReductionPercent != 0)
                                            {
                                                // Each eligible product line keeps (100 - percent) /
                                                // 100 of its tax and surcharge amounts: at 10
                                                // percent the factor is 0.9, so a tax of 21.00
                                                // becomes 18.90. Lines with a negative product id
                                                // are skipped, and so, with
                                                // reduction_exclude_special 1, are lines whose
                                                // calculated_porcentual_discount is above 0.
                                                decimal unit_tax_value_rule = (100 - dblReductionPercent) / 100;

                                                foreach (ps_order_detailDTONew odtRule in products)
                                                {
                                                    if (dtrCupon.reduction_exclude_special == 0 || (dtrCupon.reduction_exclude_special == 1 && odtRule.calculated_porcentual_discount <= 0))
                                                    {
                                                        if (Tools.ConvertToDecimal(odtRule.product_id) >= 0)
                                                        {
                                                            odtRule.unit_tax_amount = odtRule.unit_tax_amount * unit_tax_value_rule;
                                                            odtRule.total_tax_amount = odtRule.total_tax_amount * unit_tax_value_rule;
                                                            if (odtRule.req_rate != 0)
                                                            {
                                                                odtRule.unit_req_amount = odtRule.unit_req_amount * unit_tax_value_rule;
                                                                odtRule.total_req_amount = odtRule.total_req_amount * unit_tax_value_rule;
                                                            }
                                                            // Only eligible lines feed these sums, which become
                                                            // the discount base through the lambdas when
                                                            // reduction_exclude_special is 1.
                                                            dblTotalIvaParaCupon = dblTotalIvaParaCupon + odtRule.total_price_tax_incl;
                                                            dblTotalSinIvaParaCupon = dblTotalSinIvaParaCupon + odtRule.total_price_tax_excl;
                                                        }
                                                    }
                                                }
                                                // Example: base totals of 121.00 and 100.00 at 10
                                                // percent give 12.10 and 10.00; no rounding happens
                                                // until the truncation near the end.
                                                dblDescuentoEuro = totalIvaProductos(dtrCupon) * (dblReductionPercent / 100);
                                                dblDescuentoSinIva = totalSinIvaProductos(dtrCupon) * (dblReductionPercent / 100);
                                            }
                                            else if (totalIvaProductos(dtrCupon) != totalSinIvaProductos(dtrCupon))
                                            {
                                                obCartRuleDTO.Reduction_amount = "0";
                                                // A Reduction_tax of 1 means the amount includes
                                                // tax, and the cap compares absolute values. When
                                                // the order is smaller, the discount becomes the
                                                // order total and the excess is kept in
                                                // Reduction_amount: 50 against 30 leaves 20.
                                                if (dtrCupon.Reduction_tax == "1")
                                                {
                                                    if (Math.Abs(totalIvaProductos(dtrCupon)) >= Math.Abs(dblReductionAmount))
                                                    {
                                                        dblDescuentoEuro = dblReductionAmount;
                                                        dblDescuentoSinIva = dblReductionAmount;
                                                        obCartRuleDTO.Reduction_amount = dblReductionAmount.ToString();
                                                    }
                                                    else
                                                    {
                                                        dblDescuentoEuro = totalIvaProductos(dtrCupon);
                                                        dblDescuentoSinIva = totalSinIvaProductos(dtrCupon);
                                                        obCartRuleDTO.Reduction_amount = (dblReductionAmount - totalIvaProductos(dtrCupon)).ToString();
                                                    }

                                                    foreach (ps_order_detailDTONew odt in products.Where(r => Tools.ConvertToDecimal(r.product_id) >= 0))
                                                    {
                                                        if (dtrCupon.reduction_exclude_special == 0 || (dtrCupon.reduction_exclude_special == 1 && odt.calculated_porcentual_discount <= 0))
                                                        {
                                                            // Each line receives a share of the discount's tax
                                                            // in proportion to its own tax. mu_value is the
                                                            // line's tax, rounded to 2 decimals and made
                                                            // negative when its total tax is negative, divided
                                                            // by the order's tax. With a 12.10 discount at 21
                                                            // percent, the tax part is 12.10 - 12.10 / 1.21 =
                                                            // 2.10, and a line holding half the order's tax
                                                            // loses 1.05.
                                                            decimal unit_tax_value_rule = (decimal)1 + (odt.tax_rate / 100);
                                                            decimal mu_value = Tools.ps_round((odt.total_tax_amount < 0 ? -Math.Abs(odt.unit_tax_amount) : odt.unit_tax_amount) * odt.product_quantity, 2) / (totalIvaProductos(dtrCupon) - totalSinIvaProductos(dtrCupon));
                                                            decimal unit_tax_value_new_rule = ((dblDescuentoEuro - (dblDescuentoEuro / unit_tax_value_rule)) * mu_value);
                                                            // For a line with a negative total tax, the computed
                                                            // part is added instead of subtracted. In both cases
                                                            // the unit tax is then recomputed as the total
                                                            // divided by the quantity.
                                                            if (odt.total_tax_amount < 0)
                                                            {
                                                                odt.total_tax_amount = odt.total_tax_amount + unit_tax_value_new_rule;
                                                            }
                                                            else
                                                            {
                                                                odt.total_tax_amount = odt.total_tax_amount - unit_tax_value_new_rule;
                                                            }
                                                            odt.unit_tax_amount = odt.total_tax_amount / odt.product_quantity;
                                                            if (odt.req_rate != 0)
                                                            {
                                                                odt.total_req_amount = odt.total_req_amount - unit_tax_value_new_rule;
                                                                odt.unit_req_amount = odt.total_req_amount / odt.product_quantity;
                                                            }
                                                            // The without-tax discount ends as the with-tax
                                                            // discount minus the tax parts removed from the
                                                            // lines: 12.10 less 2.10 gives 10.00 for a single 21
                                                            // percent rate. The sign test uses the line's tax
                                                            // rounded to 2 decimals.
                                                            if (Tools.ps_round(odt.total_tax_amount, 2) < 0)
                                                            {
                                                                dblDescuentoSinIva = dblDescuentoSinIva + unit_tax_value_new_rule;
                                                            }
                                                            else
                                                            {
                                                                dblDescuentoSinIva = dblDescuentoSinIva - unit_tax_value_new_rule;
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // Without Reduction_tax the amount is net of tax and
                                                    // is capped against the net total directly, without
                                                    // Math.Abs: 10 net on a 100 net order stays 10.
                                                    if (totalSinIvaProductos(dtrCupon) >= dblReductionAmount)
                                                    {
                                                        dblDescuentoSinIva = dblReductionAmount;
                                                        dblDescuentoEuro = dblDescuentoSinIva;
                                                        obCartRuleDTO.Reduction_amount = dblReductionAmount.ToString();
                                                    }
                                                    else
                                                    {
                                                        dblDescuentoSinIva = totalSinIvaProductos(dtrCupon);
                                                        dblDescuentoEuro = dblDescuentoSinIva;
                                                        obCartRuleDTO.Reduction_amount = (dblReductionAmount - totalSinIvaProductos(dtrCupon)).ToString();
                                                    }

                                                    foreach (ps_order_detailDTONew odt in products.Where(r => Tools.ConvertToDecimal(r.product_id) >= 0))
                                                    {
                                                        if (dtrCupon.reduction_exclude_special == 0 || (dtrCupon.reduction_exclude_special == 1 && odt.calculated_porcentual_discount <= 0))
                                                        {
                                                            // Here the tax is added on top. Each line
                                                            // contributes (net discount × (1 + rate) − net
                                                            // discount) × its share of the order's tax, so 10.00
                                                            // net at 21 percent on a single line adds 2.10, and
                                                            // the with-tax discount becomes 12.10.
                                                            decimal unit_tax_value_rule = (decimal)1 + (odt.tax_rate / 100);
                                                            decimal mu_value = (odt.unit_tax_amount * odt.product_quantity) / (totalIvaProductos(dtrCupon) - totalSinIvaProductos(dtrCupon));
                                                            decimal unit_tax_value_new_rule = ((dblDescuentoSinIva * unit_tax_value_rule) - dblDescuentoSinIva) * mu_value;
                                                            odt.total_tax_amount = odt.total_tax_amount - unit_tax_value_new_rule;
                                                            odt.unit_tax_amount = odt.total_tax_amount / odt.product_quantity;
                                                            if (odt.req_rate != 0)
                                                            {
                                                                odt.total_req_amount = odt.total_req_amount - unit_tax_value_new_rule;
                                                                odt.unit_req_amount = odt.total_req_amount / odt.product_quantity;
                                                            }
                                                            dblDescuentoEuro = dblDescuentoEuro + unit_tax_value_new_rule;
                                                        }
                                                    }
                                                }
                                            }
                                            else if (totalIvaProductos(dtrCupon) >= dblReductionAmount | reimprimir)
                                            {
                                                dblDescuentoEuro = dblReductionAmount;
                                                dblDescuentoSinIva = dblReductionAmount;
                                                obCartRuleDTO.Reduction_amount = dblReductionAmount.ToString();
                                            }
                                            else
                                            {
                                                dblDescuentoEuro = totalIvaProductos(dtrCupon);
                                                dblDescuentoSinIva = totalSinIvaProductos(dtrCupon);
                                                obCartRuleDTO.Reduction_amount = (dblReductionAmount - totalIvaProductos(dtrCupon)).ToString();
                                            }
                                        }
                                        else if (intReductionProduct == -1)
                                        {
                                            // The cheapest line is found by unit_price_tax_excl
                                            // among lines with a product id of 0 or more; with
                                            // reduction_exclude_special 1, only among those whose
                                            // calculated_porcentual_discount is 0. On equal prices
                                            // the later line wins because the comparison is
                                            // strict, and an empty selection makes Aggregate throw
                                            // InvalidOperationException.
                                            ps_order_detailDTONew objProductoMenorPrecio = null;
                                            if (dtrCupon.reduction_exclude_special == 1)
                                            {
                                                objProductoMenorPrecio = products.Where(r => Tools.ConvertToDecimal(r.product_id) >= 0 && r.calculated_porcentual_discount == 0).Aggregate((r1, r2) => r1.unit_price_tax_excl < r2.unit_price_tax_excl ? r1 : r2);
                                            }
                                            else
                                            {
                                                objProductoMenorPrecio = products.Where(r => Tools.ConvertToDecimal(r.product_id) >= 0).Aggregate((r1, r2) => r1.unit_price_tax_excl < r2.unit_price_tax_excl ? r1 : r2);
                                            }
                                            // Only a positive percentage gives a discount here; a
                                            // fixed amount leaves both discounts at 0. The tax
                                            // reduction is one unit's tax times the percentage, so
                                            // only one unit of that line is discounted: 50 percent
                                            // of a 12.10 unit gives 6.05 with tax. The surcharge
                                            // is reduced whether or not req_rate is set.
                                            if (objProductoMenorPrecio != null && dblReductionPercent > 0)
                                            {
                                                decimal dblValor;
                                                dblValor = objProductoMenorPrecio.unit_tax_amount * (dblReductionPercent / 100);
                                                objProductoMenorPrecio.total_tax_amount = objProductoMenorPrecio.total_tax_amount - dblValor;
                                                objProductoMenorPrecio.unit_tax_amount = objProductoMenorPrecio.total_tax_amount / objProductoMenorPrecio.product_quantity;
                                                dblValor = objProductoMenorPrecio.unit_req_amount * (dblReductionPercent / 100);
                                                objProductoMenorPrecio.total_req_amount = objProductoMenorPrecio.total_req_amount - dblValor;
                                                objProductoMenorPrecio.unit_req_amount = objProductoMenorPrecio.total_req_amount / objProductoMenorPrecio.product_quantity;
                                                dblDescuentoEuro = objProductoMenorPrecio.unit_price_tax_incl * (dblReductionPercent / 100);
                                                dblDescuentoSinIva = objProductoMenorPrecio.unit_price_tax_excl * (dblReductionPercent / 100);
                                            }
                                        }
                                        else if (intReductionProduct == -2)
                                        {
                                            // Adds up a separate discount for each line marked
                                            // descuento_grupo by the restriction check. Lines
                                            // without the mark, with a negative product id, or
                                            // excluded as special contribute nothing.
                                            dblDescuentoEuro = 0;
                                            dblDescuentoSinIva = 0;
                                            foreach (ps_order_detailDTONew objOrderDetail in products)
                                            {
                                                if (dtrCupon.reduction_exclude_special == 0 || (dtrCupon.reduction_exclude_special == 1 && objOrderDetail.calculated_porcentual_discount <= 0))
                                                {
                                                    if (Tools.ConvertToDecimal(objOrderDetail.product_id) >= 0)
                                                    {
                                                        if (objOrderDetail.descuento_grupo)
                                                        {
                                                            /* Si el cupon tiene restzion de grupo y las categoria del producto coincide, se calcula el descuento */
                                                            decimal dblDescuentoEuroLocal = 0;
                                                            decimal dblDescuentoSinIvaLocal = 0;
                                                            // A percentage scales the line's tax as in mode 0
                                                            // and takes that share of the line's totals: two
                                                            // flagged lines of 20.00 and 30.00 net at 10 percent
                                                            // add 2.00 and 3.00, 5.00 in all.
                                                            if (dblReductionPercent != 0)
                                                            {
                                                                decimal unit_tax_value_rule = (100 - dblReductionPercent) / 100;
                                                                objOrderDetail.unit_tax_amount = objOrderDetail.unit_tax_amount * unit_tax_value_rule;
                                                                objOrderDetail.total_tax_amount = objOrderDetail.total_tax_amount * unit_tax_value_rule;
                                                                if (objOrderDetail.req_rate != 0)
                                                                {
                                                                    objOrderDetail.unit_req_amount = objOrderDetail.unit_req_amount * unit_tax_value_rule;
                                                                    objOrderDetail.total_req_amount = objOrderDetail.total_req_amount * unit_tax_value_rule;
                                                                }
                                                                dblDescuentoEuroLocal = objOrderDetail.total_price_tax_incl * (dblReductionPercent / 100);
                                                                dblDescuentoSinIvaLocal = objOrderDetail.total_price_tax_excl * (dblReductionPercent / 100);
                                                            }
                                                            else if (dtrCupon.Reduction_tax == "1")
                                                            {
                                                                // A fixed amount is capped per line, and each
                                                                // flagged line gets its own capped amount, so two
                                                                // lines above 5.00 with a 5.00 coupon add 10.00. The
                                                                // tax part of each line's discount is then removed
                                                                // from that line's tax and from the local net
                                                                // discount.
                                                                if (objOrderDetail.total_price_tax_incl >= dblReductionAmount)
                                                                {
                                                                    dblDescuentoEuroLocal = dblReductionAmount;
                                                                    dblDescuentoSinIvaLocal = dblReductionAmount;
                                                                    obCartRuleDTO.Reduction_amount = dblReductionAmount.ToString();
                                                                }
                                                                else
                                                                {
                                                                    dblDescuentoEuroLocal = objOrderDetail.total_price_tax_incl;
                                                                    dblDescuentoSinIvaLocal = totalIvaProductos(dtrCupon);
                                                                    obCartRuleDTO.Reduction_amount = (dblReductionAmount - objOrderDetail.total_price_tax_incl).ToString();
                                                                }
                                                                decimal unit_tax_value_rule = (decimal)1 + (objOrderDetail.tax_rate / 100);
                                                                decimal unit_tax_value_new_rule = dblDescuentoEuroLocal - (dblDescuentoEuroLocal / unit_tax_value_rule);
                                                                objOrderDetail.total_tax_amount = objOrderDetail.total_tax_amount - unit_tax_value_new_rule;
                                                                objOrderDetail.unit_tax_amount = objOrderDetail.total_tax_amount / objOrderDetail.product_quantity;
                                                                if (objOrderDetail.req_rate != 0)
                                                                {
                                                                    objOrderDetail.total_req_amount = objOrderDetail.total_req_amount - unit_tax_value_new_rule;
                                                                    objOrderDetail.unit_req_amount = objOrderDetail.total_req_amount / objOrderDetail.product_quantity;
                                                                }
                                                                dblDescuentoSinIvaLocal = dblDescuentoSinIvaLocal - unit_tax_value_new_rule;
                                                            }
                                                            else
                                                            {
                                                                // For a net amount, the tax on the discount,
                                                                // discount × rate, is taken off the line's tax and
                                                                // added to the with-tax discount: 10.00 at 21
                                                                // percent adds 2.10.
                                                                if (objOrderDetail.total_price_tax_excl >= dblReductionAmount)
                                                                {
                                                                    dblDescuentoSinIvaLocal = dblReductionAmount;
                                                                    dblDescuentoEuroLocal = dblDescuentoSinIvaLocal;
                                                                    obCartRuleDTO.Reduction_amount = dblReductionAmount.ToString();
                                                                }
                                                                else
                                                                {
                                                                    dblDescuentoSinIvaLocal = objOrderDetail.total_price_tax_excl;
                                                                    dblDescuentoEuroLocal = dblDescuentoSinIvaLocal;
                                                                    obCartRuleDTO.Reduction_amount = (dblReductionAmount - totalSinIvaProductos(dtrCupon)).ToString();
                                                                }
                                                                decimal unit_tax_value_rule = (decimal)1 + (objOrderDetail.tax_rate / 100);
                                                                decimal unit_tax_value_new_rule = (dblDescuentoSinIvaLocal * unit_tax_value_rule) - dblDescuentoSinIvaLocal;
                                                                objOrderDetail.total_tax_amount = objOrderDetail.total_tax_amount - unit_tax_value_new_rule;
                                                                objOrderDetail.unit_tax_amount = objOrderDetail.total_tax_amount / objOrderDetail.product_quantity;
                                                                if (objOrderDetail.req_rate != 0)
                                                                {
                                                                    objOrderDetail.total_req_amount = objOrderDetail.total_req_amount - unit_tax_value_new_rule;
                                                                    objOrderDetail.unit_req_amount = objOrderDetail.total_req_amount / objOrderDetail.product_quantity;
                                                                }
                                                                dblDescuentoEuroLocal = dblDescuentoEuroLocal + unit_tax_value_new_rule;
                                                            }

                                                            /* Fin del calculo */
                                                            dblDescuentoEuro += dblDescuentoEuroLocal;
                                                            dblDescuentoSinIva += dblDescuentoSinIvaLocal;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // The marker from the whole-order gift-attribute case
                                            // turns back into product id 0 before matching.
                                            if (intReductionProduct == -123456)
                                            {
                                                intReductionProduct = 0;
                                            }

                                            // When a gift attribute is set, the target is the
                                            // first line matching both the product id and that
                                            // attribute; coupons excluding specials then consider
                                            // only lines whose calculated_porcentual_discount is
                                            // 0. Without an attribute, the first line with the
                                            // product id is used. A LineaADescontar other than -1
                                            // picks the line by index instead and must be a valid
                                            // index into products.
                                            ps_order_detailDTONew objProducto = null;

                                            if (!string.IsNullOrEmpty(lntReturn.gift_product_attribute) && lntReturn.gift_product_attribute != "0")
                                            {
                                                if (LineaADescontar == -1)
                                                {
                                                    if (dtrCupon.reduction_exclude_special == 1)
                                                    {
                                                        objProducto = products.Where( r => r.calculated_porcentual_discount == 0 && Tools.ConvertToInt32(r.product_id) == intReductionProduct && r.product_attribute_id == lntReturn.gift_product_attribute).FirstOrDefault(); 
                                                    }
                                                    else
                                                    {
                                                        objProducto = products.Where(r => Tools.ConvertToInt32(r.product_id) == intReductionProduct && r.product_attribute_id == lntReturn.gift_product_attribute).FirstOrDefault();
                                                    }
                                                }
                                                else
                                                {
                                                    objProducto = products[LineaADescontar];
                                                }

                                                
                                            }
                                            else if (LineaADescontar == -1)
                                            {
                                                objProducto = products.Where(r => Tools.ConvertToInt32(r.product_id) == intReductionProduct).FirstOrDefault();
                                            }
                                            else
                                            {
                                                objProducto = products[LineaADescontar];
                                            }

                                            // A percentage scales only this line's tax and
                                            // surcharge, and rounds the discount to 2 decimals
                                            // with decimal.Round, which rounds half to even:
                                            // 12.345 becomes 12.34.
                                            if (dblReductionPercent != 0)
                                            {
                                                decimal unit_tax_value_rule = (100 - dblReductionPercent) / 100;

                                                objProducto.unit_tax_amount = objProducto.unit_tax_amount * unit_tax_value_rule;
                                                objProducto.total_tax_amount = objProducto.total_tax_amount * unit_tax_value_rule;

                                                if (objProducto.req_rate != 0)
                                                {
                                                    objProducto.unit_req_amount = objProducto.unit_req_amount * unit_tax_value_rule;
                                                    objProducto.total_req_amount = objProducto.total_req_amount * unit_tax_value_rule;
                                                }

                                                dblDescuentoEuro = decimal.Round((objProducto.total_price_tax_incl * (dblReductionPercent / 100)),2);
                                                dblDescuentoSinIva = decimal.Round((objProducto.total_price_tax_excl * (dblReductionPercent / 100)),2);
                                            }
                                            else if (dtrCupon.Reduction_tax == "1")
                                            {
                                                // With tax included, the amount is capped by
                                                // absolute value against the line total. The tax
                                                // share, discount − discount / (1 + rate), is taken
                                                // off the line and off the net discount: 12.10 at 21
                                                // percent gives 2.10 of tax and 10.00 net.
                                                if (Math.Abs(objProducto.total_price_tax_incl) >= Math.Abs(dblReductionAmount))
                                                {
                                                    dblDescuentoEuro = dblReductionAmount;
                                                    dblDescuentoSinIva = dblReductionAmount;
                                                    obCartRuleDTO.Reduction_amount = dblReductionAmount.ToString();
                                                }
                                                else
                                                {
                                                    dblDescuentoEuro = objProducto.total_price_tax_incl;
                                                    dblDescuentoSinIva = totalIvaProductos(dtrCupon);
                                                    obCartRuleDTO.Reduction_amount = (dblReductionAmount - objProducto.total_price_tax_incl).ToString();
                                                }
                                                decimal unit_tax_value_rule = (decimal)1 + (objProducto.tax_rate / 100);
                                                decimal unit_tax_value_new_rule = dblDescuentoEuro - (dblDescuentoEuro / unit_tax_value_rule);
                                                objProducto.total_tax_amount = objProducto.total_tax_amount - unit_tax_value_new_rule;
                                                objProducto.unit_tax_amount = objProducto.total_tax_amount / objProducto.product_quantity;

                                                if(objProducto.req_rate != 0)
                                                {
                                                    objProducto.total_req_amount = objProducto.total_req_amount - unit_tax_value_new_rule;
                                                    objProducto.unit_req_amount = objProducto.total_req_amount / objProducto.product_quantity;
                                                }

                                                dblDescuentoSinIva = dblDescuentoSinIva - unit_tax_value_new_rule;
                                            }
                                            else
                                            {
                                                // A net amount is capped against the line's net
                                                // total. Discount × rate is then taken off the
                                                // line's tax and added to the with-tax discount, so
                                                // 10.00 at 21 percent gives 12.10.
                                                if (objProducto.total_price_tax_excl >= dblReductionAmount)
                                                {
                                                    dblDescuentoSinIva = dblReductionAmount;
                                                    dblDescuentoEuro = dblDescuentoSinIva;
                                                    obCartRuleDTO.Reduction_amount = dblReductionAmount.ToString();
                                                }
                                                else
                                                {
                                                    dblDescuentoSinIva = objProducto.total_price_tax_excl;
                                                    dblDescuentoEuro = dblDescuentoSinIva;
                                                    obCartRuleDTO.Reduction_amount = (dblReductionAmount - totalSinIvaProductos(dtrCupon)).ToString();
                                                }
                                                decimal unit_tax_value_rule = (decimal)1 + (objProducto.tax_rate / 100);
                                                decimal unit_tax_value_new_rule = (dblDescuentoSinIva * unit_tax_value_rule) - dblDescuentoSinIva;
                                                objProducto.total_tax_amount = objProducto.total_tax_amount - unit_tax_value_new_rule;
                                                objProducto.unit_tax_amount = objProducto.total_tax_amount / objProducto.product_quantity;
                                                
                                                
                                                if ((objProducto.req_rate != 0))
                                                {
                                                    objProducto.total_req_amount = objProducto.total_req_amount - unit_tax_value_new_rule;
                                                    objProducto.unit_req_amount = objProducto.total_req_amount / objProducto.product_quantity;
                                                }

                                                dblDescuentoEuro = dblDescuentoEuro + unit_tax_value_new_rule;
                                            }
                                        }

                                        // The result carries the discount negated in its unit and
                                        // total prices, the -2 or -3 marker as product_id, and the
                                        // cart rule id as product_attribute_id.
                                        lntReturn.unit_price_tax_incl = -dblDescuentoEuro;
                                        lntReturn.unit_price_tax_excl = -dblDescuentoSinIva;
                                        lntReturn.total_price_tax_excl = -dblDescuentoSinIva;
                                        lntReturn.total_price_tax_incl = -dblDescuentoEuro;
                                        lntReturn.product_id = id_prestashop_fidelity;
                                        lntReturn.product_attribute_id = dtrCupon.Id_cart_rule;
                                        lntReturn.priority = Tools.ConvertToDecimal(dtrCupon.Priority);
                                        lntReturn.product_name = dtrCupon.Name;
                                        lntReturn.reduction_product = Tools.ConvertToDecimal(dtrCupon.Reduction_product);
                                        lntReturn.reduction_amount = Tools.ConvertToDecimal(dtrCupon.Reduction_amount);

                                        // Without partial use, the leftover is cleared and
                                        // devolucion_cupon is set to 0.
                                        if (!blPartialCarRule)
                                        {
                                            obCartRuleDTO.Reduction_amount = "0";
                                            lntReturn.devolucion_cupon = 0;
                                        }
                                        else if (dblReductionAmount != 0)
                                        {
                                            if (dtrCupon.Reduction_tax == "1")
                                            {
                                                lntReturn.devolucion_cupon = dblReductionAmount - dblDescuentoEuro;
                                                lntReturn.devolucion_con_impuestos = true;
                                            }
                                            else
                                            {
                                                lntReturn.devolucion_cupon = dblReductionAmount - dblDescuentoSinIva;
                                                lntReturn.devolucion_con_impuestos = false;
                                            }
                                        }

                                        // Only the non-recalculating path lowers the stored
                                        // quantity by one (5 becomes 4); after the flag rule at
                                        // the top, that path means a return without recalculation.
                                        // The decrease happens for FID codes or when
                                        // obCartRuleDTO.Reduction_amount converts to 0 or more.
                                        if (!blRecalculaCupon)
                                        {
                                            if ((strCodigoCupon == "FID") || (Tools.ConvertToDecimal(obCartRuleDTO.Reduction_amount) >= 0))
                                            {
                                                obCartRuleDTO.Quantity = (Tools.ConvertToInt32(dtrCupon.Quantity) - 1).ToString();
                                                actualizarQuantity();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Cleared so that the not-found check below fires when no
                                        // line turns out to be the gift.
                                        lntReturn.product_id = "";
                                        decimal restanteReduccionImporte = 0;
                                        decimal restanteReduccionImporteConImpuestos = 0;
                                        lntReturn.product_quantity = 1;
                                        foreach (ps_order_detailDTONew orderdtd in products)
                                        {
                                            // A line is the gift when its product id equals
                                            // Gift_product and its attribute equals
                                            // Gift_product_attribute or is 0. Its prices are
                                            // copied negated, so the gift cancels that line.
                                            if (orderdtd.product_id == strGiftProduct && (orderdtd.product_attribute_id == strGiftProductAttribute || orderdtd.product_attribute_id == "0"))
                                            {
                                                lntReturn.product_name = (dblDescuento > 0 ? "Descuento y " : "") + "Regalo de: " + orderdtd.product_name;
                                                lntReturn.unit_price_tax_excl = -orderdtd.unit_price_tax_excl;
                                                lntReturn.unit_price_tax_incl = -orderdtd.unit_price_tax_incl;
                                                lntReturn.discount_quantity_applied = orderdtd.discount_quantity_applied;
                                                lntReturn.total_price_tax_excl = -orderdtd.total_price_tax_excl;
                                                lntReturn.total_price_tax_incl = -orderdtd.total_price_tax_incl;
                                                lntReturn.product_id = id_prestashop_fidelity;
                                                lntReturn.product_attribute_id = dtrCupon.Id_cart_rule;
                                                lntReturn.priority = Tools.ConvertToDecimal(dtrCupon.Priority);
                                                lntReturn.product_name = dtrCupon.Name;
                                                lntReturn.reduction_product = Tools.ConvertToDecimal(dtrCupon.Reduction_product);
                                            }
                                            if (orderdtd.product_id != strGiftProduct || (orderdtd.product_attribute_id != strGiftProductAttribute && orderdtd.product_attribute_id != "0"))
                                            {
                                                // Lines that are not the gift absorb the coupon's
                                                // own Reduction_amount. The first such line whose
                                                // with-tax total exceeds what is still unassigned
                                                // takes all of it, since share times line total
                                                // equals that remainder. Example: 12.10 against a
                                                // 50.00 line at 21 percent adds 12.10 with tax and
                                                // 12.10 / 1.21 = 10.00 without. Lines that are too
                                                // small are skipped, not filled in part.
                                                if (dblDescuento > restanteReduccionImporte && orderdtd.total_price_tax_incl > (dblDescuento - restanteReduccionImporte))
                                                {
                                                    decimal restanteReduccionImporteLocal = (dblDescuento - restanteReduccionImporte);
                                                    decimal total_price_tax_incl_percent = restanteReduccionImporteLocal / orderdtd.total_price_tax_incl;
                                                    decimal unit_tax_value_rule = (decimal)1 + (orderdtd.tax_rate / 100);
                                                    restanteReduccionImporte += total_price_tax_incl_percent * orderdtd.total_price_tax_incl;
                                                    restanteReduccionImporteConImpuestos += restanteReduccionImporteLocal / unit_tax_value_rule;
                                                }
                                            }
                                            // Any coupon line, one with a product id below 0,
                                            // whose attribute equals this coupon's code means the
                                            // coupon is already on the order.
                                            if (Tools.ConvertToDecimal(orderdtd.product_id) < 0 && orderdtd.product_attribute_id == codigo_cupon)
                                            {
                                                throw new ErrorCuponYaUsadoException();
                                            }
                                        }
                                        // The extra discount makes the gift line's negative prices
                                        // larger: a gift of -5.00 with 12.10 extra becomes -17.10
                                        // with tax.
                                        lntReturn.unit_price_tax_excl = lntReturn.unit_price_tax_excl - restanteReduccionImporteConImpuestos;
                                        lntReturn.unit_price_tax_incl = lntReturn.unit_price_tax_incl - restanteReduccionImporte;
                                        lntReturn.total_price_tax_excl = lntReturn.total_price_tax_excl - restanteReduccionImporteConImpuestos;
                                        lntReturn.total_price_tax_incl = lntReturn.total_price_tax_incl - restanteReduccionImporte;
                                        if (CValidations.isVoid(lntReturn.product_id))
                                        {
                                            throw new ErrorCuponProductoNoEncontradoException();
                                        }
                                    }

                                    // round truncates toward zero, and the adjustment below moves
                                    // each value by that truncated distance toward zero, so values
                                    // of both signs end at the truncated value: -12.345 becomes
                                    // -12.34 and 12.349 becomes 12.34.
                                    decimal redondeo_unit_price_tax_excl = round(lntReturn.unit_price_tax_excl, 2);
                                    decimal redondeo_unit_price_tax_incl = round(lntReturn.unit_price_tax_incl, 2);
                                    decimal redondeo_unit_price_tax_excl_vs = Math.Abs(redondeo_unit_price_tax_excl - lntReturn.unit_price_tax_excl);
                                    decimal redondeo_unit_price_tax_incl_vs = Math.Abs(redondeo_unit_price_tax_incl - lntReturn.unit_price_tax_incl);
                                    lntReturn.unit_price_tax_excl = (lntReturn.unit_price_tax_excl > 0 ? lntReturn.unit_price_tax_excl - redondeo_unit_price_tax_excl_vs : lntReturn.unit_price_tax_excl + redondeo_unit_price_tax_excl_vs);
                                    lntReturn.unit_price_tax_incl = (lntReturn.unit_price_tax_incl > 0 ? lntReturn.unit_price_tax_incl - redondeo_unit_price_tax_incl_vs : lntReturn.unit_price_tax_incl + redondeo_unit_price_tax_incl_vs);

                                    decimal redondeo_total_price_tax_excl = round(lntReturn.total_price_tax_excl, 2);
                                    decimal redondeo_total_price_tax_incl = round(lntReturn.total_price_tax_incl, 2);
                                    decimal redondeo_total_price_tax_excl_vs = Math.Abs(redondeo_total_price_tax_excl - lntReturn.total_price_tax_excl);
                                    decimal redondeo_total_price_tax_incl_vs = Math.Abs(redondeo_total_price_tax_incl - lntReturn.total_price_tax_incl);
                                    lntReturn.total_price_tax_excl = (lntReturn.total_price_tax_excl > 0 ? lntReturn.total_price_tax_excl - redondeo_total_price_tax_excl_vs : lntReturn.total_price_tax_excl + redondeo_total_price_tax_excl_vs);
                                    lntReturn.total_price_tax_incl = (lntReturn.total_price_tax_incl > 0 ? lntReturn.total_price_tax_incl - redondeo_total_price_tax_incl_vs : lntReturn.total_price_tax_incl + redondeo_total_price_tax_incl_vs);

                                    // id_cart_rule is read from the shared DTO, which the discount
                                    // path set to this coupon's id; date_add receives the coupon's
                                    // Date_to.
                                    lntReturn.id_cart_rule = obCartRuleDTO.Id_cart_rule;
                                    lntReturn.date_add = dtrCupon.Date_to;
                                    return lntReturn;
                                }
                                else
                                {
                                    throw new ErrorCuponNoTransportistaException();
                                }
                            }
                            else
                            {
                                throw new ErrorCuponNoCantidadException();
                            }
                        }
                        else
                        {
                            throw new ErrorCuponImporteMinimoException();
                        }
                    }
                    else
                    {
                        throw new ErrorCuponNoClienteException();
                    }
                }
                else
                {
                    throw new ErrorCuponNoActivoException();
                }
            }
            else
            {
                // When nothing matched, the code is looked up again without a date. If it exists,
                // the exception uses the expired key; otherwise it uses the nonexistent key. Both
                // messages start with the translated USED_CODE text and the code in upper case.
                lstCupones = obCartRuleDAO.select_without_Date(codigo_cupon);

                string msg_aux = (new FormBase()).PerformTranslate("USED_CODE") + ": " + codigo_cupon.ToUpper() + "\n\n";

                if (lstCupones.Count > 0)
                {
                    throw new ErrorCuponFueraDeFechaException(msg_aux, "EXCEPTION_ERROR_CUPON_CADUCADO");
                }
                else
                {
                    throw new ErrorCuponFueraDeFechaException(msg_aux, "EXCEPTION_ERROR_CUPON_INEXISTENTE");
                }
            }
        }

        private bool existen_productos_con_descuentos_aplicados(List<ps_order_detailDTONew> products)
        {
            return false;
        }

        /// <summary>
        /// Truncates toward zero to the given number of decimals, with no rounding: round(2.679, 2)
        /// multiplies by 100 to get 267.9, truncates to 267 and divides back to 2.67, and -2.679
        /// gives -2.67. The power of ten is computed as a double and then converted to decimal.
        /// </summary>
        public decimal round(decimal a, int digits)
        {
            decimal m = Convert.ToDecimal(Math.Pow(10, (double)digits));
            return Math.Truncate(a * m) / m;
        }

        /// <summary>
        /// Computes a discount line from values passed in rather than from a stored coupon, using
        /// the AnadeCupon formulas without exclusion rules or usage checks. It rewrites the tax and
        /// surcharge amounts of the product lines in place, writes the negated discount into the
        /// descuento object given, and returns that same object. An intReductionProduct of 0 means
        /// the whole order, -1 the cheapest line, and any other value a product id.
        /// </summary>
        public ps_order_detailDTONew AnadeDescuento(ps_order_detailDTONew descuento, decimal dblTotalIva, decimal dblTotalSinIva, decimal reduction_percent, decimal reduction_amount, decimal reduction_tax, int intReductionProduct, List<ps_order_detailDTONew> products, Boolean blRecalculaCupon = false, Boolean TPV = false)
        {
            decimal dblDescuentoEuro = 0;
            decimal dblDescuentoSinIva = 0;
            switch (intReductionProduct)
            {
                case 0:
                    {
                        // A percentage scales every product line's tax by (100 - percent) / 100
                        // and takes the percentage of the totals passed in: 10 percent of 121.00
                        // and 100.00 gives 12.10 and 10.00.
                        if (reduction_percent != 0)
                        {
                            decimal unit_tax_value_rule = (100 - reduction_percent) / 100;

                            foreach (ps_order_detailDTONew odtRule in products)
                            {
                                if (Tools.ConvertToDecimal(odtRule.product_id) >= 0)
                                {
                                    odtRule.unit_tax_amount = odtRule.unit_tax_amount * unit_tax_value_rule;
                                    odtRule.total_tax_amount = odtRule.total_tax_amount * unit_tax_value_rule;
                                    if (odtRule.req_rate != 0)
                                    {
                                        odtRule.unit_req_amount = odtRule.unit_req_amount * unit_tax_value_rule;
                                        odtRule.total_req_amount = odtRule.total_req_amount * unit_tax_value_rule;
                                    }
                                }
                            }
                            dblDescuentoEuro = dblTotalIva * (reduction_percent / 100);
                            dblDescuentoSinIva = dblTotalSinIva * (reduction_percent / 100);
                        }
                        else if (dblTotalIva != dblTotalSinIva)
                        {
                            // reduction_tax is a decimal, so only a value equal to 1 marks an
                            // amount that includes tax. The capped amount has its tax part spread
                            // over the lines by each line's share of dblTotalIva − dblTotalSinIva
                            // and removed from the net discount.
                            if (reduction_tax == 1)
                            {
                                if (dblTotalIva >= reduction_amount)
                                {
                                    dblDescuentoEuro = reduction_amount;
                                    dblDescuentoSinIva = reduction_amount;
                                }
                                else
                                {
                                    dblDescuentoEuro = dblTotalIva;
                                    dblDescuentoSinIva = dblTotalIva;
                                }

                                foreach (ps_order_detailDTONew odt in products.Where(r => Tools.ConvertToDecimal(r.product_id) >= 0).ToList())
                                {
                                    decimal unit_tax_value_rule = (decimal)1 + (odt.tax_rate / 100);
                                    // A line's share is its unit tax times its quantity over the
                                    // order's tax; a single line holding all the tax gets the full
                                    // 2.10 of a 12.10 discount at 21 percent.
                                    decimal mu_value = (odt.unit_tax_amount * odt.product_quantity) / (dblTotalIva - dblTotalSinIva);
                                    decimal unit_tax_value_new_rule = ((dblDescuentoEuro - (dblDescuentoEuro / unit_tax_value_rule)) * mu_value);
                                    odt.total_tax_amount = odt.total_tax_amount - unit_tax_value_new_rule;
                                    odt.unit_tax_amount = odt.total_tax_amount / odt.product_quantity;
                                    if (odt.req_rate != 0)
                                    {
                                        odt.total_req_amount = odt.total_req_amount - unit_tax_value_new_rule;
                                        odt.unit_req_amount = odt.total_req_amount / odt.product_quantity;
                                    }
                                    dblDescuentoSinIva = dblDescuentoSinIva - unit_tax_value_new_rule;
                                }
                            }
                            else
                            {
                                // A net amount is capped at the net total; each line's share of
                                // the added tax then raises the with-tax discount, so 10.00 at 21
                                // percent ends as 12.10.
                                if (dblTotalSinIva >= reduction_amount)
                                {
                                    dblDescuentoSinIva = reduction_amount;
                                    dblDescuentoEuro = dblDescuentoSinIva;
                                }
                                else
                                {
                                    dblDescuentoSinIva = dblTotalSinIva;
                                    dblDescuentoEuro = dblDescuentoSinIva;
                                }

                                foreach (ps_order_detailDTONew odt in products.Where(r => Tools.ConvertToDecimal(r.product_id) >= 0).ToList())
                                {
                                    decimal unit_tax_value_rule = (decimal)1 + (odt.tax_rate / 100);
                                    decimal mu_value = (odt.unit_tax_amount * odt.product_quantity) / (dblTotalIva - dblTotalSinIva);
                                    decimal unit_tax_value_new_rule = ((dblDescuentoSinIva * unit_tax_value_rule) - dblDescuentoSinIva) * mu_value;
                                    odt.total_tax_amount = odt.total_tax_amount - unit_tax_value_new_rule;
                                    odt.unit_tax_amount = odt.total_tax_amount / odt.product_quantity;
                                    if (odt.req_rate != 0)
                                    {
                                        odt.total_req_amount = odt.total_req_amount - unit_tax_value_new_rule;
                                        odt.unit_req_amount = odt.total_req_amount / odt.product_quantity;
                                    }
                                    dblDescuentoEuro = dblDescuentoEuro + unit_tax_value_new_rule;
                                }
                            }
                        }
                        else
                        {
                            // Equal totals leave no tax to distribute, so the amount is only
                            // capped at the total.
                            if (dblTotalIva >= reduction_amount)
                            {
                                dblDescuentoEuro = reduction_amount;
                                dblDescuentoSinIva = reduction_amount;
                            }
                            else
                            {
                                dblDescuentoEuro = dblTotalIva;
                                dblDescuentoSinIva = dblTotalIva;
                            }
                        }
                        break;
                    }
                case -1:
                    {
                        ps_order_detailDTONew objProductoMenorPrecio = null;
                        // Same cheapest-line rule as in AnadeCupon: the lowest unit_price_tax_excl
                        // among lines with a product id of 0 or more, the later line on ties, and
                        // InvalidOperationException from Aggregate when there are none. Only a
                        // positive percentage discounts, and only one unit's worth.
                        objProductoMenorPrecio = products.Where(r => Tools.ConvertToDecimal(r.product_id) >= 0).Aggregate((r1, r2) => r1.unit_price_tax_excl < r2.unit_price_tax_excl ? r1 : r2);
                        if (objProductoMenorPrecio != null && reduction_percent > 0)
                        {
                            decimal dblValor;
                            dblValor = objProductoMenorPrecio.unit_tax_amount * (reduction_percent / 100);
                            objProductoMenorPrecio.total_tax_amount = objProductoMenorPrecio.total_tax_amount - dblValor;
                            objProductoMenorPrecio.unit_tax_amount = objProductoMenorPrecio.total_tax_amount / objProductoMenorPrecio.product_quantity;
                            dblValor = objProductoMenorPrecio.unit_req_amount * (reduction_percent / 100);
                            objProductoMenorPrecio.total_req_amount = objProductoMenorPrecio.total_req_amount - dblValor;
                            objProductoMenorPrecio.unit_req_amount = objProductoMenorPrecio.total_req_amount / objProductoMenorPrecio.product_quantity;
                            dblDescuentoEuro = objProductoMenorPrecio.unit_price_tax_incl * (reduction_percent / 100);
                            dblDescuentoSinIva = objProductoMenorPrecio.unit_price_tax_excl * (reduction_percent / 100);
                        }
                    }
                    break;
                default:
                    {
                        ps_order_detailDTONew objProducto = null;
                        // SingleOrDefault expects at most one line with this product id and throws
                        // InvalidOperationException if there are more; with none, objProducto is
                        // null.
                        objProducto = products.Where(r => Tools.ConvertToInt32(r.product_id) == intReductionProduct).SingleOrDefault();
                        // The percentage case scales every product line and uses the whole totals
                        // passed in, not only the matched line.
                        if (reduction_percent != 0)
                        {
                            decimal unit_tax_value_rule = (100 - reduction_percent) / 100;

                            foreach (ps_order_detailDTONew odt in products)
                            {
                                if (Tools.ConvertToDecimal(odt.product_id) >= 0)
                                {
                                    odt.unit_tax_amount = odt.unit_tax_amount * unit_tax_value_rule;
                                    odt.total_tax_amount = odt.total_tax_amount * unit_tax_value_rule;
                                    if (odt.req_rate != 0)
                                    {
                                        odt.unit_req_amount = odt.unit_req_amount * unit_tax_value_rule;
                                        odt.total_req_amount = odt.total_req_amount * unit_tax_value_rule;
                                    }
                                }
                            }

                            dblDescuentoEuro = dblTotalIva * (reduction_percent / 100);
                            dblDescuentoSinIva = dblTotalSinIva * (reduction_percent / 100);
                        }
                        else if (reduction_tax == 1)
                        {
                            // With tax included, the amount is capped at the matched line's total,
                            // and its tax part, discount − discount / (1 + rate), is taken off the
                            // line's tax and the net discount.
                            if (objProducto.total_price_tax_incl >= reduction_amount)
                            {
                                dblDescuentoEuro = reduction_amount;
                                dblDescuentoSinIva = reduction_amount;
                            }
                            else
                            {
                                dblDescuentoEuro = objProducto.total_price_tax_incl;
                                dblDescuentoSinIva = dblTotalIva;
                            }
                            decimal unit_tax_value_rule = (decimal)1 + (objProducto.tax_rate / 100);
                            decimal unit_tax_value_new_rule = dblDescuentoEuro - (dblDescuentoEuro / unit_tax_value_rule);
                            objProducto.total_tax_amount = objProducto.total_tax_amount - unit_tax_value_new_rule;
                            objProducto.unit_tax_amount = objProducto.total_tax_amount / objProducto.product_quantity;
                            if (objProducto.req_rate != 0)
                            {
                                objProducto.total_req_amount = objProducto.total_req_amount - unit_tax_value_new_rule;
                                objProducto.unit_req_amount = objProducto.total_req_amount / objProducto.product_quantity;
                            }
                            dblDescuentoSinIva = dblDescuentoSinIva - unit_tax_value_new_rule;
                        }
                        else
                        {
                            // The net-amount case also stores the applied amount or a remainder in
                            // obCartRuleDTO.Reduction_amount; the tax on the discount is taken off
                            // the line and added to the with-tax discount.
                            if (objProducto.total_price_tax_excl >= reduction_amount)
                            {
                                dblDescuentoSinIva = reduction_amount;
                                dblDescuentoEuro = dblDescuentoSinIva;
                                obCartRuleDTO.Reduction_amount = reduction_amount.ToString();
                            }
                            else
                            {
                                dblDescuentoSinIva = objProducto.total_price_tax_excl;
                                dblDescuentoEuro = dblDescuentoSinIva;
                                obCartRuleDTO.Reduction_amount = (reduction_amount - dblTotalSinIva).ToString();
                            }
                            decimal unit_tax_value_rule = (decimal)1 + (objProducto.tax_rate / 100);
                            decimal unit_tax_value_new_rule = (dblDescuentoSinIva * unit_tax_value_rule) - dblDescuentoSinIva;
                            objProducto.total_tax_amount = objProducto.total_tax_amount - unit_tax_value_new_rule;
                            objProducto.unit_tax_amount = objProducto.total_tax_amount / objProducto.product_quantity;
                            if (objProducto.req_rate != 0)
                            {
                                objProducto.total_req_amount = objProducto.total_req_amount - unit_tax_value_new_rule;
                                objProducto.unit_req_amount = objProducto.total_req_amount / objProducto.product_quantity;
                            }
                            dblDescuentoEuro = dblDescuentoEuro + unit_tax_value_new_rule;
                        }
                    }
                    break;
            }
            // The descuento object passed in is itself changed and returned with negated prices;
            // its other fields are left as the caller set them.
            descuento.unit_price_tax_incl = -dblDescuentoEuro;
            descuento.unit_price_tax_excl = -dblDescuentoSinIva;
            descuento.total_price_tax_excl = -dblDescuentoSinIva;
            descuento.total_price_tax_incl = -dblDescuentoEuro;
            return descuento;
        }

        /// <summary>
        /// Runs the command that ps_cart_ruleDAO.updateSumaUnoQuantity builds for this id. Unlike
        /// the update methods above, it calls ejecutarComando without abrirConexion,
        /// iniciarTransaccion or cerrarConexion and has no catch, so exceptions reach the caller.
        /// </summary>
        public void DevuelveCuponSinUsar(string id_cart_rule)
        {
            ejecutarComando(this.obCartRuleDAO.updateSumaUnoQuantity(id_cart_rule), true);
        }

        /// <summary>
        /// Keyed by coupon code rather than id, this runs the command that updateRestaUnoQuantity
        /// builds, with the same lack of connection handling and of a catch as
        /// DevuelveCuponSinUsar.
        /// </summary>
        public void RestaCantidadCupon(string code)
        {
            ejecutarComando(this.obCartRuleDAO.updateRestaUnoQuantity(code), true);
        }

    }
}
