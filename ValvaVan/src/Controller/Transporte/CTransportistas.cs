/*
 * Loads, saves and prices delivery carriers in the shop database, with one DAO for each
 * carrier-related table. The controller keeps state that callers can see: a current carrier DTO,
 * plus group, shop, language, zone, price-range and weight-range lists. cargarIdToDTO fills that
 * state from the database, callers may edit it, and guardar or actualizar write it back in one
 * transaction. As rows are inserted, the new carrier and range keys are copied into the child
 * DTOs. The pricing methods choose the price or the weight delivery query from each carrier's
 * shipping method, falling back to the PS_SHIPPING_METHOD setting. Two static helpers query
 * carriers directly to fill a tree view or a list.
 */
namespace ValvaVan.Controller.Transporte
{
    #region Using Directives
    using System;
    using System.Windows.Forms;
    using ValvaVan.Controller.Generics;
    using ValvaVan.Model.BD;
    using ValvaVan.Model.DAO;
    using ValvaVan.Model.Object;
    using System.Collections.Generic;
    using System.Data;
    using ValvaVan.View;
    using System.Linq;
    using ValvaVan.Properties;
    #endregion

    /// <summary>
    /// Connection and transaction calls come from Accesobd. The write methods call abrirConexion,
    /// iniciarTransaccion, ejecutarComando, then aceptarTransaccion or rechazarTransaccion, and
    /// always cerrarConexion last. The read methods leave the work to the DAOs. One instance holds
    /// one carrier at a time: a cargarIdToDTO call that finds its row replaces the DTO and every
    /// list, so create another instance if two carriers must be kept at once.
    /// </summary>
    class CTransportistas : Accesobd
    {

        #region Variables globales
        
        //Controladores
        private CConfiguration obConfiguration;

        //Objetos
        public ps_deliveryDTO obDeliveryDTO;
        //DAOs
        //Objetos
        private ps_deliveryDAO obDeliveryDAO;
        //Listas
        private List<ps_deliveryDTO> lstDeliveryDTO;
        //Objetos
        public ps_carrierDTO obCarrierDTO;
        //DAOs
        private ps_carrierDAO obCarrierDAO;
        //Objetos
        public ps_carrier_groupDTO obCarrierGroupDTO;
        //Listas
        public List<ps_carrier_groupDTO> lstCarrierGroupDTO;
        //DAOs
        private ps_carrier_groupDAO obCarrierGroupDAO;
        //Objetos
        public ps_carrier_langDTO obCarrierLangDTO;
        //Listas
        public List<ps_carrier_langDTO> lstCarrierLangDTO;
        //DAOs
        private ps_carrier_langDAO obCarrierLangDAO;
        //Objetos
        public ps_carrier_shopDTO obCarrierShopDTO;
        //Listas
        public List<ps_carrier_shopDTO> lstCarrierShopDTO;
        //DAOs
        private ps_carrier_shopDAO obCarrierShopDAO;
        //Objetos
        public ps_carrier_tax_rules_group_shopDTO obCarrierTaxRulesGroupShopDTO;
        //DAOs
        private ps_carrier_tax_rules_group_shopDAO obCarrierTaxRulesGroupShopDAO;
        //Objetos
        public ps_carrier_zoneDTO obCarrierZoneDTO;
        //Listas
        public List<ps_carrier_zoneDTO> lstCarrierZoneDTO;
        //DAOs
        private ps_carrier_zoneDAO obCarrierZoneDAO;
        //Objetos
        private ps_range_priceDTO obRangePriceDTO;
        //Listas
        public List<ps_range_priceDTO> lstRangePriceDTO;
        //DAOs
        private ps_range_priceDAO obRangePriceDAO;
        //Objetos
        private ps_range_weightDTO obRangeWeightDTO;
        //Listas
        public List<ps_range_weightDTO> lstRangeWeightDTO;
        //DAOs
        private ps_range_weightDAO obRangeWeightDAO;

        #endregion

        #region Métodos Constructor
        /// <summary>
        /// Constructor por defecto que inicializa las variables
        /// </summary>
        public CTransportistas()
        {
            //Inicializar variables y clases
            //Controladores
            obConfiguration = new CConfiguration();

            //DeliveryDAO
            obDeliveryDTO = new ps_deliveryDTO();
            //Instanciar la DAO
            obDeliveryDAO = new ps_deliveryDAO();

            //CarrierDAO
            obCarrierDTO = new ps_carrierDTO();
            //Instanciar la DAO
            obCarrierDAO = new ps_carrierDAO();
            //CarrierGroupDAO
            obCarrierGroupDTO = new ps_carrier_groupDTO();
            // Every list starts empty rather than null. This lets guardar loop over the group,
            // shop, language and zone lists on a new carrier without a prior load.
            lstCarrierGroupDTO = new List<ps_carrier_groupDTO>();
            //Instanciar la DAO
            obCarrierGroupDAO = new ps_carrier_groupDAO();

            //CarrierLangDAO
            obCarrierLangDTO = new ps_carrier_langDTO();
            lstCarrierLangDTO = new List<ps_carrier_langDTO>();
            //Instanciar la DAO
            obCarrierLangDAO = new ps_carrier_langDAO();

            //CarrierShopDAO
            obCarrierShopDTO = new ps_carrier_shopDTO();
            lstCarrierShopDTO = new List<ps_carrier_shopDTO>();
            //Instanciar la DAO
            obCarrierShopDAO = new ps_carrier_shopDAO();
            
            //CarrierTaxRulesGroupShopDAO
            obCarrierTaxRulesGroupShopDTO = new ps_carrier_tax_rules_group_shopDTO();
            //Instanciar la DAO
            obCarrierTaxRulesGroupShopDAO = new ps_carrier_tax_rules_group_shopDAO();

            //CarrierZoneDAO
            obCarrierZoneDTO = new ps_carrier_zoneDTO();
            lstCarrierZoneDTO = new List<ps_carrier_zoneDTO>();
            //Instanciar la DAO
            obCarrierZoneDAO = new ps_carrier_zoneDAO();

            //RangePriceDAO
            obRangePriceDTO = new ps_range_priceDTO();
            // guardar and actualizar read Count on both range lists, so these two must never be
            // null before a save; cargarIdToDTO also resets them to empty lists, never to null.
            lstRangePriceDTO = new List<ps_range_priceDTO>();
            //Instanciar la DAO
            obRangePriceDAO = new ps_range_priceDAO();

            //RangeWeightDAO
            obRangeWeightDTO = new ps_range_weightDTO();
            lstRangeWeightDTO = new List<ps_range_weightDTO>();
            //Instanciar la DAO
            obRangeWeightDAO = new ps_range_weightDAO();
        }
        #endregion

