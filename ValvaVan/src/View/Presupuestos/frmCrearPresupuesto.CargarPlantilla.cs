/*
 * Styles the budget-creation form from an XML theme file and reacts to two user choices on it.
 * cargarPlantilla opens the theme document and walks it section by section: each getElemento call
 * on the shared obXml reader picks a section, and the getColor, getPropiedad and
 * getPropiedadNumerica calls after it copy that section's values onto the window, labels, inputs,
 * panels and buttons. Any exception during styling is shown in a message box and ends the pass.
 * The check box handler swaps the client grid for the new-client group box. The country handler
 * loads the chosen country's states and then calls comprobarIVA.
 */
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.AppResources;
using ValvaVan.AppResources.Validations;
using ValvaVan.Controller;
using ValvaVan.Model;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ValvaVan.View.Presupuestos
{
    public partial class frmCrearPresupuesto : ValvaVan.View.FormBase
    {
        /// <summary>
        /// Assigns to the designer-created controls field by field, so it needs them to exist
        /// already; a null control throws and is caught below. The pass is linear, so a failure
        /// partway leaves the controls before the failing line styled and those after it at their
        /// designer values.
        /// </summary>
        private void cargarPlantilla() {
            // One try covers the whole pass. Any exception inside it jumps straight to the catch,
            // so nothing after the failing line is applied. Examples are a missing image file or a
            // font size of zero or less, which the Font constructor rejects.
            try
            {
                // Every read below goes through this one obXml instance, so the theme document has
                // to be opened before any getElemento or get call.
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                // getElemento switches the section that the following get calls read from. A line
                // moved across one of these calls silently picks up another section's values:
                // BackColor here is the form colour, but after getElemento("label") the same key
                // yields the label colour.
                obXml.getElemento("formulario");
                this.BackColor = obXml.getColor("BackColor");
                // The form icon comes from the embedded resources, not from the theme file, so
                // changing the XML does not change it.
                this.Icon = Properties.Resources.logo_form;
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                // The tab control's palette takes the panel's BackColor, read while the
                // panelPrincipal section is current, so the tabs share the panel's background.
                ntcPestanas.Palette.Control = obXml.getColor("BackColor");
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                // The title text is a fixed literal rather than a theme value. The shell icon is a
                // bitmap made from the same resource icon used for the form at the start.
                mshFormulario.lblForm.Text = "Gestión de presupuestos";
                mshFormulario.Icono.BackgroundImage = Properties.Resources.logo_form.ToBitmap();

                // From here the label section styles labels, the check boxes, the client group box
                // and the two grids. Every font is bold except the grids' fonts, which use
                // Regular.
                obXml.getElemento("label");
                lblNombre.BackColor = obXml.getColor("BackColor");
                // FontSize is cast to float for the Font constructor, whose default unit is the
                // point. For example, a FontSize of 9 with a Font of Arial gives a 9-point bold
                // Arial. A separate Font object is built for each control, so no font is shared
                // between controls.
                lblNombre.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblNombre.ForeColor = obXml.getColor("ForeColor");
                // Tab text colour is fixed to white and is not read from the theme, so it stays
                // white whatever the label ForeColor is.
                ntcPestanas.Palette.ControlText = Color.White;
                // The tabs reuse the label section's family and size, in bold.
                ntcPestanas.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold); ;
                // Each run of cargarPlantilla returns the tab control to its first tab.
                ntcPestanas.SelectedIndex = 0;
                lblAsunto.BackColor = obXml.getColor("BackColor");
                lblAsunto.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblAsunto.ForeColor = obXml.getColor("ForeColor");
                lblValidoHasta.BackColor = obXml.getColor("BackColor");
                lblValidoHasta.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblValidoHasta.ForeColor = obXml.getColor("ForeColor");
                // Font and ForeColor are ambient in Windows Forms, so children of the group box
                // that are not given their own values take these.
                gbxDatosCliente.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                gbxDatosCliente.ForeColor = obXml.getColor("ForeColor");
                lblMail.BackColor = obXml.getColor("BackColor");
                lblMail.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblMail.ForeColor = obXml.getColor("ForeColor");
                lblApellidos.BackColor = obXml.getColor("BackColor");
                lblApellidos.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblApellidos.ForeColor = obXml.getColor("ForeColor");
                lblDireccion1.BackColor = obXml.getColor("BackColor");
                lblDireccion1.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblDireccion1.ForeColor = obXml.getColor("ForeColor");
                // The check boxes are styled as labels. chkClienteNoExiste is also the box read by
                // chkNuevoCliente_CheckedChanged further down.
                chkClienteNoExiste.BackColor = obXml.getColor("BackColor");
                chkClienteNoExiste.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                chkClienteNoExiste.ForeColor = obXml.getColor("ForeColor");
                chAdjuntarPie.BackColor = obXml.getColor("BackColor");
                chAdjuntarPie.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                chAdjuntarPie.ForeColor = obXml.getColor("ForeColor");
                lblEmpresa.BackColor = obXml.getColor("BackColor");
                lblEmpresa.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblEmpresa.ForeColor = obXml.getColor("ForeColor");
                label7.BackColor = obXml.getColor("BackColor");
                label7.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                label7.ForeColor = obXml.getColor("ForeColor");
                label8.BackColor = obXml.getColor("BackColor");
                label8.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                label8.ForeColor = obXml.getColor("ForeColor");
                // The shell's title label, whose text was set earlier, gets the label section's
                // colours and font, not those of the metroShell section read before it.
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                lblCIF.BackColor = obXml.getColor("BackColor");
                lblCIF.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblCIF.ForeColor = obXml.getColor("ForeColor");
                lblWeb.BackColor = obXml.getColor("BackColor");
                lblWeb.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblWeb.ForeColor = obXml.getColor("ForeColor");
                lblCp.BackColor = obXml.getColor("BackColor");
                lblCp.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblCp.ForeColor = obXml.getColor("ForeColor");
                lblCiudad.BackColor = obXml.getColor("BackColor");
                lblCiudad.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblCiudad.ForeColor = obXml.getColor("ForeColor");
                lblEstados.BackColor = obXml.getColor("BackColor");
                lblEstados.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblEstados.ForeColor = obXml.getColor("ForeColor");
                lblPais.BackColor = obXml.getColor("BackColor");
                lblPais.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblPais.ForeColor = obXml.getColor("ForeColor");
                lblDirección2.BackColor = obXml.getColor("BackColor");
                lblDirección2.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblDirección2.ForeColor = obXml.getColor("ForeColor");
                lblMovil.BackColor = obXml.getColor("BackColor");
                lblMovil.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblMovil.ForeColor = obXml.getColor("ForeColor");
                lblTelefono.BackColor = obXml.getColor("BackColor");
                lblTelefono.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblTelefono.ForeColor = obXml.getColor("ForeColor");
                lblNotaCabecera.BackColor = obXml.getColor("BackColor");
                lblNotaCabecera.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblNotaCabecera.ForeColor = obXml.getColor("ForeColor");
                lblNotaPie.BackColor = obXml.getColor("BackColor");
                lblNotaPie.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblNotaPie.ForeColor = obXml.getColor("ForeColor");
                // The total captions are styled here as labels, while their matching value fields
                // are styled later from the textbox section.
                lblTotalAPagar.BackColor = obXml.getColor("BackColor");
                lblTotalAPagar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblTotalAPagar.ForeColor = obXml.getColor("ForeColor");
                lblTotalImpuestos.BackColor = obXml.getColor("BackColor");
                lblTotalImpuestos.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblTotalImpuestos.ForeColor = obXml.getColor("ForeColor");
                lblTotalSinImpuestos.BackColor = obXml.getColor("BackColor");
                lblTotalSinImpuestos.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblTotalSinImpuestos.ForeColor = obXml.getColor("ForeColor");
                label17.BackColor = obXml.getColor("BackColor");
                label17.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                label17.ForeColor = obXml.getColor("ForeColor");
                lblEstado.BackColor = obXml.getColor("BackColor");
                lblEstado.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblEstado.ForeColor = obXml.getColor("ForeColor");
                lblNotaPrivada.BackColor = obXml.getColor("BackColor");
                lblNotaPrivada.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblNotaPrivada.ForeColor = obXml.getColor("ForeColor");
                chkIvaIncl.BackColor = obXml.getColor("BackColor");
                chkIvaIncl.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                chkIvaIncl.ForeColor = obXml.getColor("ForeColor");
                // Only the font of the two grids is set, and in Regular style. Their colours are
                // left at whatever the grids already had.
                dgvClientes.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Regular);
                dgvPresupuesto.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Regular);
                gbxDatosCliente.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                gbxDatosCliente.ForeColor = obXml.getColor("ForeColor");

                lblIVA.BackColor = obXml.getColor("BackColor");
                lblIVA.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblIVA.ForeColor = obXml.getColor("ForeColor");

                lblRE.BackColor = obXml.getColor("BackColor");
                lblRE.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblRE.ForeColor = obXml.getColor("ForeColor");

                lblSeleccionarAlmacen.BackColor = obXml.getColor("BackColor");
                lblSeleccionarAlmacen.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                lblSeleccionarAlmacen.ForeColor = obXml.getColor("ForeColor");
                //textbox
                obXml.getElemento("textbox");
                // The textbox section now supplies colours and bold fonts for every input. This
                // covers the text boxes, the validity date picker, the country, state and status
                // combos, and the total fields.
                txtAsunto.BackColor = obXml.getColor("BackColor");
                txtAsunto.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtAsunto.ForeColor = obXml.getColor("ForeColor");
                dtmFechaValidez.BackColor = obXml.getColor("BackColor");
                dtmFechaValidez.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                dtmFechaValidez.ForeColor = obXml.getColor("ForeColor");
                txtNotaCabecera.BackColor = obXml.getColor("BackColor");
                txtNotaCabecera.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtNotaCabecera.ForeColor = obXml.getColor("ForeColor");
                txtNotaPie.BackColor = obXml.getColor("BackColor");
                txtNotaPie.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtNotaPie.ForeColor = obXml.getColor("ForeColor");
                txtMail.BackColor = obXml.getColor("BackColor");
                txtMail.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtMail.ForeColor = obXml.getColor("ForeColor");
                txtCif.BackColor = obXml.getColor("BackColor");
                txtCif.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtCif.ForeColor = obXml.getColor("ForeColor");
                txtEmpresa.BackColor = obXml.getColor("BackColor");
                txtEmpresa.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtEmpresa.ForeColor = obXml.getColor("ForeColor");
                txtWeb.BackColor = obXml.getColor("BackColor");
                txtWeb.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtWeb.ForeColor = obXml.getColor("ForeColor");
                txtApellidos.BackColor = obXml.getColor("BackColor");
                txtApellidos.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtApellidos.ForeColor = obXml.getColor("ForeColor");
                txtSiret.BackColor = obXml.getColor("BackColor");
                txtSiret.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtSiret.ForeColor = obXml.getColor("ForeColor");
                txtNombre.BackColor = obXml.getColor("BackColor");
                txtNombre.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtNombre.ForeColor = obXml.getColor("ForeColor");
                txtApe.BackColor = obXml.getColor("BackColor");
                txtApe.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtApe.ForeColor = obXml.getColor("ForeColor");
                txtDireccion1.BackColor = obXml.getColor("BackColor");
                txtDireccion1.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtDireccion1.ForeColor = obXml.getColor("ForeColor");
                txtDireccion2.BackColor = obXml.getColor("BackColor");
                txtDireccion2.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtDireccion2.ForeColor = obXml.getColor("ForeColor");
                txtCP.BackColor = obXml.getColor("BackColor");
                txtCP.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtCP.ForeColor = obXml.getColor("ForeColor");
                txtCiudad.BackColor = obXml.getColor("BackColor");
                txtCiudad.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtCiudad.ForeColor = obXml.getColor("ForeColor");
                // cmbPais is styled like the text inputs. Its selection is what drives
                // cmbPais_SelectedIndexChanged below.
                cmbPais.BackColor = obXml.getColor("BackColor");
                cmbPais.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                cmbPais.ForeColor = obXml.getColor("ForeColor");
                // cmbEstados is styled whether or not it is currently visible. The country handler
                // later shows or hides it without touching these settings.
                cmbEstados.BackColor = obXml.getColor("BackColor");
                cmbEstados.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                cmbEstados.ForeColor = obXml.getColor("ForeColor");
                txtMovil.BackColor = obXml.getColor("BackColor");
                txtMovil.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtMovil.ForeColor = obXml.getColor("ForeColor");
                txtTelefono.BackColor = obXml.getColor("BackColor");
                txtTelefono.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtTelefono.ForeColor = obXml.getColor("ForeColor");

                // The total value fields take the same textbox colours and bold font as the
                // editable inputs.
                txtTotalSinImpuestos.BackColor = obXml.getColor("BackColor");
                txtTotalSinImpuestos.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtTotalSinImpuestos.ForeColor = obXml.getColor("ForeColor");
                txtTotalIva.BackColor = obXml.getColor("BackColor");
                txtTotalIva.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtTotalIva.ForeColor = obXml.getColor("ForeColor");
                txtTotalAPagar.BackColor = obXml.getColor("BackColor");
                txtTotalAPagar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtTotalAPagar.ForeColor = obXml.getColor("ForeColor");
                txtTotalFinal.BackColor = obXml.getColor("BackColor");
                txtTotalFinal.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtTotalFinal.ForeColor = obXml.getColor("ForeColor");
               
                cmbEstadoPresupuesto.BackColor = obXml.getColor("BackColor");
                cmbEstadoPresupuesto.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                cmbEstadoPresupuesto.ForeColor = obXml.getColor("ForeColor");
                txtNotaPrivada.BackColor = obXml.getColor("BackColor");
                txtNotaPrivada.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtNotaPrivada.ForeColor = obXml.getColor("ForeColor");

                // txtIVA and txtRE pair with lblIVA and lblRE above and with pnlIVA and pnlRE
                // below. Each of the three groups is styled from its own section.
                txtIVA.BackColor = obXml.getColor("BackColor");
                txtIVA.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtIVA.ForeColor = obXml.getColor("ForeColor");

                txtRE.BackColor = obXml.getColor("BackColor");
                txtRE.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                txtRE.ForeColor = obXml.getColor("ForeColor");

                // The panelTextBox section supplies one image path, and each of the next 22 panels
                // loads its own Image from it. Image.FromFile resolves a relative path against the
                // process's current directory. It throws FileNotFoundException when the file is
                // absent, which ends the pass. It also keeps the file open for as long as each
                // Image exists.
                obXml.getElemento("panelTextBox");
                // These panels sit behind the single-line inputs and share one background picture.
                pnlFechaValidez.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlEmpresa.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlApe.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlSiret.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlWeb.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage")); 
                pnlMail.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlApellidos.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlNombre.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel3.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel7.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel6.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlPais.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                // pnlEstados gets its image here even though the country handler may hide it
                // later.
                pnlEstados.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlTelefonoMovil.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlTelefono.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel8.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel9.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel10.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel12.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                panel11.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlIVA.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlRE.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                // The panelDireccion section gives a second image path, used by the six panels
                // behind the address lines, the three note fields and the subject field.
                obXml.getElemento("panelDireccion");
                pnlDireccion.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlDireccion2.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlNotaPrivada.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlNotaCabecera.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlNotaPie.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                pnlAsunto.BackgroundImage = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                // All buttons get the button section's colours and a bold font. btnCancelar and
                // btnCancel also get a picture: the section's BackgroundImage value is assigned to
                // their Image property, not to BackgroundImage.
                obXml.getElemento("button");
                btnCancelar.BackColor = obXml.getColor("BackColor");
                btnCancelar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnCancelar.ForeColor = obXml.getColor("ForeColor");
                // FromFile is called again for each button, so btnCancelar and btnCancel hold
                // separate Image objects loaded from the same file.
                btnCancelar.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
              
                btnCancel.BackColor = obXml.getColor("BackColor");
                btnCancel.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnCancel.ForeColor = obXml.getColor("ForeColor");
                btnCancel.Image = System.Drawing.Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                btnEliminar.BackColor = obXml.getColor("BackColor");
                btnEliminar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnEliminar.ForeColor = obXml.getColor("ForeColor");
                btnProductos.BackColor = obXml.getColor("BackColor");
                btnProductos.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnProductos.ForeColor = obXml.getColor("ForeColor");
                btnDescuento.BackColor = obXml.getColor("BackColor");
                btnDescuento.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnDescuento.ForeColor = obXml.getColor("ForeColor");
                btnLineaManual.BackColor = obXml.getColor("BackColor");
                btnLineaManual.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnLineaManual.ForeColor = obXml.getColor("ForeColor");
                btnCorreo.BackColor = obXml.getColor("BackColor");
                btnCorreo.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnCorreo.ForeColor = obXml.getColor("ForeColor");
                btnGuardar.BackColor = obXml.getColor("BackColor");
                btnGuardar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnGuardar.ForeColor = obXml.getColor("ForeColor");
                btnPdf.BackColor = obXml.getColor("BackColor");
                btnPdf.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnPdf.ForeColor = obXml.getColor("ForeColor");
                btnDuplicar.BackColor = obXml.getColor("BackColor");
                btnDuplicar.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnDuplicar.ForeColor = obXml.getColor("ForeColor");
                btnTransformarEnPedido.BackColor = obXml.getColor("BackColor");
                btnTransformarEnPedido.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnTransformarEnPedido.ForeColor = obXml.getColor("ForeColor");
                btnSeleccionarCliente.BackColor = obXml.getColor("BackColor");
                btnSeleccionarCliente.Font = new System.Drawing.Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), System.Drawing.FontStyle.Bold);
                btnSeleccionarCliente.ForeColor = obXml.getColor("ForeColor");
                obXml.getElemento("panelDireccion");

            }
            catch (Exception e)
            {
                // Only the exception message is shown. The form stays open with whatever styling
                // was applied before the failure, and there is no retry.
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Switches the client area to manual entry. It shows the new-client group box and hides
        /// the client grid and the address picker with its label. The sender argument is ignored,
        /// and the state is always read from chkClienteNoExiste.
        /// </summary>
        private void chkNuevoCliente_CheckedChanged(object sender, EventArgs e)
        {
            // Only the checked state is handled. Unchecking leaves all four controls as they are,
            // so the grid and address picker are not shown again through this handler.
            if (chkClienteNoExiste.Checked)
            {
                gbxDatosCliente.Visible = true;
                dgvClientes.Visible = false;
                lblSeleccionarDireccion.Visible = false;
                cbxDirecciones.Visible = false;

            }

        }
        /// <summary>
        /// Shows and fills the state selector for the chosen country, or hides it, and then calls
        /// comprobarIVA.
        /// </summary>
        private void cmbPais_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ToString is called on SelectedValue directly, so the combo must have a selected
            // value whenever this event fires, or a NullReferenceException escapes the handler. A
            // value that fails CValidations.isDecimal goes to the else branch.
            if (CValidations.isDecimal(cmbPais.SelectedValue.ToString()))
            {
                // The label, the combo and its background panel are shown together here and hidden
                // together in the empty-table case below.
                lblEstados.Visible = true;
                cmbEstados.Visible = true;

                pnlEstados.Visible = true;

                // The country id is stored on obEstados' DTO as the string form of SelectedValue,
                // right before cargarNombre, which returns the state table. obEstados lives on the
                // form, so the DTO keeps the last chosen country after this handler returns.
                obEstados.obStateDTO.Id_country = cmbPais.SelectedValue.ToString();
                DataTable dt = obEstados.cargarNombre();
                // A null table or one with no rows hides the selector and its panel. For example,
                // a country whose lookup returns 0 rows ends up with no visible state field.
                if (dt != null && dt.Rows.Count > 0)
                {
                    // The table must contain name and id_state columns, since they are bound as
                    // display text and value. Once bound, cmbEstados.SelectedValue yields the
                    // id_state of the chosen row.
                    cmbEstados.DataSource = dt;
                    cmbEstados.DisplayMember = "name";
                    cmbEstados.ValueMember = "id_state";
                }
                else
                {
                    lblEstados.Visible = false;
                    cmbEstados.Visible = false;

                    pnlEstados.Visible = false;
                }
            }
            else
            {
                // On this path only the label and combo are hidden, and pnlEstados keeps its
                // current visibility.
                lblEstados.Visible = false;
                cmbEstados.Visible = false;
            }
            // comprobarIVA runs after the state controls are settled on every path that completes.
            // That includes the case where no states were found.
            comprobarIVA();
        }
        /// <summary>
        /// The Load handler has an empty body, so handling Load runs no code of its own here.
        /// </summary>
        private void frmCrearPresupuesto_Load(object sender, EventArgs e)
        {
         }
    }
}
