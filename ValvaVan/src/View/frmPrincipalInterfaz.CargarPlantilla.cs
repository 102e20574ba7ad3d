/*
 * Styles the main window from an XML theme file when it starts: cargarPlantilla opens the theme
 * document, then goes through the controls one by one. For each group it selects an element with
 * obXml.getElemento and reads BackColor, ForeColor, Font, FontSize and Image for the controls that
 * follow. The property reads take no node argument, so each one depends on the element chosen by
 * the latest getElemento call, and moving a line across a selection changes which element styles
 * it. Several controls have no element of their own and take the values of the element selected
 * before them. After the styling, project settings and a folder check decide whether the
 * connection-mode indicator and the sync button are shown. Any exception in the sequence is caught
 * once, shown in a message box, and ends the method, so every later control keeps its designer
 * values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using DevComponents.Editors;
using System.IO;
using System.Xml;
using ValvaVan.Controller;
using ValvaVan.Model.DAO;
using ValvaVan.ViewModel;
using DevComponents.DotNetBar.Schedule;


namespace ValvaVan.View
{
    public partial class frmPrincipalInterfaz : FormBase
    {

		/// <summary>
		/// Takes no arguments and returns nothing; its inputs are the theme file behind obXml,
		/// embedded resources, a few constants in code and the project settings read at the end. It
		/// sets control properties directly, so it has to run on the thread that owns the form.
		/// Each call builds new Font and Image objects for the controls it reaches.
		/// </summary>
		private void cargarPlantilla()
        {
			/* Estilo cosmetico */
			try
			{
				// Has to run before any getElemento call, because every later lookup reads from
				// the document opened here. The second argument is the root element name. The path
				// is relative, so whether the file is found depends on how obXml resolves it
				// against the working directory.
				obXml.abrirDocumento("View/defaultInterfazPrincipal.xml", "ventana");
                /* Formulario */
				XmlNode _pnlFormulario = obXml.getElemento("formulario");
				// The form, three tab strip palette entries and the four border panels all get the
				// same color, so the frame around the tabs blends with the window background.
				this.BackColor = obXml.getColor("BackColor");
				// These three palette colors are assigned again once panelPrincipal is selected.
				// The value set here is replaced a few steps later unless an exception stops the
				// method before that.
				this.formTabStrip.Palette.Control = obXml.getColor("BackColor");
				this.formTabStrip.Palette.ControlDark = obXml.getColor("BackColor");
				this.formTabStrip.Palette.ControlLight = obXml.getColor("BackColor");
				// The four border panels carry the form color, so changing formulario's BackColor
				// in the XML recolors them all together with the window.
				this.pnlBorde1.BackColor = obXml.getColor("BackColor");
				this.pnlBorde2.BackColor = obXml.getColor("BackColor");
				this.pnlBorde3.BackColor = obXml.getColor("BackColor");
				this.pnlBorde4.BackColor = obXml.getColor("BackColor");
				// The icon comes from embedded resources, not from the theme file, so no XML
				// element affects it.
				this.Icon = global::ValvaVan.Properties.Resources.logo_form;

				/* Panel principal */
				XmlNode _panelPrincipal = obXml.getElemento("panelPrincipal");
				// From here the panelPrincipal element is current; the top button panel takes its
				// BackColor.
				this.pnlBotonesSuperiores.BackColor = obXml.getColor("BackColor");
				// Overwrites the tab strip palette that was set from formulario, so
				// panelPrincipal's BackColor is the one the tab strip keeps when the method
				// finishes.
				this.formTabStrip.Palette.Control = obXml.getColor("BackColor");
				this.formTabStrip.Palette.ControlDark = obXml.getColor("BackColor");
				this.formTabStrip.Palette.ControlLight = obXml.getColor("BackColor");


				/* Metroshell principal */
				XmlNode _metroShell = obXml.getElemento("metroShell");
				((Control)this.mshPrincipal).BackColor = obXml.getColor("BackColor");
				// The top tool strip inside the metro shell is colored from the metroShell
				// element, and so are the sub-level options panel and the ntbSubniveles palette
				// below.
				this.mshPrincipal.tspHerramientasSup.BackColor = obXml.getColor("BackColor");
				this.pnlOpcionesSubniveles.BackColor = obXml.getColor("BackColor");
				// Control, Border and ControlBorder all get the same color, so the ntbSubniveles
				// border does not stand out from its fill or from the panel behind it.
				this.ntbSubniveles.Palette.Control = obXml.getColor("BackColor");
				this.ntbSubniveles.Palette.Border = obXml.getColor("BackColor");
				this.ntbSubniveles.Palette.ControlBorder = obXml.getColor("BackColor");

				// Selects the label element. Its Font and FontSize style the tab strip text here
				// and the four tool strip buttons that follow, until btnSincronizarAhora is
				// selected.
				XmlNode _label = obXml.getElemento("label");
				// The text color is fixed to white in code rather than read from the XML. The tab
				// strip text color and font are both set again after btnSincronizarAhora is
				// selected, so these values are temporary.
				this.formTabStrip.Palette.ControlText = Color.White;
				((Control)this.formTabStrip).Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				// The version text uses the label element's font family but a fixed size of 9 and
				// regular weight, so FontSize in the XML has no effect on it.
				this.mshPrincipal.VersionFont = new Font(obXml.getPropiedad("Font"), (float)9, FontStyle.Regular);
				// FromHtml parses the #RRGGBB string into a color. The version colors are
				// constants, not theme values, so editing the XML does not change them.
				this.mshPrincipal.VersionBackColor = System.Drawing.ColorTranslator.FromHtml("#616161");
				this.mshPrincipal.VersionForeColor = Color.White;
		
				/* TabStrip Opciones */
				this.tsbOpcionesConfiguracion.BackColor = obXml.getColor("BackColor");
				// For the tool strip buttons only the back color and the font come from the label
				// element; the white text color is fixed in code.
				this.tsbOpcionesConfiguracion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.tsbOpcionesConfiguracion.ForeColor = Color.White;
				this.tsbCambiarEmpleado.BackColor = obXml.getColor("BackColor");
				// tsbCambiarEmpleado reads the same label element as tsbOpcionesConfiguracion, so
				// the two buttons always match each other.
				this.tsbCambiarEmpleado.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.tsbCambiarEmpleado.ForeColor = Color.White;

				/* Modo conexión */
				this.tsbEstadoConexion.BackColor = obXml.getColor("BackColor");
				// tsbEstadoConexion is styled here whatever the sync settings are. Whether it is
				// shown, and what text it shows, are decided at the end of the method.
				this.tsbEstadoConexion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.tsbEstadoConexion.ForeColor = Color.White;
				// These label-based values for tsbSincronizar are replaced when it is styled again
				// from btnSincronizarAhora further down. Only the Image read after the next
				// selection and that later styling remain.
				this.tsbSincronizar.BackColor = obXml.getColor("BackColor");
				this.tsbSincronizar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.tsbSincronizar.ForeColor = Color.White;

				// Selecting btnSincronizarAhora here means the image below, and the tab strip font
				// right after it, come from this element rather than from label.
				XmlNode _btnSincronizarAhora = obXml.getElemento("btnSincronizarAhora");
				// Image.FromFile throws if the file is missing or is not a valid image. That jumps
				// to the catch and skips every later step, including the visibility logic at the
				// end. The @ before obXml is a C# identifier prefix, not a verbatim-string marker,
				// so it does nothing to the path.
				this.tsbSincronizar.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// Repeats the white text and rebuilds the tab strip font, now from
				// btnSincronizarAhora. This element's Font and FontSize are therefore the ones the
				// tab strip keeps, not label's.
				this.formTabStrip.Palette.ControlText = Color.White;
				((Control)this.formTabStrip).Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);

				/* Pedidos Pendientes */
				XmlNode _btnPedidosPendientes = obXml.getElemento("btnPedidosPendientes");

				// tsbPedidosPendientes reads from the btnPedidosPendientes element, but its white
				// text color is again fixed in code rather than taken from ForeColor.
				this.tsbPedidosPendientes.BackColor = obXml.getColor("BackColor");
				this.tsbPedidosPendientes.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.tsbPedidosPendientes.ForeColor = Color.White;
				// Relative image paths are resolved against the process working directory.
				// Launching from another directory can make this load fail, which ends the method
				// at this point.
				this.tsbPedidosPendientes.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// Selects btnSincronizarAhora again because btnPedidosPendientes is current at
				// this point. Without this selection, tsbSincronizar would take
				// btnPedidosPendientes values.
				XmlNode _btnSincronizarAhora1 = obXml.getElemento("btnSincronizarAhora");
				// This second styling is the one tsbSincronizar keeps. It replaces the label-based
				// colors and font from earlier with values from btnSincronizarAhora.
				this.tsbSincronizar.BackColor = obXml.getColor("BackColor");
				this.tsbSincronizar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.tsbSincronizar.ForeColor = Color.White;
				// Each FromFile call creates a separate Image that keeps its file open for as long
				// as that image exists. The same file loaded twice is held by two objects.
				this.tsbSincronizar.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

                /* Panel TextBox */
                XmlNode _textbox = obXml.getElemento("textbox");
                XmlNode _panelTextBox = obXml.getElemento("panelTextBox");
                XmlNode _panelNumerico = obXml.getElemento("panelNumerico");

				/* Tab Clientes */
				XmlNode _btnClientes = obXml.getElemento("btnClientes");
				// The tab buttons from here on read ForeColor from the XML instead of using white,
				// so each element's ForeColor decides their text color.
				this.btnClientes.BackColor = obXml.getColor("BackColor");
				this.btnClientes.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnClientes.ForeColor = obXml.getColor("ForeColor");
				// btnClientes needs a loadable Image path in its element. If loading fails,
				// neither the Clientes links nor any later tab is styled.
				this.btnClientes.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// The links panel reuses the btnClientes values, so its font and colors follow the
				// tab button. Child controls that do not set these ambient properties themselves
				// inherit them from the panel.
				this.pnlEnlacesTabClientes.BackColor = obXml.getColor("BackColor");
				this.pnlEnlacesTabClientes.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.pnlEnlacesTabClientes.ForeColor = obXml.getColor("ForeColor");

				// The key is the control's Name, not a literal. Renaming btnVerClientes in the
				// designer changes which XML element is looked up, so the theme file has to be
				// renamed to match.
				XmlNode _btnVerClientes = obXml.getElemento(this.btnVerClientes.Name);
				this.btnVerClientes.BackColor = obXml.getColor("BackColor");
				this.btnVerClientes.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnVerClientes.ForeColor = obXml.getColor("ForeColor");
				this.btnVerClientes.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// Same Name-based lookup. The other buttons here that use .Name tie the XML
				// element names to the designer names in the same way.
				XmlNode _btnAnadirClientes = obXml.getElemento(this.btnAnadirClientes.Name);
				this.btnAnadirClientes.BackColor = obXml.getColor("BackColor");
				this.btnAnadirClientes.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnAnadirClientes.ForeColor = obXml.getColor("ForeColor");
				this.btnAnadirClientes.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnVerGrupos = obXml.getElemento(this.btnVerGrupos.Name);
				this.btnVerGrupos.BackColor = obXml.getColor("BackColor");
				this.btnVerGrupos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnVerGrupos.ForeColor = obXml.getColor("ForeColor");
				this.btnVerGrupos.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// Looks up btnVerGrupos again, so btnOfertasMasivas takes that element's colors
				// and font. Editing the btnVerGrupos element in the XML changes both buttons.
				XmlNode _btnVerGrupos1 = obXml.getElemento(this.btnVerGrupos.Name);
				this.btnOfertasMasivas.BackColor = obXml.getColor("BackColor");
				this.btnOfertasMasivas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				// No image is loaded for btnOfertasMasivas, so its image is whatever the designer
				// set.
				this.btnOfertasMasivas.ForeColor = obXml.getColor("ForeColor");

				XmlNode _btnVerTarifas = obXml.getElemento(this.btnVerTarifas.Name);
				this.btnVerTarifas.BackColor = obXml.getColor("BackColor");
				this.btnVerTarifas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnVerTarifas.ForeColor = obXml.getColor("ForeColor");
				this.btnVerTarifas.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// btnValeDescuento is styled from the btnPresupuestos element, the same one the
				// Ventas tab later uses for btnPresupuestos and btnGestionPresupuestos.
				XmlNode _btnPresupuestos = obXml.getElemento("btnPresupuestos");
				this.btnValeDescuento.BackColor = obXml.getColor("BackColor");
				this.btnValeDescuento.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnValeDescuento.ForeColor = obXml.getColor("ForeColor");
				this.btnValeDescuento.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// btnAnadirGrupo goes back to a lookup on its own Name.
				XmlNode _btnAnadirGrupo = obXml.getElemento(this.btnAnadirGrupo.Name);
				this.btnAnadirGrupo.BackColor = obXml.getColor("BackColor");
				this.btnAnadirGrupo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnAnadirGrupo.ForeColor = obXml.getColor("ForeColor");
				this.btnAnadirGrupo.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnVerDirecciones = obXml.getElemento(this.btnVerDirecciones.Name);
				this.btnVerDirecciones.BackColor = obXml.getColor("BackColor");
				this.btnVerDirecciones.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnVerDirecciones.ForeColor = obXml.getColor("ForeColor");
				this.btnVerDirecciones.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnAnadirDireccion = obXml.getElemento(this.btnAnadirDireccion.Name);
				this.btnAnadirDireccion.BackColor = obXml.getColor("BackColor");
				this.btnAnadirDireccion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnAnadirDireccion.ForeColor = obXml.getColor("ForeColor");
				this.btnAnadirDireccion.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnVerVendedores = obXml.getElemento(this.btnVerVendedores.Name);
				this.btnVerVendedores.BackColor = obXml.getColor("BackColor");
				this.btnVerVendedores.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnVerVendedores.ForeColor = obXml.getColor("ForeColor");
				this.btnVerVendedores.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnAnadirVendedor = obXml.getElemento(this.btnAnadirVendedor.Name);
				this.btnAnadirVendedor.BackColor = obXml.getColor("BackColor");
				this.btnAnadirVendedor.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnAnadirVendedor.ForeColor = obXml.getColor("ForeColor");
				this.btnAnadirVendedor.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// btnCreditoClientes takes btnVerClientes values, image included, so it looks the
				// same as that list button.
				XmlNode _btnVerClientes1 = obXml.getElemento(this.btnVerClientes.Name);
				this.btnCreditoClientes.BackColor = obXml.getColor("BackColor");
				this.btnCreditoClientes.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnCreditoClientes.ForeColor = obXml.getColor("ForeColor");
				this.btnCreditoClientes.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				/* Tab Catalogo */
				XmlNode _btnCatalogo = obXml.getElemento("btnCatalogo");
				// The Catalogo tab button uses a literal key; most buttons under it use control
				// Names.
				this.btnCatalogo.BackColor = obXml.getColor("BackColor");
				this.btnCatalogo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnCatalogo.ForeColor = obXml.getColor("ForeColor");
				this.btnCatalogo.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// btnVerProductos is looked up by Name; the next button relies on this element
				// staying selected.
				XmlNode _btnVerProductos = obXml.getElemento(this.btnVerProductos.Name);
				this.btnVerProductos.BackColor = obXml.getColor("BackColor");
				this.btnVerProductos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnVerProductos.ForeColor = obXml.getColor("ForeColor");
				this.btnVerProductos.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// btnGestorStock has no lookup of its own and shares btnVerProductos values, image
				// included. Inserting a new selection above it would change its look.
				this.btnGestorStock.BackColor = obXml.getColor("BackColor");
				this.btnGestorStock.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnGestorStock.ForeColor = obXml.getColor("ForeColor");
				this.btnGestorStock.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnNuevoProducto = obXml.getElemento(this.btnNuevoProducto.Name);
				this.btnNuevoProducto.BackColor = obXml.getColor("BackColor");
				this.btnNuevoProducto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnNuevoProducto.ForeColor = obXml.getColor("ForeColor");
				this.btnNuevoProducto.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnVerCategorias = obXml.getElemento(this.btnVerCategorias.Name);
				this.btnVerCategorias.BackColor = obXml.getColor("BackColor");
				this.btnVerCategorias.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnVerCategorias.ForeColor = obXml.getColor("ForeColor");
				this.btnVerCategorias.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnNuevaCategoria = obXml.getElemento(this.btnNuevaCategoria.Name);
				this.btnNuevaCategoria.BackColor = obXml.getColor("BackColor");
				this.btnNuevaCategoria.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnNuevaCategoria.ForeColor = obXml.getColor("ForeColor");
				this.btnNuevaCategoria.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// Looked up by btnAtributosYValores.Name; the local variable's name plays no part
				// in which element is used.
				XmlNode _btnAtributosYAtributos = obXml.getElemento(this.btnAtributosYValores.Name);
				this.btnAtributosYValores.BackColor = obXml.getColor("BackColor");
				this.btnAtributosYValores.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnAtributosYValores.ForeColor = obXml.getColor("ForeColor");
				this.btnAtributosYValores.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnGenerarEtiquetasProductos = obXml.getElemento(this.btnGenerarEtiquetasProductos.Name);
				this.btnGenerarEtiquetasProductos.BackColor = obXml.getColor("BackColor");
				this.btnGenerarEtiquetasProductos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnGenerarEtiquetasProductos.ForeColor = obXml.getColor("ForeColor");
				this.btnGenerarEtiquetasProductos.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnReglasCarrito = obXml.getElemento(this.btnReglasCarrito.Name);
				this.btnReglasCarrito.BackColor = obXml.getColor("BackColor");
				this.btnReglasCarrito.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnReglasCarrito.ForeColor = obXml.getColor("ForeColor");
				this.btnReglasCarrito.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnReglasCatalogo = obXml.getElemento(this.btnReglasCatalogo.Name);
				this.btnReglasCatalogo.BackColor = obXml.getColor("BackColor");
				this.btnReglasCatalogo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnReglasCatalogo.ForeColor = obXml.getColor("ForeColor");
				this.btnReglasCatalogo.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// The key is btnCaracteristicas.Name; again the local variable's name does not
				// affect the lookup.
				XmlNode _btnCategoriasDeProducto = obXml.getElemento(this.btnCaracteristicas.Name);
				this.btnCaracteristicas.BackColor = obXml.getColor("BackColor");
				this.btnCaracteristicas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnCaracteristicas.ForeColor = obXml.getColor("ForeColor");
				this.btnCaracteristicas.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// btnAdjuntos is looked up by its own Name, and the button after it depends on
				// this selection.
				XmlNode _btnAtributosYvalores2 = obXml.getElemento(this.btnAdjuntos.Name);
				this.btnAdjuntos.BackColor = obXml.getColor("BackColor");
				this.btnAdjuntos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnAdjuntos.ForeColor = obXml.getColor("ForeColor");
				this.btnAdjuntos.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// btnFabricarProducto follows btnAdjuntos with no lookup of its own, so it carries
				// btnAdjuntos colors, font and image.
				this.btnFabricarProducto.BackColor = obXml.getColor("BackColor");
				this.btnFabricarProducto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnFabricarProducto.ForeColor = obXml.getColor("ForeColor");
				this.btnFabricarProducto.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// btnAlmacenes uses a literal key. Renaming the control does not affect this
				// lookup, unlike the Name-based ones around it.
				XmlNode _btnAlmacenes = obXml.getElemento("btnAlmacenes");
				this.btnAlmacenes.BackColor = obXml.getColor("BackColor");
				this.btnAlmacenes.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnAlmacenes.ForeColor = obXml.getColor("ForeColor");
				this.btnAlmacenes.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// The buttons from here to the end of the Catalogo block go back to Name-based
				// keys.
				XmlNode _btnConsolidarStock = obXml.getElemento(this.btnConsolidarStock.Name);
				this.btnConsolidarStock.BackColor = obXml.getColor("BackColor");
				this.btnConsolidarStock.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnConsolidarStock.ForeColor = obXml.getColor("ForeColor");
				this.btnConsolidarStock.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnVerAlmacenes = obXml.getElemento(this.btnVerAlmacenes.Name);
				this.btnVerAlmacenes.BackColor = obXml.getColor("BackColor");
				this.btnVerAlmacenes.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnVerAlmacenes.ForeColor = obXml.getColor("ForeColor");
				this.btnVerAlmacenes.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnNuevoAlmacen = obXml.getElemento(this.btnNuevoAlmacen.Name);
				this.btnNuevoAlmacen.BackColor = obXml.getColor("BackColor");
				this.btnNuevoAlmacen.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnNuevoAlmacen.ForeColor = obXml.getColor("ForeColor");
				this.btnNuevoAlmacen.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnEstadoExistencias = obXml.getElemento(this.btnEstadoExistencias.Name);
				this.btnEstadoExistencias.BackColor = obXml.getColor("BackColor");
				this.btnEstadoExistencias.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnEstadoExistencias.ForeColor = obXml.getColor("ForeColor");
				this.btnEstadoExistencias.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnMovimientosMasivos = obXml.getElemento(this.btnMovimientosMasivos.Name);
				this.btnMovimientosMasivos.BackColor = obXml.getColor("BackColor");
				this.btnMovimientosMasivos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnMovimientosMasivos.ForeColor = obXml.getColor("ForeColor");
				this.btnMovimientosMasivos.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

                // btnTrasvasesDeProductos follows the same Name-based pattern as its neighbours.
                XmlNode _btnTrasvasesDeProductos = obXml.getElemento(this.btnTrasvasesDeProductos.Name);
                this.btnTrasvasesDeProductos.BackColor = obXml.getColor("BackColor");
                this.btnTrasvasesDeProductos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnTrasvasesDeProductos.ForeColor = obXml.getColor("ForeColor");
                this.btnTrasvasesDeProductos.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnLoteYCaducidad = obXml.getElemento(this.btnLoteYCaducidad.Name);
				this.btnLoteYCaducidad.BackColor = obXml.getColor("BackColor");
				this.btnLoteYCaducidad.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnLoteYCaducidad.ForeColor = obXml.getColor("ForeColor");
				this.btnLoteYCaducidad.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnPasillos = obXml.getElemento(this.btnPasillos.Name);
				this.btnPasillos.BackColor = obXml.getColor("BackColor");
				this.btnPasillos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnPasillos.ForeColor = obXml.getColor("ForeColor");
				this.btnPasillos.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnEstanterias = obXml.getElemento(this.btnEstanterias.Name);
				this.btnEstanterias.BackColor = obXml.getColor("BackColor");
				this.btnEstanterias.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnEstanterias.ForeColor = obXml.getColor("ForeColor");
				this.btnEstanterias.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnPosiciones = obXml.getElemento(this.btnPosiciones.Name);
				this.btnPosiciones.BackColor = obXml.getColor("BackColor");
				this.btnPosiciones.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnPosiciones.ForeColor = obXml.getColor("ForeColor");
				this.btnPosiciones.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnUbicacionProducto = obXml.getElemento(this.btnUbicacionProducto.Name);
				this.btnUbicacionProducto.BackColor = obXml.getColor("BackColor");
				this.btnUbicacionProducto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnUbicacionProducto.ForeColor = obXml.getColor("ForeColor");
				this.btnUbicacionProducto.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnMovimientosAlmacen = obXml.getElemento(this.btnMovimientosAlmacen.Name);
				this.btnMovimientosAlmacen.BackColor = obXml.getColor("BackColor");
				this.btnMovimientosAlmacen.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnMovimientosAlmacen.ForeColor = obXml.getColor("ForeColor");
				this.btnMovimientosAlmacen.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// btnProductosPendientesTrasb is the last Name-based lookup in the method.
				XmlNode _btnProductosPendientesTrasb = obXml.getElemento(this.btnProductosPendientesTrasb.Name);
				this.btnProductosPendientesTrasb.BackColor = obXml.getColor("BackColor");
				this.btnProductosPendientesTrasb.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnProductosPendientesTrasb.ForeColor = obXml.getColor("ForeColor");
				this.btnProductosPendientesTrasb.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				/* Tab Ventas */
				XmlNode _btnVentas = obXml.getElemento("btnVentas");
				// The Ventas block and every lookup after it use literal strings as keys, so
				// designer renames no longer affect which element is read.
				this.btnVentas.BackColor = obXml.getColor("BackColor");
				this.btnVentas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnVentas.ForeColor = obXml.getColor("ForeColor");
				this.btnVentas.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// btnPedidos reads its own element; the key, not the local variable's name,
				// decides which element is used.
				XmlNode _btnPresupuestos2 = obXml.getElemento("btnPedidos");
				this.btnPedidos.BackColor = obXml.getColor("BackColor");
				this.btnPedidos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnPedidos.ForeColor = obXml.getColor("ForeColor");
				this.btnPedidos.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnNuevoPedido = obXml.getElemento("btnNuevoPedido");
				this.btnNuevoPedido.BackColor = obXml.getColor("BackColor");
				this.btnNuevoPedido.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnNuevoPedido.ForeColor = obXml.getColor("ForeColor");
				this.btnNuevoPedido.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnPedidosPendientesEnvio = obXml.getElemento("btnPedidosPendientesEnvio");
				this.btnPedidosPendientesEnvio.BackColor = obXml.getColor("BackColor");
				this.btnPedidosPendientesEnvio.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnPedidosPendientesEnvio.ForeColor = obXml.getColor("ForeColor");
				this.btnPedidosPendientesEnvio.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// btnPresupuestos is selected again after btnPedidosPendientesEnvio. The earlier
				// selection made for btnValeDescuento does not carry over this far.
				XmlNode _btnPresupuestos3 = obXml.getElemento("btnPresupuestos");
				this.btnPresupuestos.BackColor = obXml.getColor("BackColor");
				this.btnPresupuestos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnPresupuestos.ForeColor = obXml.getColor("ForeColor");
				this.btnPresupuestos.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// btnGestionPresupuestos has no lookup and shares the btnPresupuestos element with
				// the button above, so editing that element changes both.
				this.btnGestionPresupuestos.BackColor = obXml.getColor("BackColor");
				this.btnGestionPresupuestos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnGestionPresupuestos.ForeColor = obXml.getColor("ForeColor");
				this.btnGestionPresupuestos.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnPedidosPendientesEmbalar = obXml.getElemento("btnPedidosPendientesEmbalar");
				this.btnPedidosPendientesEmbalar.BackColor = obXml.getColor("BackColor");
				this.btnPedidosPendientesEmbalar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnPedidosPendientesEmbalar.ForeColor = obXml.getColor("ForeColor");
				this.btnPedidosPendientesEmbalar.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));


				XmlNode _btnPedidosParcialmenteEnviados = obXml.getElemento("btnPedidosParcialmenteEnviados");
				this.btnPedidosParcialmenteEnviados.BackColor = obXml.getColor("BackColor");
				this.btnPedidosParcialmenteEnviados.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnPedidosParcialmenteEnviados.ForeColor = obXml.getColor("ForeColor");
				this.btnPedidosParcialmenteEnviados.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));


				/* Tab Compras */

				XmlNode _btnCompras = obXml.getElemento("btnCompras");
				// The Compras tab button. The buttons below each select their own element, except
				// btnAlert.
				this.btnCompras.BackColor = obXml.getColor("BackColor");
				this.btnCompras.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnCompras.ForeColor = obXml.getColor("ForeColor");
				this.btnCompras.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnProveedores = obXml.getElemento("btnProveedores");
				this.btnProveedores.BackColor = obXml.getColor("BackColor");
				this.btnProveedores.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnProveedores.ForeColor = obXml.getColor("ForeColor");
				this.btnProveedores.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnCrearProveedor = obXml.getElemento("btnCrearProveedor");
				this.btnCrearProveedor.BackColor = obXml.getColor("BackColor");
				this.btnCrearProveedor.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnCrearProveedor.ForeColor = obXml.getColor("ForeColor");
				this.btnCrearProveedor.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnFabricantes = obXml.getElemento("btnFabricantes");
				this.btnFabricantes.BackColor = obXml.getColor("BackColor");
				this.btnFabricantes.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnFabricantes.ForeColor = obXml.getColor("ForeColor");
				this.btnFabricantes.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnCrearFabricante = obXml.getElemento("btnCrearFabricante");
				this.btnCrearFabricante.BackColor = obXml.getColor("BackColor");
				this.btnCrearFabricante.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnCrearFabricante.ForeColor = obXml.getColor("ForeColor");
				this.btnCrearFabricante.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnPedidosAProveedores = obXml.getElemento("btnPedidosAProveedores");
				this.btnPedidosAProveedores.BackColor = obXml.getColor("BackColor");
				this.btnPedidosAProveedores.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnPedidosAProveedores.ForeColor = obXml.getColor("ForeColor");
				this.btnPedidosAProveedores.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// btnAlert takes the btnPedidosAProveedores values, since no element is selected
				// for it.
				this.btnAlert.BackColor = obXml.getColor("BackColor");
				this.btnAlert.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnAlert.ForeColor = obXml.getColor("ForeColor");
				this.btnAlert.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnPedirStockMinimo = obXml.getElemento("btnPedirStockMinimo");
				this.btnPedirStockMinimo.BackColor = obXml.getColor("BackColor");
				this.btnPedirStockMinimo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnPedirStockMinimo.ForeColor = obXml.getColor("ForeColor");
				this.btnPedirStockMinimo.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// The key btnPedirDesdeVenta matches the button it styles; the local variable's
				// name does not.
				XmlNode _btnPedidosPendientes1 = obXml.getElemento("btnPedirDesdeVenta");
				this.btnPedirDesdeVenta.BackColor = obXml.getColor("BackColor");
				this.btnPedirDesdeVenta.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnPedirDesdeVenta.ForeColor = obXml.getColor("ForeColor");
				this.btnPedirDesdeVenta.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				/* TabFacturacion */
				XmlNode _btnFacturacion = obXml.getElemento("btnFacturacion");
				// The Facturacion tab button. btnGeneralSEPA, right after it, first takes these
				// same values.
				this.btnFacturacion.BackColor = obXml.getColor("BackColor");
				this.btnFacturacion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnFacturacion.ForeColor = obXml.getColor("ForeColor");
				this.btnFacturacion.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// This first styling of btnGeneralSEPA, from btnFacturacion, is replaced when it
				// is styled again after btnLineasDeFacturacion is selected. Only the last
				// assignment is visible.
				this.btnGeneralSEPA.BackColor = obXml.getColor("BackColor");
				this.btnGeneralSEPA.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnGeneralSEPA.ForeColor = obXml.getColor("ForeColor");
				this.btnGeneralSEPA.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnLineasDeFacturacion = obXml.getElemento("btnLineasDeFacturacion");
				this.btnLineasDeFacturacion.BackColor = obXml.getColor("BackColor");
				this.btnLineasDeFacturacion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnLineasDeFacturacion.ForeColor = obXml.getColor("ForeColor");
				this.btnLineasDeFacturacion.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// btnMidavoInvoicePro has no lookup of its own and reuses
				// btnLineasDeFacturacion.
				this.btnMidavoInvoicePro.BackColor = obXml.getColor("BackColor");
				this.btnMidavoInvoicePro.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnMidavoInvoicePro.ForeColor = obXml.getColor("ForeColor");
				this.btnMidavoInvoicePro.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// Selects btnLineasDeFacturacion again. btnFacturarBloque and the second
				// btnGeneralSEPA styling both read it.
				XmlNode _btnFacturarBloque = obXml.getElemento("btnLineasDeFacturacion");
				this.btnFacturarBloque.BackColor = obXml.getColor("BackColor");
				this.btnFacturarBloque.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnFacturarBloque.ForeColor = obXml.getColor("ForeColor");
				this.btnFacturarBloque.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// This is the btnGeneralSEPA styling that remains. Its look, image included,
				// follows btnLineasDeFacturacion rather than btnFacturacion.
				this.btnGeneralSEPA.BackColor = obXml.getColor("BackColor");
				this.btnGeneralSEPA.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnGeneralSEPA.ForeColor = obXml.getColor("ForeColor");
				this.btnGeneralSEPA.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// btnFacturas reads its own element, which is selected again further down for
				// btnFacturasSimplificadas.
				XmlNode _btnFacturas = obXml.getElemento("btnFacturas");
				this.btnFacturas.BackColor = obXml.getColor("BackColor");
				this.btnFacturas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnFacturas.ForeColor = obXml.getColor("ForeColor");
				this.btnFacturas.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnFacturaSoportada = obXml.getElemento("btnFacturaSoportada");
				this.btnFacturaSoportada.BackColor = obXml.getColor("BackColor");
				this.btnFacturaSoportada.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnFacturaSoportada.ForeColor = obXml.getColor("ForeColor");
				this.btnFacturaSoportada.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnLineasContables = obXml.getElemento("btnLineasContables");
				this.btnLineasContables.BackColor = obXml.getColor("BackColor");
				this.btnLineasContables.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnLineasContables.ForeColor = obXml.getColor("ForeColor");
				this.btnLineasContables.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnCuentasYSubcuentas = obXml.getElemento("btnCuentasYSubcuentas");
				this.btnCuentasYSubcuentas.BackColor = obXml.getColor("BackColor");
				this.btnCuentasYSubcuentas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnCuentasYSubcuentas.ForeColor = obXml.getColor("ForeColor");
				this.btnCuentasYSubcuentas.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnAsientosContables = obXml.getElemento("btnAsientosContables");
				this.btnAsientosContables.BackColor = obXml.getColor("BackColor");
				this.btnAsientosContables.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnAsientosContables.ForeColor = obXml.getColor("ForeColor");
				this.btnAsientosContables.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// Each btnModelo button has an element with the same name, so each can be themed
				// separately.
				XmlNode _btnModelo130 = obXml.getElemento("btnModelo130");
				this.btnModelo130.BackColor = obXml.getColor("BackColor");
				this.btnModelo130.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnModelo130.ForeColor = obXml.getColor("ForeColor");
				this.btnModelo130.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnModelo303 = obXml.getElemento("btnModelo303");
				this.btnModelo303.BackColor = obXml.getColor("BackColor");
				this.btnModelo303.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnModelo303.ForeColor = obXml.getColor("ForeColor");
				this.btnModelo303.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnModelo347 = obXml.getElemento("btnModelo347");
				this.btnModelo347.BackColor = obXml.getColor("BackColor");
				this.btnModelo347.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnModelo347.ForeColor = obXml.getColor("ForeColor");
				this.btnModelo347.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnModelo390 = obXml.getElemento("btnModelo390");
				this.btnModelo390.BackColor = obXml.getColor("BackColor");
				this.btnModelo390.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnModelo390.ForeColor = obXml.getColor("ForeColor");
				this.btnModelo390.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// btnFormasDePago is styled from the btnNuevaFactura element; no lookup is keyed
				// on btnFormasDePago itself.
				XmlNode _btnNuevaFactura = obXml.getElemento("btnNuevaFactura");
				this.btnFormasDePago.BackColor = obXml.getColor("BackColor");
				this.btnFormasDePago.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnFormasDePago.ForeColor = obXml.getColor("ForeColor");
				this.btnFormasDePago.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// btnFacturasSimplificadas reuses the btnFacturas element, so both invoice buttons
				// share colors, font and image.
				XmlNode _btnFacturas1 = obXml.getElemento("btnFacturas");
				this.btnFacturasSimplificadas.BackColor = obXml.getColor("BackColor");
				this.btnFacturasSimplificadas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnFacturasSimplificadas.ForeColor = obXml.getColor("ForeColor");
				this.btnFacturasSimplificadas.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnTPV = obXml.getElemento("btnTPV");
				this.btnTPV.BackColor = obXml.getColor("BackColor");
				this.btnTPV.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnTPV.ForeColor = obXml.getColor("ForeColor");
				this.btnTPV.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				/* Tab informes */
				XmlNode _btnInformes = obXml.getElemento("btnInformes");
				// The Informes tab button has its own element; several report buttons below share
				// elements.
				this.btnInformes.BackColor = obXml.getColor("BackColor");
				this.btnInformes.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnInformes.ForeColor = obXml.getColor("ForeColor");
				this.btnInformes.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnInformeClientes = obXml.getElemento("btnInformeClientes");
				this.btnInformeClientes.BackColor = obXml.getColor("BackColor");
				this.btnInformeClientes.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnInformeClientes.ForeColor = obXml.getColor("ForeColor");
				this.btnInformeClientes.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// btnInformePresupuestos, btnInformePedidos and btnInformeFacturas all read
				// btnInformeVentas, so they share colors, font and image. The repeated lookups
				// select the same element each time.
				XmlNode _btnInformeVentas = obXml.getElemento("btnInformeVentas");
				this.btnInformePresupuestos.BackColor = obXml.getColor("BackColor");
				this.btnInformePresupuestos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnInformePresupuestos.ForeColor = obXml.getColor("ForeColor");
				this.btnInformePresupuestos.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnInformeVentas1 = obXml.getElemento("btnInformeVentas");
				this.btnInformePedidos.BackColor = obXml.getColor("BackColor");
				this.btnInformePedidos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnInformePedidos.ForeColor = obXml.getColor("ForeColor");
				this.btnInformePedidos.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnInformeVentas2 = obXml.getElemento("btnInformeVentas");
				this.btnInformeFacturas.BackColor = obXml.getColor("BackColor");
				this.btnInformeFacturas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnInformeFacturas.ForeColor = obXml.getColor("ForeColor");
				this.btnInformeFacturas.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnInformeCompras = obXml.getElemento("btnInformeCompras");
				this.btnInformeCompras.BackColor = obXml.getColor("BackColor");
				this.btnInformeCompras.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnInformeCompras.ForeColor = obXml.getColor("ForeColor");
				this.btnInformeCompras.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnInformeProductos = obXml.getElemento("btnInformeProductos");
				this.btnInformeProductos.BackColor = obXml.getColor("BackColor");
				this.btnInformeProductos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnInformeProductos.ForeColor = obXml.getColor("ForeColor");
				this.btnInformeProductos.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// btnInformesInventario, btnInformeVentasProductos, btnInformeVentasDiario,
				// btn_Ventas_diario_nortebex and btnInformePrecios all read btnInformesInventario.
				XmlNode _btnInformeProductos1 = obXml.getElemento("btnInformesInventario");
				this.btnInformesInventario.BackColor = obXml.getColor("BackColor");
				this.btnInformesInventario.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnInformesInventario.ForeColor = obXml.getColor("ForeColor");
				this.btnInformesInventario.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnInformeProductos2 = obXml.getElemento("btnInformesInventario");
				this.btnInformeVentasProductos.BackColor = obXml.getColor("BackColor");
				this.btnInformeVentasProductos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnInformeVentasProductos.ForeColor = obXml.getColor("ForeColor");
				this.btnInformeVentasProductos.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnInformeVentasDiario = obXml.getElemento("btnInformesInventario");
				this.btnInformeVentasDiario.BackColor = obXml.getColor("BackColor");
				this.btnInformeVentasDiario.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnInformeVentasDiario.ForeColor = obXml.getColor("ForeColor");
				this.btnInformeVentasDiario.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnInformeVentasDiarioDA = obXml.getElemento("btnInformesInventario");
				this.btn_Ventas_diario_nortebex.BackColor = obXml.getColor("BackColor");
				this.btn_Ventas_diario_nortebex.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btn_Ventas_diario_nortebex.ForeColor = obXml.getColor("ForeColor");
				this.btn_Ventas_diario_nortebex.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// btnInformePrecios has no lookup and relies on btnInformesInventario still being
				// selected from the block above.
				this.btnInformePrecios.BackColor = obXml.getColor("BackColor");
				this.btnInformePrecios.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnInformePrecios.ForeColor = obXml.getColor("ForeColor");
				this.btnInformePrecios.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// Visibility here is fixed in code: once the method gets this far,
				// btn_Ventas_diario_nortebex is hidden and btnInformeVentasDiario is shown,
				// whatever the XML holds. Both are still styled above.
				this.btn_Ventas_diario_nortebex.Visible = false;
				this.btnInformeVentasDiario.Visible = true;
				
				// btnHerramientas starts the tools group and has its own element.
				XmlNode _btnHerramientas = obXml.getElemento("btnHerramientas");
				this.btnHerramientas.BackColor = obXml.getColor("BackColor");
				this.btnHerramientas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnHerramientas.ForeColor = obXml.getColor("ForeColor");
				this.btnHerramientas.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));
				
				XmlNode _btnEdicionPlantillas = obXml.getElemento("btnEdicionPlantillas");
				this.btnEdicionPlantillas.BackColor = obXml.getColor("BackColor");
				this.btnEdicionPlantillas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnEdicionPlantillas.ForeColor = obXml.getColor("ForeColor");
				this.btnEdicionPlantillas.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// btnEditarPlantillasEtiquetas and btnImportadorExportador share the
				// btnEdicionPlantillas values, image included.
				XmlNode _btnEdicionPlantillas2 = obXml.getElemento("btnEdicionPlantillas");
				this.btnEditarPlantillasEtiquetas.BackColor = obXml.getColor("BackColor");
				this.btnEditarPlantillasEtiquetas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnEditarPlantillasEtiquetas.ForeColor = obXml.getColor("ForeColor");
				this.btnEditarPlantillasEtiquetas.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnEdicionPlantillas3 = obXml.getElemento("btnEdicionPlantillas");
				this.btnImportadorExportador.BackColor = obXml.getColor("BackColor");
				this.btnImportadorExportador.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnImportadorExportador.ForeColor = obXml.getColor("ForeColor");
				this.btnImportadorExportador.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// Each of the tool buttons from here to btnUsarRedesSociales has an element of the
				// same name.
				XmlNode _btnGestorDeSEO = obXml.getElemento("btnGestorDeSEO");
				this.btnGestorDeSEO.BackColor = obXml.getColor("BackColor");
				this.btnGestorDeSEO.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnGestorDeSEO.ForeColor = obXml.getColor("ForeColor");
				this.btnGestorDeSEO.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnMailingMasivo = obXml.getElemento("btnMailingMasivo");
				this.btnMailingMasivo.BackColor = obXml.getColor("BackColor");
				this.btnMailingMasivo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnMailingMasivo.ForeColor = obXml.getColor("ForeColor");
				this.btnMailingMasivo.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnGestorWordpress = obXml.getElemento("btnGestorWordpress");
				this.btnGestorWordpress.BackColor = obXml.getColor("BackColor");
				this.btnGestorWordpress.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnGestorWordpress.ForeColor = obXml.getColor("ForeColor");
				this.btnGestorWordpress.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnGestionCMS = obXml.getElemento("btnGestionCMS");
				this.btnGestionCMS.BackColor = obXml.getColor("BackColor");
				this.btnGestionCMS.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnGestionCMS.ForeColor = obXml.getColor("ForeColor");
				this.btnGestionCMS.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnConsultasSQL = obXml.getElemento("btnConsultasSQL");
				this.btnConsultasSQL.BackColor = obXml.getColor("BackColor");
				this.btnConsultasSQL.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnConsultasSQL.ForeColor = obXml.getColor("ForeColor");
				this.btnConsultasSQL.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnTableExplorer = obXml.getElemento("btnTableExplorer");
				this.btnTableExplorer.BackColor = obXml.getColor("BackColor");
				this.btnTableExplorer.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnTableExplorer.ForeColor = obXml.getColor("ForeColor");
				this.btnTableExplorer.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnQueryExplorer = obXml.getElemento("btnQueryExplorer");
				this.btnQueryExplorer.BackColor = obXml.getColor("BackColor");
				this.btnQueryExplorer.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnQueryExplorer.ForeColor = obXml.getColor("ForeColor");
				this.btnQueryExplorer.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnCopiasSeguridad = obXml.getElemento("btnCopiasSeguridad");
				this.btnCopiasSeguridad.BackColor = obXml.getColor("BackColor");
				this.btnCopiasSeguridad.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnCopiasSeguridad.ForeColor = obXml.getColor("ForeColor");
				this.btnCopiasSeguridad.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnUsarRedesSociales = obXml.getElemento("btnUsarRedesSociales");
				this.btnUsarRedesSociales.BackColor = obXml.getColor("BackColor");
				this.btnUsarRedesSociales.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnUsarRedesSociales.ForeColor = obXml.getColor("ForeColor");
				this.btnUsarRedesSociales.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// btnSistemaTickets has its own element, but the buttons after it return to
				// btnUsarRedesSociales.
				XmlNode _btnUsarRedesSociales4 = obXml.getElemento("btnSistemaTickets");
				this.btnSistemaTickets.BackColor = obXml.getColor("BackColor");
				this.btnSistemaTickets.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnSistemaTickets.ForeColor = obXml.getColor("ForeColor");
				this.btnSistemaTickets.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// btnAlmacenadorMasivo, btnGeneradorFacturas and btnGenerarFacturasSimplificadsa
				// read btnUsarRedesSociales, so they share its look, image included.
				XmlNode _btnUsarRedesSociales2 = obXml.getElemento("btnUsarRedesSociales");
				this.btnAlmacenadorMasivo.BackColor = obXml.getColor("BackColor");
				this.btnAlmacenadorMasivo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnAlmacenadorMasivo.ForeColor = obXml.getColor("ForeColor");
				this.btnAlmacenadorMasivo.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnUsarRedesSociales1 = obXml.getElemento("btnUsarRedesSociales");
				this.btnGeneradorFacturas.BackColor = obXml.getColor("BackColor");
				this.btnGeneradorFacturas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnGeneradorFacturas.ForeColor = obXml.getColor("ForeColor");
				this.btnGeneradorFacturas.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnGenerarFacturasSimplificadsa = obXml.getElemento("btnUsarRedesSociales");
				this.btnGenerarFacturasSimplificadsa.BackColor = obXml.getColor("BackColor");
				this.btnGenerarFacturasSimplificadsa.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnGenerarFacturasSimplificadsa.ForeColor = obXml.getColor("ForeColor");
				this.btnGenerarFacturasSimplificadsa.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// btnExtras starts another group where each button mostly selects its own element.
				XmlNode _btnExtras = obXml.getElemento("btnExtras");
				this.btnExtras.BackColor = obXml.getColor("BackColor");
				this.btnExtras.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnExtras.ForeColor = obXml.getColor("ForeColor");
				this.btnExtras.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnTrackingEcologico = obXml.getElemento("btnTrackingEcologico");
				this.btnTrackingEcologico.BackColor = obXml.getColor("BackColor");
				this.btnTrackingEcologico.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnTrackingEcologico.ForeColor = obXml.getColor("ForeColor");
				this.btnTrackingEcologico.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnImportadorClientes = obXml.getElemento("btnImportadorClientes");
				this.btnImportadorClientes.BackColor = obXml.getColor("BackColor");
				this.btnImportadorClientes.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnImportadorClientes.ForeColor = obXml.getColor("ForeColor");
				this.btnImportadorClientes.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// btnImportadorProductos reads the btnImportadorClientes element, so the two
				// importers look alike.
				XmlNode _btnImportadorProductos = obXml.getElemento("btnImportadorClientes");
				this.btnImportadorProductos.BackColor = obXml.getColor("BackColor");
				this.btnImportadorProductos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnImportadorProductos.ForeColor = obXml.getColor("ForeColor");
				this.btnImportadorProductos.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnImportadorPuntos = obXml.getElemento("btnImportadorPuntos");
				this.btnImportadorPuntos.BackColor = obXml.getColor("BackColor");
				this.btnImportadorPuntos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnImportadorPuntos.ForeColor = obXml.getColor("ForeColor");
				this.btnImportadorPuntos.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// The key btnAvanzado matches the button it styles; the local variable's name does
				// not.
				XmlNode _btnAtributosYAtributos1 = obXml.getElemento("btnAvanzado");
				this.btnAvanzado.BackColor = obXml.getColor("BackColor");
				this.btnAvanzado.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnAvanzado.ForeColor = obXml.getColor("ForeColor");
				this.btnAvanzado.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnTransportistas = obXml.getElemento("btnTransportistas");
				this.btnTransportistas.BackColor = obXml.getColor("BackColor");
				this.btnTransportistas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnTransportistas.ForeColor = obXml.getColor("ForeColor");
				this.btnTransportistas.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// btnZonas has its own key; the local variable's name plays no part in the lookup.
				XmlNode _paises = obXml.getElemento("btnZonas");
				this.btnZonas.BackColor = obXml.getColor("BackColor");
				this.btnZonas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnZonas.ForeColor = obXml.getColor("ForeColor");
				this.btnZonas.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnPaises = obXml.getElemento("btnPaises");
				this.btnPaises.BackColor = obXml.getColor("BackColor");
				this.btnPaises.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnPaises.ForeColor = obXml.getColor("ForeColor");
				this.btnPaises.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// btnEstados has its own key, separate from btnPaises above.
				XmlNode _btnPaises1 = obXml.getElemento("btnEstados");
				this.btnEstados.BackColor = obXml.getColor("BackColor");
				this.btnEstados.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnEstados.ForeColor = obXml.getColor("ForeColor");
				this.btnEstados.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnConfiguracionDeLocalizacion = obXml.getElemento("btnConfiguracionDeLocalizacion");
				this.btnConfiguracionDeLocalizacion.BackColor = obXml.getColor("BackColor");
				this.btnConfiguracionDeLocalizacion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnConfiguracionDeLocalizacion.ForeColor = obXml.getColor("ForeColor");
				this.btnConfiguracionDeLocalizacion.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnMonedas = obXml.getElemento("btnMonedas");
				this.btnMonedas.BackColor = obXml.getColor("BackColor");
				this.btnMonedas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnMonedas.ForeColor = obXml.getColor("ForeColor");
				this.btnMonedas.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnImpuestos = obXml.getElemento("btnImpuestos");
				this.btnImpuestos.BackColor = obXml.getColor("BackColor");
				this.btnImpuestos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnImpuestos.ForeColor = obXml.getColor("ForeColor");
				this.btnImpuestos.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnReglasImpuestos = obXml.getElemento("btnReglasImpuestos");
				this.btnReglasImpuestos.BackColor = obXml.getColor("BackColor");
				this.btnReglasImpuestos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnReglasImpuestos.ForeColor = obXml.getColor("ForeColor");
				this.btnReglasImpuestos.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnConfiguracionDePlantillas = obXml.getElemento("btnConfiguracionDePlantillas");
				this.btnConfiguracionDePlantillas.BackColor = obXml.getColor("BackColor");
				this.btnConfiguracionDePlantillas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnConfiguracionDePlantillas.ForeColor = obXml.getColor("ForeColor");
				this.btnConfiguracionDePlantillas.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// From btnEmpleados to btnAlertas, each button selects an element of its own name.
				XmlNode _btnEmpleados = obXml.getElemento("btnEmpleados");
				this.btnEmpleados.BackColor = obXml.getColor("BackColor");
				this.btnEmpleados.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnEmpleados.ForeColor = obXml.getColor("ForeColor");
				this.btnEmpleados.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnPermisosAccesos = obXml.getElemento("btnPermisosAccesos");
				this.btnPermisosAccesos.BackColor = obXml.getColor("BackColor");
				this.btnPermisosAccesos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnPermisosAccesos.ForeColor = obXml.getColor("ForeColor");
				this.btnPermisosAccesos.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnGestorModulos = obXml.getElemento("btnGestorModulos");
				this.btnGestorModulos.BackColor = obXml.getColor("BackColor");
				this.btnGestorModulos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnGestorModulos.ForeColor = obXml.getColor("ForeColor");
				this.btnGestorModulos.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnRedesSociales = obXml.getElemento("btnRedesSociales");
				this.btnRedesSociales.BackColor = obXml.getColor("BackColor");
				this.btnRedesSociales.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnRedesSociales.ForeColor = obXml.getColor("ForeColor");
				this.btnRedesSociales.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				XmlNode _btnAlertas = obXml.getElemento("btnAlertas");
				this.btnAlertas.BackColor = obXml.getColor("BackColor");
				this.btnAlertas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnAlertas.ForeColor = obXml.getColor("ForeColor");
				this.btnAlertas.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// BackColor is read before btnPlegar is selected. btnCerrarImagenesSuperior
				// therefore takes its background from btnAlertas and its font, text color and
				// image from btnPlegar. Moving this line below the selection would change its
				// background.
				this.btnCerrarImagenesSuperior.BackColor = obXml.getColor("BackColor");
				XmlNode _btnPlegar = obXml.getElemento("btnPlegar");
				// Regular weight here, unlike the bold used by the tab buttons.
				this.btnCerrarImagenesSuperior.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
				this.btnCerrarImagenesSuperior.ForeColor = obXml.getColor("ForeColor");
				this.btnCerrarImagenesSuperior.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// btnPlegarSub2 has no lookup and reads btnPlegar, also in regular weight.
				this.btnPlegarSub2.BackColor = obXml.getColor("BackColor");
				this.btnPlegarSub2.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
				this.btnPlegarSub2.ForeColor = obXml.getColor("ForeColor");
				this.btnPlegarSub2.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));

				// btnCerrarTextoSuperior also reads btnPlegar but is bold, and this method sets no
				// image on it.
				this.btnCerrarTextoSuperior.BackColor = obXml.getColor("BackColor");
				this.btnCerrarTextoSuperior.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
				this.btnCerrarTextoSuperior.ForeColor = obXml.getColor("ForeColor");

				// btnPlegar is styled from the btnPlegarInvertido element, not from the btnPlegar
				// element that styles the three controls above.
				XmlNode _btnPlegarInvertido = obXml.getElemento("btnPlegarInvertido");
				this.btnPlegar.BackColor = obXml.getColor("BackColor");
				this.btnPlegar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
				this.btnPlegar.ForeColor = obXml.getColor("ForeColor");
				this.btnPlegar.Image = global::System.Drawing.Image.FromFile(@obXml.getPropiedad("Image"));



				// When synchronization is turned off in the settings, both indicators are hidden
				// and their text is left as it was. The folder check below can only hide them
				// again, never show them.
				if (!global::ValvaVan.Properties.Settings.Default.blActivarSincronizacion)
				{
					tsbEstadoConexion.Visible = false;
					tsbSincronizar.Visible = false;
				}
				else
				{
					// With sync on, blIsEmbedded picks the mode: true shows the offline text and
					// the sync button, false shows the online text and hides the button. For
					// example, blActivarSincronizacion true and blIsEmbedded true leaves
					// tsbSincronizar visible unless the folder check below hides it.
					if (global::ValvaVan.Properties.Settings.Default.blIsEmbedded)
					{
						// The text comes from PerformTranslate with a key, not from a literal.
						// tsbEstadoConexion.Visible is not set in either branch, so it keeps its
						// current value.
						tsbEstadoConexion.Text = PerformTranslate("PRI_MODO_CONEXION_OFFLINE");
						tsbSincronizar.Visible = true;
					}
					else
					{
						// Online mode hides tsbSincronizar, and tsbEstadoConexion only gets new
						// text.
						tsbEstadoConexion.Text = PerformTranslate("PRI_MODO_CONEXION_ONLINE");
						tsbSincronizar.Visible = false;
					}
				}

				// Runs last so that it overrides whatever the sync settings above decided. When
				// the folder is missing, both indicators are hidden even with sync enabled. The
				// folder is looked up on the root of the drive holding the current directory, not
				// under the application folder. For example, a current directory of D:\Shop\bin
				// gives D:\ as the root, so the test is for D:\ValvaVan\basedir. Changing the
				// working directory at launch changes which drive is checked.
				if (!System.IO.Directory.Exists(System.IO.Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\basedir"))
				{
					// Both indicators are hidden together. The text set above stays on
					// tsbEstadoConexion but is not seen.
					tsbEstadoConexion.Visible = false;
					tsbSincronizar.Visible = false;
				}
			}
			catch (Exception err) { MessageBox.Show(err.Message); }
		}

	}
}
