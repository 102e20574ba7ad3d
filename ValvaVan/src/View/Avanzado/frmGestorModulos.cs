/*
 * Lists a fixed catalogue of store add-on modules in a grid and lets the user buy, enable or
 * disable each one and open its settings. The constructor styles the form and grid, sets the
 * button labels, reads from the database which modules are installed, and binds the catalogue as a
 * DataTable. A module's state is carried as button markup in its Estado cell: the markup's text is
 * Comprar when the module is not installed, Activar when it is installed but off, and Desactivar
 * when it is on. The nested button controls have no reference to the form, so they read the static
 * labels and the static table. When the form closes, the modules whose cell reads Desactivar are
 * saved to the settings as the new active list.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.AppResources.Operations;
using ValvaVan.Model.DAO;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Clientes;
using Velvavan;

namespace ValvaVan.View.Avanzado
{
    public class frmGestorModulos : FormBase
    {
        /// <summary>
        /// Wraps a label in centred, bold markup whose colour depends on which label text it
        /// contains, so Comprar, Activar and Desactivar buttons look different. The Contains tests
        /// are case-sensitive: "Desactivar" does not match "Activar" because its "a" is lowercase,
        /// so a Desactivar label falls through to the third branch. The label fields must be set
        /// before this runs, because string.Contains throws when its argument is null.
        /// </summary>
        public static string botonHTML(string titulo)
        {

            if (titulo.Contains(comprar))
            {
                return "<div align=\"center\"><font face=\"Comic sans MS\" size=\"11\" color=\"#d2691e\"><b>" + titulo + "</b></font></div>";

            }
            else
            {
                if (titulo.Contains(activar))
                {
                    return "<div align=\"center\"><font face=\"Comic sans MS\" size=\"11\" color=\"#0B610B\"><b>" + titulo + "</b></font></div>";
                }
                else
                {
                    if (titulo.Contains(desactivar))
                    {
                        return "<div align=\"center\"><font face=\"Comic sans MS\" size=\"11\" color=\"#B40404\"><b>" + titulo + "</b></font></div>";
                    }
                    else
                    {
                        // Any other text, such as the "+ Info" label, gets the grey colour.
                        return "<div align=\"center\"><font face=\"Comic sans MS\" size=\"11\" color=\"#5B5B5B\"><b>" + titulo + "</b></font></div>";
                    }
                }
            }
        }

        /// <summary>
        /// The labels are static so that botonHTML and the nested button classes, which have no
        /// form instance, can read them. They are set in traducciones.
        /// </summary>
        public static string activar;
        public static string comprar;
        public static string desactivar;
        public static string masInfo;
        /// <summary>
        /// Message shown when a module has no link to open.
        /// </summary>
        public static string mensajeAUX;
        /// <summary>
        /// Message shown when Ajustes is clicked on a module that is still in the Comprar state.
        /// </summary>
        public static string mensajeAUX2;
        /// <summary>
        /// Static so the nested button handlers can look up their row's data by
        /// EditorCell.RowIndex. This relies on the grid rows keeping the same order as the table
        /// rows.
        /// </summary>
        public static DataTable tablaModulos;

        private List<Image> ImageList;

        /// <summary>
        /// The names of modules whose row in the database's module table has active = '1', filled
        /// by cargaModulos.
        /// </summary>
        private List<Modulo> modulos;
        private List<String> modulosInstalados;
        private CXml obXml;
        /// <summary>
        /// Comma-separated list of private module names read from the settings. On close it is
        /// replaced by the names of the rows that show Desactivar.
        /// </summary>
        private string strModulosActivos;
        public string mensaje = "";
        private IContainer components;
        private Panel pnlPrincipal;
        private SuperGridControl spgModulos;
        private GridColumn Imagen;
        private GridColumn Titulo;
        private MetroBar mshFormulario;
        private GridColumn Enlace;
        private GridColumn Estado;
        private GridColumn Ajustes;
        private GridColumn NecesitaConfiguracion;
        private GridColumn Informacion;
        private GridColumn Vacia1;
        private GridColumn Vacia2;
        private GridColumn NombrePrivado;
        private DevComponents.DotNetBar.StyleManager stlGrid;

        /// <summary>
        /// The calls run in a fixed order: InitializeComponent creates the grid columns that
        /// InitializeGrid configures. traducciones sets the button labels that estadoModulo and
        /// botonHTML need. cargaModulos therefore has to come last.
        /// </summary>
        public frmGestorModulos()
        {
            InitializeComponent();

            mensajeAUX = PerformTranslate("COM_MODULO_NO_DISPOIBLE", TranslationType.Form);
            mensajeAUX2 = PerformTranslate("COM_PRIMERO_DEBE_COMPRAR_MODULO", TranslationType.Form);

            strModulosActivos = Settings.Default.strModulosActivos;
            InitializeGrid();

            obXml = new CXml();
            cargarPlantilla();
            traducciones();
            cargaModulos();
        }

        /// <summary>
        /// Hides the settings button on each row that needs no configuration or whose module is not
        /// installed. It runs from Load, after the constructor has bound the rows.
        /// </summary>
        public void actualizaCeldas()
        {
            for (int cont = 0; cont < spgModulos.PrimaryGrid.Rows.Count; cont++)
            {
                GridRow r = (GridRow) spgModulos.PrimaryGrid.Rows[cont];

                //condiciones para ocultar o mostrar la celda AjUSTES 

                if ((r.Cells["NecesitaConfiguracion"].Value.ToString() == "False" ||
                     !modulosInstalados.Contains(r.Cells["NombrePrivado"].Value.ToString())))
                {
                    r.Cells["Ajustes"].Visible = false;
                }
            }
        }

        /// <summary>
        /// Builds one column for each property that TypeDescriptor reports on T, with nullable
        /// types unwrapped to their underlying type because DataTable columns cannot be
        /// Nullable&lt;T&gt;. It then adds one row for each item and stores null values as DBNull.
        /// An empty list gives a table with columns but no rows.
        /// </summary>
        public DataTable ConvertToDataTable<T>(IList<T> data)
        {
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(typeof (T));
            var table = new DataTable();
            foreach (PropertyDescriptor prop in props)
                table.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
            foreach (T item in data)
            {
                DataRow row = table.NewRow();
                foreach (PropertyDescriptor prop in props)
                    row[prop.Name] = prop.GetValue(item) ?? DBNull.Value;
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>
        /// Picks the markup for a module's initial state from two tests. Installed and in the
        /// active setting gives Desactivar. Installed but not active gives Activar. Not installed
        /// gives Comprar. The active test is a substring search of the comma-joined setting, so
        /// with "deluxerecargoe,nombre" stored, both names count as active.
        /// </summary>
        public string estadoModulo(string nombrePrivado)
        {
            bool instalado = modulosInstalados.Contains(nombrePrivado);
            bool activo = strModulosActivos.Contains(nombrePrivado);
            if (instalado && activo)
            {
                return botonHTML(desactivar
                    );
            }
            else
            {
                if (instalado && !activo)
                {
                    return botonHTML(activar);
                }
                else
                {
                    return botonHTML(comprar);
                }
            }
        }

        /// <summary>
        /// Loads an image from the View\img\modulos folder under the current working directory. The
        /// backslashes are swapped for the platform's separator character. Image.FromFile throws if
        /// the file is missing. The image is also stored in ImageList.
        /// </summary>
        public Image imagenModulo(string directorio)
        {
            Image myImage = Image.FromFile((Directory.GetCurrentDirectory() + @"\View\img\modulos\" + directorio).Replace('\\', Path.DirectorySeparatorChar));
            ImageList.Add(myImage);
            return myImage;
        }

        /// <summary>
        /// Builds the two-line markup for the Titulo cell: a bold grey title, then a lighter
        /// subtitle, with line breaks before and after.
        /// </summary>
        public string textoHTML(string titulo, string subtitulo)
        {
            return
                "<br/>" +
                "<p>" +
                "<font size=\"10\" color=\"#5B5B5B\"><b>" + titulo + "</b></font>" +
                "</p>" +
                "<p>" +
                "<font color=\"#8E8D8D\">" + subtitulo + "</font>" +
                "</p>" +
                "<br/>";
        }

        /// <summary>
        /// Translates the form's controls and sets the fixed label texts. botonHTML, estadoModulo
        /// and the Estado click handler all compare against these texts, so a change here changes
        /// how every state is recognised.
        /// </summary>
        public void traducciones()
        {
            TranslateForm(this, TranslationType.Form);

            masInfo = "+ Info";

            activar = "Activar";
            desactivar = "Desactivar";
            comprar = "Comprar";
        }

        /// <summary>
        /// Fills modulosInstalados from the database first, because each estadoModulo call below
        /// reads it. It then builds the catalogue and binds it to the grid as a DataTable.
        /// </summary>
        private void cargaModulos()
        {
            modulosInstalados = new List<string>();
            ps_productDAO g = new ps_productDAO();
            // The table name is built from the configured database prefix, and only the name
            // column of active rows is read. Each row's first column becomes one entry in
            // modulosInstalados.
            DataTable t =
                g.ejecutarMainSQL("Select name from " + Settings.Default.strBDPrefix +
                                  "module where active = '1'");

            foreach (DataRow r in t.Rows)
            {
                modulosInstalados.Add(r[0].ToString());
            }

            modulos = new List<Modulo>();
            // ImageList is recreated here, and imagenModulo adds each catalogue image to it.
            ImageList = new List<Image>();
            //MÓDULOS DE CATALOGO

            modulos.Add(new Modulo(
                imagenModulo("icono-estandar.png"),
                textoHTML("Traking ecológico", "PROXIMAMENTE DISPONIBLE."),
                "",
                estadoModulo("nombre"),
                false,
                "nombre"));


            // Of all the entries, only this private name has a case in the Ajustes click handler,
            // which opens the group-creation dialog for it.
            modulos.Add(new Modulo(
                imagenModulo("recargo-equivalencia.png"),
                textoHTML("Recargo de equivalencia", "Módulo Prestashop para aplicar recargo de equivalencia a los pedidos y facturas."),
                "https://www.tienda-modulos.example/clientes/cart.php?a=add&pid=478",
                estadoModulo("deluxerecargoe"),
                true,
                "deluxerecargoe"));


            modulos.Add(new Modulo(
                imagenModulo("lote-caducidad.png"),
                textoHTML("Lotes y caducidad", "Módulo Prestashop para gestionar y mostrar número de lote y fecha de caducidad de los productos."),
                "https://www.tienda-modulos.example/clientes/cart.php?a=add&pid=513",
                estadoModulo("nombre"),
                false,
                "nombre"));

            modulos.Add(new Modulo(
                imagenModulo("eliminacion-impuestos.png"),
                textoHTML("Eliminación de impuestos por grupos de clientes", "Módulo Prestashop para eliminar los impuestos de las facturas para grupos de clientes B2B."),
                "https://www.tienda-modulos.example/clientes/cart.php?a=add&pid=413",
                estadoModulo("nombre"),
                false,
                "nombre"));

            modulos.Add(new Modulo(
                imagenModulo("inversion-sujeto-pasivo.png"),
                textoHTML("Eliminación de impuestos por categoría/cliente", "Módulo Prestashop para eliminar los impuestos según cliente y categoría de productos."),
                "https://www.tienda-modulos.example/clientes/cart.php?a=add&pid=515",
                estadoModulo("nombre"),
                false,
                "nombre"));

            modulos.Add(new Modulo(
                imagenModulo("factura-e.png"),
                textoHTML("Factura electrónica", "Módulo Prestashop para cumplimiento de normativa de comercio con factura electrónica."),
                "https://www.tienda-modulos.example/clientes/cart.php?a=add&pid=368",
                estadoModulo("nombre"),
                false,
                "nombre"));

            modulos.Add(new Modulo(
               imagenModulo("presupuestos.png"),
               textoHTML("Solicitud de presupuestos", "Módulo Prestashop para solicitar presupuestos desde la cesta y solicitar descuentos por volumen."),
               "https://www.tienda-modulos.example/clientes/cart.php?a=add&pid=362",
               estadoModulo("nombre"),
               false,
               "nombre"));

           modulos.Add(new Modulo(
               imagenModulo("devoluciones.png"),
               textoHTML("Devolución de productos", "Módulo Prestashop para proporcionar a tus clientes un formulario de devolución que cumpla la ley de defensa de los consumidores y la ley de comercio."),
               "https://www.tienda-modulos.example/clientes/cart.php?a=add&pid=532",
               estadoModulo("nombre"),
               true,
               "nombre"));

            modulos.Add(new Modulo(
               imagenModulo("referencia-pedido.png"),
               textoHTML("Referencia de pedidos personalizada", "Módulo Prestashop que permite personalizar las referencias de los pedidos."),
               "https://www.tienda-modulos.example/clientes/cart.php?a=add&pid=504",
               estadoModulo("nombre"),
               false,
               "nombre"));

           modulos.Add(new Modulo(
               imagenModulo("info-nutricional.png"),
               textoHTML("Información nutricional", "Módulo Prestashop para mostrar la información nutricional de los productos."),
               "https://www.tienda-modulos.example/clientes/cart.php?a=add&pid=514",
               estadoModulo("nombre"),
               false,
               "nombre"));

           modulos.Add(new Modulo(
               imagenModulo("campanas.png"),
               textoHTML("Campañas", "Módulo Prestashop gestor de campañas (avances de temporada, looks, recetas...)."),
               "https://www.tienda-modulos.example/clientes/cart.php?a=add&pid=484",
               estadoModulo("nombre"),
               false,
               "nombre"));

           modulos.Add(new Modulo(
               imagenModulo("corners.png"),
               textoHTML("Córners", "Módulo Prestashop para crear corners, lantingpages, microsites para marcas o proveedores."),
               "https://www.tienda-modulos.example/clientes/cart.php?a=add&pid=483",
               estadoModulo("nombre"),
               true,
               "nombre"));

           modulos.Add(new Modulo(
               imagenModulo("recetas.png"),
               textoHTML("Recetas", "PROXIMAMENTE DISPONIBLE."),
               "",
               estadoModulo("nombre"),
               false,
               "nombre"));

           
            //MÓDULOS DE CLIENTES

            modulos.Add(new Modulo(
                imagenModulo("registro-validado.png"),
                textoHTML("Registro validado", "Módulo Prestashop para validación de registro de clientes, para negocios B2B."),
                "https://www.tienda-modulos.example/clientes/cart.php?a=add&pid=337",
                estadoModulo("nombre"),
                false,
                "nombre"));

            // MÓDULOS DE PAGO Y ENVIO

            modulos.Add(new Modulo(
                imagenModulo("domiciliacion-bancaria.png"),
                textoHTML("Domiciliación bancaria", "Módulo Prestashop para pago por domiciliación bancaria (giro bancario)."),
                "https://www.tienda-modulos.example/clientes/cart.php?a=add&pid=176",
                estadoModulo("nombre"),
                false,
                "nombre"));

            modulos.Add(new Modulo(
                imagenModulo("pago-en-tienda.png"),
                textoHTML("pago y recogida en tienda", "Módulo Prestashop para pago y recogida de pedidos en tienda física."),
                "https://www.tienda-modulos.example/clientes/cart.php?a=add&pid=394",
                estadoModulo("nombre"),
                false,
                "nombre"));

            modulos.Add(new Modulo(
                imagenModulo("icono-estandar.png"),
                textoHTML("Pago online y recogida en centro asociado", "Módulo Prestashop para pago online y recogia de pedidos en centros asociados."),
                "https://www.tienda-modulos.example/clientes/cart.php?a=add&pid=530",
                estadoModulo("nombre"),
                false,
                "nombre"));

            //MÓDULOS DE VISUALIZACIÓN
            modulos.Add(new Modulo(
                imagenModulo("videos-ficha-producto.png"),
                textoHTML("Vídeos en la página de producto", "Módulo Prestashop para crear pestañas en ficha de producto con videos de Youtube, Vimeo..."),
                "https://www.tienda-modulos.example/clientes/cart.php?a=add&pid=63",
                estadoModulo("nombre"),
                true,
                "nombre"));

            modulos.Add(new Modulo(
                imagenModulo("pestana-info-extra.png"),
                textoHTML("Pestaña con información extra", "Módulo Prestashop para mostrar información extra en la ficha de producto."),
                "https://www.tienda-modulos.example/clientes/cart.php?a=add&pid=497",
                estadoModulo("nombre"),
                false,
                "nombre"));

            modulos.Add(new Modulo(
                imagenModulo("pestana-pagina-cms.png"),
                textoHTML("Páginas CMS en pestañas", "Módulo Prestashop para crear pestañas en ficha de producto con páginas CMS."),
                "https://www.tienda-modulos.example/clientes/cart.php?a=add&pid=185",
                estadoModulo("nombre"),
                false,
                "nombre"));

            modulos.Add(new Modulo(
                imagenModulo("categorias-privadas.png"),
                textoHTML("Categorías privadas", "Módulo Prestashop para crear categorías privadas para clientes o grupos B2B."),
                "https://www.tienda-modulos.example/clientes/cart.php?a=add&pid=393",
                estadoModulo("nombre"),
                false,
                "nombre"));

            modulos.Add(new Modulo(
                imagenModulo("productos-privados.png"),
                textoHTML("Productos privados", "Módulo Prestashop para crear productos privados para clientes o grupos B2B."),
                "https://www.tienda-modulos.example/clientes/cart.php?a=add&pid=409",
                estadoModulo("nombre"),
                false,
                "nombre"));

            modulos.Add(new Modulo(
                imagenModulo("adjuntos-privados.png"),
                textoHTML("Archivos privados", "Módulo Prestashop para restringir el acceso a los ficheros adjuntos por grupos de clientes."),
                "https://www.tienda-modulos.example/clientes/cart.php?a=add&pid=482",
                estadoModulo("v"),
                true,
                "nombre"));

            //MÓDULOS DE ATENCIÓN AL CLIENTE
            modulos.Add(new Modulo(
                imagenModulo("zopim.png"),
                textoHTML("Chat zopim", "Módulo Prestashop para añadir el chat de zopim."),
                "https://www.tienda-modulos.example/clientes/cart.php?a=add&pid=174",
                estadoModulo("nombre"),
                false,
                "nombre"));

            //MÓDULOS DE MARKETING

            modulos.Add(new Modulo(
                imagenModulo("benchmark.png"),
                textoHTML("Integración con benchmark", "Módulo Prestashop de integración Benchmark."),
                "https://www.tienda-modulos.example/clientes/cart.php?a=add&pid=496",
                estadoModulo("nombre"),
                false,
                "nombre"));

           
            modulos.Add(new Modulo(
                imagenModulo("regalos-en-la-cesta.png"),
                textoHTML("Regalos en la cesta para incrementar valor del pedido.", "Módulo Prestashop para incrementar la conversión y el valor medio de la cesta ofreciendo regalos a los clientes"),
                "https://www.tienda-modulos.example/clientes/cart.php?a=add&pid=512",
                estadoModulo("nombre"),
                true,
                "nombre"));

            // The grid columns and the button handlers read columns named Imagen, Titulo, Enlace,
            // Estado, NecesitaConfiguracion and NombrePrivado, so the properties of Modulo must
            // produce those names.
            tablaModulos = ConvertToDataTable((modulos));

            spgModulos.PrimaryGrid.DataSource = tablaModulos;
        }

        /// <summary>
        /// Applies colours and the title font from an XML template. Each getElemento call selects
        /// the element that the following getColor or getPropiedad calls read, so the order of
        /// these calls matters. Any exception is shown in a message box, and the styling steps
        /// after it are skipped.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");

                BackColor = obXml.getColor("BackColor");

                Icon = Resources.logo_form;

                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");

                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Text = "Gestión de presupuestos";
                mshFormulario.Icono.BackgroundImage = Resources.logo_form.ToBitmap();
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                // The font family and size come from the "label" element selected just above.
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"),
                    obXml.getPropiedadNumerica("FontSize"),
                    FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");


                obXml.getElemento("textbox");

                obXml.getElemento("panelTextBox");

                obXml.getElemento("panelDireccion");

                obXml.getElemento("button");

                obXml.getElemento("panelDireccion");
            }
            catch (Exception veeex)
            {
                MessageBox.Show(veeex.Message);
            }
        }

        /// <summary>
        /// Saves which modules are switched on. A row whose Estado text contains Desactivar is on,
        /// because its button offers to switch it off. Those private names are joined with commas
        /// and the trailing comma is dropped. For example, "a," and "b," become "a,b,", which is
        /// saved as "a,b". When no row is on, an empty string is saved. Settings.Default.Save
        /// writes the value out before the form is disposed.
        /// </summary>
        private void frmGestorModulos_FormClosed(object sender, FormClosedEventArgs e)
        {
            //guarda opciones seleccionadas en el config:

            string activos = "";
            for (int cont = 0; cont < spgModulos.PrimaryGrid.Rows.Count; cont++)
            {
                GridRow r = (GridRow) spgModulos.PrimaryGrid.Rows[cont];

                // This reads the grid cell, not tablaModulos, because the Estado click handler
                // writes the toggled markup to the cell.
                if (r.Cells["Estado"].Value.ToString().Contains(desactivar))
                {
                    activos += r.Cells["NombrePrivado"].Value + ",";
                }
            }

            if (activos.Length > 0)
            {
                Settings.Default.strModulosActivos = activos.Substring(0, activos.Length - 1);
                Settings.Default.Save();
            }
            else
            {
                Settings.Default.strModulosActivos = "";
                Settings.Default.Save();
            }
            Dispose();
        }

        /// <summary>
        /// actualizaCeldas has to run here rather than in the constructor, after the grid has rows
        /// and cells for the bound table.
        /// </summary>
        private void frmGestorModulos_Load(object sender, EventArgs e)
        {
            // grid inicilaizado en load para poder llamar a la función actualiza celdas y no duplicar codigo
            actualizaCeldas();
            
        }

        /// <summary>
        /// Replaces the designer's editor types with the custom classes. SuperGrid keeps separate
        /// edit and render controls for each column, so each one is configured in the same way to
        /// look the same whether or not the cell is being edited.
        /// </summary>
        private void InitializeGrid()
        {
            GridPanel p = spgModulos.PrimaryGrid;

            //  Imagen
            GridColumn c = p.Columns["Imagen"];
            c.EditorType = typeof (MyGridImageEditControl);
            // SuperGrid passes EditorParams to the editor type's constructor, so these two values
            // fill MyGridImageEditControl's imageList and sizeMode parameters.
            c.EditorParams = new object[]
            {
                ImageList,
                ImageSizeMode.CenterCenter
            };

            //Información
            GridColumn c1 = p.Columns["Informacion"];
            c1.EditorType = typeof (MyGridButtonInformacion);
            var e = c1.EditControl as MyGridButtonInformacion;
            e.HotTrackingStyle = eHotTrackingStyle.Image;
            e.StretchBehavior = StretchBehavior.Both;

            var k = c1.RenderControl as MyGridButtonInformacion;
            k.HotTrackingStyle = eHotTrackingStyle.Image;
            k.StretchBehavior = StretchBehavior.Both;

            //Estado
            GridColumn c2 = p.Columns["Estado"];
            c2.EditorType = typeof (MyGridButtonEstado);
            var e2 = c2.EditControl as MyGridButtonEstado;
            e2.HotTrackingStyle = eHotTrackingStyle.Image;
            e2.StretchBehavior = StretchBehavior.Both;

            var k2 = c2.RenderControl as MyGridButtonEstado;
            k2.HotTrackingStyle = eHotTrackingStyle.Image;
            k2.StretchBehavior = StretchBehavior.Both;

            //Ajustes
            GridColumn c3 = p.Columns["Ajustes"];
            c3.EditorType = typeof (MyGridButtonAjustes);
            // The style manager reaches MyGridButtonAjustes's constructor through EditorParams.
            // The other button columns set no parameters, so their classes need parameterless
            // constructors.
            c3.EditorParams = new object[] {stlGrid};
            //obtener imagen para el control
            Image imagen = Image.FromFile((Directory.GetCurrentDirectory() + @"\View\img\modulos\ajustes.png").Replace('\\', Path.DirectorySeparatorChar));


            var e3 = c3.EditControl as MyGridButtonAjustes;
            e3.Image = imagen;
            e3.HotTrackingStyle = eHotTrackingStyle.Image;
            e3.StretchBehavior = StretchBehavior.None;

            var k3 = c3.RenderControl as MyGridButtonAjustes;
            k3.Image = imagen;
            k3.HotTrackingStyle = eHotTrackingStyle.Image;
            k3.StretchBehavior = StretchBehavior.None;
        }

        #region Nested type: MyGridButtonAjustes

        /// <summary>
        /// Settings button. A click is refused while the module is still in the Comprar state.
        /// Otherwise the action depends on the module's private name, and names without a case do
        /// nothing.
        /// </summary>
        private class MyGridButtonAjustes : GridButtonXEditControl
        {
            private StyleManager styleM;

            public MyGridButtonAjustes(StyleManager managerStyle)
            {
                styleM = managerStyle;
                Click += new EventHandler(MyGridButtonXEditControlClick);
            }

            public override void InitializeContext(GridCell cell, DevComponents.DotNetBar.SuperGrid.Style.CellVisualStyle style)
            {
                base.InitializeContext(cell, style);

                ColorTable = eButtonColor.BlueAccent;
            }

            /// <summary>
            /// The row index of EditorCell is used to index tablaModulos directly, so it assumes
            /// the grid and table rows line up.
            /// </summary>
            private void MyGridButtonXEditControlClick(object sender, EventArgs e)
            {
                if (tablaModulos.Rows[EditorCell.RowIndex]["Estado"].ToString().Contains(comprar))
                {
                    MessageBox.Show(mensajeAUX2, "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string nombreModulo = tablaModulos.Rows[EditorCell.RowIndex]["NombrePrivado"].ToString();

                switch (nombreModulo)
                {
                    case "deluxerecargoe":
                        var frmCrearGrupo = new frmModalCrearGrupo(null);
                        // Switches the style manager received through EditorParams to a silver
                        // scheme before the modal dialog is shown.
                        recargaStyleManager();
                        frmCrearGrupo.StartPosition = FormStartPosition.CenterScreen;
                        // Handlers from Tools are attached to the dialog's Load and FormClosing
                        // events before ShowDialog.
                        frmCrearGrupo.Load += Tools.formOpacity;
                        frmCrearGrupo.FormClosing += Tools.formOpacityClose;
                        frmCrearGrupo.ShowDialog();
                        break;
                }
            }

            private void recargaStyleManager()
            {
                styleM.ManagerColorTint = Color.DarkGray;
                styleM.ManagerStyle = eStyle.Office2010Silver;
                styleM.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(Color.White,Color.White);
            }
        }

        #endregion

        #region Nested type: MyGridButtonEstado

        /// <summary>
        /// State button. In the Comprar state a click opens the purchase link. Otherwise it toggles
        /// the cell between the Activar and Desactivar markup, which the close handler later saves.
        /// </summary>
        private class MyGridButtonEstado : GridButtonXEditControl
        {
            public MyGridButtonEstado()
            {
                Click += new EventHandler(MyGridButtonXEditControlClick);
            }

            public override void InitializeContext(GridCell cell, DevComponents.DotNetBar.SuperGrid.Style.CellVisualStyle style)
            {
                base.InitializeContext(cell, style);

                //estado del modulo
                
            ColorTable = eButtonColor.BlueAccent;
                
            }

            private void MyGridButtonXEditControlClick(object sender, EventArgs e)
            {
                // The cell value is the full markup from botonHTML, so the state is found with
                // Contains rather than equality.
                if (EditorCell.Value.ToString().Contains(comprar))
                {
                    if (tablaModulos.Rows[EditorCell.RowIndex]["Enlace"].ToString() != "")
                    {
                        Process.Start(tablaModulos.Rows[EditorCell.RowIndex]["Enlace"].ToString());
                    }
                    else
                    {
                        MessageBox.Show(mensajeAUX, "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    if (EditorCell.Value.ToString().Contains(activar))
                    {
                        EditorCell.Value = botonHTML(desactivar);
                    }
                    else
                    {
                        // This branch is reached for Desactivar markup, so a module that is on is
                        // switched off.
                        EditorCell.Value = botonHTML(activar);
                    }
                }
            }
        }

        #endregion

        #region Nested type: MyGridButtonInformacion

        /// <summary>
        /// Information button. The column is not bound to data, so the label is set each time the
        /// control is prepared for a cell. A click opens the row's link, or shows mensajeAUX when
        /// the link is empty.
        /// </summary>
        private class MyGridButtonInformacion : GridButtonXEditControl
        {
            public MyGridButtonInformacion()
            {
                Click += new EventHandler(MyGridButtonXEditControlClick);
            }

            public override void InitializeContext(GridCell cell, DevComponents.DotNetBar.SuperGrid.Style.CellVisualStyle style)
            {
                base.InitializeContext(cell, style);
                // The "+ Info" text matches none of the state labels, so botonHTML gives it the
                // grey colour.
                Text = botonHTML(masInfo);
                ColorTable = eButtonColor.BlueAccent;
            }

            private void MyGridButtonXEditControlClick(object sender, EventArgs e)
            {
                string enlace_info = tablaModulos.Rows[EditorCell.RowIndex]["Enlace"].ToString();
                if (enlace_info != "")
                {
                    Process.Start(enlace_info);
                }
                else
                {
                    MessageBox.Show(mensajeAUX, "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer's component container, which owns stlGrid, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the panel, the title bar and the grid. The grid has no headers, holds one row
        /// per module at a fixed height of 80, and has ten columns. Enlace, NecesitaConfiguracion
        /// and NombrePrivado are hidden but still bound, so their cells can be read in code. Vacia1
        /// and Vacia2 carry no data. The Load and FormClosed handlers are attached at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.SuperGrid.Style.Background background1 =
                new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background2 =
                new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background3 =
                new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background4 =
                new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Background background5 =
                new DevComponents.DotNetBar.SuperGrid.Style.Background();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 =
                new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding2 =
                new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding3 =
                new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.mshFormulario = new Velvavan.MetroBar();
            this.spgModulos = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.Imagen = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.Titulo = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.Enlace = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.Vacia1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.Informacion = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.Estado = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.NecesitaConfiguracion = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.Ajustes = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.Vacia2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.NombrePrivado = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.stlGrid = new DevComponents.DotNetBar.StyleManager(this.components);
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.mshFormulario);
            this.pnlPrincipal.Controls.Add(this.spgModulos);
            this.pnlPrincipal.Location = new System.Drawing.Point(3, 3);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(903, 661);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // mshFormulario
            // 
            this.mshFormulario.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.mshFormulario.ColorFondoCierre = System.Drawing.SystemColors.Control;
            this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.mshFormulario.Draggable = true;
            this.mshFormulario.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.mshFormulario.Location = new System.Drawing.Point(0, 0);
            this.mshFormulario.Margin = new System.Windows.Forms.Padding(0);
            this.mshFormulario.MaximizeVisible = false;
            this.mshFormulario.MinimizeVisible = false;
            this.mshFormulario.Name = "mshFormulario";
            this.mshFormulario.Size = new System.Drawing.Size(903, 24);
            this.mshFormulario.TabIndex = 18;
            // 
            // spgModulos
            // 
            this.spgModulos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.spgModulos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            background1.Color1 = System.Drawing.SystemColors.GradientInactiveCaption;
            background1.Color2 = System.Drawing.SystemColors.GradientInactiveCaption;
            this.spgModulos.DefaultVisualStyles.AlternateColumnCellStyles.MouseOver.Background = background1;
            background2.Color1 = System.Drawing.Color.White;
            background2.Color2 = System.Drawing.Color.White;
            this.spgModulos.DefaultVisualStyles.CellStyles.Default.Background = background2;
            background3.Color1 = System.Drawing.SystemColors.InactiveBorder;
            background3.Color2 = System.Drawing.SystemColors.InactiveBorder;
            this.spgModulos.DefaultVisualStyles.CellStyles.MouseOver.Background = background3;
            background4.Color1 = System.Drawing.Color.White;
            background4.Color2 = System.Drawing.Color.White;
            this.spgModulos.DefaultVisualStyles.CellStyles.Selected.Background = background4;
            background5.Color1 = System.Drawing.SystemColors.GradientInactiveCaption;
            background5.Color2 = System.Drawing.SystemColors.GradientInactiveCaption;
            this.spgModulos.DefaultVisualStyles.CellStyles.SelectedMouseOver.Background = background5;
            this.spgModulos.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.spgModulos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spgModulos.ForeColor = System.Drawing.Color.Black;
            this.spgModulos.Location = new System.Drawing.Point(0, 24);
            this.spgModulos.Name = "spgModulos";
            // 
            // 
            // 
            this.spgModulos.PrimaryGrid.AllowRowResize = true;
            this.spgModulos.PrimaryGrid.ColumnHeader.Visible = false;
            this.spgModulos.PrimaryGrid.Columns.Add(this.Imagen);
            this.spgModulos.PrimaryGrid.Columns.Add(this.Titulo);
            this.spgModulos.PrimaryGrid.Columns.Add(this.Enlace);
            this.spgModulos.PrimaryGrid.Columns.Add(this.Vacia1);
            this.spgModulos.PrimaryGrid.Columns.Add(this.Informacion);
            this.spgModulos.PrimaryGrid.Columns.Add(this.Estado);
            this.spgModulos.PrimaryGrid.Columns.Add(this.NecesitaConfiguracion);
            this.spgModulos.PrimaryGrid.Columns.Add(this.Ajustes);
            this.spgModulos.PrimaryGrid.Columns.Add(this.Vacia2);
            this.spgModulos.PrimaryGrid.Columns.Add(this.NombrePrivado);
            this.spgModulos.PrimaryGrid.DefaultRowHeight = 80;
            padding1.Bottom = 4;
            padding1.Left = 4;
            padding1.Right = 4;
            padding1.Top = 4;
            this.spgModulos.PrimaryGrid.DefaultVisualStyles.CellStyles.Default.Margin = padding1;
            padding2.Bottom = -4;
            this.spgModulos.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.ImagePadding = padding2;
            padding3.Bottom = 4;
            padding3.Left = 4;
            padding3.Right = 4;
            padding3.Top = 4;
            this.spgModulos.PrimaryGrid.DefaultVisualStyles.ColumnHeaderStyles.Default.Margin = padding3;
            this.spgModulos.PrimaryGrid.GridLines = DevComponents.DotNetBar.SuperGrid.GridLines.Horizontal;
            this.spgModulos.PrimaryGrid.GroupHeaderHeight = 0;
            this.spgModulos.PrimaryGrid.MultiSelect = false;
            this.spgModulos.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.spgModulos.PrimaryGrid.ShowColumnHeader = false;
            this.spgModulos.PrimaryGrid.ShowRowHeaders = false;
            this.spgModulos.PrimaryGrid.Title.RowHeaderVisibility = DevComponents.DotNetBar.SuperGrid.RowHeaderVisibility.Blank;
            this.spgModulos.PrimaryGrid.VirtualRowHeight = 15;
            this.spgModulos.Size = new System.Drawing.Size(903, 637);
            this.spgModulos.TabIndex = 10;
            this.spgModulos.Text = "superGridControl1";
            // 
            // Imagen
            // 
            this.Imagen.DataPropertyName = "Imagen";
            this.Imagen.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridImageEditControl);
            this.Imagen.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpression;
            this.Imagen.Name = "Imagen";
            this.Imagen.Width = 80;
            // 
            // Titulo
            // 
            this.Titulo.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            this.Titulo.DataPropertyName = "Titulo";
            this.Titulo.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.Titulo.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpression;
            this.Titulo.GroupBoxEffects = DevComponents.DotNetBar.SuperGrid.GroupBoxEffects.None;
            this.Titulo.Name = "Titulo";
            this.Titulo.Width = 300;
            // 
            // Enlace
            // 
            this.Enlace.DataPropertyName = "Enlace";
            this.Enlace.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpression;
            this.Enlace.Name = "Enlace";
            this.Enlace.Visible = false;
            // 
            // Vacia1
            // 
            this.Vacia1.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.Vacia1.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpression;
            this.Vacia1.Name = "Vacia1";
            this.Vacia1.Width = 75;
            // 
            // Informacion
            // 
            this.Informacion.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridButtonXEditControl);
            this.Informacion.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpression;
            this.Informacion.Name = "Informacion";
            // 
            // Estado
            // 
            this.Estado.DataPropertyName = "Estado";
            this.Estado.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridButtonXEditControl);
            this.Estado.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpression;
            this.Estado.MarkRowDirtyOnCellValueChange = false;
            this.Estado.Name = "Estado";
            // 
            // NecesitaConfiguracion
            // 
            this.NecesitaConfiguracion.DataPropertyName = "NecesitaConfiguracion";
            this.NecesitaConfiguracion.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.NecesitaConfiguracion.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpression;
            this.NecesitaConfiguracion.Name = "NecesitaConfiguracion";
            this.NecesitaConfiguracion.Visible = false;
            // 
            // Ajustes
            // 
            this.Ajustes.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.DisplayedCellsAndHeader;
            this.Ajustes.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridButtonXEditControl);
            this.Ajustes.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpression;
            this.Ajustes.Name = "Ajustes";
            // 
            // Vacia2
            // 
            this.Vacia2.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.Vacia2.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpression;
            this.Vacia2.Name = "Vacia2";
            this.Vacia2.Width = 25;
            // 
            // NombrePrivado
            // 
            this.NombrePrivado.DataPropertyName = "NombrePrivado";
            this.NombrePrivado.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridLabelXEditControl);
            this.NombrePrivado.FilterMatchType = DevComponents.DotNetBar.SuperGrid.FilterMatchType.RegularExpression;
            this.NombrePrivado.Name = "NombrePrivado";
            this.NombrePrivado.Visible = false;
            // 
            // stlGrid
            // 
            this.stlGrid.ManagerColorTint = System.Drawing.Color.White;
            this.stlGrid.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.stlGrid.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
            // 
            // frmGestorModulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 667);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmGestorModulos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gestor de módulos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmGestorModulos_FormClosed);
            this.Load += new System.EventHandler(this.frmGestorModulos_Load);
            this.pnlPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #region Nested type: MyGridImageEditControl

        /// <summary>
        /// Image column editor that takes its image list and size mode from the two EditorParams
        /// values set in InitializeGrid, in that order.
        /// </summary>
        private class MyGridImageEditControl : GridImageEditControl
        {
            public MyGridImageEditControl(System.Windows.Forms.ImageList imageList, ImageSizeMode sizeMode)
            {
                base.ImageList = imageList;
                base.ImageSizeMode = sizeMode;
            }
        }

        #endregion

        #endregion
    }
}
