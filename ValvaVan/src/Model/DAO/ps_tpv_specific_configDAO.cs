using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Per till and equipment settings in tpv_specific_config_shop (the older tpv_specific_config
    /// is only read to copy its rows over). Columns match the DTO properties by name.
    /// </summary>
    public class ps_tpv_specific_configDAO : Accesobd
    {
        private static string tabla { get { return Settings.Default.strBDPrefix + "tpv_specific_config_shop"; } }
        private static string tablaOld { get { return Settings.Default.strBDPrefix + "tpv_specific_config"; } }

        private static readonly string[] columnas = {
            "id_tpv INT(11) NOT NULL", "id_equipo_tpv INT(11) NOT NULL", "printer VARCHAR(255) NOT NULL DEFAULT ''",
            "ticket_type INT(11) NOT NULL DEFAULT 0", "cabecera TEXT NULL", "subcabecera TEXT NULL", "pie TEXT NULL",
            "img VARCHAR(255) NOT NULL DEFAULT '0'", "cambio_al_inicio DECIMAL(20,2) NOT NULL DEFAULT 0",
            "id_warehouse INT(11) NOT NULL DEFAULT 0", "id_shop INT(11) NOT NULL DEFAULT 0", "apariencia_tpv INT(11) NOT NULL DEFAULT 1",
            "id_default_customer INT(11) NOT NULL DEFAULT 0", "id_default_order_state INT(11) NOT NULL DEFAULT 0",
            "id_default_category INT(11) NOT NULL DEFAULT 0", "ancho_ticket INT(11) NOT NULL DEFAULT 80",
            "lineas_editables_por_defecto INT(1) NOT NULL DEFAULT 1", "desactivar_imagen_ticket INT(1) NOT NULL DEFAULT 0",
            "no_imprimir_ticket_defecto INT(1) NOT NULL DEFAULT 0", "mostrar_nombre_empleado INT(1) NOT NULL DEFAULT 1",
            "mostrar_numero_pedido INT(1) NOT NULL DEFAULT 0", "mostrar_numero_factura INT(1) NOT NULL DEFAULT 0",
            "invertir_orden_ticket INT(1) NOT NULL DEFAULT 0", "imprimir_codigo_de_barras INT(1) NOT NULL DEFAULT 1",
            "descuento_y_precios_ps INT(1) NOT NULL DEFAULT 1", "recalcular_precios INT(1) NOT NULL DEFAULT 1",
            "mostrar_inactivos INT(1) NOT NULL DEFAULT 1", "ignorar_negativos INT(1) NOT NULL DEFAULT 0",
            "mostrar_agotados INT(1) NOT NULL DEFAULT 1", "color_agotados VARCHAR(32) NOT NULL DEFAULT 'Red'",
            "mostrar_unidades INT(1) NOT NULL DEFAULT 1", "tramos_stock INT(1) NOT NULL DEFAULT 0",
            "cantidad_primer_tramo INT(11) NOT NULL DEFAULT 0", "cantidad_segundo_tramo INT(11) NOT NULL DEFAULT 0",
            "cantidad_tercer_tramo INT(11) NOT NULL DEFAULT 0", "color_primer_tramo VARCHAR(32) NOT NULL DEFAULT 'Red'",
            "color_segundo_tramo VARCHAR(32) NOT NULL DEFAULT 'Red'", "color_tercer_tramo VARCHAR(32) NOT NULL DEFAULT 'Red'",
            "visionado_categorias INT(1) NOT NULL DEFAULT 1", "dos_lineas_categorias INT(1) NOT NULL DEFAULT 0",
            "desactivar_carrito INT(1) NOT NULL DEFAULT 0", "solo_un_tipo_iva INT(1) NOT NULL DEFAULT 0",
            "iva_por_defecto INT(11) NOT NULL DEFAULT 0", "fidelizacion_ps INT(1) NOT NULL DEFAULT 0",
            "bloqueo_inactividad INT(1) NOT NULL DEFAULT 0", "tiempo_bloqueo INT(11) NOT NULL DEFAULT 0",
            "estado_defecto INT(11) NOT NULL DEFAULT 0", "colorear_dto_producto INT(1) NOT NULL DEFAULT 1",
            "color_dto_producto VARCHAR(32) NOT NULL DEFAULT '#c8f3ff'", "colorear_dto_total INT(1) NOT NULL DEFAULT 1",
            "color_dto_total VARCHAR(32) NOT NULL DEFAULT '#b3e6b9'", "id_currency INT(11) DEFAULT '0'",
            "id_country INT(11) DEFAULT '0'", "uds_decimales INT(11) DEFAULT '2'",
            "simplificada_siempre INT(1) NOT NULL DEFAULT 0", "ticket_variable INT(1) NOT NULL DEFAULT 0",
            "offline_images INT(1) NOT NULL DEFAULT 0", "busqueda_intensiva INT(1) NOT NULL DEFAULT 0",
            "precios_tienda_fisica INT(1) NOT NULL DEFAULT 0", "selected_transportista INT(11) NOT NULL DEFAULT 0",
            "crear_pedido_devolucion INT(1) NOT NULL DEFAULT 1", "calcular_precios_intermedios INT(1) NOT NULL DEFAULT 1",
            "guardar_precios_redondeados INT(1) NOT NULL DEFAULT 1", "send_invoice_mail INT(1) NOT NULL DEFAULT 0",
            "send_mail_config_subject VARCHAR(255) NOT NULL DEFAULT ''", "send_mail_config_body TEXT NULL",
            "save_csv INT(1) NOT NULL DEFAULT 0" };

        // settingsToBd hands these four over already escaped for a quoted literal.
        private static readonly HashSet<string> yaEscapadas = new HashSet<string> { "printer", "cabecera", "subcabecera", "pie" };

        private static string nombre(string columna) { return columna.Split(' ')[0]; }

        private static string valor(ps_tpv_specific_configDTO dto, string columna)
        {
            var p = typeof(ps_tpv_specific_configDTO).GetProperty(columna, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase);
            return Convert.ToString(p.GetValue(dto, null), CultureInfo.InvariantCulture);
        }

        private bool existeTabla(string nombreTabla)
        {
            abrirConexion();
            return ejecutarConsulta(conexion, "select Table_Name from information_schema.TABLES where Table_Name = :p0 and TABLE_SCHEMA = :p1", nombreTabla, Settings.Default.strBD).Rows.Count > 0;
        }

        private List<string> columnasTabla(string nombreTabla)
        {
            abrirConexion();
            return ejecutarConsulta(conexion, "select COLUMN_NAME from information_schema.COLUMNS where TABLE_NAME = :p0 and TABLE_SCHEMA = :p1", nombreTabla, Settings.Default.strBD)
                .AsEnumerable().Select(r => r[0].ToString().ToLower()).ToList();
        }

        public bool exist() { return existeTabla(tabla); }

        public bool existOld() { return existeTabla(tablaOld); }

        public void create()
        {
            abrirConexion();
            ejecutarComando("CREATE TABLE IF NOT EXISTS `" + tabla + "` (" + string.Join(",", columnas.Select(c => "`" + nombre(c) + "` " + c.Substring(nombre(c).Length + 1)))
                + ", PRIMARY KEY (`id_tpv`,`id_equipo_tpv`)) ENGINE=InnoDB DEFAULT CHARSET=utf8;", false);
        }

        /// <summary>Copies the rows of the old table, in the columns both tables have.</summary>
        public void export()
        {
            List<string> comunes = columnasTabla(tablaOld).Intersect(columnas.Select(nombre)).ToList();
            if (comunes.Count == 0) return;
            string lista = "`" + string.Join("`,`", comunes) + "`";
            ejecutarComando("INSERT IGNORE INTO `" + tabla + "` (" + lista + ") SELECT " + lista + " FROM `" + tablaOld + "`;", false);
        }

        /// <summary>Adds the columns an older table lacks.</summary>
        public void alter()
        {
            List<string> existentes = columnasTabla(tabla);
            foreach (string c in columnas.Where(c => !existentes.Contains(nombre(c))))
            {
                ejecutarComando("ALTER TABLE `" + tabla + "` ADD `" + nombre(c) + "` " + c.Substring(nombre(c).Length + 1) + ";", false);
            }
        }

        public void AlterTable()
        {
            if (exist()) alter();
        }

        /// <summary>The cart is switched off for no till any more; the flag is cleared in every row.</summary>
        public void desactivarCarrito()
        {
            abrirConexion();
            ejecutarComando("UPDATE `" + tabla + "` SET `desactivar_carrito` = 0;", false);
        }

        /// <summary>id_tpv, id_equipo_tpv and the ten next columns come first, in the order getConfiguracionEquipoTpv reads by position.</summary>
        public DataTable select(string strIdTpv, string strIdEquipo)
        {
            abrirConexion();
            return ejecutarConsulta(conexion, "SELECT `id_tpv`,`id_equipo_tpv`,`printer`,`ticket_type`,`cabecera`,`subcabecera`,`pie`,`img`,`cambio_al_inicio`,`id_warehouse`,`id_shop`,`apariencia_tpv`, c.* FROM `" + tabla + "` c WHERE `id_tpv` = :p0 AND `id_equipo_tpv` = :p1", strIdTpv, strIdEquipo);
        }

        /// <summary>The row of a till and equipment as a DTO, or null when there is none.</summary>
        public ps_tpv_specific_configDTO GetConfigByTPVId(string strIdTpv, string strIdEquipo)
        {
            abrirConexion();
            DataTable dt = ejecutarConsulta(conexion, "SELECT * FROM `" + tabla + "` WHERE `id_tpv` = :p0 AND `id_equipo_tpv` = :p1 LIMIT 1", strIdTpv, strIdEquipo);
            if (dt.Rows.Count == 0) return null;
            ps_tpv_specific_configDTO dto = new ps_tpv_specific_configDTO();
            foreach (var p in typeof(ps_tpv_specific_configDTO).GetProperties())
            {
                if (p.CanWrite && dt.Columns.Contains(p.Name) && !(dt.Rows[0][p.Name] is DBNull))
                {
                    p.SetValue(dto, Convert.ChangeType(dt.Rows[0][p.Name], p.PropertyType, CultureInfo.InvariantCulture), null);
                }
            }
            return dto;
        }

        public string insert(ps_tpv_specific_configDTO obNuevo)
        {
            return "INSERT INTO `" + tabla + "` (`" + string.Join("`,`", columnas.Select(nombre)) + "`) VALUES ('"
                + string.Join("','", columnas.Select(c => SqlTexto.Escapar(valor(obNuevo, nombre(c))))) + "');";
        }

        public string update(ps_tpv_specific_configDTO obActualizar)
        {
            return "UPDATE `" + tabla + "` SET " + string.Join(", ", columnas.Skip(2).Select(nombre).Select(n => "`" + n + "` = '" + (yaEscapadas.Contains(n) ? valor(obActualizar, n) : SqlTexto.Escapar(valor(obActualizar, n))) + "'"))
                + " WHERE `id_tpv` = '" + SqlTexto.Escapar(obActualizar.Id_tpv) + "' AND `id_equipo_tpv` = '" + SqlTexto.Escapar(obActualizar.Id_equipo_tpv) + "';";
        }

        public void saveSendMailData(ps_tpv_specific_configDTO obConfig)
        {
            abrirConexion();
            ejecutarConsulta(conexion, "UPDATE `" + tabla + "` SET `send_mail_config_subject` = :p0, `send_mail_config_body` = :p1 WHERE `id_tpv` = :p2 AND `id_equipo_tpv` = :p3",
                obConfig.send_mail_config_subject, obConfig.send_mail_config_body, obConfig.Id_tpv, obConfig.Id_equipo_tpv);
        }

        /// <summary>The till whose session took the order; the current till when the order has none.</summary>
        public string get_TPV_ID_from_ID_order(string id_order)
        {
            abrirConexion();
            DataTable dt = ejecutarConsulta(conexion, "SELECT c.`id_tpv` FROM `" + Settings.Default.strBDPrefix + "tpv_connection_orders` o INNER JOIN `" + Settings.Default.strBDPrefix
                + "tpv_connections` c ON c.`id_tpv_connection` = o.`id_tpv_connection` WHERE o.`id_order` = :p0 LIMIT 1", id_order);
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : Settings.Default.strIdTPV;
        }
    }
}