        //Operaciones específicas de las tabla deliveryDAO
        //Select de todos los registros
        #region public DataTable select()
        /// <summary>
        /// Select de todos los registros
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable select()
        {
            return obCarrierDAO.select();
        }
        #endregion

        #region public DataTable select()
        /// <summary>
        /// Select de todos los registros por Id
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable select(string strIdTransportista)
        {
            // precioTransportistasPedido uses this overload and reads columns of the first row by
            // position (7 and 14), so the DAO's column order for this query must stay as it is.
            return obCarrierDAO.select(strIdTransportista);
        }
        #endregion

        #region public DataTable cargarResumen()
        /// <summary>
        /// Cargar resumen de todos los registros
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable cargarResumen()
        {
            return obCarrierDAO.selectResume();
        }
        #endregion

        #region public DataTable cargarResumen_Tienda_Seleccionada()
        /// <summary>
        /// Cargar resumen de todos los registros
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable cargarResumen_Tienda_Seleccionada()
        {
            return obCarrierDAO.selectResumeTienda();
        }
        #endregion
        
        #region public void cargarIdToDTO(string strId)
        /// <summary>
        /// Obtiene un objeto por Id y lo carga al objeto DTO
        /// </summary>
        /// <param name="strId">Id por el cual se realizará la búsqueda</param>
        public void cargarIdToDTO(string strId)
        {
            // The same id is passed to every related select below. When this first query returns
            // no row, the method returns without touching obCarrierDTO or any list, so whatever
            // was loaded before stays in place.
            DataTable dtTransportista = obCarrierDAO.select(strId);

            if (dtTransportista != null && dtTransportista.Rows.Count > 0)
            {
                // A fresh DTO is built so that no field from an earlier carrier survives. Only the
                // first row is read, even if the query returns more.
                obCarrierDTO = new ps_carrierDTO();
                obCarrierDTO.Id_carrier           = dtTransportista.Rows[0]["id_carrier"].ToString();
                obCarrierDTO.Id_reference         = dtTransportista.Rows[0]["id_reference"].ToString();

                //Se elige el Id_tax_rules_group de la tabla carrier sólo para prestashop <1.8
                if (ValvaVan.View.Tools.Prestashop18oSuperior())
                {
                    // When Tools.Prestashop18oSuperior() is true, the carrier table's own
                    // id_tax_rules_group column is not read at all. Setting "0" here forces the
                    // per-shop lookup in the block below.
                    obCarrierDTO.Id_tax_rules_group   = "0";
                }
                else
                {
                    // A DBNull column becomes "" through ToString, and the check below treats that
                    // the same as "0".
                    obCarrierDTO.Id_tax_rules_group   = dtTransportista.Rows[0]["id_tax_rules_group"].ToString();
                }

                //Cambio de comportamiento la elección del Id_tax_rules_group ahora es dinámica de la tabla carrier_tax_rules_group_shop
                //por no funcionar el setup para revisar el idgrupoiva por transportista, se elige de su tabla respectiva
                if (string.IsNullOrEmpty(obCarrierDTO.Id_tax_rules_group) || obCarrierDTO.Id_tax_rules_group == "0")
                {
                    // Shop choice for the tax lookup. A comma in strTiendasSeleccionadas means
                    // several shops are selected. For example, "1,2" makes the query use
                    // int_SHOP_DEFAULT, while "3" uses intIdShop. The query then reads
                    // carrier_tax_rules_group_shop for that single shop.
                    string strIdShop = ""; 
                    if (Settings.Default.strTiendasSeleccionadas.Contains(","))
                    {
                        strIdShop = Settings.Default.int_SHOP_DEFAULT.ToString();
                    }
                    else
                    {
                        strIdShop = Settings.Default.intIdShop.ToString();
                    }

                    //Obtener los grupos que tiene para la tienda defecto.
                    string strConsultaIdTax = "Select id_tax_rules_group from " + Settings.Default.strBDPrefix + "carrier_tax_rules_group_shop WHERE id_carrier = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(obCarrierDTO.Id_carrier) + "' AND id_shop = '" + strIdShop + "'";
                    // The helper returns a single field. When no row exists for this carrier and
                    // shop, the result is empty and is turned into "0" just below. After this
                    // block Id_tax_rules_group is therefore never null or empty, on either branch.
                    obCarrierDTO.Id_tax_rules_group = ValvaVan.View.Tools.ejecutaConsultaGenericoCampo<string>(strConsultaIdTax);

                    if (string.IsNullOrEmpty(obCarrierDTO.Id_tax_rules_group))
                    {
                        obCarrierDTO.Id_tax_rules_group = "0";
                    }
                }
                // The remaining carrier columns are copied as strings; a DBNull value becomes "".
                obCarrierDTO.Name                 = dtTransportista.Rows[0]["name"].ToString();
                obCarrierDTO.Url                  = dtTransportista.Rows[0]["url"].ToString();
                obCarrierDTO.Active               = dtTransportista.Rows[0]["active"].ToString();
                obCarrierDTO.Deleted              = dtTransportista.Rows[0]["deleted"].ToString();
                obCarrierDTO.Shipping_handling    = dtTransportista.Rows[0]["shipping_handling"].ToString();
                obCarrierDTO.Range_behavior       = dtTransportista.Rows[0]["range_behavior"].ToString();
                obCarrierDTO.Is_module            = dtTransportista.Rows[0]["is_module"].ToString();
                obCarrierDTO.Is_free              = dtTransportista.Rows[0]["is_free"].ToString();
                obCarrierDTO.Shipping_external    = dtTransportista.Rows[0]["shipping_external"].ToString();
                obCarrierDTO.Need_range           = dtTransportista.Rows[0]["need_range"].ToString();
                obCarrierDTO.External_module_name = dtTransportista.Rows[0]["external_module_name"].ToString();
                obCarrierDTO.Shipping_method      = dtTransportista.Rows[0]["shipping_method"].ToString();
                obCarrierDTO.Position             = dtTransportista.Rows[0]["position"].ToString();
                obCarrierDTO.Max_width            = dtTransportista.Rows[0]["max_width"].ToString();
                obCarrierDTO.Max_height           = dtTransportista.Rows[0]["max_height"].ToString();
                obCarrierDTO.Max_depth            = dtTransportista.Rows[0]["max_depth"].ToString();
                obCarrierDTO.Max_weight           = dtTransportista.Rows[0]["max_weight"].ToString();
                obCarrierDTO.Grade                = dtTransportista.Rows[0]["grade"].ToString();

                this.lstCarrierGroupDTO = new List<ps_carrier_groupDTO>();
                this.lstCarrierShopDTO = new List<ps_carrier_shopDTO>();
                this.lstCarrierLangDTO = new List<ps_carrier_langDTO>();
                this.lstCarrierZoneDTO = new List<ps_carrier_zoneDTO>();

                dtTransportista = this.obCarrierGroupDAO.select(strId);
                // The group, shop, language and zone lists are cleared first and filled from the rows found.
                // When a table has no rows, that list stays empty.
                if(dtTransportista != null && dtTransportista.Rows.Count > 0)
                {
                    this.lstCarrierGroupDTO = new List<ps_carrier_groupDTO>();
                    // One DTO is created per row. The shared obCarrierGroupDTO field is left
                    // pointing at the last row's object, which is also the last element of the
                    // list.
                    foreach (DataRow row in dtTransportista.Rows)
                    {
                        obCarrierGroupDTO = new ps_carrier_groupDTO();
                        obCarrierGroupDTO.Id_carrier                = row["id_carrier"].ToString();
                        obCarrierGroupDTO.Id_group                  = row["id_group"].ToString();
                        this.lstCarrierGroupDTO.Add(obCarrierGroupDTO);
                    }
                }

                // The shop list drives the writes later on. guardar and actualizar insert language
                // and tax rows once per shop entry, so an empty shop list means no language or tax
                // rows are written either.
                dtTransportista = this.obCarrierShopDAO.select(strId);
                if (dtTransportista != null && dtTransportista.Rows.Count > 0)
                {
                    this.lstCarrierShopDTO = new List<ps_carrier_shopDTO>();
                    foreach (DataRow row in dtTransportista.Rows)
                    {
                        obCarrierShopDTO = new ps_carrier_shopDTO();
                        obCarrierShopDTO.Id_carrier = row["id_carrier"].ToString();
                        obCarrierShopDTO.Id_shop = row["id_shop"].ToString();
                        this.lstCarrierShopDTO.Add(obCarrierShopDTO);
                    }
                }

                dtTransportista = this.obCarrierLangDAO.select(strId);
                if (dtTransportista != null && dtTransportista.Rows.Count > 0)
                {
                    this.lstCarrierLangDTO = new List<ps_carrier_langDTO>();
                    foreach (DataRow row in dtTransportista.Rows)
                    {
                        obCarrierLangDTO = new ps_carrier_langDTO();
                        obCarrierLangDTO.Id_carrier                 = row["id_carrier"].ToString();
                        obCarrierLangDTO.Id_shop                    = row["id_shop"].ToString();
                        // Each language row keeps its own id_shop here. When saving, guardar and
                        // actualizar overwrite Id_shop on every language DTO with each shop in
                        // turn.
                        obCarrierLangDTO.Id_lang                    = row["id_lang"].ToString();
                        obCarrierLangDTO.Delay                      = row["delay"].ToString();
                        this.lstCarrierLangDTO.Add(obCarrierLangDTO);
                    }
                }

                dtTransportista = this.obCarrierZoneDAO.select(strId);
                if (dtTransportista != null && dtTransportista.Rows.Count > 0)
                {
                    this.lstCarrierZoneDTO = new List<ps_carrier_zoneDTO>();
                    foreach (DataRow row in dtTransportista.Rows)
                    {
                        obCarrierZoneDTO = new ps_carrier_zoneDTO();
                        obCarrierZoneDTO.Id_carrier = row["id_carrier"].ToString();
                        obCarrierZoneDTO.Id_zone = row["id_zone"].ToString();
                        this.lstCarrierZoneDTO.Add(obCarrierZoneDTO);
                    }
                }

                // Price ranges take priority: weight ranges are queried only when range_price
                // returns no row for this carrier. After a load, at most one of the two range
                // lists holds entries, and the save methods write whichever one it is.
                this.lstRangePriceDTO = new List<ps_range_priceDTO>();
                this.lstRangeWeightDTO = new List<ps_range_weightDTO>();
                
                /*Ahora el born_in_... ya no se utiliza pero bueno se hará con DELIVERY TABLE
                 * Generación de tablas de precios asociados a los transportistas según la estructura de Prestashop 1.6, tabla prestashop "RANGE_PRICE" / "DELIVERY"
                 */
                dtTransportista = this.obRangePriceDAO.select(obCarrierDTO.Id_carrier);
                if (dtTransportista != null && dtTransportista.Rows.Count > 0)
                {
                    foreach (DataRow row in dtTransportista.Rows)
                    {
                        if (dtTransportista != null && dtTransportista.Rows.Count > 0)
                        {
                            // Each range row becomes its own DTO, and its delivery rows are nested
                            // inside it rather than kept in a flat list. The save methods depend
                            // on that nesting to pass the new range key on to each delivery row.
                            obRangePriceDTO = new ps_range_priceDTO();
                            obRangePriceDTO.Id_range_price = row["id_range_price"].ToString();
                            obRangePriceDTO.Id_carrier = row["id_carrier"].ToString();
                            obRangePriceDTO.Delimiter1 = row["delimiter1"].ToString();
                            obRangePriceDTO.Delimiter2 = row["delimiter2"].ToString();

                            //Tabla Delivery
                            DataTable dtDelivery = obDeliveryDAO.selectByRangePrice(strId, obRangePriceDTO.Id_range_price);
                            // Delivery rows are fetched once per range, by carrier id and range
                            // id, so each range DTO carries only its own price rows. A carrier
                            // with three price ranges runs three delivery queries.
                            obRangePriceDTO.lstDeliveryDTO = new List<ps_deliveryDTO>();
                            foreach (DataRow row2 in dtDelivery.Rows)
                            {
                                obDeliveryDTO = new ps_deliveryDTO();
                                obDeliveryDTO.Id_delivery = row2["id_delivery"].ToString();
                                obDeliveryDTO.Id_shop = row2["id_shop"].ToString();
                                obDeliveryDTO.Id_shop_group = row2["id_shop_group"].ToString();
                                obDeliveryDTO.Id_carrier = row2["id_carrier"].ToString();
                                obDeliveryDTO.Id_range_price = row2["id_range_price"].ToString();
                                obDeliveryDTO.Id_range_weight = row2["id_range_weight"].ToString();
                                obDeliveryDTO.Id_zone = row2["id_zone"].ToString();
                                obDeliveryDTO.Price = row2["price"].ToString();

                                //Añadir el DeliveryDTO a la lista
                                obRangePriceDTO.lstDeliveryDTO.Add(obDeliveryDTO);
                            }

                            //Añadir RangePriceDTO a la lista
                            this.lstRangePriceDTO.Add(obRangePriceDTO);
                        }
                    }
                }
                else
                {
                    // Weight-range path, used only when there are no price ranges. Each weight
                    // range is given the delivery rows that selectByRangeWeight returns for it.
                    dtTransportista = this.obRangeWeightDAO.select(obCarrierDTO.Id_carrier);

                    if (dtTransportista != null && dtTransportista.Rows.Count > 0)
                    {
                        foreach (DataRow row in dtTransportista.Rows)
                        {
                            // Built the same way as the price-range DTO above; the delimiter
                            // columns are copied as strings without any conversion.
                            obRangeWeightDTO = new ps_range_weightDTO();
                            obRangeWeightDTO.Id_range_weight = row["id_range_weight"].ToString();
                            obRangeWeightDTO.Id_carrier = row["id_carrier"].ToString();
                            obRangeWeightDTO.Delimiter1 = row["delimiter1"].ToString();
                            obRangeWeightDTO.Delimiter2 = row["delimiter2"].ToString();
                            
                            //Tabla Delivery
                            DataTable dtDelivery = obDeliveryDAO.selectByRangeWeight(strId, obRangeWeightDTO.Id_range_weight);
                            obRangeWeightDTO.lstDeliveryDTO = new List<ps_deliveryDTO>();
                            foreach (DataRow row2 in dtDelivery.Rows)
                            {
                                obDeliveryDTO = new ps_deliveryDTO();
                                obDeliveryDTO.Id_delivery = row2["id_delivery"].ToString();
                                obDeliveryDTO.Id_shop = row2["id_shop"].ToString();
                                obDeliveryDTO.Id_shop_group = row2["id_shop_group"].ToString();
                                obDeliveryDTO.Id_carrier = row2["id_carrier"].ToString();
                                obDeliveryDTO.Id_range_price = row2["id_range_price"].ToString();
                                obDeliveryDTO.Id_range_weight = row2["id_range_weight"].ToString();
                                obDeliveryDTO.Id_zone = row2["id_zone"].ToString();
                                obDeliveryDTO.Price = row2["price"].ToString();

                                //Añadir el DeliveryDTO a la lista
                                obRangeWeightDTO.lstDeliveryDTO.Add(obDeliveryDTO);
                            }
                            //Añadir RangeWeightDTO a la lista
                            this.lstRangeWeightDTO.Add(obRangeWeightDTO);
                        }
                    }
                }

            }
        }
        #endregion

