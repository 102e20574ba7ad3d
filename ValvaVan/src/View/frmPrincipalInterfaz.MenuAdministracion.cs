/*
 * Click handlers for the main window's menu in the billing, reports, tools, extras and settings
 * groups. Top-level buttons call makeActive and switch the ntbSubniveles tab strip to their own
 * page. Sub-level buttons call makeSublevelActive and then open a form, either as an embedded
 * child through abrirFormularioHijo or as a dialog through Tools.abrirModal. Many handlers first
 * check permisoParaVer or permisoParaCrear with a permission key; if the check fails they show the
 * access-denied text from traduce with a Hand icon and open nothing. Some opened forms are kept in
 * fields (frmFacturas, frmFacturasBloque, frmGestorStock, frmGestionPresupuestos,
 * frmTransportistas) so other code, such as DataRefresh, can reach them later, and
 * ModificarInterfaz sets button visibility from application settings.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using Nevron.UI.WinForm.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Schedule.Model;
using DevComponents.AdvTree;
using System.Net.Mail;
using ValvaVan.ViewModel;
using DevComponents.DotNetBar;
using ValvaVan.View.Facturacion;
using ValvaVan.View.Transporte;
using ValvaVan.View.Pedidos;


namespace ValvaVan.View
{
    public partial class frmPrincipalInterfaz : FormBase
    {
        #region Facturacion

        /// <summary>
        /// Requires create permission on the "--Cuentas y subcuentas" key. The check runs before
        /// makeSublevelActive, so a denied click leaves the current sub-button highlight as it was
        /// and only shows the translated message.
        /// </summary>
        private void btnCuentasYSubcuentas_Click(object sender, EventArgs e)
        {
            if (permisoParaCrear("--Cuentas y subcuentas"))
            {
                this.makeSublevelActive(sender);
                this.abrirFormularioHijo(new View.Facturacion.frmGeneralCuentasContables());
            }
            else
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Top-level group button with no permission check of its own. It highlights itself and
        /// shows the billing tab page; each sub-button on that page does its own permission check.
        /// </summary>
        private void btnFacturacion_Click(object sender, EventArgs e)
        {
            this.makeActive(sender);
            ntbSubniveles.SelectedTab = ntpFacturacion;
        }

        /// <summary>
        /// Needs only view permission on "--Facturas", while several other billing entries use
        /// create permission on the same key. A user with view rights only can therefore open this
        /// list but not, for example, supported invoices or invoice lines.
        /// </summary>
        private void btnFacturas_Click(object sender, EventArgs e)
        {
            if (permisoParaVer("--Facturas"))
            {
                // The wait cursor is set before the form is built, so it covers the constructor's
                // loading work. Cursor.Current lasts only until Windows Forms next updates the
                // cursor, which is why none of these handlers restore it.
                Cursor.Current = Cursors.WaitCursor;
                this.makeSublevelActive(sender);
                // The new form is stored in the frmFacturas field instead of a local, so it stays
                // reachable after the handler returns. Each click replaces the reference with a
                // fresh instance. The string "0" is passed to the constructor as given.
                frmFacturas = new View.Facturacion.frmGeneralFacturas("0");
                this.abrirFormularioHijo(frmFacturas);
            }
            else
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Has two gates in order: view permission on "--Facturas", then the moduloFacturasBloque
        /// flag. Each failure shows a different translated message, so the user can tell missing
        /// rights apart from a missing module.
        /// </summary>
        private void btnFacturarBloque_Click(object sender, EventArgs e)
        {
            if (permisoParaVer("--Facturas"))
            {
                if (moduloFacturasBloque)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    this.makeSublevelActive(sender);
                    // Kept in the frmFacturasBloque field, like frmFacturas, and replaced by a new
                    // instance on every permitted click.
                    frmFacturasBloque = new View.Facturacion.frmGeneralFacturasBloque();
                    this.abrirFormularioHijo(frmFacturasBloque);
                }
                else
                {
                    MessageBox.Show(traduce("NECESITA_MODULO_FACTURACION_BLOQUE"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

            }
            else
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Uses create permission on "--Facturas", the same key that btnFacturas_Click checks only
        /// for viewing.
        /// </summary>
        private void btnFacturaSoportada_Click(object sender, EventArgs e)
        {
            if (permisoParaCrear("--Facturas"))
            {
                this.makeSublevelActive(sender);
                this.abrirFormularioHijo(new View.Facturacion.frmGeneralFacturasSoportadas());
            }
            else
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Same view-level check on "--Facturas" as the main invoice list, with a wait cursor
        /// because this form is built right away.
        /// </summary>
        private void btnFacturasSimplificadas_Click(object sender, EventArgs e)
        {
            if (permisoParaVer("--Facturas"))
            {
                Cursor.Current = Cursors.WaitCursor;
                this.makeSublevelActive(sender);
                this.abrirFormularioHijo(new View.Facturacion.frmGeneralFacturasSimplificadas());
            }
            else
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Requires create permission on "--Formas de pago". The form is constructed with false and
        /// opened as an embedded child.
        /// </summary>
        private void btnFormasDePago_Click(object sender, EventArgs e)
        {
            if (permisoParaCrear("--Formas de pago"))
            {
                this.makeSublevelActive(sender);
                this.abrirFormularioHijo(new View.Facturacion.frmGeneralFormasDePago(false));
            }
            else
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Gated by create permission on the "--Lineas Contables" key.
        /// </summary>
        private void btnLineasContables_Click(object sender, EventArgs e)
        {
            if (permisoParaCrear("--Lineas Contables"))
            {
                this.makeSublevelActive(sender);
                this.abrirFormularioHijo(new View.Facturacion.frmGeneralLineasContables());
            }
            else
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Invoice lines share the "--Facturas" key at create level with supported invoices and
        /// btnMidavoInvoicePro_Click.
        /// </summary>
        private void btnLineasDeFacturacion_Click(object sender, EventArgs e)
        {
            if (permisoParaCrear("--Facturas"))
            {
                this.makeSublevelActive(sender);
                this.abrirFormularioHijo(new View.Facturacion.frmGeneralLineasDeFactura());
            }
            else
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// The four tax model buttons (130, 303, 347, 390) share the "--Modelos hacienda" create
        /// permission. They open their forms modally through Tools.abrirModal instead of embedding
        /// them, and they set the wait cursor after the highlight changes.
        /// </summary>
        private void btnModelo130_Click(object sender, EventArgs e)
        {
            if (permisoParaCrear("--Modelos hacienda"))
            {
                this.makeSublevelActive(sender);
                Cursor.Current = Cursors.WaitCursor;
                Tools.abrirModal(new View.Herramientas.frmModalModelo130());
            }
            else
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Same permission and modal pattern as btnModelo130_Click, using the model 303 form.
        /// </summary>
        private void btnModelo303_Click(object sender, EventArgs e)
        {
            if (permisoParaCrear("--Modelos hacienda"))
            {
                this.makeSublevelActive(sender);
                Cursor.Current = Cursors.WaitCursor;
                Tools.abrirModal(new View.Herramientas.frmModalModelo303());
            }
            else
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Same pattern; this form's constructor takes an empty string and false, passed as they
        /// stand.
        /// </summary>
        private void btnModelo347_Click(object sender, EventArgs e)
        {
            if (permisoParaCrear("--Modelos hacienda"))
            {
                this.makeSublevelActive(sender);
                Cursor.Current = Cursors.WaitCursor;
                Tools.abrirModal(new View.Herramientas.frmModalModelo347("",false));
            }
            else
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }



        /// <summary>
        /// Same permission and modal pattern, using the model 390 form.
        /// </summary>
        private void btnModelo390_Click(object sender, EventArgs e)
        {
            if (permisoParaCrear("--Modelos hacienda"))
            {
                this.makeSublevelActive(sender);
                Cursor.Current = Cursors.WaitCursor;
                Tools.abrirModal(new View.Herramientas.frmModalModelo390());
            }
            else
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Needs create permission on "--Abrir TPV". It uses makeActive, not makeSublevelActive, so
        /// it behaves like a top-level button, and it brings an existing window forward without
        /// opening a new one.
        /// </summary>
        private void btnTPV_Click(object sender, EventArgs e)
        {
            if(permisoParaCrear("--Abrir TPV"))
            {
                Cursor.Current = Cursors.WaitCursor;
                this.makeActive(sender);
                // tmrTiempo is stopped for the whole window switch and started again at the end.
                // Both branches reach the restart, because neither one returns early.
                tmrTiempo.Stop();
                // frmTerminales is reached through its static Instance() accessor. When its blOpen
                // flag is true, that instance is shown, focused if it is not already focused, and
                // restored to Normal if it is minimised or maximised.
                if (Tpv.frmTerminales.Instance().blOpen)
                {
                    View.Tpv.frmTerminales.Instance().Show();
                    if (!View.Tpv.frmTerminales.Instance().Focused)
                        View.Tpv.frmTerminales.Instance().Focus();
                    if (View.Tpv.frmTerminales.Instance().WindowState != FormWindowState.Normal)
                        View.Tpv.frmTerminales.Instance().WindowState = FormWindowState.Normal;
                }
                else
                {
                    // Otherwise the handler scans Application.OpenForms and matches by full
                    // type-name string. Every match is maximised, shown and focused; if nothing
                    // matches, no window is opened at all.
                    foreach (Form Forma in Application.OpenForms)
                    {
                        if (Forma.GetType().ToString() == "ValvaVan.View.Tpv.frmCydeNix")
                        {
                            if (Forma.WindowState != FormWindowState.Maximized)
                                Forma.WindowState = FormWindowState.Maximized;
                            Forma.Show();
                            Forma.Focus();
                        }
                    }
                }
                tmrTiempo.Start();
            }
            else
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Hand);           
        }

        #endregion

        #region Informes
        /// <summary>
        /// The report buttons have no permission checks. Each one highlights itself, sets the wait
        /// cursor and opens its report form as a modal dialog.
        /// </summary>
        private void btnInformeClientes_Click(object sender, EventArgs e)
        {
            this.makeSublevelActive(sender);
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(new View.Informes.frmModalInformeClientes());
        }

        private void btnInformeFacturas_Click(object sender, EventArgs e)
        {
            this.makeSublevelActive(sender);
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(new View.Informes.frmModalInformeFacturas());
        }

        private void btnInformePedidos_Click(object sender, EventArgs e)
        {
            this.makeSublevelActive(sender);
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(new View.Informes.frmModalInformePedidos());
        }

        private void btnInformePersonalizado_Click(object sender, EventArgs e)
        {
        }

        private void btnInformeProductos_Click(object sender, EventArgs e)
        {
            this.makeSublevelActive(sender);
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(new View.Informes.frmModalInformeProductosNew());
        }

        /// <summary>
        /// Top-level button that switches the sub-level tab strip to the reports page.
        /// </summary>
        private void btnInformes_Click(object sender, EventArgs e)
        {
            this.makeActive(sender);
            ntbSubniveles.SelectedTab = ntpInformes;
        }

        private void btnInformesInventario_Click(object sender, EventArgs e)
        {
            this.makeSublevelActive(sender);
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(new View.Informes.frmModalInformeStock());
        }

        /// <summary>
        /// Despite the handler's name, it opens the frmModalInformeVentasNew sales report form.
        /// </summary>
        private void btnInformePresupuestos_Click(object sender, EventArgs e)
        {
            this.makeSublevelActive(sender);
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(new View.Informes.frmModalInformeVentasNew());
        }
        #endregion
        #region Herramientas
        /// <summary>
        /// Declared in the tools region but opens a report from the Informes namespace, with the
        /// same modal pattern as the report buttons.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.makeSublevelActive(sender);
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(new View.Informes.frmMovalInformeProductosVend()); //Metemos aquí el informe de productos vendidos para no saturar la interfaz principal.
        }

        /// <summary>
        /// The highlight is applied before the "--Almacenador-Masivo" create check. Unlike the
        /// billing handlers, a denied click here still moves the sub-level highlight.
        /// </summary>
        private void btnAlmacenadorMasivo_Click(object sender, EventArgs e)
        {
            this.makeSublevelActive(sender);
            if(permisoParaCrear("--Almacenador-Masivo"))
            {
                this.makeSublevelActive(sender);
                Cursor.Current = Cursors.WaitCursor;
                Tools.abrirModal(new View.Herramientas.frmModalAlmacenadorMasivo());
            }
            else
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Only updates the sub-level highlight and opens no form; btnCopiasSeguridad,
        /// btnGestionCMS, btnMailingMasivo, btnQueryExplorer and btnUsarRedesSociales behave the
        /// same way.
        /// </summary>
        private void btnConsultasSQL_Click(object sender, EventArgs e)
        {
            this.makeSublevelActive(sender);
        }

        private void btnCopiasSeguridad_Click(object sender, EventArgs e)
        {
            this.makeSublevelActive(sender);
        }

        /// <summary>
        /// Opens the template editor as an embedded child, only with create permission on
        /// "--Edicion de plantillas".
        /// </summary>
        private void btnEdicionPlantillas_Click(object sender, EventArgs e)
        {
            if(permisoParaCrear("--Edicion de plantillas"))
            { 
                this.makeSublevelActive(sender);
                this.abrirFormularioHijo(new View.Herramientas.frmGeneralPlantillas());
            }
            else
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Despite the name, it opens frmModalCambioMasivo as a modal dialog, with no permission
        /// check.
        /// </summary>
        private void btnEditarPlantillasEtiquetas_Click(object sender, EventArgs e)
        {
            this.makeSublevelActive(sender);
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(new View.Herramientas.frmModalCambioMasivo());
        }

        /// <summary>
        /// Invoice generators run as modal dialogs with no permission check, unlike the
        /// "--Facturas"-gated invoice lists above.
        /// </summary>
        private void btnGeneradorFacturas_Click(object sender, EventArgs e)
        {
            this.makeSublevelActive(sender);
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(new View.Herramientas.frmModalGenerarFacturas());
        }

        private void btnGenerarFacturasSimplificadsa_Click(object sender, EventArgs e)
        {
            this.makeSublevelActive(sender);
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(new View.Herramientas.frmModalGenerarFacturasSimplificadas());
        }

        private void btnGestionCMS_Click(object sender, EventArgs e)
        {
            this.makeSublevelActive(sender);
        }

        private void btnGestorDeSEO_Click(object sender, EventArgs e)
        {
            this.makeSublevelActive(sender);
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(new View.Herramientas.frmModalGeneradorSEO());
        }

        /// <summary>
        /// Opens frmModalActualizadorPrecios modally, with no permission check.
        /// </summary>
        private void btnGestorWordpress_Click(object sender, EventArgs e)
        {
            this.makeSublevelActive(sender);
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(new View.Herramientas.frmModalActualizadorPrecios());
        }

        /// <summary>
        /// Top-level button for the tools page of the sub-level tab strip.
        /// </summary>
        private void btnHerramientas_Click(object sender, EventArgs e)
        {
            this.makeActive(sender);
            ntbSubniveles.SelectedTab = ntpHerramientas;
        }


        /// <summary>
        /// Opens the import/export form as an embedded child with no permission check.
        /// </summary>
        private void btnImportadorExportador_Click(object sender, EventArgs e)
        {
            this.makeSublevelActive(sender);
            this.abrirFormularioHijo(new View.Herramientas.frmGeneralImportaciones());
        }

        private void btnMailingMasivo_Click(object sender, EventArgs e)
        {
            this.makeSublevelActive(sender);
        }

        private void btnQueryExplorer_Click(object sender, EventArgs e)
        {
            this.makeSublevelActive(sender);
        }

        /// <summary>
        /// Like btnAlmacenadorMasivo_Click, it highlights before checking, here view permission on
        /// "--Sistema-de-tickets", so a denied user still sees the button marked active.
        /// </summary>
        private void btnSistemaTickets_Click(object sender, EventArgs e)
        {
            this.makeSublevelActive(sender);
            if (permisoParaVer("--Sistema-de-tickets"))
            {
                this.makeSublevelActive(sender);
                this.abrirFormularioHijo(new View.Herramientas.frmGeneralTickets());
            }
            else
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// The table explorer opens embedded with no permission check.
        /// </summary>
        private void btnTableExplorer_Click(object sender, EventArgs e)
        {
            this.makeSublevelActive(sender);
            this.abrirFormularioHijo(new View.Herramientas.frmTableExplorer());
        }

        private void btnUsarRedesSociales_Click(object sender, EventArgs e)
        {
            this.makeSublevelActive(sender);
        }

        #endregion
        #region Extras
        /// <summary>
        /// Top-level button for the extras page.
        /// </summary>
        private void btnExtras_Click(object sender, EventArgs e)
        {
            this.makeActive(sender);
            ntbSubniveles.SelectedTab = ntpExtras;
        }

        /// <summary>
        /// Both importers in this group open modally and are not gated by any permission key.
        /// </summary>
        private void btnImportadorClientes_Click(object sender, EventArgs e)
        {
            this.makeSublevelActive(sender);
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(new View.Extras.frmModalImportadorClientes());
        }

        private void btnImportadorPuntos_Click(object sender, EventArgs e)
        {
            this.makeSublevelActive(sender);
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(new View.Extras.frmModalImportadorPuntos());
        }

        /// <summary>
        /// Highlights first, then requires create permission on "--Tracking". The form it opens
        /// comes from the Pedidos namespace.
        /// </summary>
        private void btnTrackingEcologico_Click(object sender, EventArgs e)
        {
            this.makeSublevelActive(sender);
            if (permisoParaCrear("--Tracking"))
            {
                this.makeSublevelActive(sender);
                this.abrirFormularioHijo(new View.Pedidos.frmGeneralTrackingEcologico());
            }
            else
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        #endregion
        #region Configuracion
        /// <summary>
        /// Uses the top-level makeActive highlight even though it opens a child form, and the form
        /// it opens is frmGeneralGrupos from the Clientes namespace.
        /// </summary>
        private void btnAlertas_Click(object sender, EventArgs e)
        {
            this.makeActive(sender);
            abrirFormularioHijo(new View.Clientes.frmGeneralGrupos());
        }

        /// <summary>
        /// This group's top-level button selects the ntpConfiguracion page.
        /// </summary>
        private void btnAvanzado_Click(object sender, EventArgs e)
        {
            this.makeActive(sender);
            ntbSubniveles.SelectedTab = ntpConfiguracion;
        }

        /// <summary>
        /// Opens the default localisation settings modally, only with create permission on
        /// "--Localizacion".
        /// </summary>
        private void btnConfiguracionDeLocalizacion_Click(object sender, EventArgs e)
        {
            if (permisoParaCrear("--Localizacion"))
            { 
                this.makeSublevelActive(sender);
                Cursor.Current = Cursors.WaitCursor;
                Tools.abrirModal(new View.Localizacion.frmModalConfiguracionPorDefecto());
            }
            else
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Requires create permission on "--Plantillas"; the options form is constructed with
        /// false.
        /// </summary>
        private void btnConfiguracionDePlantillas_Click(object sender, EventArgs e)
        {
            if (permisoParaCrear("--Plantillas"))
            {
                this.makeSublevelActive(sender);
                Cursor.Current = Cursors.WaitCursor;
                Tools.abrirModal(new View.Herramientas.frmModalOpcionesPlantillas(false));
            }
            else
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Opens the employee form embedded with no permission check.
        /// </summary>
        private void btnEmpleados_Click(object sender, EventArgs e)
        {
            this.makeSublevelActive(sender);
            abrirFormularioHijo(new View.Avanzado.frmGeneralEmpleados());
        }

        /// <summary>
        /// Gated by the "--Provincias" key and opens frmGeneralEstados as an embedded child.
        /// </summary>
        private void btnEstados_Click(object sender, EventArgs e)
        {
            if(permisoParaCrear("--Provincias"))
            { 
                this.makeSublevelActive(sender);
                this.abrirFormularioHijo(new View.Localizacion.frmGeneralEstados());
            }
            else
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// The only handler here that neither highlights a button nor checks permissions; it just
        /// sets the wait cursor and opens the module manager modally.
        /// </summary>
        private void btnGestorModulos_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(new View.Avanzado.frmGestorModulos());
        }

        /// <summary>
        /// btnReglasImpuestos_Click checks the same "--Impuestos" create permission, so tax rates
        /// and tax rules are granted together.
        /// </summary>
        private void btnImpuestos_Click(object sender, EventArgs e)
        {
            if(permisoParaCrear("--Impuestos"))
            { 
                this.makeSublevelActive(sender);
                this.abrirFormularioHijo(new View.Localizacion.frmGeneralImpuestos());
            }
            else
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Both daily sales reports open modally without a permission check.
        /// </summary>
        private void btnInformeDiario_Click(object sender, EventArgs e)
        {
            this.makeSublevelActive(sender);
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(new View.Informes.frmModalInformeVentasDiario());
        }

        private void btn_Ventas_diario_nortebex_Click(object sender, EventArgs e)
        {
            this.makeSublevelActive(sender);
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(new View.Informes.frmModalInformeVentasDiarioNortebex());
        }

        /// <summary>
        /// Opens the discount voucher form embedded, constructed with false and null.
        /// </summary>
        private void btnValeDescuento_Click(object sender, EventArgs e)
        {
            this.makeSublevelActive(sender);
            this.abrirFormularioHijo(new View.Clientes.frmGeneralValesDescuento(false,null));
        }

        /// <summary>
        /// Does not call either highlight method, so the active button stays as it was. It opens
        /// the manufacturing movements form, constructed with false, as an embedded child.
        /// </summary>
        private void btnFabricarProducto_Click(object sender, EventArgs e)
        {

            var frm = new View.Almacenes.frmGeneralMovimientosFabricacion(false);
            abrirFormularioHijo(frm);
        }

        /// <summary>
        /// The form is stored in frmGestorStock, the field DataRefresh relies on. Here the wait
        /// cursor is set after construction, so it covers only the opening step.
        /// </summary>
        private void btnGestorStock_Click(object sender, EventArgs e)
        {
            this.makeSublevelActive(sender);
            frmGestorStock = new View.Pedidos.frmGestorStock();
            Cursor.Current = Cursors.WaitCursor;
            this.abrirFormularioHijo(frmGestorStock);
        }

        /// <summary>
        /// Requires create permission on "--Monedas" before opening the currencies form.
        /// </summary>
        private void btnMonedas_Click(object sender, EventArgs e)
        {
            if(permisoParaCrear("--Monedas"))
            { 
                this.makeSublevelActive(sender);
                this.abrirFormularioHijo(new View.Localizacion.frmGeneralMonedas());
            }
            else
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// No permission check; visibility of this button is controlled by ModificarInterfaz
        /// instead.
        /// </summary>
        private void btnGeneralSEPA_Click(object sender, EventArgs e)
        {
            this.makeSublevelActive(sender);
            abrirFormularioHijo(new View.Facturacion.frmGeneralSepa());
        }

        /// <summary>
        /// Requires create permission on "--Paises".
        /// </summary>
        private void btnPaises_Click(object sender, EventArgs e)
        {
            if (permisoParaCrear("--Paises"))
            {
                this.makeSublevelActive(sender);
                this.abrirFormularioHijo(new View.Localizacion.frmGeneralPaises());
            }
            else
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Opens the per-client product price report modally without changing the cursor.
        /// </summary>
        private void btnInformePrecios_Click(object sender, EventArgs e)
        {
            this.makeSublevelActive(sender);
            Tools.abrirModal(new View.Informes.frmInformePreciosProductosCliente());
        }

        /// <summary>
        /// Highlights with makeActive and opens the alerts form, constructed with false, as an
        /// embedded child.
        /// </summary>
        private void alert(object sender, EventArgs e)
        {
            makeActive(sender);
            abrirFormularioHijo(new View.Almacenes.frmGeneralAlertas(false));
        }

        /// <summary>
        /// Requires create permission on "--Facturas". ModificarInterfaz sets this button's Visible
        /// to false.
        /// </summary>
        private void btnMidavoInvoicePro_Click(object sender, EventArgs e)
        {
            if (permisoParaCrear("--Facturas"))
            {
                this.makeSublevelActive(sender);
                this.abrirFormularioHijo(new View.Facturacion.frmInvoicePro());
            }
            else
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Opens the profile and permission form embedded without a permission check of its own.
        /// </summary>
        private void btnPermisosAccesos_Click(object sender, EventArgs e)
        {
            this.makeSublevelActive(sender);
            abrirFormularioHijo(new View.Avanzado.frmGeneralPerfil());
        }

        /// <summary>
        /// With create permission on "--Modelos hacienda" it only updates the sub-level highlight;
        /// without it, it shows the access-denied message.
        /// </summary>
        private void btnRedesSociales_Click(object sender, EventArgs e)
        {
            if (permisoParaCrear("--Modelos hacienda"))
            {
                this.makeSublevelActive(sender);
            }
            else
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Shares the "--Impuestos" key with btnImpuestos_Click.
        /// </summary>
        private void btnReglasImpuestos_Click(object sender, EventArgs e)
        {
            if(permisoParaCrear("--Impuestos"))
            { 
                this.makeSublevelActive(sender);
                this.abrirFormularioHijo(new View.Localizacion.frmGeneralReglasImpuestos());
            }
            else
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Needs view permission on "--Pedidos". The budget manager is kept in the
        /// frmGestionPresupuestos field and replaced by a new instance on every permitted click.
        /// </summary>
        private void btnGestionPresupuestos_Click(object sender, EventArgs e)
        {
            if (permisoParaVer("--Pedidos"))
            {
                this.makeSublevelActive(sender); 
                frmGestionPresupuestos = new View.Pedidos.frmGestionPresupuestos();
                this.abrirFormularioHijo(frmGestionPresupuestos);
            }
            else
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Requires create permission on "--Transportistas". The carriers form is kept in the
        /// frmTransportistas field after opening.
        /// </summary>
        private void btnTransportistas_Click(object sender, EventArgs e)
        {
            if (permisoParaCrear("--Transportistas"))
            {
                 Cursor.Current = Cursors.WaitCursor;
                this.makeSublevelActive(sender);
                frmTransportistas = new View.Transporte.frmGeneralTransportistas();
                this.abrirFormularioHijo(frmTransportistas);
            }
             else
                 MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
         }

        /// <summary>
        /// Requires create permission on "--Zonas".
        /// </summary>
        private void btnZonas_Click(object sender, EventArgs e)
        {
            if(permisoParaCrear("--Zonas"))
            { 
                this.makeSublevelActive(sender);
                this.abrirFormularioHijo(new View.Localizacion.frmGeneralZonas());
            }
            else
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
		#endregion
        #region Metodos Públicos
        /// <summary>
        /// Reloads the stock manager by calling PerformClick on its reload toolbar button, so the
        /// refresh goes through that form's own click handler. If frmGestorStock has never been
        /// assigned by btnGestorStock_Click, it does nothing.
        /// </summary>
        public void DataRefresh()
        {
            if (frmGestorStock != null)
            {
                frmGestorStock.tsbRecargar.PerformClick();
            }
        }

        #endregion

        /// <summary>
        /// Makes the SEPA button visible when the shop URL setting contains the literal substring;
        /// String.Contains is ordinal, so the match is case-sensitive. It never sets that button
        /// back to hidden, so otherwise the button keeps whatever visibility it had before. The
        /// invoice pro button is set to hidden on every call.
        /// </summary>
        private void ModificarInterfaz()
        {
            //Status SEPA
            if (Properties.Settings.Default.strUrlShop.Contains("tiendasepa"))
            {
                btnGeneralSEPA.Visible = true;
            }
            btnMidavoInvoicePro.Visible = false;
        }
    }
}
