/*
 * Applies a visual theme to the product-creation form. It reads colors, a font name and a font
 * size from XML templates and assigns them to the form, its tab control, labels, check boxes,
 * input controls and buttons. The single method uses obXml in a fixed order: open a document, pick
 * a section with getElemento, then read properties. Each block of reads therefore depends on which
 * section was picked last. A second document is opened near the end to fetch background images for
 * two buttons, looked up by control name. Any exception stops the remaining styling and is
 * reported in a message box.
 */
using ValvaVan.Properties;
using ValvaVan.SharedServices;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;



namespace ValvaVan.View.Catalogo
{
            public partial class frmModalCrearProductoNew : FormBase
        {
            /// <summary>
            /// Runs the whole theming pass in one go. It dereferences every control field, so it
            /// has to run after the designer code has created the controls; otherwise the first
            /// null control throws and the catch below reports it.
            /// </summary>
            private void cargarPlantilla()
            {
                // One try block wraps every step. The first failure, such as a missing file,
                // section or attribute or a value that cannot be read, aborts everything after it.
                // Assignments already made are kept, so the form is left partly themed rather than
                // closed.
                try
                {
                    // modificarInterfaz runs before any theme value is assigned. If it sets any of
                    // the colors or fonts assigned below, this method overwrites them, so later
                    // look changes have to come after this method returns.
                    modificarInterfaz();
                    // Opens the template whose root is "ventana". Every getElemento call up to the
                    // second abrirDocumento looks up sections of this file, so renaming or
                    // removing a section there breaks the block of reads that follows that call.
                    obXml.abrirDocumento("View/default185por360.xml", "ventana");
                    // Selects the form section. The BackColor read next comes from it, and the
                    // same section also feeds the tab palette's highlight shades until
                    // panelPrincipal is selected.
                    obXml.getElemento("formulario");
                    // The form background is the first value taken from the formulario section.
                    // The three highlight shades below read the same attribute again, so one XML
                    // edit changes all four.
                    this.BackColor = obXml.getColor("BackColor");
                    // The icon comes from embedded resources rather than the XML, so it stays the
                    // same whichever template is loaded.
                    this.Icon = global::ValvaVan.Properties.Resources.logo_form;

                    // All three highlight shades of the tab control's palette take the form
                    // background, so the highlight colors do not contrast with the form.
                    ntcPestanas.Palette.Highlight = obXml.getColor("BackColor");
                    ntcPestanas.Palette.HighlightDark = obXml.getColor("BackColor");
                    ntcPestanas.Palette.HighlightLight = obXml.getColor("BackColor");
                    // After this call, BackColor reads come from panelPrincipal. The Control,
                    // ControlDark and ControlLight shades below therefore take the panel section's
                    // color, not the form's. Moving those three lines above this call would change
                    // which section they read.
                    obXml.getElemento("panelPrincipal");
                    // The main panel gets a fixed hex color instead of the panelPrincipal value,
                    // so editing that section's BackColor in the XML does not change this panel.
                    pnlPrincipal.BackColor = ColorTranslator.FromHtml("#292929");
                    // These palette shades use panelPrincipal's BackColor, not the fixed hex
                    // above. If the XML value and the hex differ, the tab control and the main
                    // panel show different backgrounds.
                    ntcPestanas.Palette.Control = obXml.getColor("BackColor");
                    ntcPestanas.Palette.ControlDark = obXml.getColor("BackColor");
                    ntcPestanas.Palette.ControlLight = obXml.getColor("BackColor");

                    // The metroShell section supplies only the shell's background. The shell's
                    // title label is styled afterwards from the label section.
                    obXml.getElemento("metroShell");
                    mshFormulario.BackColor = obXml.getColor("BackColor");
                    // From here to the textbox selection, every Font, FontSize, BackColor and
                    // ForeColor read comes from the label section. Labels, check boxes and group
                    // boxes all share it.
                    obXml.getElemento("label");
                    // Tab text is forced to white whatever the label section's ForeColor is, while
                    // the tab font on the next line does follow the section.
                    ntcPestanas.Palette.ControlText = Color.White;
                    // Each Font is built from the section's Font name and its numeric FontSize
                    // cast to float, always in bold. With a FontSize of 9, for example, the result
                    // is a 9-point bold face of that family. The same pattern repeats for every
                    // control below.
                    ntcPestanas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);

                    // Selecting index 0 makes the form open on its first tab page, whichever page
                    // was active in the designer.
                    ntcPestanas.SelectedIndex = 0;


                    // The shell's title label takes the label style rather than metroShell's, so
                    // its text matches the other captions on the form.
                    mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                    mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                    // Each field caption gets the same three properties from the label section, so
                    // the whole form shares one caption look. A new label needs the same three
                    // lines, placed before the textbox selection.
                    lblNombreProducto.BackColor = obXml.getColor("BackColor");
                    lblNombreProducto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblNombreProducto.ForeColor = obXml.getColor("ForeColor");
                    lblPosicionActualizar.BackColor = obXml.getColor("BackColor");
                    lblPosicionActualizar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblPosicionActualizar.ForeColor = obXml.getColor("ForeColor");
                    lblAlmacenInicial.BackColor = obXml.getColor("BackColor");
                    lblAlmacenInicial.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblAlmacenInicial.ForeColor = obXml.getColor("ForeColor");
                    lblDateAdd.BackColor = obXml.getColor("BackColor");
                    lblDateAdd.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblDateAdd.ForeColor = obXml.getColor("ForeColor");
                    lblDateUpd.BackColor = obXml.getColor("BackColor");
                    lblDateUpd.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblDateUpd.ForeColor = obXml.getColor("ForeColor");


                    lblAlmacenInicial.BackColor = obXml.getColor("BackColor");
                    lblAlmacenInicial.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblAlmacenInicial.ForeColor = obXml.getColor("ForeColor");
                    lblIdioma.BackColor = obXml.getColor("BackColor");
                    lblIdioma.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblIdioma.ForeColor = obXml.getColor("ForeColor");
                    // The description, short description, friendly URL and meta captions read the
                    // same label values as the product name caption, so they look identical to it.
                    lblDescripcion.BackColor = obXml.getColor("BackColor");
                    lblDescripcion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblDescripcion.ForeColor = obXml.getColor("ForeColor");
                    lblDescripcionCorta.BackColor = obXml.getColor("BackColor");
                    lblDescripcionCorta.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblDescripcionCorta.ForeColor = obXml.getColor("ForeColor");
                    lblUrlAmigable.BackColor = obXml.getColor("BackColor");
                    lblUrlAmigable.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblUrlAmigable.ForeColor = obXml.getColor("ForeColor");
                    lblMetaTitulo.BackColor = obXml.getColor("BackColor");
                    lblMetaTitulo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblMetaTitulo.ForeColor = obXml.getColor("ForeColor");
                    lblMetaDescripción.BackColor = obXml.getColor("BackColor");
                    lblMetaDescripción.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblMetaDescripción.ForeColor = obXml.getColor("ForeColor");
                    lblMetaPalabras.BackColor = obXml.getColor("BackColor");
                    lblMetaPalabras.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblMetaPalabras.ForeColor = obXml.getColor("ForeColor");
                    lblTextoSiEstaDisponible.BackColor = obXml.getColor("BackColor");
                    lblTextoSiEstaDisponible.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblTextoSiEstaDisponible.ForeColor = obXml.getColor("ForeColor");
                    lblTextoSiNoEstaDisponible.BackColor = obXml.getColor("BackColor");
                    lblTextoSiNoEstaDisponible.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblTextoSiNoEstaDisponible.ForeColor = obXml.getColor("ForeColor");
                    lblReferencia.BackColor = obXml.getColor("BackColor");
                    lblReferencia.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblReferencia.ForeColor = obXml.getColor("ForeColor");
                    lblVisibleEn.BackColor = obXml.getColor("BackColor");
                    lblVisibleEn.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblVisibleEn.ForeColor = obXml.getColor("ForeColor");
                    // Group boxes also take the label style. In Windows Forms, Font and ForeColor
                    // are ambient properties, so child controls that never set their own inherit
                    // these values. The check boxes below set theirs explicitly and keep them even
                    // if this block changes.
                    gbxOpciones.BackColor = obXml.getColor("BackColor");
                    gbxOpciones.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    gbxOpciones.ForeColor = obXml.getColor("ForeColor");
                    gbxFechas.BackColor = obXml.getColor("BackColor");
                    gbxFechas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    gbxFechas.ForeColor = obXml.getColor("ForeColor");
                    // Check boxes share the label section, so their text matches the captions
                    // beside the input fields rather than the inputs themselves.
                    chkDisponibleCompra.BackColor = obXml.getColor("BackColor");
                    chkDisponibleCompra.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    chkDisponibleCompra.ForeColor = obXml.getColor("ForeColor");
                    chkSoloInternet.BackColor = obXml.getColor("BackColor");
                    chkSoloInternet.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    chkSoloInternet.ForeColor = obXml.getColor("ForeColor");

                    chkPrevisualizar.BackColor = obXml.getColor("BackColor");
                    chkPrevisualizar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    chkPrevisualizar.ForeColor = obXml.getColor("ForeColor");

                    chkVaciar.BackColor = obXml.getColor("BackColor");
                    chkVaciar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    chkVaciar.ForeColor = obXml.getColor("ForeColor");

                    chkMostrarPrecio.BackColor = obXml.getColor("BackColor");
                    chkMostrarPrecio.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    chkMostrarPrecio.ForeColor = obXml.getColor("ForeColor");

                    chkGuardarCombinaciones.BackColor = obXml.getColor("BackColor");
                    chkGuardarCombinaciones.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    chkGuardarCombinaciones.ForeColor = obXml.getColor("ForeColor");


                    chkSeleccionaTodos.BackColor = obXml.getColor("BackColor");
                    chkSeleccionaTodos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    chkSeleccionaTodos.ForeColor = obXml.getColor("ForeColor");


                    // The barcode, status, price, category, supplier and dimension captions
                    // continue the same pattern. Their order within this run does not matter as
                    // long as no getElemento call is inserted between them, because each reads the
                    // same three values.
                    lblEanJan.BackColor = obXml.getColor("BackColor");
                    lblEanJan.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblEanJan.ForeColor = obXml.getColor("ForeColor");
                    lblUpc.BackColor = obXml.getColor("BackColor");
                    lblUpc.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblUpc.ForeColor = obXml.getColor("ForeColor");
                    // chkHabilitado sits among the labels and, like every control before the
                    // textbox selection, takes the caption style rather than an input style.
                    chkHabilitado.BackColor = obXml.getColor("BackColor");
                    chkHabilitado.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    chkHabilitado.ForeColor = obXml.getColor("ForeColor");
                    lblEstadoProducto.BackColor = obXml.getColor("BackColor");
                    lblEstadoProducto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblEstadoProducto.ForeColor = obXml.getColor("ForeColor");
                    lblPrecioCompra.BackColor = obXml.getColor("BackColor");
                    lblPrecioCompra.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblPrecioCompra.ForeColor = obXml.getColor("ForeColor");
                    lblPvpSinIva.BackColor = obXml.getColor("BackColor");
                    lblPvpSinIva.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblPvpSinIva.ForeColor = obXml.getColor("ForeColor");
                    lblImpuesto.BackColor = obXml.getColor("BackColor");
                    lblImpuesto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblImpuesto.ForeColor = obXml.getColor("ForeColor");
                    lblPvpIva.BackColor = obXml.getColor("BackColor");
                    lblPvpIva.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblPvpIva.ForeColor = obXml.getColor("ForeColor");
                    lblPrecioUnitario.BackColor = obXml.getColor("BackColor");
                    lblPrecioUnitario.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblPrecioUnitario.ForeColor = obXml.getColor("ForeColor");
                    lblEPor.BackColor = obXml.getColor("BackColor");
                    lblEPor.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblEPor.ForeColor = obXml.getColor("ForeColor");
                    // chkEnRebajas is likewise styled as a caption, even though it sits next to
                    // the price inputs on the form.
                    chkEnRebajas.BackColor = obXml.getColor("BackColor");
                    chkEnRebajas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    chkEnRebajas.ForeColor = obXml.getColor("ForeColor");
                    lblCategorias.BackColor = obXml.getColor("BackColor");
                    lblCategorias.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblCategorias.ForeColor = obXml.getColor("ForeColor");
                    lblCategoriaDefecto.BackColor = obXml.getColor("BackColor");
                    lblCategoriaDefecto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblCategoriaDefecto.ForeColor = obXml.getColor("ForeColor");
                    lblFabricante.BackColor = obXml.getColor("BackColor");
                    lblFabricante.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblFabricante.ForeColor = obXml.getColor("ForeColor");
                    lblProveedor.BackColor = obXml.getColor("BackColor");
                    lblProveedor.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblProveedor.ForeColor = obXml.getColor("ForeColor");
                    lblAncho.BackColor = obXml.getColor("BackColor");
                    lblAncho.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblAncho.ForeColor = obXml.getColor("ForeColor");
                    lblAlto.BackColor = obXml.getColor("BackColor");
                    lblAlto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblAlto.ForeColor = obXml.getColor("ForeColor");
                    lblProfundidad.BackColor = obXml.getColor("BackColor");
                    lblProfundidad.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblProfundidad.ForeColor = obXml.getColor("ForeColor");
                    lblPeso.BackColor = obXml.getColor("BackColor");
                    lblPeso.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblPeso.ForeColor = obXml.getColor("ForeColor");
                    lblCosteAdicional.BackColor = obXml.getColor("BackColor");
                    lblCosteAdicional.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblCosteAdicional.ForeColor = obXml.getColor("ForeColor");
                    lblInscripcion.BackColor = obXml.getColor("BackColor");
                    lblInscripcion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblInscripcion.ForeColor = obXml.getColor("ForeColor");
                    lblIdiomaInscripcion.BackColor = obXml.getColor("BackColor");
                    lblIdiomaInscripcion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lblIdiomaInscripcion.ForeColor = obXml.getColor("ForeColor");
                    chkGestionAvanzadaStock.BackColor = obXml.getColor("BackColor");
                    chkGestionAvanzadaStock.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    chkGestionAvanzadaStock.ForeColor = obXml.getColor("ForeColor");
                    chkAlmacenar.BackColor = obXml.getColor("BackColor");
                    chkAlmacenar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    chkAlmacenar.ForeColor = obXml.getColor("ForeColor");
                    // These two price captions follow the same pattern. They must stay above the
                    // textbox selection, or they would pick up the input-field colors instead.
                    lbprecio_sin_iva_tienda.BackColor = obXml.getColor("BackColor");
                    lbprecio_sin_iva_tienda.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lbprecio_sin_iva_tienda.ForeColor = obXml.getColor("ForeColor");
                    lbprecio_con_iva_tienda.BackColor = obXml.getColor("BackColor");
                    lbprecio_con_iva_tienda.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    lbprecio_con_iva_tienda.ForeColor = obXml.getColor("ForeColor");
                    // Switching to the textbox section changes every following read, so text
                    // boxes, combo boxes and the nud controls all share one input color and font.
                    // A control moved above this line would silently take the caption look.
                    obXml.getElemento("textbox");
                    txtNombreProducto.BackColor = obXml.getColor("BackColor");
                    txtNombreProducto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    txtNombreProducto.ForeColor = obXml.getColor("ForeColor");
                    cmbLang.BackColor = obXml.getColor("BackColor");
                    cmbLang.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    cmbLang.ForeColor = obXml.getColor("ForeColor");
                    cmbAlmacenInicial.BackColor = obXml.getColor("BackColor");
                    cmbAlmacenInicial.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    cmbAlmacenInicial.ForeColor = obXml.getColor("ForeColor");
                    txtUrlAmigable.BackColor = obXml.getColor("BackColor");
                    txtUrlAmigable.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    txtUrlAmigable.ForeColor = obXml.getColor("ForeColor");
                    txtMetaTitulo.BackColor = obXml.getColor("BackColor");
                    txtMetaTitulo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    txtMetaTitulo.ForeColor = obXml.getColor("ForeColor");
                    txtMetaDescripcion.BackColor = obXml.getColor("BackColor");
                    txtMetaDescripcion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    txtMetaDescripcion.ForeColor = obXml.getColor("ForeColor");
                    txtMetaPalabras.BackColor = obXml.getColor("BackColor");
                    txtMetaPalabras.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    txtMetaPalabras.ForeColor = obXml.getColor("ForeColor");
                    txtReferencia.BackColor = obXml.getColor("BackColor");
                    txtReferencia.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    txtReferencia.ForeColor = obXml.getColor("ForeColor");
                    // txtEan13 and txtUpc are styled like every other input; only their appearance
                    // is set here, and their contents are not touched.
                    txtEan13.BackColor = obXml.getColor("BackColor");
                    txtEan13.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    txtEan13.ForeColor = obXml.getColor("ForeColor");
                    txtUpc.BackColor = obXml.getColor("BackColor");
                    txtUpc.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    txtUpc.ForeColor = obXml.getColor("ForeColor");
                    cmbEstadoProducto.BackColor = obXml.getColor("BackColor");
                    cmbEstadoProducto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    cmbEstadoProducto.ForeColor = obXml.getColor("ForeColor");
                    // The nud price controls get the input style like the text boxes. Only
                    // BackColor, Font and ForeColor are set here, not their values or ranges.
                    nudPrecioProveedor.BackColor = obXml.getColor("BackColor");
                    nudPrecioProveedor.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    nudPrecioProveedor.ForeColor = obXml.getColor("ForeColor");
                    nudPrecio.BackColor = obXml.getColor("BackColor");
                    nudPrecio.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    nudPrecio.ForeColor = obXml.getColor("ForeColor");
                    cmbImpuesto.BackColor = obXml.getColor("BackColor");
                    cmbImpuesto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    cmbImpuesto.ForeColor = obXml.getColor("ForeColor");
                    nudPrecioIva.BackColor = obXml.getColor("BackColor");
                    nudPrecioIva.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    nudPrecioIva.ForeColor = obXml.getColor("ForeColor");
                    txtPrecioUnitario.BackColor = obXml.getColor("BackColor");
                    txtPrecioUnitario.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    txtPrecioUnitario.ForeColor = obXml.getColor("ForeColor");
                    txtUnidad.BackColor = obXml.getColor("BackColor");
                    txtUnidad.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    txtUnidad.ForeColor = obXml.getColor("ForeColor");
                    cmbVisibleEn.BackColor = obXml.getColor("BackColor");
                    cmbVisibleEn.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    cmbVisibleEn.ForeColor = obXml.getColor("ForeColor");
                    cmbCategoriaDefecto.BackColor = obXml.getColor("BackColor");
                    cmbCategoriaDefecto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    cmbCategoriaDefecto.ForeColor = obXml.getColor("ForeColor");
                    cmbFabricante.BackColor = obXml.getColor("BackColor");
                    cmbFabricante.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    cmbFabricante.ForeColor = obXml.getColor("ForeColor");
                    cmbProveedor.BackColor = obXml.getColor("BackColor");
                    cmbProveedor.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    cmbProveedor.ForeColor = obXml.getColor("ForeColor");
                    txtAncho.BackColor = obXml.getColor("BackColor");
                    txtAncho.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    txtAncho.ForeColor = obXml.getColor("ForeColor");
                    txtAlto.BackColor = obXml.getColor("BackColor");
                    txtAlto.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    txtAlto.ForeColor = obXml.getColor("ForeColor");
                    txtProfundo.BackColor = obXml.getColor("BackColor");
                    txtProfundo.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    txtProfundo.ForeColor = obXml.getColor("ForeColor");
                    txtPeso.BackColor = obXml.getColor("BackColor");
                    txtPeso.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    txtPeso.ForeColor = obXml.getColor("ForeColor");
                    txtCosteAdicional.BackColor = obXml.getColor("BackColor");
                    txtCosteAdicional.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    txtCosteAdicional.ForeColor = obXml.getColor("ForeColor");
                    txtInscripcion.BackColor = obXml.getColor("BackColor");
                    txtInscripcion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    txtInscripcion.ForeColor = obXml.getColor("ForeColor");
                    // The two availability text fields follow the same input pattern. They must
                    // stay between the textbox and button selections to keep it.
                    txtAvailableNow.BackColor = obXml.getColor("BackColor");
                    txtAvailableNow.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    txtAvailableNow.ForeColor = obXml.getColor("ForeColor");
                    txtAvailableLater.BackColor = obXml.getColor("BackColor");
                    txtAvailableLater.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    txtAvailableLater.ForeColor = obXml.getColor("ForeColor");
                    cmbIdiomaInscripcion.BackColor = obXml.getColor("BackColor");
                    cmbIdiomaInscripcion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    cmbIdiomaInscripcion.ForeColor = obXml.getColor("ForeColor");
                    obXml.getElemento("panelNumerico");

                    obXml.getElemento("panelDireccion");

                    // The button section then supplies one background, text color and bold font
                    // for every action button that follows.
                    obXml.getElemento("button");
                    btnGuardar.BackColor = obXml.getColor("BackColor");
                    btnGuardar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    btnGuardar.ForeColor = obXml.getColor("ForeColor");
                    // Every button in this run reads the same section, so reordering lines inside
                    // the run changes nothing. Moving one past the second abrirDocumento would
                    // make its reads hit the other template.
                    btnEan13Aleatorio.BackColor = obXml.getColor("BackColor");
                    btnEan13Aleatorio.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    btnEan13Aleatorio.ForeColor = obXml.getColor("ForeColor");
                    btnIceCat.BackColor = obXml.getColor("BackColor");
                    btnIceCat.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    btnIceCat.ForeColor = obXml.getColor("ForeColor");
                    btnAEtiquetas1.BackColor = obXml.getColor("BackColor");
                    btnAEtiquetas1.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    btnAEtiquetas1.ForeColor = obXml.getColor("ForeColor");
                    btnAEtiquetas2.BackColor = obXml.getColor("BackColor");
                    btnAEtiquetas2.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    btnAEtiquetas2.ForeColor = obXml.getColor("ForeColor");
                    btnCopiarReferencia.BackColor = obXml.getColor("BackColor");
                    btnCopiarReferencia.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    btnCopiarReferencia.ForeColor = obXml.getColor("ForeColor");
                    btnCancelar.BackColor = obXml.getColor("BackColor");
                    btnCancelar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    btnCancelar.ForeColor = obXml.getColor("ForeColor");
                    btnActualizarLeyendas.BackColor = obXml.getColor("BackColor");
                    btnActualizarLeyendas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    btnActualizarLeyendas.ForeColor = obXml.getColor("ForeColor");
                    btnTodasCategorias.BackColor = obXml.getColor("BackColor");
                    btnTodasCategorias.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    btnTodasCategorias.ForeColor = obXml.getColor("ForeColor");
                    btnNingunaCategoría.BackColor = obXml.getColor("BackColor");
                    btnNingunaCategoría.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    btnNingunaCategoría.ForeColor = obXml.getColor("ForeColor");
                    btnRestaurarSeleccion.BackColor = obXml.getColor("BackColor");
                    btnRestaurarSeleccion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    btnRestaurarSeleccion.ForeColor = obXml.getColor("ForeColor");
                    btnRecargarFilas.BackColor = obXml.getColor("BackColor");
                    btnRecargarFilas.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    btnRecargarFilas.ForeColor = obXml.getColor("ForeColor");
                    btnSeleccionarImagen.BackColor = obXml.getColor("BackColor");
                    btnSeleccionarImagen.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    btnSeleccionarImagen.ForeColor = obXml.getColor("ForeColor");
                    btnGenerarCombinaciones.BackColor = obXml.getColor("BackColor");
                    btnGenerarCombinaciones.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    btnGenerarCombinaciones.ForeColor = obXml.getColor("ForeColor");
                    btnEditarCombinaciones.BackColor = obXml.getColor("BackColor");
                    btnEditarCombinaciones.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    btnEditarCombinaciones.ForeColor = obXml.getColor("ForeColor");
                    btnBorrarCombinacion.BackColor = obXml.getColor("BackColor");
                    btnBorrarCombinacion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    btnBorrarCombinacion.ForeColor = obXml.getColor("ForeColor");
                    btnTodasCategorias.BackColor = obXml.getColor("BackColor");
                    btnTodasCategorias.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    btnTodasCategorias.ForeColor = obXml.getColor("ForeColor");
                    btnNingunaCategoría.BackColor = obXml.getColor("BackColor");
                    btnNingunaCategoría.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    btnNingunaCategoría.ForeColor = obXml.getColor("ForeColor");
                    btnRestaurarSeleccion.BackColor = obXml.getColor("BackColor");
                    btnRestaurarSeleccion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    btnRestaurarSeleccion.ForeColor = obXml.getColor("ForeColor");

                    // btnImpuestos and the two barcode buttons also take the button section's
                    // colors and font before their images are set from the second template.
                    btnImpuestos.BackColor = obXml.getColor("BackColor");
                    btnImpuestos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    btnImpuestos.ForeColor = obXml.getColor("ForeColor");


                    btnCreaCodigoBarras.BackColor = obXml.getColor("BackColor");
                    btnCreaCodigoBarras.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    btnCreaCodigoBarras.ForeColor = obXml.getColor("ForeColor");
                    // btnGenerarPlantilla is styled here and then gets a background image from the
                    // other template below, so it shows both the theme colors and that image.
                    btnGenerarPlantilla.BackColor = obXml.getColor("BackColor");
                    btnGenerarPlantilla.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                    btnGenerarPlantilla.ForeColor = obXml.getColor("ForeColor");



                    // Opening the second template replaces the first as the document obXml reads
                    // from. From here on, section lookups use the control's Name property, so
                    // renaming either button in the designer makes its lookup search for a
                    // different section.
                    obXml.abrirDocumento("View/Tpv/default.xml", "ventana");
                    obXml.getElemento(btnGenerarPlantilla.Name);
                    // The Image property is read as a file path and loaded with Image.FromFile,
                    // which throws if the file is missing or is not a supported image. That
                    // exception lands in the catch below, after all colors and fonts above have
                    // already been applied.
                    btnGenerarPlantilla.BackgroundImage = Image.FromFile(obXml.getPropiedad("Image"));
                    // The tooltip text is fixed in code, not read from the template, so it does
                    // not change with the theme.
                    toolTipAleatorio.SetToolTip(btnGenerarPlantilla, "Código de barras aleatorio");

                    // Same lookup by Name for the second image button. If the first image fails to
                    // load, this one is never reached.
                    obXml.getElemento(btnCreaCodigoBarras.Name);
                    btnCreaCodigoBarras.BackgroundImage = Image.FromFile(obXml.getPropiedad("Image"));
                    toolTipCreaCodigoBarras.SetToolTip(btnCreaCodigoBarras, "Crea código de barras");

                    // The final selection leaves obXml on panelDireccion in the second document.
                    // That is the state obXml keeps after this method returns.
                    obXml.getElemento("panelDireccion");
                }
                catch (Exception ex)
                {
                    // Only the exception message is shown, with no stack trace or control name. To
                    // find which step failed, match the message against the file, section or
                    // property being read at that point.
                    MessageBox.Show(ex.Message);
                }
            }
        }
}