        #region public DataTable listaTransportistasDisponibles(string strIdGrupo, string strIdZone)
        /// <summary>
        /// Obtiene los transportistas que se utilizarán en el pedido
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable listaTransportistasDisponibles(string strIdGrupo, string strIdZone)
        {
            // Group and zone are passed through unchanged. listaTransportistasPedido then narrows
            // this result to carriers that have a delivery price.
            return this.obCarrierDAO.selectTransportistasDisponibles(strIdGrupo, strIdZone);
        }
        #endregion

        #region public DataTable listaTransportistasPedido(string strIdGrupo, string strIdZone, string strPrice, string strWeight)
        /// <summary>
        /// Carga una lista de transportistas que se pueden seleccionar para el pedido
        /// </summary>
        /// <param name="strIdGroup"></param>
        /// <param name="strIdZone"></param>
        /// <param name="strPrice"></param>
        /// <param name="strWeight"></param>
        /// <returns></returns>
        public DataTable listaTransportistasPedido(string strIdGroup, string strIdZone, string strPrice, string strWeight)
        {
            // The candidate carriers come from group and zone only. The loop below removes those
            // that have no delivery row for the given order price or weight.
            DataTable dtCarrier = listaTransportistasDisponibles(strIdGroup, strIdZone);

            DataTable dtPrice;
            
            if (dtCarrier != null && dtCarrier.Rows.Count > 0)
            {
                foreach (DataRow rowCarrier in dtCarrier.Rows)
                {
                    // Columns are read by position. The DAO's select list must keep Id_carrier at
                    // 0, is_free at 10 and shipping_method at 14.
                    string strShippingMethod = rowCarrier.ItemArray[14].ToString();//Shipping_method
                    string strIdCarrier = rowCarrier.ItemArray[0].ToString();//Id_carrier;
                    string strIsFree = rowCarrier.ItemArray[10].ToString();//IsFree


                    if (strShippingMethod == "0")
                    {
                        strShippingMethod = this.obConfiguration.getValue("PS_SHIPPING_METHOD");
                    }
                    // Choosing the delivery query. A carrier shipping_method of "0" defers to the
                    // PS_SHIPPING_METHOD setting. For example, if that setting returns "1", the
                    // weight query runs; if it returns "0" or "2", the price query runs. A carrier
                    // value of "2" selects the price query directly.
                    if (strShippingMethod == "0" || strShippingMethod == "2")
                    {
                        //Precio
                        dtPrice = this.obDeliveryDAO.selectPriceByPrice(strPrice, strIdCarrier, strIdZone);
                    }
                    else
                    {
                        //Peso
                        dtPrice = this.obDeliveryDAO.selectPriceByWeight(strWeight, strIdCarrier, strIdZone);
                    }
                    if (dtPrice == null || dtPrice.Rows.Count == 0)
                    {
                        // A carrier with no matching delivery row for this amount and zone is
                        // removed from the table, unless is_free is "1". For example, a free
                        // carrier with no delivery rows at all stays in the list.
                        if (strIsFree != "1")
                        {
                            rowCarrier.Delete();
                        }
                    }
                }
            }
            // The same table object is returned after the deletions. A null or empty result from
            // the first query is returned as it came.
            return dtCarrier;
        }
        #endregion

