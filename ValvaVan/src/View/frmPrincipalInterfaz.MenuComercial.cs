/*
 * Commercial menu of the main form: top-level section buttons (clients, catalogue, warehouses,
 * sales, purchases) highlight themselves with makeActive and switch ntbSubniveles to their tab
 * page, and the sub-level buttons on those pages open the screens. Most sub-level handlers follow
 * one order: check a permission by section key with permisoParaVer or permisoParaCrear, highlight
 * the button with makeSublevelActive, then open either a modal dialog through Tools.abrirModal or
 * an embedded screen through abrirFormularioHijo. A failed check shows a translated stop message
 * and leaves the current highlight and screen unchanged. Toolbar handlers change the logged-in
 * employee, open general options, start synchronisation or reuse a button handler. Shared state is
 * the form's obXml reader, obAcceso, the Settings.Default values and the fields that keep the last
 * opened screens.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Generics;
using ValvaVan.Model.DAO;
using ValvaVan.Properties;
using ValvaVan.View.Almacenes;
using ValvaVan.View.Catalogo;
using ValvaVan.View.Clientes;
using ValvaVan.View.Facturacion;
using ValvaVan.View.Herramientas;
using ValvaVan.View.Informes;
using ValvaVan.View.Pedidos;
using ValvaVan.View.Presupuestos;
using ValvaVan.View.Proveedores;
using ValvaVan.View.Tpv;
using ValvaVan.View.Vendedores;
using Nevron.UI.WinForm.Controls;
using Stimulsoft.Report;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;

namespace ValvaVan.View
{
    public partial class frmPrincipalInterfaz : FormBase
    {
        /// <summary>
        /// Swaps the images of btnPlegar and btnPlegarSub2 for the ones listed in the XML layout
        /// file. Each getPropiedad("Image") call is paired with the getElemento call just before
        /// it, so every pair must stay in that order. Image.FromFile resolves a relative path
        /// against the process working directory, and GDI+ keeps the file open while the Image is
        /// in use.
        /// </summary>
        private void plegarInterfaz()
        {
            // Any failure is caught here: a missing XML file, a missing element or an unreadable
            // image. Steps are not rolled back, so if the second image fails, btnPlegar already
            // shows its new image while the alignment lines never run.
            try
            {

                obXml.abrirDocumento(@"View/defaultInterfazPrincipal.xml", "ventana");

                obXml.getElemento("btnPlegarInv");
                btnPlegar.Image = Image.FromFile(obXml.getPropiedad("Image"));

                obXml.getElemento("btnPlegarSub2Inv");
                btnPlegarSub2.Image = Image.FromFile(obXml.getPropiedad("Image"));

                // Alignment is set only after both images load, which puts the icon on the left of
                // the button text.
                btnPlegar.ImageAlign = ContentAlignment.MiddleLeft;
                btnPlegarSub2.ImageAlign = ContentAlignment.MiddleLeft;
            }
            catch (Exception ex)
            {
                // Only the exception text is shown. Nothing is rethrown, so the caller carries on
                // with whatever images the buttons had.
                MessageBox.Show(ex.Message);
            }
        }

        private void tmrAlertas_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switches the logged-in employee. The access dialog is opened with false, and permissions
        /// are reloaded only when it returns OK.
        /// </summary>
        private void tsbCambiarEmpleado_click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            frmModalAcceso frm = new frmModalAcceso(false);
            if (System.Windows.Forms.DialogResult.OK == Tools.abrirModal(frm))
            {
                // The employee id is read from Settings.Default after the dialog closes, so
                // permissions follow whatever id is stored there at that moment.
                obAcceso.cargarPermisosEmpleado(Settings.Default.strIdEmpleado);
            }
           
           
            // LoadForm runs on every path, including a cancelled dialog, so the form is rebuilt
            // even when the employee did not change.
            LoadForm();
            
        }

        /// <summary>
        /// Opens the general options dialog modally. After it closes, the frm.guardado flag decides
        /// whether the form reloads its data.
        /// </summary>
        private void tsbOpcionesConfiguracion_click(object sender, EventArgs e)
        {
            frmModalOpcionesGenerales frm = new frmModalOpcionesGenerales(false);

            Cursor.Current = Cursors.WaitCursor;

            Tools.abrirModal(frm);

            // A cancelled or unsaved dialog leaves guardado false, so DataRefresh is skipped and
            // the data already shown stays as it is.
            if (frm.guardado)
            {
                DataRefresh();
            }
        }

        /// <summary>
        /// Toolbar shortcut that reuses the pending-shipment button handler, so it applies the same
        /// "--Pedidos" view check. The sender is null, so makeSublevelActive receives no button to
        /// highlight.
        /// </summary>
        private void tsbPedidosPendientes_click(object sender, EventArgs e)
        {
            btnPedidosPendientesEnvio_Click(null, null);
        }


        /// <summary>
        /// Guards against starting a second synchronisation.
        /// Settings.Default.blEjecutandoSincronizacion is only read here and is not set or cleared
        /// by this handler. While it is true, the user gets an information box and Tools.sincroniza
        /// is not called.
        /// </summary>
        private void tsbSincronizar_click(object sender, EventArgs e)
        {
            if (Settings.Default.blEjecutandoSincronizacion)
            {
                MessageBox.Show("Debe esperar que finalice el proceso de sincronizacióm para poder ejecutarlo de nuevo", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                Tools.sincroniza();
            }
        }
        #region botones

        /// <summary>
        /// Create-type handler: it is gated by permisoParaCrear on "--Vendedores". The wait cursor
        /// is set before the modal is built, so it shows while the dialog form is constructed and
        /// loaded.
        /// </summary>
        private void brnAnadirVendedor_Click(object sender, EventArgs e)
        {
            if (permisoParaCrear("--Vendedores"))
            {
                makeSublevelActive(sender);

                Cursor.Current = Cursors.WaitCursor;
                Tools.abrirModal(new frmCrearVendedor(null));
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);

            }
        }

        /// <summary>
        /// Same create pattern as the seller button, gated by "--Clientes". The new-client dialog
        /// is built with no arguments.
        /// </summary>
        private void btnAnadirClientes_Click(object sender, EventArgs e)
        {
            if (permisoParaCrear("--Clientes"))
            {
                makeSublevelActive(sender);

                Cursor.Current = Cursors.WaitCursor;
                Tools.abrirModal(new frmModalCrearCliente());
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);

            }
        }

        /// <summary>
        /// Same create pattern, gated by "--Direcciones".
        /// </summary>
        private void btnAnadirDireccion_Click(object sender, EventArgs e)
        {
            if (permisoParaCrear("--Direcciones"))
            {
                makeSublevelActive(sender);

                Cursor.Current = Cursors.WaitCursor;
                Tools.abrirModal(new frmModalCrearDireccion());
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Same create pattern, gated by "--Grupos".
        /// </summary>
        private void btnAnadirGrupo_Click(object sender, EventArgs e)
        {
            if (permisoParaCrear("--Grupos"))
            {
                makeSublevelActive(sender);

                Cursor.Current = Cursors.WaitCursor;
                Tools.abrirModal(new frmModalCrearGrupo(null));
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);

            }
        }

        /// <summary>
        /// Top-level section button. It has no permission check and uses makeActive rather than
        /// makeSublevelActive, so it moves the top-level highlight instead of a sub-level one.
        /// </summary>
        private void btnClientes_Click(object sender, EventArgs e)
        {
            makeActive(sender);
            ps_customerDAO dao = new ps_customerDAO();
            ps_customerVO customer = dao.GetCustomerById("1");
            
            Tools.prueba();

            // Selecting the tab page makes the client sub-level buttons visible.
            ntbSubniveles.SelectedTab = ntpClientes;
        }

        /// <summary>
        /// View-type handler: it is gated by permisoParaVer and opens an embedded screen through
        /// abrirFormularioHijo instead of a modal. Control returns at once, without waiting for the
        /// screen to close.
        /// </summary>
        private void btnCreditoClientes_Click(object sender, EventArgs e)
        {
            if (permisoParaVer("--Credito A Clientes"))
            {
                makeSublevelActive(sender);

                abrirFormularioHijo(new frmGeneralCredito(false));
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);

            }
        }

        /// <summary>
        /// Client list screen. It is gated by the same "--Clientes" key as client creation, but
        /// through the view check.
        /// </summary>
        private void btnVerClientes_Click(object sender, EventArgs e)
        {
            if (permisoParaVer("--Clientes"))
            {
                makeSublevelActive(sender);

                abrirFormularioHijo(new frmGeneralClientes(false));
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Address list screen. It shares the "--Direcciones" key with the create button.
        /// </summary>
        private void btnVerDirecciones_Click(object sender, EventArgs e)
        {
            if (permisoParaVer("--Direcciones"))
            {
                makeSublevelActive(sender);

                abrirFormularioHijo(new frmGeneralDirecciones());
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Group list screen, gated by the "--Grupos" view permission.
        /// </summary>
        private void btnVerGrupos_Click(object sender, EventArgs e)
        {
            if (permisoParaVer("--Grupos"))
            {
                makeSublevelActive(sender);

                abrirFormularioHijo(new frmGeneralGrupos());
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// The rates list is gated by the "--Grupos" view key, the same one as the group list, so
        /// granting or removing that key affects both buttons.
        /// </summary>
        private void btnVerTarifas_Click(object sender, EventArgs e)
        {
            if (permisoParaVer("--Grupos"))
            {
                makeSublevelActive(sender);

                abrirFormularioHijo(new frmGeneralTarifas());
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Seller list screen, gated by the "--Vendedores" view permission.
        /// </summary>
        private void btnVerVendedores_Click(object sender, EventArgs e)
        {
            if (permisoParaVer("--Vendedores"))
            {
                makeSublevelActive(sender);

                abrirFormularioHijo(new frmGeneralVendedores());
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void btnAdjuntos_Click(object sender, EventArgs e)
        {
            if (permisoParaVer("--Adjuntos"))
            {
                makeSublevelActive(sender);
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void btnAtributosYValores_Click(object sender, EventArgs e)
        {
            if (permisoParaVer("--Atributos"))
            {
                makeSublevelActive(sender);

                // The new screen is kept in the frmAtributos field, so other code in this form can
                // reach the open instance. Each click replaces that reference with a fresh screen.
                frmAtributos = new frmGeneralAtributos();
                abrirFormularioHijo(frmAtributos);
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);

            }
        }

        /// <summary>
        /// Features list, gated by the "--Características" key, accent included. The key must match
        /// the stored permission name exactly.
        /// </summary>
        private void btnCaracteristicas_Click(object sender, EventArgs e)
        {
            if (permisoParaVer("--Características"))
            {
                makeSublevelActive(sender);

                abrirFormularioHijo(new frmGeneralCaracteristicas());
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);

            }
        }

        /// <summary>
        /// Catalogue top-level button. It has no permission check and only switches to the
        /// catalogue tab page.
        /// </summary>
        private void btnCatalogo_Click(object sender, EventArgs e)
        {
            makeActive(sender);
            ntbSubniveles.SelectedTab = ntpCatalogo;
        }

        /// <summary>
        /// Label generation is gated by the view permission but opens a modal dialog, so the
        /// handler waits there until the dialog closes.
        /// </summary>
        private void btnGenerarEtiquetasProductos_Click(object sender, EventArgs e)
        {
            if (permisoParaVer("--Generar etiquetas"))
            {
                makeSublevelActive(sender);

                Cursor.Current = Cursors.WaitCursor;
                Tools.abrirModal(new frmModalCrearEtiquetasNew(false));
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Create pattern for categories, gated by "--Categorias". The handler waits in the modal
        /// until it closes.
        /// </summary>
        private void btnNuevaCategoria_Click(object sender, EventArgs e)
        {
            if (permisoParaCrear("--Categorias"))
            {
                makeSublevelActive(sender);

                Cursor.Current = Cursors.WaitCursor;
                Tools.abrirModal(new frmModalCrearCategoria(null));
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Create pattern for products, gated by "--Productos". The dialog receives false and an
        /// empty string.
        /// </summary>
        private void btnNuevoProducto_Click(object sender, EventArgs e)
        {
            if (permisoParaCrear("--Productos"))
            {
                makeSublevelActive(sender);

                Cursor.Current = Cursors.WaitCursor;
                Tools.abrirModal(new frmModalCrearProductoNew(false, ""));
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void btnReglasCarrito_Click(object sender, EventArgs e)
        {
            if (permisoParaVer("--Reglas de carrito"))
            {
                makeSublevelActive(sender);
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void btnReglasCatalogo_Click(object sender, EventArgs e)
        {
            if (permisoParaVer("--Reglas de catalogo"))
            {
                makeSublevelActive(sender);
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void btnVerCategorias_Click(object sender, EventArgs e)
        {
            if (permisoParaVer("--Categorias"))
            {
                makeSublevelActive(sender);

                // As with attributes, the category screen is kept in frmCategorias, and every
                // click overwrites the field with a new instance.
                frmCategorias = new frmGeneralCategorias();
                abrirFormularioHijo(frmCategorias);
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void btnVerProductos_Click(object sender, EventArgs e)
        {
            if (permisoParaVer("--Productos"))
            {
                makeSublevelActive(sender);

                // The product screen is kept in frmProductos, and each click replaces the earlier
                // reference.
                frmProductos = new frmGeneralProductos();
                abrirFormularioHijo(frmProductos);
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Warehouses top-level button. It switches ntbSubniveles to the warehouse tab page with no
        /// permission check.
        /// </summary>
        private void btnAlmacenes_Click(object sender, EventArgs e)
        {
            makeActive(sender);
            ntbSubniveles.SelectedTab = ntpAlmacenes;
        }

        /// <summary>
        /// Stock consolidation has no permission check: any user who can reach the button
        /// highlights it and opens the modal.
        /// </summary>
        private void btnConsolidarStock_Click(object sender, EventArgs e)
        {
            makeSublevelActive(sender);
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(new frmModalConsolidarStock());
        }

        /// <summary>
        /// Stock status screen, gated by the "--Existencias" view key.
        /// </summary>
        private void btnEstadoExistencias_Click(object sender, EventArgs e)
        {
            if (permisoParaVer("--Existencias"))
            {
                makeSublevelActive(sender);

                abrirFormularioHijo(new frmGeneralStockAlmacen());
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Shelving list screen. It is gated by permisoParaCrear rather than permisoParaVer, so a
        /// user with only view rights on "--Estanterias" is refused.
        /// </summary>
        private void btnEstanterias_Click(object sender, EventArgs e)
        {
            if (permisoParaCrear("--Estanterias"))
            {
                makeSublevelActive(sender);

                abrirFormularioHijo(new frmGeneralEstanterias());
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Batch and expiry screen, gated by the "--Lotes" view key.
        /// </summary>
        private void btnLoteYCaducidad_Click(object sender, EventArgs e)
        {
            if (permisoParaVer("--Lotes"))
            {
                makeSublevelActive(sender);

                abrirFormularioHijo(new frmGeneralLotes());
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Warehouse movements screen, gated by the create permission on "--Movimientos".
        /// </summary>
        private void btnMovimientosAlmacen_Click(object sender, EventArgs e)
        {
            if (permisoParaCrear("--Movimientos"))
            {
                makeSublevelActive(sender);

                abrirFormularioHijo(new frmGeneralMovimientosAlmacen());
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Create pattern for warehouses, gated by "--Almacenes". The wait cursor covers the dialog
        /// construction.
        /// </summary>
        private void btnNuevoAlmacen_Click(object sender, EventArgs e)
        {
            if (permisoParaCrear("--Almacenes"))
            {
                makeSublevelActive(sender);

                Cursor.Current = Cursors.WaitCursor;
                Tools.abrirModal(new frmModalCrearAlmacen(null));
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Aisle list screen, gated by the create permission on "--Pasillos".
        /// </summary>
        private void btnPasillos_Click(object sender, EventArgs e)
        {
            if (permisoParaCrear("--Pasillos"))
            {
                makeSublevelActive(sender);

                abrirFormularioHijo(new frmGeneralPasillos());
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Positions screen, gated by the create permission on "--Posiciones".
        /// </summary>
        private void btnPosiciones_Click(object sender, EventArgs e)
        {
            if (permisoParaCrear("--Posiciones"))
            {
                makeSublevelActive(sender);

                abrirFormularioHijo(new frmGeneralPosiciones());
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Pending transfer orders screen. It shares the "--Trasvases" view key with the transfers
        /// list below.
        /// </summary>
        private void btnProductosPendientesTrasb_Click(object sender, EventArgs e)
        {
            if (permisoParaVer("--Trasvases"))
            {
                makeSublevelActive(sender);

                abrirFormularioHijo(new frmGeneralOrdenesTrasvases());
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);

            }
        }

        /// <summary>
        /// Transfers list, gated by the same "--Trasvases" key, so both screens are always allowed
        /// or refused together.
        /// </summary>
        private void btnTrasvasesDeProductos_Click(object sender, EventArgs e)
        {
            if (permisoParaVer("--Trasvases"))
            {
                makeSublevelActive(sender);

                abrirFormularioHijo(new frmGeneralTrasvases());
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);

            }
        }

        /// <summary>
        /// The product location screen reuses the "--Posiciones" create key, so it follows the same
        /// permission as the positions screen.
        /// </summary>
        private void btnUbicacionProducto_Click(object sender, EventArgs e)
        {
            if (permisoParaCrear("--Posiciones"))
            {
                makeSublevelActive(sender);

                abrirFormularioHijo(new frmGeneralUbicaciónProducto());
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Warehouse list screen, gated by the "--Almacenes" view key.
        /// </summary>
        private void btnVerAlmacenes_Click(object sender, EventArgs e)
        {
            if (permisoParaVer("--Almacenes"))
            {
                makeSublevelActive(sender);
                abrirFormularioHijo(new frmGeneralAlmacenes());
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);

            }
        }

        /// <summary>
        /// Public, unlike the other handlers here, so it can be called from outside this class. The
        /// orders screen it opens is kept in frmPedidos, and every call replaces that reference.
        /// </summary>
        public void btnPedidos_Click(object sender, EventArgs e)
        {
            if (permisoParaVer("--Pedidos"))
            {
                makeSublevelActive(sender);

                frmPedidos = new frmGeneralPedidos();
                abrirFormularioHijo(frmPedidos);
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);

            }
        }

        /// <summary>
        /// New order dialog, gated by the create permission on "--Pedidos". It is built with 0 and
        /// false.
        /// </summary>
        private void btnNuevoPedido_Click(object sender, EventArgs e)
        {
            if (permisoParaCrear("--Pedidos"))
            {
                makeSublevelActive(sender);

                Cursor.Current = Cursors.WaitCursor;
                Tools.abrirModal(new frmCrearPedido(0,false));
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Partially shipped orders screen, gated by the "--Pedidos" view key like the other order
        /// screens.
        /// </summary>
        private void btnPedidosParcialmenteEnviados_Click(object sender, EventArgs e)
        {
            if (permisoParaVer("--Pedidos"))
            {
                makeSublevelActive(sender);

                abrirFormularioHijo(new frmPedidosParcialmenteEnviados());
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);

            }
        }

        /// <summary>
        /// Orders pending packing screen, gated by the same "--Pedidos" view key.
        /// </summary>
        private void btnPedidosPendientesEmbalar_Click(object sender, EventArgs e)
        {
            if (permisoParaVer("--Pedidos"))
            {
                makeSublevelActive(sender);

                abrirFormularioHijo(new frmPedidosPendientesDeEmbalar());
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);

            }
        }

        /// <summary>
        /// Orders pending shipment screen. It is reached from its own button and from the toolbar
        /// shortcut, and in the shortcut case sender is null.
        /// </summary>
        private void btnPedidosPendientesEnvio_Click(object sender, EventArgs e)
        {
            if (permisoParaVer("--Pedidos"))
            {
                makeSublevelActive(sender);

                abrirFormularioHijo(new frmPedidosPendientesDeEnvío());
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);

            }
        }

        /// <summary>
        /// The quotes screen is kept in frmPresupuestos, and a new instance replaces it on every
        /// click.
        /// </summary>
        private void btnPresupuestos_Click(object sender, EventArgs e)
        {
            if (permisoParaVer("--Presupuestos"))
            {
                makeSublevelActive(sender);

                frmPresupuestos = new frmGeneralPresupuestos();
                abrirFormularioHijo(frmPresupuestos);
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);

            }
        }

        /// <summary>
        /// Sales top-level button. It switches to the sales tab page with no permission check.
        /// </summary>
        private void btnVentas_Click(object sender, EventArgs e)
        {
            makeActive(sender);

            ntbSubniveles.SelectedTab = ntpVentas;
        }

        /// <summary>
        /// Purchases top-level button. It switches to the purchases tab page with no permission
        /// check.
        /// </summary>
        private void btnCompras_Click(object sender, EventArgs e)
        {
            makeActive(sender);
            ntbSubniveles.SelectedTab = ntpCompras;
        }

        /// <summary>
        /// Create pattern for manufacturers, gated by "--Fabricantes".
        /// </summary>
        private void btnCrearFabricante_Click(object sender, EventArgs e)
        {
            if (permisoParaCrear("--Fabricantes"))
            {
                makeSublevelActive(sender);

                Cursor.Current = Cursors.WaitCursor;
                Tools.abrirModal(new frmModalCrearFabricante(null));
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Create pattern for suppliers, gated by "--Proveedores".
        /// </summary>
        private void btnCrearProveedor_Click(object sender, EventArgs e)
        {
            if (permisoParaCrear("--Proveedores"))
            {
                makeSublevelActive(sender);

                Cursor.Current = Cursors.WaitCursor;
                Tools.abrirModal(new frmModalCrearProveedor(null));
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Manufacturer list screen, gated by the "--Fabricantes" view key.
        /// </summary>
        private void btnFabricantes_Click(object sender, EventArgs e)
        {
            if (permisoParaVer("--Fabricantes"))
            {
                makeSublevelActive(sender);

                abrirFormularioHijo(new frmGeneralFabricantes());
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Supplier orders screen. It uses the create permission on "--Pedidos a proveedores" and
        /// builds the screen with false.
        /// </summary>
        private void btnPedidosAProveedores_Click(object sender, EventArgs e)
        {
            if (permisoParaCrear("--Pedidos a proveedores"))
            {
                makeSublevelActive(sender);

                abrirFormularioHijo(new frmGeneralMovimientosMasivos(false));
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void btnPedirDesdeVenta_Click(object sender, EventArgs e)
        {
            if (permisoParaCrear("--Pedidos a proveedores"))
            {
                makeSublevelActive(sender);
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void btnPedirStockMinimo_Click(object sender, EventArgs e)
        {
            if (permisoParaCrear("--Pedidos a proveedores"))
            {
                makeSublevelActive(sender);
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Supplier list screen, gated by the "--Proveedores" view key.
        /// </summary>
        private void btnProveedores_Click(object sender, EventArgs e)
        {
            if (permisoParaVer("--Proveedores"))
            {
                makeSublevelActive(sender);

                abrirFormularioHijo(new frmGeneralProveedores());
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }


        /// <summary>
        /// Runs in two steps: a modal dialog first picks the accounting lines, then the
        /// journal-entries screen opens with the dialog's strId. The wait cursor is set before the
        /// permission check, so it also shows briefly when access is refused.
        /// </summary>
        private void btnAsientosContables_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (permisoParaCrear("--Asientos contables"))
            {
                makeSublevelActive(sender);

                frmModalLineasContables frm = new frmModalLineasContables();

                // Only an OK result opens the screen. Cancelling the dialog leaves the sub-level
                // button highlighted but opens nothing, and strId is read only after an OK.
                if (Tools.abrirModal(frm) == DialogResult.OK)
                {
                    abrirFormularioHijo(new frmGeneralAsientosContables(frm.strId));
                }
            }
            else
            {
                MessageBox.Show(traduce("PRI_NO_TIENE_PERMISOS_PARA_ACCEDER"), traduce("PRI_INTERFAZ_PRINCIPAL"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        #endregion botones
    }
}
