/*
 * Reads and writes terminal configuration rows through SQL text that is built by string
 * concatenation and run by the inherited ejecutarConsulta and ejecutarComando. Each table name is
 * the prefix held by the injected ISettingsService plus a fixed suffix, so the constructor's
 * service must be set before any call. Every write goes to tpv_specific_config_shop. Update finds
 * a row by id_tpv together with id_equipo_tpv, while Delete needs seven id columns to match. Each
 * value passes through escapar and is placed inside single quotes, and each *Directly method sends
 * the same statement as its plain counterpart with the same exception handling.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;


namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Tabla ps_tpv_specific_config de Prestashop
    /// Clase que gestiona el acceso a la tabla
    /// </summary>
    public class PsTpvSpecificConfigTable : QueryBD<ps_tpv_specific_configDTO>, IAccesoDatos<ps_tpv_specific_configDTO>
    {

        /// <summary>
        /// Source of strBDPrefix. It is read each time a statement is built rather than copied at
        /// construction, so the SQL uses whatever prefix the service holds at call time.
        /// </summary>
        private ISettingsService settingsService;

        /// <summary>
        /// The service is stored without a null check. A null here only shows up later, as a
        /// NullReferenceException, when the first statement reads strBDPrefix.
        /// </summary>
        public PsTpvSpecificConfigTable(ISettingsService settingsService){
          this.settingsService = settingsService;
        }
        /// <summary>
        /// Returns the rows of the prefixed tpv_specific_config table with no WHERE and no ORDER
        /// BY, so the list covers every terminal and device and the row order is not fixed.
        /// </summary>
        public async Task<List<ps_tpv_specific_configDTO>> Select()
        {
            List<ps_tpv_specific_configDTO> lstTpvSpecificConfig = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "tpv_specific_config;");

            return lstTpvSpecificConfig;
        }

        /// <summary>
        /// Filters on id_tpv alone and has no LIMIT, so a terminal with several id_equipo_tpv rows
        /// comes back as several entries.
        /// </summary>
        public async Task<List<ps_tpv_specific_configDTO>> Select(string strID)
        {
            // strID is escaped and wrapped in quotes, so it is compared as text. A null strID is
            // sent as an empty quoted string, not as NULL.
            List<ps_tpv_specific_configDTO> lstTpvSpecificConfig = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "tpv_specific_config_shop WHERE id_tpv = '" + escapar(strID) + "' ;");

            return lstTpvSpecificConfig;
        }


        /// <summary>
        /// Writes one new row with all 51 columns, including id_tpv and id_equipo_tpv, which Update
        /// later uses as its lookup key and never changes.
        /// </summary>
        public async Task<int> Insert(ps_tpv_specific_configDTO instance)
        {
            try
            {

              // The column list and the VALUES list are matched only by position. Adding a field
              // means inserting its name and its escapar term at the same place in both lists, or
              // values land in the wrong columns. Every value is quoted, so numeric and flag
              // columns are sent as strings.
              int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tpv_specific_config_shop` (`id_tpv`,`id_equipo_tpv`,`printer`,`ticket_type`,`cabecera`,`subcabecera`,`pie`,`img`,`cambio_al_inicio`,`id_warehouse`,`id_shop`,`apariencia_tpv`,`id_default_customer`,`id_default_order_state`,`id_default_category`,`ancho_ticket`,`lineas_editables_por_defecto`,`desactivar_imagen_ticket`,`no_imprimir_ticket_defecto`,`mostrar_nombre_empleado`,`mostrar_numero_pedido`,`mostrar_numero_factura`,`invertir_orden_ticket`,`imprimir_codigo_de_barras`,`descuento_y_precios_ps`,`recalcular_precios`,`mostrar_inactivos`,`ignorar_negativos`,`mostrar_agotados`,`color_agotados`,`mostrar_unidades`,`tramos_stock`,`cantidad_primer_tramo`,`cantidad_segundo_tramo`,`cantidad_tercer_tramo`,`color_primer_tramo`,`color_segundo_tramo`,`color_tercer_tramo`,`visionado_categorias`,`dos_lineas_categorias`,`desactivar_carrito`,`solo_un_tipo_iva`,`iva_por_defecto`,`fidelizacion_ps`,`bloqueo_inactividad`,`tiempo_bloqueo`,`estado_defecto`,`colorear_dto_producto`,`color_dto_producto`,`colorear_dto_total`,`color_dto_total`) VALUES('" + escapar(instance.Id_tpv) + "','" + escapar(instance.Id_equipo_tpv) + "','" + escapar(instance.Printer) + "','" + escapar(instance.Ticket_type) + "','" + escapar(instance.Cabecera) + "','" + escapar(instance.Subcabecera) + "','" + escapar(instance.Pie) + "','" + escapar(instance.Img) + "','" + escapar(instance.Cambio_al_inicio) + "','" + escapar(instance.Id_warehouse) + "','" + escapar(instance.Id_shop) + "','" + escapar(instance.Apariencia_tpv) + "','" + escapar(instance.Id_default_customer) + "','" + escapar(instance.Id_default_order_state) + "','" + escapar(instance.Id_default_category) + "','" + escapar(instance.Ancho_ticket) + "','" + escapar(instance.Lineas_editables_por_defecto) + "','" + escapar(instance.Desactivar_imagen_ticket) + "','" + escapar(instance.No_imprimir_ticket_defecto) + "','" + escapar(instance.Mostrar_nombre_empleado) + "','" + escapar(instance.Mostrar_numero_pedido) + "','" + escapar(instance.Mostrar_numero_factura) + "','" + escapar(instance.Invertir_orden_ticket) + "','" + escapar(instance.Imprimir_codigo_de_barras) + "','" + escapar(instance.Descuento_y_precios_ps) + "','" + escapar(instance.Recalcular_precios) + "','" + escapar(instance.Mostrar_inactivos) + "','" + escapar(instance.Ignorar_negativos) + "','" + escapar(instance.Mostrar_agotados) + "','" + escapar(instance.Color_agotados) + "','" + escapar(instance.Mostrar_unidades) + "','" + escapar(instance.Tramos_stock) + "','" + escapar(instance.Cantidad_primer_tramo) + "','" + escapar(instance.Cantidad_segundo_tramo) + "','" + escapar(instance.Cantidad_tercer_tramo) + "','" + escapar(instance.Color_primer_tramo) + "','" + escapar(instance.Color_segundo_tramo) + "','" + escapar(instance.Color_tercer_tramo) + "','" + escapar(instance.Visionado_categorias) + "','" + escapar(instance.Dos_lineas_categorias) + "','" + escapar(instance.Desactivar_carrito) + "','" + escapar(instance.Solo_un_tipo_iva) + "','" + escapar(instance.Iva_por_defecto) + "','" + escapar(instance.Fidelizacion_ps) + "','" + escapar(instance.Bloqueo_inactividad) + "','" + escapar(instance.Tiempo_bloqueo) + "','" + escapar(instance.Estado_defecto) + "','" + escapar(instance.Colorear_dto_producto) + "','" + escapar(instance.Color_dto_producto) + "','" + escapar(instance.Colorear_dto_total) + "','" + escapar(instance.Color_dto_total) + "');");

              // Passes on ejecutarComando's result unchanged; what that integer means is decided
              // by the base class.
              return baseId;
            }
            catch (Exception ex)
            {
                // Any exception raised while building or running the statement ends here as 0, so
                // no exception reaches the caller, and 0 is the only failure signal a caller
                // receives.
                return 0;
            }
        }

        /// <summary>
        /// Sends exactly the statement Insert sends and handles failures the same way, returning 0
        /// on any exception.
        /// </summary>
        public async Task<int> InsertDirectly(ps_tpv_specific_configDTO instance, string constant, string tableName)
        {
          try
          {
            // Kept character for character identical to the INSERT in Insert, so a column change
            // has to be copied into both strings.
            int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tpv_specific_config_shop` (`id_tpv`,`id_equipo_tpv`,`printer`,`ticket_type`,`cabecera`,`subcabecera`,`pie`,`img`,`cambio_al_inicio`,`id_warehouse`,`id_shop`,`apariencia_tpv`,`id_default_customer`,`id_default_order_state`,`id_default_category`,`ancho_ticket`,`lineas_editables_por_defecto`,`desactivar_imagen_ticket`,`no_imprimir_ticket_defecto`,`mostrar_nombre_empleado`,`mostrar_numero_pedido`,`mostrar_numero_factura`,`invertir_orden_ticket`,`imprimir_codigo_de_barras`,`descuento_y_precios_ps`,`recalcular_precios`,`mostrar_inactivos`,`ignorar_negativos`,`mostrar_agotados`,`color_agotados`,`mostrar_unidades`,`tramos_stock`,`cantidad_primer_tramo`,`cantidad_segundo_tramo`,`cantidad_tercer_tramo`,`color_primer_tramo`,`color_segundo_tramo`,`color_tercer_tramo`,`visionado_categorias`,`dos_lineas_categorias`,`desactivar_carrito`,`solo_un_tipo_iva`,`iva_por_defecto`,`fidelizacion_ps`,`bloqueo_inactividad`,`tiempo_bloqueo`,`estado_defecto`,`colorear_dto_producto`,`color_dto_producto`,`colorear_dto_total`,`color_dto_total`) VALUES('" + escapar(instance.Id_tpv) + "','" + escapar(instance.Id_equipo_tpv) + "','" + escapar(instance.Printer) + "','" + escapar(instance.Ticket_type) + "','" + escapar(instance.Cabecera) + "','" + escapar(instance.Subcabecera) + "','" + escapar(instance.Pie) + "','" + escapar(instance.Img) + "','" + escapar(instance.Cambio_al_inicio) + "','" + escapar(instance.Id_warehouse) + "','" + escapar(instance.Id_shop) + "','" + escapar(instance.Apariencia_tpv) + "','" + escapar(instance.Id_default_customer) + "','" + escapar(instance.Id_default_order_state) + "','" + escapar(instance.Id_default_category) + "','" + escapar(instance.Ancho_ticket) + "','" + escapar(instance.Lineas_editables_por_defecto) + "','" + escapar(instance.Desactivar_imagen_ticket) + "','" + escapar(instance.No_imprimir_ticket_defecto) + "','" + escapar(instance.Mostrar_nombre_empleado) + "','" + escapar(instance.Mostrar_numero_pedido) + "','" + escapar(instance.Mostrar_numero_factura) + "','" + escapar(instance.Invertir_orden_ticket) + "','" + escapar(instance.Imprimir_codigo_de_barras) + "','" + escapar(instance.Descuento_y_precios_ps) + "','" + escapar(instance.Recalcular_precios) + "','" + escapar(instance.Mostrar_inactivos) + "','" + escapar(instance.Ignorar_negativos) + "','" + escapar(instance.Mostrar_agotados) + "','" + escapar(instance.Color_agotados) + "','" + escapar(instance.Mostrar_unidades) + "','" + escapar(instance.Tramos_stock) + "','" + escapar(instance.Cantidad_primer_tramo) + "','" + escapar(instance.Cantidad_segundo_tramo) + "','" + escapar(instance.Cantidad_tercer_tramo) + "','" + escapar(instance.Color_primer_tramo) + "','" + escapar(instance.Color_segundo_tramo) + "','" + escapar(instance.Color_tercer_tramo) + "','" + escapar(instance.Visionado_categorias) + "','" + escapar(instance.Dos_lineas_categorias) + "','" + escapar(instance.Desactivar_carrito) + "','" + escapar(instance.Solo_un_tipo_iva) + "','" + escapar(instance.Iva_por_defecto) + "','" + escapar(instance.Fidelizacion_ps) + "','" + escapar(instance.Bloqueo_inactividad) + "','" + escapar(instance.Tiempo_bloqueo) + "','" + escapar(instance.Estado_defecto) + "','" + escapar(instance.Colorear_dto_producto) + "','" + escapar(instance.Color_dto_producto) + "','" + escapar(instance.Colorear_dto_total) + "','" + escapar(instance.Color_dto_total) + "');");

            return baseId;
          }
          catch (Exception ex)
          {
              // As in Insert, every exception is turned into 0 and nothing is rethrown.
              return 0;
          }
        }

        /// <summary>
        /// Overwrites every column except the two in the WHERE clause, so all 49 other DTO fields
        /// are written. A null field becomes an empty string rather than keeping the stored value.
        /// </summary>
        public async Task Update(ps_tpv_specific_configDTO instance)
        {
            // Exceptions reach the caller, but an update that matched no rows gives no sign.
            try
            {
              // Each SET pair keeps a column name next to its value, unlike the positional INSERT.
              // Because id_tpv and id_equipo_tpv only appear in the WHERE clause, this method
              // cannot move a row to a new key; changing either one on the DTO points the
              // statement at another row or at none.
              int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "tpv_specific_config_shop` set `printer`='" + escapar(instance.Printer) + "', `ticket_type`='" + escapar(instance.Ticket_type) + "', `cabecera`='" + escapar(instance.Cabecera) + "', `subcabecera`='" + escapar(instance.Subcabecera) + "', `pie`='" + escapar(instance.Pie) + "', `img`='" + escapar(instance.Img) + "', `cambio_al_inicio`='" + escapar(instance.Cambio_al_inicio) + "', `id_warehouse`='" + escapar(instance.Id_warehouse) + "', `id_shop`='" + escapar(instance.Id_shop) + "', `apariencia_tpv`='" + escapar(instance.Apariencia_tpv) + "', `id_default_customer`='" + escapar(instance.Id_default_customer) + "', `id_default_order_state`='" + escapar(instance.Id_default_order_state) + "', `id_default_category`='" + escapar(instance.Id_default_category) + "', `ancho_ticket`='" + escapar(instance.Ancho_ticket) + "', `lineas_editables_por_defecto`='" + escapar(instance.Lineas_editables_por_defecto) + "', `desactivar_imagen_ticket`='" + escapar(instance.Desactivar_imagen_ticket) + "', `no_imprimir_ticket_defecto`='" + escapar(instance.No_imprimir_ticket_defecto) + "', `mostrar_nombre_empleado`='" + escapar(instance.Mostrar_nombre_empleado) + "', `mostrar_numero_pedido`='" + escapar(instance.Mostrar_numero_pedido) + "', `mostrar_numero_factura`='" + escapar(instance.Mostrar_numero_factura) + "', `invertir_orden_ticket`='" + escapar(instance.Invertir_orden_ticket) + "', `imprimir_codigo_de_barras`='" + escapar(instance.Imprimir_codigo_de_barras) + "', `descuento_y_precios_ps`='" + escapar(instance.Descuento_y_precios_ps) + "', `recalcular_precios`='" + escapar(instance.Recalcular_precios) + "', `mostrar_inactivos`='" + escapar(instance.Mostrar_inactivos) + "', `ignorar_negativos`='" + escapar(instance.Ignorar_negativos) + "', `mostrar_agotados`='" + escapar(instance.Mostrar_agotados) + "', `color_agotados`='" + escapar(instance.Color_agotados) + "', `mostrar_unidades`='" + escapar(instance.Mostrar_unidades) + "', `tramos_stock`='" + escapar(instance.Tramos_stock) + "', `cantidad_primer_tramo`='" + escapar(instance.Cantidad_primer_tramo) + "', `cantidad_segundo_tramo`='" + escapar(instance.Cantidad_segundo_tramo) + "', `cantidad_tercer_tramo`='" + escapar(instance.Cantidad_tercer_tramo) + "', `color_primer_tramo`='" + escapar(instance.Color_primer_tramo) + "', `color_segundo_tramo`='" + escapar(instance.Color_segundo_tramo) + "', `color_tercer_tramo`='" + escapar(instance.Color_tercer_tramo) + "', `visionado_categorias`='" + escapar(instance.Visionado_categorias) + "', `dos_lineas_categorias`='" + escapar(instance.Dos_lineas_categorias) + "', `desactivar_carrito`='" + escapar(instance.Desactivar_carrito) + "', `solo_un_tipo_iva`='" + escapar(instance.Solo_un_tipo_iva) + "', `iva_por_defecto`='" + escapar(instance.Iva_por_defecto) + "', `fidelizacion_ps`='" + escapar(instance.Fidelizacion_ps) + "', `bloqueo_inactividad`='" + escapar(instance.Bloqueo_inactividad) + "', `tiempo_bloqueo`='" + escapar(instance.Tiempo_bloqueo) + "', `estado_defecto`='" + escapar(instance.Estado_defecto) + "', `colorear_dto_producto`='" + escapar(instance.Colorear_dto_producto) + "', `color_dto_producto`='" + escapar(instance.Color_dto_producto) + "', `colorear_dto_total`='" + escapar(instance.Colorear_dto_total) + "', `color_dto_total`='" + escapar(instance.Color_dto_total) + "'  where `id_tpv`= '" + escapar(instance.Id_tpv) + "' AND `id_equipo_tpv`='" + escapar(instance.Id_equipo_tpv) + "';");
            }
            catch(Exception ex){ throw; }
        }

        /// <summary>
        /// Same UPDATE and same rethrowing behaviour as Update; the two statement strings must be
        /// kept in step.
        /// </summary>
        public async Task UpdateDirectly(ps_tpv_specific_configDTO instance, string constant, string tableName)
        {
          try
          {
            // Example: a DTO with Id_tpv 3 and Id_equipo_tpv 7 updates only the row where id_tpv
            // is '3' and id_equipo_tpv is '7'. Rows for the other devices of terminal 3 keep their
            // settings.
            int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "tpv_specific_config_shop` set `printer`='" + escapar(instance.Printer) + "', `ticket_type`='" + escapar(instance.Ticket_type) + "', `cabecera`='" + escapar(instance.Cabecera) + "', `subcabecera`='" + escapar(instance.Subcabecera) + "', `pie`='" + escapar(instance.Pie) + "', `img`='" + escapar(instance.Img) + "', `cambio_al_inicio`='" + escapar(instance.Cambio_al_inicio) + "', `id_warehouse`='" + escapar(instance.Id_warehouse) + "', `id_shop`='" + escapar(instance.Id_shop) + "', `apariencia_tpv`='" + escapar(instance.Apariencia_tpv) + "', `id_default_customer`='" + escapar(instance.Id_default_customer) + "', `id_default_order_state`='" + escapar(instance.Id_default_order_state) + "', `id_default_category`='" + escapar(instance.Id_default_category) + "', `ancho_ticket`='" + escapar(instance.Ancho_ticket) + "', `lineas_editables_por_defecto`='" + escapar(instance.Lineas_editables_por_defecto) + "', `desactivar_imagen_ticket`='" + escapar(instance.Desactivar_imagen_ticket) + "', `no_imprimir_ticket_defecto`='" + escapar(instance.No_imprimir_ticket_defecto) + "', `mostrar_nombre_empleado`='" + escapar(instance.Mostrar_nombre_empleado) + "', `mostrar_numero_pedido`='" + escapar(instance.Mostrar_numero_pedido) + "', `mostrar_numero_factura`='" + escapar(instance.Mostrar_numero_factura) + "', `invertir_orden_ticket`='" + escapar(instance.Invertir_orden_ticket) + "', `imprimir_codigo_de_barras`='" + escapar(instance.Imprimir_codigo_de_barras) + "', `descuento_y_precios_ps`='" + escapar(instance.Descuento_y_precios_ps) + "', `recalcular_precios`='" + escapar(instance.Recalcular_precios) + "', `mostrar_inactivos`='" + escapar(instance.Mostrar_inactivos) + "', `ignorar_negativos`='" + escapar(instance.Ignorar_negativos) + "', `mostrar_agotados`='" + escapar(instance.Mostrar_agotados) + "', `color_agotados`='" + escapar(instance.Color_agotados) + "', `mostrar_unidades`='" + escapar(instance.Mostrar_unidades) + "', `tramos_stock`='" + escapar(instance.Tramos_stock) + "', `cantidad_primer_tramo`='" + escapar(instance.Cantidad_primer_tramo) + "', `cantidad_segundo_tramo`='" + escapar(instance.Cantidad_segundo_tramo) + "', `cantidad_tercer_tramo`='" + escapar(instance.Cantidad_tercer_tramo) + "', `color_primer_tramo`='" + escapar(instance.Color_primer_tramo) + "', `color_segundo_tramo`='" + escapar(instance.Color_segundo_tramo) + "', `color_tercer_tramo`='" + escapar(instance.Color_tercer_tramo) + "', `visionado_categorias`='" + escapar(instance.Visionado_categorias) + "', `dos_lineas_categorias`='" + escapar(instance.Dos_lineas_categorias) + "', `desactivar_carrito`='" + escapar(instance.Desactivar_carrito) + "', `solo_un_tipo_iva`='" + escapar(instance.Solo_un_tipo_iva) + "', `iva_por_defecto`='" + escapar(instance.Iva_por_defecto) + "', `fidelizacion_ps`='" + escapar(instance.Fidelizacion_ps) + "', `bloqueo_inactividad`='" + escapar(instance.Bloqueo_inactividad) + "', `tiempo_bloqueo`='" + escapar(instance.Tiempo_bloqueo) + "', `estado_defecto`='" + escapar(instance.Estado_defecto) + "', `colorear_dto_producto`='" + escapar(instance.Colorear_dto_producto) + "', `color_dto_producto`='" + escapar(instance.Color_dto_producto) + "', `colorear_dto_total`='" + escapar(instance.Colorear_dto_total) + "', `color_dto_total`='" + escapar(instance.Color_dto_total) + "'  where `id_tpv`= '" + escapar(instance.Id_tpv) + "' AND `id_equipo_tpv`='" + escapar(instance.Id_equipo_tpv) + "';");
          }
          catch(Exception ex){ throw; }

        }

        /// <summary>
        /// Removes rows only when all seven columns match the DTO: id_default_category,
        /// id_default_customer, id_default_order_state, id_equipo_tpv, id_shop, id_tpv and
        /// id_warehouse. A DTO whose defaults were changed after it was loaded matches no stored
        /// row, so nothing is deleted.
        /// </summary>
        public async Task Delete(ps_tpv_specific_configDTO instance)
        {
            // Example: a stored row with id_tpv 1, id_equipo_tpv 2 and id_shop 1 stays in place if
            // the DTO carries id_shop 2, even though the terminal and device ids agree.
            try
            {
              // This statement targets tpv_specific_config_shop, the table Insert and Update write.
              int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "tpv_specific_config_shop` WHERE `id_default_category` = '" + escapar(instance.Id_default_category) + "' AND `id_default_customer`= '" + escapar(instance.Id_default_customer) + "' AND `id_default_order_state`= '" + escapar(instance.Id_default_order_state) + "' AND `id_equipo_tpv`= '" + escapar(instance.Id_equipo_tpv) + "' AND `id_shop`= '" + escapar(instance.Id_shop) + "' AND `id_tpv`= '" + escapar(instance.Id_tpv) + "' AND `id_warehouse`= '" + escapar(instance.Id_warehouse) + "';");
            }
            catch(Exception ex){ throw; }
        }

        /// <summary>
        /// Issues the same seven-column DELETE as Delete and rethrows exceptions in the same way.
        /// </summary>
        public async Task DeleteDirectly(ps_tpv_specific_configDTO instance, string constant, string tableName)
        {
          try
          {
            // Kept identical to Delete's statement, so a change to the match columns belongs in
            // both.
            int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "tpv_specific_config_shop` WHERE `id_default_category` = '" + escapar(instance.Id_default_category) + "' AND `id_default_customer`= '" + escapar(instance.Id_default_customer) + "' AND `id_default_order_state`= '" + escapar(instance.Id_default_order_state) + "' AND `id_equipo_tpv`= '" + escapar(instance.Id_equipo_tpv) + "' AND `id_shop`= '" + escapar(instance.Id_shop) + "' AND `id_tpv`= '" + escapar(instance.Id_tpv) + "' AND `id_warehouse`= '" + escapar(instance.Id_warehouse) + "';");
          }
          catch (Exception ex){ throw; }
        }

        /// <summary>
        /// Turns any value into the body of a quoted SQL literal. Null becomes an empty string, so
        /// a null field is stored as '' rather than SQL NULL. Other values are turned into text
        /// through ToString, so numbers and dates follow the current culture's format. Each
        /// backslash and each single quote is then doubled. Example: it's a\b becomes it''s a\\b.
        /// </summary>
        private static string escapar(object valor)
        {
            // The result is only meaningful inside a '...' literal; every caller adds the
            // surrounding quotes itself.
            return valor == null ? "" : ("" + valor).Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