        #region public ps_tax_rules_groupDTO selectTaxCarrierZoneNew(string strIdCarrier, string strIdCountry, string strIdState)
        /// <summary>
        /// Obtiene el objeto tax rules group del transportista con todos los datos del Tax Rules por Country
        /// Function : query_carrier_tax
        /// FICHERO: /classes/order/Order.php
        /// </summary>
        /// <param name="strIdCarrier">Id del transportista</param>
        /// <param name="strIdCountry">Id del País</param>
        /// <param name="strIdState">Id del Estado</param>
        /// <returns>ps_tax_rules_groupDTO</returns>
        public ps_tax_rules_groupDTO selectTaxCarrierZoneNew(string strIdCarrier, string strIdCountry, string strIdState)
        {
            try
            {
                // The connection is opened before the helper query and closed in finally, whether
                // the query returns or throws.
                abrirConexion(false, false);
                // Picks the active tax rules group that is linked to this carrier and to shop
                // intIdShop for the given country. ORDER BY id_state DESC with LIMIT 1 prefers a
                // rule for the given state over the id_state 0 fallback. When C.id_tax is 0, the
                // rate is 0 and the join to tax accepts any tax row. Null carrier, country and
                // state values become "" before escaping.
                return ValvaVan.View.Tools.ejecutaConsultaGenericoObjeto<ps_tax_rules_groupDTO>(
                    "SELECT if(C.`id_tax`," + 
                       "D.`rate`,0) as rate,C.`id_tax`," +
                       "A.`id_tax_rules_group` " +
                    " FROM `" + Settings.Default.strBDPrefix + "tax_rules_group` AS A " +
                    "INNER JOIN `" + Settings.Default.strBDPrefix + "tax_rules_group_shop` AS B ON B.`id_tax_rules_group` = A.`id_tax_rules_group` " +
                    "INNER JOIN `" + Settings.Default.strBDPrefix + "tax_rule` AS C ON C.`id_tax_rules_group` = A.`id_tax_rules_group` " +
                    "INNER JOIN `" + Settings.Default.strBDPrefix + "tax` AS D ON if(C.`id_tax`,D.`id_tax` = C.`id_tax`,true) " +
                    "INNER JOIN `" + Settings.Default.strBDPrefix + "carrier_tax_rules_group_shop` AS E ON E.`id_tax_rules_group` = A.`id_tax_rules_group` " +
                    "WHERE B.`id_shop`= " + Settings.Default.intIdShop + " AND A.`active` = 1 AND C.`id_country` = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(strIdCountry ?? "") + "' AND (C.`id_state` = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(strIdState ?? "") + "' OR C.`id_state` = 0 ) AND E.`id_carrier` = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(strIdCarrier ?? "") + "' ORDER BY id_state DESC LIMIT 1;");
            }
            catch(Exception e)
            {
                // On any exception the message is shown and null is returned, so callers must
                // allow for a null result.
                MessageBox.Show(e.Message);
                return null;

            }
            finally
            {
                cerrarConexion();
            }
        }
        #endregion

