/*
 * Holds the per-tpv configuration as one flat object. Most settings are string properties whose
 * setters store the value and then raise PropertyChanged with their own name, so bound views
 * refresh on each change. Four properties near the end (Id_currency, Id_country, Uds_decimales,
 * SimboloMoneda) have backing fields but setters that raise nothing, and the trailing int settings
 * are auto-properties that also raise nothing. Two read-only bools, only_offline_images and
 * usar_busqueda_intensiva, are derived from int settings on every read. No property validates,
 * parses or defaults its input.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_tpv_specific_configDTO : INotifyPropertyChanged
    {
        /// <summary>
        /// Every notifying setter in this class follows one order: assign the backing field, then
        /// raise the event. A handler that reads the property back therefore sees the new value;
        /// raising first would hand listeners the old one.
        /// </summary>
        private string id_tpv;

        public string Id_tpv
        {
            get { return id_tpv; }
            set
            {
                id_tpv = value;
                // The name string must match the property name exactly. A misspelling such as
                // "Id_Tpv" would still raise the event, but listeners bound to Id_tpv would ignore
                // it and keep showing the stale value.
                RaisePropertyChanged("Id_tpv");
            }
        }

        private string name;

        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                RaisePropertyChanged("Name");
            }
        }

        private string id_equipo_tpv;

        public string Id_equipo_tpv
        {
            get { return id_equipo_tpv; }
            set
            {
                id_equipo_tpv = value;
                RaisePropertyChanged("Id_equipo_tpv");
            }
        }

        /// <summary>
        /// Printer keeps whatever text is assigned, including an empty string or null, so code that
        /// reads it must handle both.
        /// </summary>
        private string printer;

        public string Printer
        {
            get { return printer; }
            set
            {
                printer = value;
                RaisePropertyChanged("Printer");
            }
        }

        private string ticket_type;

        public string Ticket_type
        {
            get { return ticket_type; }
            set
            {
                ticket_type = value;
                RaisePropertyChanged("Ticket_type");
            }
        }

        /// <summary>
        /// Cabecera, Subcabecera and Pie are plain strings with no length limit applied here, and
        /// multi-line text is kept as assigned.
        /// </summary>
        private string cabecera;

        public string Cabecera
        {
            get { return cabecera; }
            set
            {
                cabecera = value;
                RaisePropertyChanged("Cabecera");
            }
        }

        private string subcabecera;

        public string Subcabecera
        {
            get { return subcabecera; }
            set
            {
                subcabecera = value;
                RaisePropertyChanged("Subcabecera");
            }
        }

        private string pie;

        public string Pie
        {
            get { return pie; }
            set
            {
                pie = value;
                RaisePropertyChanged("Pie");
            }
        }

        /// <summary>
        /// Img holds a string only. No file or image is loaded or checked when it is set.
        /// </summary>
        private string img;

        public string Img
        {
            get { return img; }
            set
            {
                img = value;
                RaisePropertyChanged("Img");
            }
        }

        private string cambio_al_inicio;

        public string Cambio_al_inicio
        {
            get { return cambio_al_inicio; }
            set
            {
                cambio_al_inicio = value;
                RaisePropertyChanged("Cambio_al_inicio");
            }
        }

        /// <summary>
        /// Id_warehouse, Id_shop and Id_shop_group are separate strings. Setting one never changes
        /// the others, so keeping them consistent is the caller's job.
        /// </summary>
        private string id_warehouse;

        public string Id_warehouse
        {
            get { return id_warehouse; }
            set
            {
                id_warehouse = value;
                RaisePropertyChanged("Id_warehouse");
            }
        }

        private string id_shop;

        public string Id_shop
        {
            get { return id_shop; }
            set
            {
                id_shop = value;
                RaisePropertyChanged("Id_shop");
            }
        }

        private string id_shop_group;

        public string Id_shop_group
        {
            get { return id_shop_group; }
            set
            {
                id_shop_group = value;
                RaisePropertyChanged("Id_shop_group");
            }
        }

        private string apariencia_tpv;

        public string Apariencia_tpv
        {
            get { return apariencia_tpv; }
            set
            {
                apariencia_tpv = value;
                RaisePropertyChanged("Apariencia_tpv");
            }
        }

        private string id_default_customer;

        public string Id_default_customer
        {
            get { return id_default_customer; }
            set
            {
                id_default_customer = value;
                RaisePropertyChanged("Id_default_customer");
            }
        }

        private string id_default_order_state;

        public string Id_default_order_state
        {
            get { return id_default_order_state; }
            set
            {
                id_default_order_state = value;
                RaisePropertyChanged("Id_default_order_state");
            }
        }

        private string id_default_category;

        public string Id_default_category
        {
            get { return id_default_category; }
            set
            {
                id_default_category = value;
                RaisePropertyChanged("Id_default_category");
            }
        }

        /// <summary>
        /// Ancho_ticket is kept as text. A reader that needs a number must parse it and decide how
        /// to handle "", null or non-numeric values.
        /// </summary>
        private string ancho_ticket;

        public string Ancho_ticket
        {
            get { return ancho_ticket; }
            set
            {
                ancho_ticket = value;
                RaisePropertyChanged("Ancho_ticket");
            }
        }

        /// <summary>
        /// These settings are all strings, so any interpretation, such as treating a value as a
        /// switch, lives in the code that reads them. The class stores them unchanged and applies
        /// no rule for which text means enabled.
        /// </summary>
        private string lineas_editables_por_defecto;

        public string Lineas_editables_por_defecto
        {
            get { return lineas_editables_por_defecto; }
            set
            {
                lineas_editables_por_defecto = value;
                RaisePropertyChanged("Lineas_editables_por_defecto");
            }
        }

        private string desactivar_imagen_ticket;

        public string Desactivar_imagen_ticket
        {
            get { return desactivar_imagen_ticket; }
            set
            {
                desactivar_imagen_ticket = value;
                RaisePropertyChanged("Desactivar_imagen_ticket");
            }
        }

        private string no_imprimir_ticket_defecto;

        public string No_imprimir_ticket_defecto
        {
            get { return no_imprimir_ticket_defecto; }
            set
            {
                no_imprimir_ticket_defecto = value;
                RaisePropertyChanged("No_imprimir_ticket_defecto");
            }
        }

        private string mostrar_nombre_empleado;

        public string Mostrar_nombre_empleado
        {
            get { return mostrar_nombre_empleado; }
            set
            {
                mostrar_nombre_empleado = value;
                RaisePropertyChanged("Mostrar_nombre_empleado");
            }
        }

        private string mostrar_numero_pedido;

        public string Mostrar_numero_pedido
        {
            get { return mostrar_numero_pedido; }
            set
            {
                mostrar_numero_pedido = value;
                RaisePropertyChanged("Mostrar_numero_pedido");
            }
        }

        private string mostrar_numero_factura;

        public string Mostrar_numero_factura
        {
            get { return mostrar_numero_factura; }
            set
            {
                mostrar_numero_factura = value;
                RaisePropertyChanged("Mostrar_numero_factura");
            }
        }

        private string invertir_orden_ticket;

        public string Invertir_orden_ticket
        {
            get { return invertir_orden_ticket; }
            set
            {
                invertir_orden_ticket = value;
                RaisePropertyChanged("Invertir_orden_ticket");
            }
        }

        private string imprimir_codigo_de_barras;

        public string Imprimir_codigo_de_barras
        {
            get { return imprimir_codigo_de_barras; }
            set
            {
                imprimir_codigo_de_barras = value;
                RaisePropertyChanged("Imprimir_codigo_de_barras");
            }
        }

        private string descuento_y_precios_ps;

        public string Descuento_y_precios_ps
        {
            get { return descuento_y_precios_ps; }
            set
            {
                descuento_y_precios_ps = value;
                RaisePropertyChanged("Descuento_y_precios_ps");
            }
        }

        private string recalcular_precios;

        public string Recalcular_precios
        {
            get { return recalcular_precios; }
            set
            {
                recalcular_precios = value;
                RaisePropertyChanged("Recalcular_precios");
            }
        }

        private string mostrar_inactivos;

        public string Mostrar_inactivos
        {
            get { return mostrar_inactivos; }
            set
            {
                mostrar_inactivos = value;
                RaisePropertyChanged("Mostrar_inactivos");
            }
        }

        private string ignorar_negativos;

        public string Ignorar_negativos
        {
            get { return ignorar_negativos; }
            set
            {
                ignorar_negativos = value;
                RaisePropertyChanged("Ignorar_negativos");
            }
        }

        private string mostrar_agotados;

        public string Mostrar_agotados
        {
            get { return mostrar_agotados; }
            set
            {
                mostrar_agotados = value;
                RaisePropertyChanged("Mostrar_agotados");
            }
        }

        private string color_agotados;

        public string Color_agotados
        {
            get { return color_agotados; }
            set
            {
                color_agotados = value;
                RaisePropertyChanged("Color_agotados");
            }
        }

        private string mostrar_unidades;

        public string Mostrar_unidades
        {
            get { return mostrar_unidades; }
            set
            {
                mostrar_unidades = value;
                RaisePropertyChanged("Mostrar_unidades");
            }
        }

        /// <summary>
        /// Tramos_stock and the three Cantidad_*_tramo and Color_*_tramo values form numbered
        /// groups by name. The class does not check that the quantities are numeric or ordered, so
        /// a first quantity larger than the second is stored as is.
        /// </summary>
        private string tramos_stock;

        public string Tramos_stock
        {
            get { return tramos_stock; }
            set
            {
                tramos_stock = value;
                RaisePropertyChanged("Tramos_stock");
            }
        }

        private string cantidad_primer_tramo;

        public string Cantidad_primer_tramo
        {
            get { return cantidad_primer_tramo; }
            set
            {
                cantidad_primer_tramo = value;
                RaisePropertyChanged("Cantidad_primer_tramo");
            }
        }

        private string cantidad_segundo_tramo;

        public string Cantidad_segundo_tramo
        {
            get { return cantidad_segundo_tramo; }
            set
            {
                cantidad_segundo_tramo = value;
                RaisePropertyChanged("Cantidad_segundo_tramo");
            }
        }

        private string cantidad_tercer_tramo;

        public string Cantidad_tercer_tramo
        {
            get { return cantidad_tercer_tramo; }
            set
            {
                cantidad_tercer_tramo = value;
                RaisePropertyChanged("Cantidad_tercer_tramo");
            }
        }

        /// <summary>
        /// Color strings are stored without checking their format. Whatever notation the reader
        /// expects must be written by the caller.
        /// </summary>
        private string color_primer_tramo;

        public string Color_primer_tramo
        {
            get { return color_primer_tramo; }
            set
            {
                color_primer_tramo = value;
                RaisePropertyChanged("Color_primer_tramo");
            }
        }

        private string color_segundo_tramo;

        public string Color_segundo_tramo
        {
            get { return color_segundo_tramo; }
            set
            {
                color_segundo_tramo = value;
                RaisePropertyChanged("Color_segundo_tramo");
            }
        }

        private string color_tercer_tramo;

        public string Color_tercer_tramo
        {
            get { return color_tercer_tramo; }
            set
            {
                color_tercer_tramo = value;
                RaisePropertyChanged("Color_tercer_tramo");
            }
        }

        private string visionado_categorias;

        public string Visionado_categorias
        {
            get { return visionado_categorias; }
            set
            {
                visionado_categorias = value;
                RaisePropertyChanged("Visionado_categorias");
            }
        }

        private string dos_lineas_categorias;

        public string Dos_lineas_categorias
        {
            get { return dos_lineas_categorias; }
            set
            {
                dos_lineas_categorias = value;
                RaisePropertyChanged("Dos_lineas_categorias");
            }
        }

        private string desactivar_carrito;

        public string Desactivar_carrito
        {
            get { return desactivar_carrito; }
            set
            {
                desactivar_carrito = value;
                RaisePropertyChanged("Desactivar_carrito");
            }
        }

        private string solo_un_tipo_iva;

        public string Solo_un_tipo_iva
        {
            get { return solo_un_tipo_iva; }
            set
            {
                solo_un_tipo_iva = value;
                RaisePropertyChanged("Solo_un_tipo_iva");
            }
        }

        private string iva_por_defecto;

        public string Iva_por_defecto
        {
            get { return iva_por_defecto; }
            set
            {
                iva_por_defecto = value;
                RaisePropertyChanged("Iva_por_defecto");
            }
        }

        private string fidelizacion_ps;

        public string Fidelizacion_ps
        {
            get { return fidelizacion_ps; }
            set
            {
                fidelizacion_ps = value;
                RaisePropertyChanged("Fidelizacion_ps");
            }
        }

        /// <summary>
        /// Bloqueo_inactividad and Tiempo_bloqueo are independent strings. Setting one does not
        /// clear or default the other, and Tiempo_bloqueo is not parsed into a duration here.
        /// </summary>
        private string bloqueo_inactividad;

        public string Bloqueo_inactividad
        {
            get { return bloqueo_inactividad; }
            set
            {
                bloqueo_inactividad = value;
                RaisePropertyChanged("Bloqueo_inactividad");
            }
        }

        private string tiempo_bloqueo;

        public string Tiempo_bloqueo
        {
            get { return tiempo_bloqueo; }
            set
            {
                tiempo_bloqueo = value;
                RaisePropertyChanged("Tiempo_bloqueo");
            }
        }

        private string estado_defecto;

        public string Estado_defecto
        {
            get { return estado_defecto; }
            set
            {
                estado_defecto = value;
                RaisePropertyChanged("Estado_defecto");
            }
        }

        /// <summary>
        /// Colorear_dto_producto pairs by name with Color_dto_producto, and Colorear_dto_total with
        /// Color_dto_total. Each of the four is set and notified on its own.
        /// </summary>
        private string colorear_dto_producto;
        public string Colorear_dto_producto
        {
            get { return colorear_dto_producto; }
            set
            {
                colorear_dto_producto = value;
                RaisePropertyChanged("Colorear_dto_producto");
            }
        }

        private string color_dto_producto;
        public string Color_dto_producto
        {
            get { return color_dto_producto; }
            set
            {
                color_dto_producto = value;
                RaisePropertyChanged("Color_dto_producto");
            }
        }

        private string colorear_dto_total;
        public string Colorear_dto_total
        {
            get { return colorear_dto_total; }
            set
            {
                colorear_dto_total = value;
                RaisePropertyChanged("Colorear_dto_total");
            }
        }

        private string color_dto_total;
        public string Color_dto_total
        {
            get { return color_dto_total; }
            set
            {
                color_dto_total = value;
                RaisePropertyChanged("Color_dto_total");
            }
        }

        /// <summary>
        /// Unlike the properties above, these four setters only assign the backing field and raise
        /// no PropertyChanged. A view bound to Id_currency, Id_country, Uds_decimales or
        /// SimboloMoneda does not refresh when they change after binding.
        /// </summary>
        private string id_currency;
        public string Id_currency { get { return id_currency; } set { id_currency = value; } }
        private string id_country;
        public string Id_country { get { return id_country; } set { id_country = value; } }
        private string uds_decimales;
        /// <summary>
        /// Uds_decimales is a string too, so any count of decimals must be parsed by the reader.
        /// </summary>
        public string Uds_decimales { get { return uds_decimales; } set { uds_decimales = value; } }
        private string simboloMoneda;
        public string SimboloMoneda { get { return simboloMoneda; } set { simboloMoneda = value; } }

        /// <summary>
        /// From here on the settings are int auto-properties with no notification, and a new
        /// instance has every one of them at 0.
        /// </summary>
        public int simplificada_siempre { get; set; }
        public int ticket_variable { get; set; }
        public int offline_images { get; set; }
        /// <summary>
        /// only_offline_images has no setter and is computed on each read. It is true only when
        /// offline_images is exactly 1, so offline_images = 2 or -1 gives false, the same as 0.
        /// Changing offline_images raises no event for either property.
        /// </summary>
        public bool only_offline_images { get { if (offline_images == 1) return true; else return false; } }
        public int busqueda_intensiva { get; set; }
        /// <summary>
        /// usar_busqueda_intensiva applies the same rule to busqueda_intensiva: 1 gives true, and 0
        /// or any other number gives false.
        /// </summary>
        public bool usar_busqueda_intensiva { get { return busqueda_intensiva == 1; } }

        public int precios_tienda_fisica { get; set; }
        public int selected_transportista { get; set; }

        public int crear_pedido_devolucion { get; set; }
        public int calcular_precios_intermedios { get; set; }

        public int guardar_precios_redondeados { get; set; }

        /// <summary>
        /// send_invoice_mail is an int. The two string settings after it stay null on a new
        /// instance until assigned.
        /// </summary>
        public int send_invoice_mail { get; set; }
        public string send_mail_config_subject { get; set; }
        public string send_mail_config_body { get; set; }

        public int save_csv { get; set; }


        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Each call builds a new PropertyChangedEventArgs and invokes every subscribed handler
        /// with this object as sender. When the method is called with no argument, CallerMemberName
        /// supplies the calling member's name; for example, a call from the Printer setter passes
        /// "Printer".
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            // With no subscribers the event field is null, so this check skips the call instead of
            // throwing a NullReferenceException.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
