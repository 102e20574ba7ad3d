/*
 * Styles the appearance-options dialog when it loads and fills the list of ticket text sizes.
 * cargarPlantilla first binds four size entries to cmbTamanioTextoTicket and selects the one saved
 * in Settings. It then opens the 605por405 template and walks its sections (formulario,
 * panelPrincipal, metroShell, label, panelTextBox, panelAlmacenes, panelImpresora, textbox,
 * textboxTransparent, checkBox, button, btnImprimir, btnCambiarImagen), copying colours, font
 * family and size, and image paths onto controls. After that it opens the 185por360 template for
 * the numeric panels and up-down boxes. The shared obXml reader holds the current document and
 * section between calls, so each block depends on the getElemento call above it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Web.UI.WebControls;
using System.Resources;
using System.Collections.Generic;

using DevComponents.DotNetBar; 
using ValvaVan.Model;
using ValvaVan.Properties;
using ValvaVan.Model.Object;

namespace ValvaVan.View.Tpv
{
  public partial class frmModalOpcionesApariencia : FormBase
  {

    /// <summary>
    /// Takes no arguments and returns nothing; all of its effect is on the form's controls and on
    /// obXml, where the last section it selects is the smaller template's textbox. Properties are
    /// assigned one after another, so a failure part-way leaves earlier controls styled and later
    /// ones as the designer left them.
    /// </summary>
    private void cargarPlantilla()
    {
      // One try covers the whole pass. An absent template or image file, a file that is not a
      // readable image, or a non-positive font size throws at that point and skips every remaining
      // assignment. The catch below reports only the exception message and makes no second
      // attempt.
      try
      {
        //CARGAMOS LAS OPCIONES DE TAMAÑO DE TEXTO DE TICKET
        List<ps_cmbItemDTO> cmblist1 = new List<ps_cmbItemDTO>();
        // Each entry sets only Id, and the list order 7, 8, 9, 10 is the order shown in the
        // drop-down. This list is the only source of choices, so a new size has to be added here
        // as another entry.
        cmblist1.Add(new ps_cmbItemDTO { Id = "7" });
        cmblist1.Add(new ps_cmbItemDTO { Id = "8" });
        cmblist1.Add(new ps_cmbItemDTO { Id = "9" });
        cmblist1.Add(new ps_cmbItemDTO { Id = "10" });

        // DataSource has to be assigned before SelectedValue is set, because the saved value can
        // only be matched against items that are already bound.
        cmbTamanioTextoTicket.DataSource = cmblist1;
        // DisplayMember and ValueMember both point at Id. The text the user sees is therefore the
        // same string that SelectedValue returns and that is compared with the saved setting.
        cmbTamanioTextoTicket.DisplayMember = "Id";
        cmbTamanioTextoTicket.ValueMember = "Id";
        // The saved setting has to equal one of the Id strings to select an entry. For example,
        // "9" selects the third item. A value such as "12" matches none of the four entries and
        // does not add a new one.
        cmbTamanioTextoTicket.SelectedValue = Settings.Default.strTamanioTextoTicket;

        // Opens the larger template at its "ventana" root. Every getElemento call up to the second
        // abrirDocumento names a section of this file.
        obXml.abrirDocumento("View/default605por405.xml", "ventana");
        // Selects the form-level section, so the BackColor read next comes from formulario.
        obXml.getElemento("formulario");
        this.BackColor = obXml.getColor("BackColor");
        // The icon comes from the embedded resources rather than from the template, so it stays
        // the same whatever the XML holds.
        this.Icon = Resources.logo_form;

        obXml.getElemento("panelPrincipal");
        // panelPrincipal is selected above, but both panels get a fixed HTML colour string through
        // ColorTranslator.FromHtml instead of a value read from that section. Editing that
        // section's BackColor therefore does not change them.
        pnlPrincipal.BackColor = System.Drawing.ColorTranslator.FromHtml("#292929");
        panel5.BackColor = System.Drawing.ColorTranslator.FromHtml("#292929");

        obXml.getElemento("metroShell");
        // Only the shell's own background comes from metroShell. Its caption label, lblForm, is
        // styled further down under the label section.
        mshFormulario.BackColor = obXml.getColor("BackColor");

        // From here until panelTextBox, every control takes the label section's colours and font
        // in bold. Besides labels, that includes the tab strip, several check boxes and the
        // category tree.
        obXml.getElemento("label");
        // Each block repeats the same three reads and builds a new Font from them. Every control
        // therefore gets its own Font instance, and template values are read again for each
        // control rather than cached.
        lblAlmacenes.BackColor = obXml.getColor("BackColor");
        // The Font constructor takes family name, size in points and style. A family string F with
        // FontSize 10 gives 10-point bold F. A size read as zero or negative makes the constructor
        // throw ArgumentException, which ends the pass through the catch at the bottom.
        lblAlmacenes.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        lblAlmacenes.ForeColor = obXml.getColor("ForeColor");

        //PESTAÑAS
        ntcPestanas.Palette.ControlText = Color.White;
        // ControlText is set to white just above, so the label section's ForeColor never reaches
        // the tab captions; only the tab background and font follow the template.
        ntcPestanas.Palette.Control = obXml.getColor("BackColor");
        ntcPestanas.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);

        // Each run of this method puts the dialog back on the first tab, whichever tab was showing
        // before.
        ntcPestanas.SelectedIndex = 0;

        lblMultitienda.BackColor = obXml.getColor("BackColor");
        lblMultitienda.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        lblMultitienda.ForeColor = obXml.getColor("ForeColor");

        lblCabecera.BackColor = obXml.getColor("BackColor");
        lblCabecera.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        lblCabecera.ForeColor = obXml.getColor("ForeColor");

        chkIgnorarAvisoStockNegativo.BackColor = obXml.getColor("BackColor");
        chkIgnorarAvisoStockNegativo.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkIgnorarAvisoStockNegativo.ForeColor = obXml.getColor("ForeColor");

        // chkUsarTicketAvanzado, chkLineaDesc, chkLineaTot and chkPantallaCompleta are check boxes
        // but are styled from the label section. Changes to the checkBox section further down do
        // not reach them.
        chkUsarTicketAvanzado.BackColor = obXml.getColor("BackColor");
        chkUsarTicketAvanzado.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkUsarTicketAvanzado.ForeColor = obXml.getColor("ForeColor");

        chkLineaDesc.BackColor = obXml.getColor("BackColor");
        chkLineaDesc.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkLineaDesc.ForeColor = obXml.getColor("ForeColor");

        chkLineaTot.BackColor = obXml.getColor("BackColor");
        chkLineaTot.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkLineaTot.ForeColor = obXml.getColor("ForeColor");

        chkPantallaCompleta.BackColor = obXml.getColor("BackColor");
        chkPantallaCompleta.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkPantallaCompleta.ForeColor = obXml.getColor("ForeColor");

        lblImpresoras.BackColor = obXml.getColor("BackColor");
        lblImpresoras.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        lblImpresoras.ForeColor = obXml.getColor("ForeColor");

        lblTamanioTextoTicket.BackColor = obXml.getColor("BackColor");
        lblTamanioTextoTicket.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        lblTamanioTextoTicket.ForeColor = obXml.getColor("ForeColor");

        lblPie.BackColor = obXml.getColor("BackColor");
        lblPie.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        lblPie.ForeColor = obXml.getColor("ForeColor");

        lblSubCabecera.BackColor = obXml.getColor("BackColor");
        lblSubCabecera.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        lblSubCabecera.ForeColor = obXml.getColor("ForeColor");

        lblCambiarImagen.BackColor = obXml.getColor("BackColor");
        lblCambiarImagen.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        lblCambiarImagen.ForeColor = obXml.getColor("ForeColor");

        lblTamanoTicket.BackColor = obXml.getColor("BackColor");
        lblTamanoTicket.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        lblTamanoTicket.ForeColor = obXml.getColor("ForeColor");

        // The inactivity caption and lblSegundos take the larger template's label style, while
        // nudSegundosInactividad next to them is styled near the end from the smaller template.
        // Matching their look means editing both files.
        lblTiempoInactividad.BackColor = obXml.getColor("BackColor");
        lblTiempoInactividad.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        lblTiempoInactividad.ForeColor = obXml.getColor("ForeColor");

        lblSegundos.BackColor = obXml.getColor("BackColor");
        lblSegundos.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        lblSegundos.ForeColor = obXml.getColor("ForeColor");

        mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
        // The caption label inside the shell uses the label section's colours and family but a
        // fixed size of 9 points. Changing FontSize in the template resizes the other captions but
        // not this one.
        mshFormulario.lblForm.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), 9, FontStyle.Bold);
        mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");

        lblOpcionesVisionado.BackColor = obXml.getColor("BackColor");
        lblOpcionesVisionado.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        lblOpcionesVisionado.ForeColor = obXml.getColor("ForeColor");

        lblEstadoPorDefectoPedidosTPV.BackColor = obXml.getColor("BackColor");
        lblEstadoPorDefectoPedidosTPV.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        lblEstadoPorDefectoPedidosTPV.ForeColor = obXml.getColor("ForeColor");

        lblCategoríaPorDefecto.BackColor = obXml.getColor("BackColor");
        lblCategoríaPorDefecto.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        lblCategoríaPorDefecto.ForeColor = obXml.getColor("ForeColor");

        lblIdiomaDef.BackColor = obXml.getColor("BackColor");
        lblIdiomaDef.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        lblIdiomaDef.ForeColor = obXml.getColor("ForeColor");

        lblPaisDef.BackColor = obXml.getColor("BackColor");
        lblPaisDef.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        lblPaisDef.ForeColor = obXml.getColor("ForeColor");

        lblMonedaDef.BackColor = obXml.getColor("BackColor");
        lblMonedaDef.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        lblMonedaDef.ForeColor = obXml.getColor("ForeColor");

        lblSeparadorDecimalDef.BackColor = obXml.getColor("BackColor");
        lblSeparadorDecimalDef.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        lblSeparadorDecimalDef.ForeColor = obXml.getColor("ForeColor");

        lblTipoIvaDef.BackColor = obXml.getColor("BackColor");
        lblTipoIvaDef.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        lblTipoIvaDef.ForeColor = obXml.getColor("ForeColor");

        // lblTramo1 to lblTramo3 come from the larger template's label section. The matching
        // nudTramo boxes and pnlTramo panels are styled from the smaller template after the second
        // abrirDocumento.
        lblTramo1.BackColor = obXml.getColor("BackColor");
        lblTramo1.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        lblTramo1.ForeColor = obXml.getColor("ForeColor");

        lblTramo2.BackColor = obXml.getColor("BackColor");
        lblTramo2.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        lblTramo2.ForeColor = obXml.getColor("ForeColor");

        lblTramo3.BackColor = obXml.getColor("BackColor");
        lblTramo3.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        lblTramo3.ForeColor = obXml.getColor("ForeColor");

        lblTransportistas.BackColor = obXml.getColor("BackColor");
        lblTransportistas.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        lblTransportistas.ForeColor = obXml.getColor("ForeColor");

        // The category tree receives the label font and text colour but no BackColor, so its
        // background stays as set in the designer.
        trvCategoriaPadre.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        trvCategoriaPadre.ForeColor = obXml.getColor("ForeColor");

        // One BackgroundImage path from panelTextBox serves the three panels below. Each FromFile
        // call opens the file again and gives each panel a separate Image object, which keeps the
        // file open for as long as that image lives.
        obXml.getElemento("panelTextBox");
        // Image.FromFile throws FileNotFoundException when the path does not exist and
        // OutOfMemoryException when the file is not a valid image. Either one stops the styling
        // here.
        pnlCabecera.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
        pnlSubCabecera.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
        pnlPie.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));

        obXml.getElemento("panelAlmacenes");
        // The panelAlmacenes path is used for this panel and for the four set after it.
        pnlAlmacenes.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));

        // pnlMultitienda, pnlVisionadoProductos, panel1 and pnlEstadoPedido have no getElemento
        // call of their own between them and pnlAlmacenes. They therefore load the same
        // panelAlmacenes image path.
        pnlMultitienda.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
        pnlVisionadoProductos.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
        panel1.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
        pnlEstadoPedido.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));

        obXml.getElemento("panelImpresora");
        // panelImpresora supplies the background for the printer panel only; the next section
        // switches back to colours and fonts.
        pnlImpresora.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));

        // The textbox section styles text boxes and combo boxes alike, with FontStyle.Regular.
        // This is where input fields get a weight different from the bold captions.
        obXml.getElemento("textbox");
        txtCabecera.BackColor = obXml.getColor("BackColor");
        txtCabecera.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
        txtCabecera.ForeColor = obXml.getColor("ForeColor");

        txtSubCabecera.BackColor = obXml.getColor("BackColor");
        txtSubCabecera.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
        txtSubCabecera.ForeColor = obXml.getColor("ForeColor");

        txtPie.BackColor = obXml.getColor("BackColor");
        txtPie.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
        txtPie.ForeColor = obXml.getColor("ForeColor");

        // The combo boxes from here to cmbTipoIvaDefecto share the textbox section with the three
        // text boxes above, so they share its colours and font.
        cbxAlmacen.BackColor = obXml.getColor("BackColor");
        cbxAlmacen.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
        cbxAlmacen.ForeColor = obXml.getColor("ForeColor");

        cbxMultitienda.BackColor = obXml.getColor("BackColor");
        cbxMultitienda.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
        cbxMultitienda.ForeColor = obXml.getColor("ForeColor");

        cmbOpcionesVisionado.BackColor = obXml.getColor("BackColor");
        cmbOpcionesVisionado.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
        cmbOpcionesVisionado.ForeColor = obXml.getColor("ForeColor");

        cmbOpcionesVisionadoCategorias.BackColor = obXml.getColor("BackColor");
        cmbOpcionesVisionadoCategorias.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
        cmbOpcionesVisionadoCategorias.ForeColor = obXml.getColor("ForeColor");

        cmbEstadoPedido.BackColor = obXml.getColor("BackColor");
        cmbEstadoPedido.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
        cmbEstadoPedido.ForeColor = obXml.getColor("ForeColor");

        cmbIdiomaDef.BackColor = obXml.getColor("BackColor");
        cmbIdiomaDef.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
        cmbIdiomaDef.ForeColor = obXml.getColor("ForeColor");

        cmbPaisDef.BackColor = obXml.getColor("BackColor");
        cmbPaisDef.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
        cmbPaisDef.ForeColor = obXml.getColor("ForeColor");

        cmbMonedaDef.BackColor = obXml.getColor("BackColor");
        cmbMonedaDef.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
        cmbMonedaDef.ForeColor = obXml.getColor("ForeColor");

        cmbSeparadorDecimalDefecto.BackColor = obXml.getColor("BackColor");
        cmbSeparadorDecimalDefecto.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
        cmbSeparadorDecimalDefecto.ForeColor = obXml.getColor("ForeColor");

        cmbTipoIvaDefecto.BackColor = obXml.getColor("BackColor");
        cmbTipoIvaDefecto.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
        cmbTipoIvaDefecto.ForeColor = obXml.getColor("ForeColor");

        obXml.getElemento("textboxTransparent");
        // The textboxTransparent section gives the printer field its own colours, separate from
        // the ordinary text boxes.
        txtImpresora.BackColor = obXml.getColor("BackColor");
        txtImpresora.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
        txtImpresora.ForeColor = obXml.getColor("ForeColor");

        // The same section name is selected again, so cmbTamanioTextoTicket reads the same section
        // as txtImpresora.
        obXml.getElemento("textboxTransparent");
        // Restyling the combo bound at the top of the method changes only its look. Its DataSource
        // and the entry chosen from Settings are left as they were.
        cmbTamanioTextoTicket.BackColor = obXml.getColor("BackColor");
        cmbTamanioTextoTicket.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
        cmbTamanioTextoTicket.ForeColor = obXml.getColor("ForeColor");

        // The checkBox section gives every check box from here to cbOfflineLoading its bold style,
        // and also lblCantidadDecimales.
        obXml.getElemento("checkBox");
        chkTicketLento.BackColor = obXml.getColor("BackColor");
        chkTicketLento.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkTicketLento.ForeColor = obXml.getColor("ForeColor");

        chkRespetarDto.BackColor = obXml.getColor("BackColor");
        chkRespetarDto.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkRespetarDto.ForeColor = obXml.getColor("ForeColor");

        chkCommonCashBox.BackColor = obXml.getColor("BackColor");
        chkCommonCashBox.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkCommonCashBox.ForeColor = obXml.getColor("ForeColor");

        chksimplified.BackColor = obXml.getColor("BackColor");
        chksimplified.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chksimplified.ForeColor = obXml.getColor("ForeColor");

        chkTicketVariable.BackColor = obXml.getColor("BackColor");
        chkTicketVariable.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkTicketVariable.ForeColor = obXml.getColor("ForeColor");

        chk_utilizarPreciosTienda.BackColor = obXml.getColor("BackColor");
        chk_utilizarPreciosTienda.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chk_utilizarPreciosTienda.ForeColor = obXml.getColor("ForeColor");

        chkPedidoDevolVale.BackColor = obXml.getColor("BackColor");
        chkPedidoDevolVale.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkPedidoDevolVale.ForeColor = obXml.getColor("ForeColor");

        chkCalcularPreciosIntermedios.BackColor = obXml.getColor("BackColor");
        chkCalcularPreciosIntermedios.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkCalcularPreciosIntermedios.ForeColor = obXml.getColor("ForeColor");

        chkSoloUnIva.BackColor = obXml.getColor("BackColor");
        chkSoloUnIva.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkSoloUnIva.ForeColor = obXml.getColor("ForeColor");

        chkGuardarPreciosRedondeados.BackColor = obXml.getColor("BackColor");
        chkGuardarPreciosRedondeados.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkGuardarPreciosRedondeados.ForeColor = obXml.getColor("ForeColor");

        chkPorDefectoNoImprimeTicket.BackColor = obXml.getColor("BackColor");
        chkPorDefectoNoImprimeTicket.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkPorDefectoNoImprimeTicket.ForeColor = obXml.getColor("ForeColor");

        chkMostrarProductosAgotados.BackColor = obXml.getColor("BackColor");
        chkMostrarProductosAgotados.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkMostrarProductosAgotados.ForeColor = obXml.getColor("ForeColor");

        chkMostrarTramosStock.BackColor = obXml.getColor("BackColor");
        chkMostrarTramosStock.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkMostrarTramosStock.ForeColor = obXml.getColor("ForeColor");

        chkMostrarDatosClienteTicket.BackColor = obXml.getColor("BackColor");
        chkMostrarDatosClienteTicket.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkMostrarDatosClienteTicket.ForeColor = obXml.getColor("ForeColor");

        chkCodigoBarrasTicket.BackColor = obXml.getColor("BackColor");
        chkCodigoBarrasTicket.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkCodigoBarrasTicket.ForeColor = obXml.getColor("ForeColor");

        chkPorDefectoLineasEditables.BackColor = obXml.getColor("BackColor");
        chkPorDefectoLineasEditables.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkPorDefectoLineasEditables.ForeColor = obXml.getColor("ForeColor");

        chkMostrarCategoriasInactivas.BackColor = obXml.getColor("BackColor");
        chkMostrarCategoriasInactivas.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkMostrarCategoriasInactivas.ForeColor = obXml.getColor("ForeColor");

        chkMostrarProductosInactivos.BackColor = obXml.getColor("BackColor");
        chkMostrarProductosInactivos.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkMostrarProductosInactivos.ForeColor = obXml.getColor("ForeColor");

        chkPermitirVentaSinStock.BackColor = obXml.getColor("BackColor");
        chkPermitirVentaSinStock.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkPermitirVentaSinStock.ForeColor = obXml.getColor("ForeColor");

        chkMostrarCategoriasMultitienda.BackColor = obXml.getColor("BackColor");
        chkMostrarCategoriasMultitienda.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkMostrarCategoriasMultitienda.ForeColor = obXml.getColor("ForeColor");

        chkIgnorarAvisoStockNegativo.BackColor = obXml.getColor("BackColor");
        chkIgnorarAvisoStockNegativo.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkIgnorarAvisoStockNegativo.ForeColor = obXml.getColor("ForeColor");

        // These check boxes take their colours from the checkBox section, not from the label
        // section used for the earlier group.
        chkAlertaStock.BackColor = obXml.getColor("BackColor");
        chkAlertaStock.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkAlertaStock.ForeColor = obXml.getColor("ForeColor");

        chkDoslineasCategorias.BackColor = obXml.getColor("BackColor");
        chkDoslineasCategorias.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkDoslineasCategorias.ForeColor = obXml.getColor("ForeColor");

        chkSendMail.BackColor = obXml.getColor("BackColor");
        chkSendMail.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkSendMail.ForeColor = obXml.getColor("ForeColor");

        chkCSV.BackColor = obXml.getColor("BackColor");
        chkCSV.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkCSV.ForeColor = obXml.getColor("ForeColor");

        chkMostrarEmpleado.BackColor = obXml.getColor("BackColor");
        chkMostrarEmpleado.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkMostrarEmpleado.ForeColor = obXml.getColor("ForeColor");

        chkMostrarVendedor.BackColor = obXml.getColor("BackColor");
        chkMostrarVendedor.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkMostrarVendedor.ForeColor = obXml.getColor("ForeColor");

        chkMostrarNumeroFactura.BackColor = obXml.getColor("BackColor");
        chkMostrarNumeroFactura.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkMostrarNumeroFactura.ForeColor = obXml.getColor("ForeColor");

        chkMostrarNumeroPedido.BackColor = obXml.getColor("BackColor");
        chkMostrarNumeroPedido.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkMostrarNumeroPedido.ForeColor = obXml.getColor("ForeColor");

        chkInvertirOrdenTicket.BackColor = obXml.getColor("BackColor");
        chkInvertirOrdenTicket.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkInvertirOrdenTicket.ForeColor = obXml.getColor("ForeColor");

        chkImagenTicket.BackColor = obXml.getColor("BackColor");
        chkImagenTicket.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkImagenTicket.ForeColor = obXml.getColor("ForeColor");

        chkMostrarStockProducto.BackColor = obXml.getColor("BackColor");
        chkMostrarStockProducto.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkMostrarStockProducto.ForeColor = obXml.getColor("ForeColor");

        chkRecalcularPreciosEspecificos.BackColor = obXml.getColor("BackColor");
        chkRecalcularPreciosEspecificos.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkRecalcularPreciosEspecificos.ForeColor = obXml.getColor("ForeColor");

        chkBloquearTerminal.BackColor = obXml.getColor("BackColor");
        chkBloquearTerminal.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkBloquearTerminal.ForeColor = obXml.getColor("ForeColor");

        chkActivarFidelizacionPrestashop.BackColor = obXml.getColor("BackColor");
        chkActivarFidelizacionPrestashop.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkActivarFidelizacionPrestashop.ForeColor = obXml.getColor("ForeColor");

        chkCodigoPostal.BackColor = obXml.getColor("BackColor");
        chkCodigoPostal.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chkCodigoPostal.ForeColor = obXml.getColor("ForeColor");

        chk_utilizarPreciosTienda.BackColor = obXml.getColor("BackColor");
        chk_utilizarPreciosTienda.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        chk_utilizarPreciosTienda.ForeColor = obXml.getColor("ForeColor");

        cbOfflineLoading.BackColor = obXml.getColor("BackColor");
        cbOfflineLoading.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        cbOfflineLoading.ForeColor = obXml.getColor("ForeColor");

        // lblCantidadDecimales is a label but comes after the checkBox section is selected, so it
        // follows the check-box colours rather than the label section. Its nudCantidadDecimales
        // box is styled from the smaller template.
        lblCantidadDecimales.BackColor = obXml.getColor("BackColor");
        lblCantidadDecimales.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        lblCantidadDecimales.ForeColor = obXml.getColor("ForeColor");

        // The button section covers every plain button below, including those named button1,
        // button2 and button4, with the same bold font and colours.
        obXml.getElemento("button");
        btnGuardar.BackColor = obXml.getColor("BackColor");
        btnGuardar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        btnGuardar.ForeColor = obXml.getColor("ForeColor");

        btnSendMailConfiguration.BackColor = obXml.getColor("BackColor");
        btnSendMailConfiguration.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        btnSendMailConfiguration.ForeColor = obXml.getColor("ForeColor");

        btnSaveCSV.BackColor = obXml.getColor("BackColor");
        btnSaveCSV.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        btnSaveCSV.ForeColor = obXml.getColor("ForeColor");

        button2.BackColor = obXml.getColor("BackColor");
        button2.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        button2.ForeColor = obXml.getColor("ForeColor");

        button1.BackColor = obXml.getColor("BackColor");
        button1.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        button1.ForeColor = obXml.getColor("ForeColor");

        button4.BackColor = obXml.getColor("BackColor");
        button4.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        button4.ForeColor = obXml.getColor("ForeColor");

        btnLimpiarImagenes.BackColor = obXml.getColor("BackColor");
        btnLimpiarImagenes.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        btnLimpiarImagenes.ForeColor = obXml.getColor("ForeColor");

        btnGuardar4.BackColor = obXml.getColor("BackColor");
        btnGuardar4.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        btnGuardar4.ForeColor = obXml.getColor("ForeColor");

        btnGestionaTarifa.BackColor = obXml.getColor("BackColor");
        btnGestionaTarifa.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        btnGestionaTarifa.ForeColor = obXml.getColor("ForeColor");

        // btnSeleccionarImpresora has a section of its own that also carries an Image path, which
        // is loaded onto the button face.
        obXml.getElemento("btnImprimir");
        btnSeleccionarImpresora.BackColor = obXml.getColor("BackColor");
        btnSeleccionarImpresora.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        btnSeleccionarImpresora.ForeColor = obXml.getColor("ForeColor");
        // If the image file is absent or unreadable, FromFile throws here, before btnCambiarImagen
        // and everything from the second template are styled.
        btnSeleccionarImpresora.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("Image"));

        obXml.getElemento("btnCambiarImagen");
        // btnCambiarImagen gets colours and font from its own section but no image, so its face
        // stays as the designer set it.
        btnCambiarImagen.BackColor = obXml.getColor("BackColor");
        btnCambiarImagen.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
        btnCambiarImagen.ForeColor = obXml.getColor("ForeColor");

        // From here on, section names resolve in the smaller template, so the textbox section
        // below may hold values different from the one read earlier. Anything that should be
        // styled from the larger template must come before this call.
        obXml.abrirDocumento("View/default185por360.xml", "ventana");
        // panelNumerico gives one background path to all six numeric panels, and the file is
        // opened once per panel.
        obXml.getElemento("panelNumerico");
        pnlCopias.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
        pnlCantidadDecimales.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
        pnlSegundosInactividad.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
        pnlTramo1.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
        pnlTramo2.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
        pnlTramo3.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));

        // The up-down boxes use the smaller template's textbox section in regular weight, separate
        // from the larger template's textbox values applied to the text and combo boxes.
        obXml.getElemento("textbox");
        nudAnchoTicket.BackColor = obXml.getColor("BackColor");
        nudAnchoTicket.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
        nudAnchoTicket.ForeColor = obXml.getColor("ForeColor");

        nudCantidadDecimales.BackColor = obXml.getColor("BackColor");
        nudCantidadDecimales.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
        nudCantidadDecimales.ForeColor = obXml.getColor("ForeColor");

        // nudSegundosInactividad is styled here, apart from lblTiempoInactividad and lblSegundos,
        // which took the larger template's label style earlier.
        nudSegundosInactividad.BackColor = obXml.getColor("BackColor");
        nudSegundosInactividad.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
        nudSegundosInactividad.ForeColor = obXml.getColor("ForeColor");

        // The three tramo boxes share one section, so all three always look the same.
        nudTramo1.BackColor = obXml.getColor("BackColor");
        nudTramo1.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
        nudTramo1.ForeColor = obXml.getColor("ForeColor");

        nudTramo2.BackColor = obXml.getColor("BackColor");
        nudTramo2.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
        nudTramo2.ForeColor = obXml.getColor("ForeColor");

        nudTramo3.BackColor = obXml.getColor("BackColor");
        nudTramo3.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Regular);
        nudTramo3.ForeColor = obXml.getColor("ForeColor");
      }
      catch (Exception ex)
      {
        // Only the message text is shown; the exception type and stack trace are dropped. Nothing
        // is rethrown, so the caller carries on with whatever styling was applied before the
        // failure.
        MessageBox.Show(ex.Message);
      }
    }
  }
}