        #region public string precioTransportistasPedido(string strIdCarrier, string strIdZone, string strPrice, string strWeight)
        /// <summary>
        /// Obtiene el precio de los transportistas para agregarse al pedido
        /// </summary>
        /// <returns>string</returns>
        public string precioTransportistasPedido(string strIdCarrier, string strIdZone, string strPrice, string strWeight)
        {
            // strResultado starts at "0". An unknown carrier, a free carrier, or a lookup that
            // finds no delivery row all leave it at "0", apart from any handling added below.
            DataTable dtTransportistas = select(strIdCarrier);
            DataTable dtPrice;
            string strResultado = "0";
            
            if (dtTransportistas != null && dtTransportistas.Rows.Count > 0)
            {
                DataRow drCarrier = dtTransportistas.Rows[0];

                // Shipping method is read from position 14 and the handling flag from position 7.
                // is_free is read by column name.
                string strShippingMethod = drCarrier.ItemArray[14].ToString();//Shipping_method
                bool blnHandling = false;
                bool blnisFree = false;
                if (drCarrier["is_free"].ToString() == "1")
                {
                    blnisFree = true;
                }
                else
                {
                    blnisFree = false;
                }

                if (drCarrier.ItemArray[7].ToString() == "1")
                {
                    blnHandling = true;
                }
                else
                {
                    blnHandling = false;
                }

                // Free carriers return "0" straight away. No delivery lookup is made and no
                // handling charge is added.
                if (!blnisFree)
                {
                    if (strShippingMethod == "0")
                    {
                        strShippingMethod = this.obConfiguration.getValue("PS_SHIPPING_METHOD");
                    }
                    // Same choice rule as in listaTransportistasPedido: method "0" defers to
                    // PS_SHIPPING_METHOD, "0" or "2" uses price, anything else uses weight.
                    if (strShippingMethod == "0" || strShippingMethod == "2")
                    {
                        //Precio
                        dtPrice = this.obDeliveryDAO.selectPriceByPrice(strPrice, strIdCarrier, strIdZone);
                    }
                    else
                    {
                        //Peso
                        dtPrice = this.obDeliveryDAO.selectPriceByWeight(strWeight, strIdCarrier, strIdZone);
                    }
                    if (dtPrice != null && dtPrice.Rows.Count > 0)
                    {
                        if (dtPrice.Rows.Count > 0)
                        {
                            // Only the first column of the first delivery row is taken as the
                            // price.
                            strResultado = dtPrice.Rows[0].ItemArray[0].ToString();

                        }
                    }

                    if (blnHandling)
                    {
                        // The handling charge is added on top when the carrier's handling flag is
                        // "1". For example, a delivery price of 5 plus a PS_SHIPPING_HANDLING of 2
                        // gives "7". With no delivery row, the result becomes 0 + 2 = "2".
                        strResultado = (ValvaVan.View.Tools.ConvertToDecimal(strResultado, false) + ValvaVan.View.Tools.ConvertToDecimal(this.obConfiguration.getValue("PS_SHIPPING_HANDLING"), false)).ToString();
                    }
                }
            }

            return strResultado;
        }
        #endregion

        //Operaciones Insert, Update, Delete.
        /* Aplica para los métodos insert, update y delete, estos
        * métodos se diferencian únicamente por los objetos que
        * reciben como parámetro en la función ejecutarComando(object);
        *                                                                          
        * Modo de uso:
        * Creas un nuevo objeto de tipo DTO, por ejemplo ps_productDTO
        * colocas todos sus datos instanciar el objeto DAO así:
        * ps_productDAO.update(ps_productDTO);
        * En esta variable PK nos devuelve el último id
        * 
        * Ahora debes de saber si estas aplicando un INSERT para asignarle a 
        * la clase DTO correspondiente el último id que te devolvió PK.
        * 
        * Por último haces la llamada al método llamado ejecutarComando(object) al cual
        * le deberás de pasar siempre dos parámetros el primero es el objeto y el segundo
        * un true/false que indica si quieres que ejecute el método de forma transaccional.
        * Ejemplo:
        * ejecutarComando(ps_productDTO);
        */

        #region bool guardar()
        /// <summary>
        /// Controlador para guardar un nuevo transportista
        /// </summary>
        /// <returns></returns>
        public bool guardar()
        {
            try
            {
                // PK is reused: first for the new carrier key, then for each new range key.
                int PK;
                abrirConexion(false, false);
                iniciarTransaccion();

                // The carrier must be inserted first, because every child row below needs its new
                // key. Id_reference is set to the same new id and written by a second update, so a
                // new carrier refers to itself. For example, an insert returning 42 gives
                // id_carrier 42 and id_reference 42.
                PK = ejecutarComando(this.obCarrierDAO.insert(obCarrierDTO), true);
                obCarrierDTO.Id_carrier = PK.ToString();
                obCarrierDTO.Id_reference = obCarrierDTO.Id_carrier;
                
                //Actualiza el reference con el nuevo id insertado
                ejecutarComando(this.obCarrierDAO.update(obCarrierDTO), true);

                // Each child DTO is given the new carrier id before its insert. Any ids loaded
                // earlier by cargarIdToDTO are overwritten in the list objects themselves.
                foreach (ps_carrier_groupDTO item in this.lstCarrierGroupDTO)
                {
                    item.Id_carrier = this.obCarrierDTO.Id_carrier;
                    ejecutarComando(this.obCarrierGroupDAO.insert(item), true);
                }

                // For each shop, the loop writes one carrier_shop row, every language DTO again
                // with this shop's id, and one carrier_tax_rules_group_shop row using the
                // carrier's Id_tax_rules_group. For example, 2 shops and 3 language entries give 2
                // shop rows, 6 language rows and 2 tax rows. The shared tax DTO is reused, so
                // afterwards it holds the last shop.
                foreach (ps_carrier_shopDTO item in this.lstCarrierShopDTO)
                {
                    item.Id_carrier = this.obCarrierDTO.Id_carrier;
                    ejecutarComando(this.obCarrierShopDAO.insert(item), true);

                    foreach (ps_carrier_langDTO item2 in this.lstCarrierLangDTO)
                    {
                        item2.Id_carrier = item.Id_carrier;
                        item2.Id_shop = item.Id_shop;
                        ejecutarComando(this.obCarrierLangDAO.insert(item2), true);
                    }
                    
                    this.obCarrierTaxRulesGroupShopDTO.Id_shop = item.Id_shop;
                    this.obCarrierTaxRulesGroupShopDTO.Id_carrier = this.obCarrierDTO.Id_carrier;
                    this.obCarrierTaxRulesGroupShopDTO.Id_tax_rules_group = this.obCarrierDTO.Id_tax_rules_group;
                    ejecutarComando(this.obCarrierTaxRulesGroupShopDAO.insert(this.obCarrierTaxRulesGroupShopDTO), true);
                }
                
                // Zone rows are written once each and do not depend on the shop list.
                foreach (ps_carrier_zoneDTO item in this.lstCarrierZoneDTO)
                {
                    item.Id_carrier = this.obCarrierDTO.Id_carrier;
                    ejecutarComando(this.obCarrierZoneDAO.insert(item), true);
                }
                //Insert de los costos "Born_in_price"
                if (this.lstRangePriceDTO.Count > 0)
                {
                    foreach (ps_range_priceDTO item in this.lstRangePriceDTO) //Iteración por el "primary Key"
                    {
                        item.Id_carrier = this.obCarrierDTO.Id_carrier;
                        // temp and item are the same object. The key written through temp is the
                        // one item.Id_range_price hands to the delivery rows below, so each range
                        // must be inserted before its deliveries.
                        ps_range_priceDTO temp = item; 
                        PK = ejecutarComando(this.obRangePriceDAO.insert(item), true);
                        temp.Id_range_price = PK.ToString();

                        foreach (ps_deliveryDTO item2 in item.lstDeliveryDTO)//Interación por el "primary Key"
                        {
                            item2.Id_carrier = this.obCarrierDTO.Id_carrier;
                            item2.Id_range_price = item.Id_range_price;
                            // Delivery rows under a price range get id_range_weight "0". The
                            // weight branch below does the reverse, setting id_range_price to "0".
                            item2.Id_range_weight = "0";
                            ejecutarComando(this.obDeliveryDAO.insert(item2), true);
                        }
                    }
                }

                // This branch uses the same pattern as the price branch: insert the weight range,
                // take its new key, then insert its delivery rows with id_range_price "0".
                if (this.lstRangeWeightDTO.Count > 0)
                {
                    foreach (ps_range_weightDTO item in this.lstRangeWeightDTO) //Iteración por el "primary Key"
                    {
                        item.Id_carrier = this.obCarrierDTO.Id_carrier;
                        ps_range_weightDTO temp = item;
                        PK = ejecutarComando(this.obRangeWeightDAO.insert(item), true);
                        temp.Id_range_weight = PK.ToString();

                        foreach (ps_deliveryDTO item2 in item.lstDeliveryDTO)//Interación por el "primary Key"
                        {
                            item2.Id_carrier = this.obCarrierDTO.Id_carrier;
                            item2.Id_range_weight = item.Id_range_weight;
                            item2.Id_range_price = "0";
                            ejecutarComando(this.obDeliveryDAO.insert(item2), true);
                        }
                    }
                }

                // The commit is reached only when every insert and update ran without throwing.
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                // Any exception from any step ends here: rechazarTransaccion is called, the
                // message is shown and false is returned. cerrarConexion still runs in finally.
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
        #endregion

        #region bool actualizar()
        /// <summary>
        /// Controlador para actualizar transportistas, esto se hará de la siguiente forma
        /// Se apaga el deleted y se hace una copia del mismo
        /// </summary>
        /// <returns></returns>
        public bool actualizar()
        {
            try
            {
                int PK;
                abrirConexion(false, false);

                iniciarTransaccion();

                // An update is stored as a new version. The loaded row is marked deleted and
                // updated, then the same DTO is inserted again as a new row with deleted "0". For
                // example, loading carrier 12 leads to row 12 with deleted=1 and a new row, say
                // 15, with id_reference 12. The code leaves the child rows that belong to 12 as
                // they are.
                obCarrierDTO.Deleted = "1";
                ejecutarComando(this.obCarrierDAO.update(obCarrierDTO), true);

                obCarrierDTO.Deleted                    = "0";
                obCarrierDTO.Id_reference               = obCarrierDTO.Id_carrier;
                // Id_carrier is cleared before the insert. The key returned by the insert is
                // written back on the next line.
                obCarrierDTO.Id_carrier                 = "";
                
                PK = ejecutarComando(this.obCarrierDAO.insert(obCarrierDTO), true);
                // The following update writes the DTO under its new id. Unlike guardar,
                // Id_reference keeps the previous carrier id here and does not take the new one.
                obCarrierDTO.Id_carrier = PK.ToString();

                //Actualiza el reference con el nuevo id insertado
                ejecutarComando(this.obCarrierDAO.update(obCarrierDTO), true);

                // From here on, the child rows are written exactly as in guardar, all under the
                // new carrier id.
                foreach (ps_carrier_groupDTO item in this.lstCarrierGroupDTO)
                {
                    item.Id_carrier = this.obCarrierDTO.Id_carrier;
                    ejecutarComando(this.obCarrierGroupDAO.insert(item), true);
                }

                // As in guardar, every language DTO is inserted once for each shop entry, with its
                // Id_shop rewritten each time, and one tax-group row is written per shop.
                foreach (ps_carrier_shopDTO item in this.lstCarrierShopDTO)
                {
                    item.Id_carrier = this.obCarrierDTO.Id_carrier;
                    ejecutarComando(this.obCarrierShopDAO.insert(item), true);

                    foreach (ps_carrier_langDTO item2 in this.lstCarrierLangDTO)
                    {
                        item2.Id_carrier = item.Id_carrier;
                        item2.Id_shop = item.Id_shop;
                        ejecutarComando(this.obCarrierLangDAO.insert(item2), true);
                    }
                    
                    // The same shared tax DTO is filled and inserted once per shop. Only the order
                    // of the assignments differs from guardar.
                    this.obCarrierTaxRulesGroupShopDTO.Id_shop = item.Id_shop;
                    this.obCarrierTaxRulesGroupShopDTO.Id_tax_rules_group = this.obCarrierDTO.Id_tax_rules_group;
                    this.obCarrierTaxRulesGroupShopDTO.Id_carrier = this.obCarrierDTO.Id_carrier;
                    ejecutarComando(this.obCarrierTaxRulesGroupShopDAO.insert(this.obCarrierTaxRulesGroupShopDTO), true);
                }
                
                foreach (ps_carrier_zoneDTO item in this.lstCarrierZoneDTO)
                {
                    item.Id_carrier = this.obCarrierDTO.Id_carrier;
                    ejecutarComando(this.obCarrierZoneDAO.insert(item), true);
                }
                //Insert de los costos "Born_in_price"
                if (this.lstRangePriceDTO.Count > 0)
                {
                    foreach (ps_range_priceDTO item in this.lstRangePriceDTO) //Iteración por el "primary Key"
                    {
                        item.Id_carrier = this.obCarrierDTO.Id_carrier;
                        // Here too temp is an alias of item, so the new range key reaches the
                        // delivery rows below.
                        ps_range_priceDTO temp = item;
                        PK = ejecutarComando(this.obRangePriceDAO.insert(item), true);
                        temp.Id_range_price = PK.ToString();

                        foreach (ps_deliveryDTO item2 in item.lstDeliveryDTO)//Interación por el "primary Key"
                        {
                            item2.Id_carrier = this.obCarrierDTO.Id_carrier;
                            item2.Id_range_price = item.Id_range_price;
                            item2.Id_range_weight = "0";
                            ejecutarComando(this.obDeliveryDAO.insert(item2), true);
                        }
                    }
                }

                // Weight ranges are written the same way as in guardar. If the carrier was loaded
                // with price ranges, this list is empty and the branch is skipped.
                if (this.lstRangeWeightDTO.Count > 0)
                {
                    foreach (ps_range_weightDTO item in this.lstRangeWeightDTO) //Iteración por el "primary Key"
                    {
                        item.Id_carrier = this.obCarrierDTO.Id_carrier;
                        ps_range_weightDTO temp = item;
                        PK = ejecutarComando(this.obRangeWeightDAO.insert(item), true);
                        temp.Id_range_weight = PK.ToString();

                        foreach (ps_deliveryDTO item2 in item.lstDeliveryDTO)//Interación por el "primary Key"
                        {
                            item2.Id_carrier = this.obCarrierDTO.Id_carrier;
                            item2.Id_range_weight = item.Id_range_weight;
                            item2.Id_range_price = "0";
                            ejecutarComando(this.obDeliveryDAO.insert(item2), true);
                        }
                    }
                }

                // The commit is reached only when the delete-mark update, the new insert and all
                // child inserts completed without an exception.
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                // Any failure calls rechazarTransaccion, shows the message and returns false; the
                // connection is closed in finally.
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
        #endregion

        #region bool eliminar(string strId)
        /// <summary>
        /// Método para eliminar un registro de transportistas
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public bool eliminar(string strId)
        {
            try
            {
                // A single delete command runs inside its own transaction. true is returned when
                // it throws nothing, and the catch path calls rechazarTransaccion and returns
                // false.
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando(this.obCarrierDAO.delete(strId), true).ToString();
                aceptarTransaccion();
                return true;
            }
            catch(Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
        #endregion

        #region public static void cargar_Transportistas_Producto_ToTree(TreeView trvTransportistas, string id_product, string id_shop)
        /// <summary>
        /// Fills a TreeView with one node for each non-deleted carrier that has a carrier_lang row
        /// in the selected shops and language. Nodes are ticked for the carriers linked to the
        /// given product in product_carrier.
        /// </summary>
        public static void cargar_Transportistas_Producto_ToTree(TreeView trvTransportistas, string id_product, string id_shop)
        {
            // A null or empty product id becomes "0", so the quoted product comparison always has
            // a value.
            if (string.IsNullOrEmpty(id_product)) 
            { 
                id_product = "0"; 
            }

            
            // The nodes are cleared first, so calling this again replaces the tree instead of
            // adding to it.
            trvTransportistas.Nodes.Clear();

            // The LEFT JOIN matches product_carrier on id_carrier_reference, the product id and
            // the given shop list. It returns '1' in the active column when a link exists and '0'
            // otherwise, so active here means linked and is not the carrier's own flag. GROUP BY
            // id_carrier gives one row per carrier even when several shops or languages match,
            // ordered by position.
            foreach (ps_carrierDTO baseCarrier in ValvaVan.View.Tools.ejecutaConsultaGenericoTabla<ps_carrierDTO>(
                "SELECT a.`id_carrier`,a.`name`,IF(c.`id_carrier_reference` is NULL, '0','1') as `active` " + 
                "FROM `" + Settings.Default.strBDPrefix + "carrier` a " + 
                "INNER JOIN `" + Settings.Default.strBDPrefix + "carrier_lang` b " +
                "ON a.id_carrier = b.id_carrier AND b.id_shop in (" + Settings.Default.strTiendasSeleccionadas + ") AND b.id_lang = " + Settings.Default.strIdLang + " " +
                "LEFT JOIN `" + Settings.Default.strBDPrefix + "product_carrier` c " + 
                "ON a.id_carrier = c.id_carrier_reference AND c.id_shop in (" + id_shop + ") AND c.id_product = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(id_product) + "' " + 
                "WHERE 1 AND a.`deleted` = 0 group by id_carrier ORDER BY a.`position` ASC;"))
            {
                TreeNode tn = new TreeNode();
                tn.Text = baseCarrier.Name;
                // The Tag holds the carrier id as a string, so callers can read back which
                // carriers are ticked.
                tn.Tag = baseCarrier.Id_carrier;
                if(baseCarrier.Active == "1")
                {
                    // Only the value "1" ticks a node; anything else leaves the node unchecked.
                    tn.Checked = true;
                }
                trvTransportistas.Nodes.Add(tn);
               
            }
            trvTransportistas.ExpandAll();
        }
        #endregion

        #region public static List<ps_carrierDTO> loadActiveCarriersToCmb()
        public static List<ps_carrierDTO> loadActiveCarriersToCmb()
        {
            // Returns only carriers that are active and not deleted, in ascending id order. With
            // SELECT *, the helper maps whichever carrier columns match the DTO.
            return ValvaVan.View.Tools.ejecutaConsultaGenericoTabla<ps_carrierDTO>(
                "SELECT * " +
                "FROM " + Settings.Default.strBDPrefix + "carrier WHERE active = 1 and deleted = 0 ORDER BY id_carrier ASC;");
        }
        #endregion
    }
}
