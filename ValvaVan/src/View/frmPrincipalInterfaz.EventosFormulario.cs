/*
 * Event handlers and setup routines for the main window: startup, choosing the shop scope,
 * child-form tabs, highlighting the top buttons, and shutdown. When the window is shown, optional
 * database schema checks run. The shop combo filled by CargarTiendas is then restored from
 * accesos.cfg. Its change handler writes the chosen shop, group and per-shop configuration values
 * into Settings.Default, reloads the default currency format and refreshes the open list views.
 * Each child form is tracked both in lstFormularios and as a formTabStrip tab whose Param holds
 * the form, so closing a form removes both entries. On close the combo index is saved and every
 * other form is closed, unless a Tpv.frmCydeNix form is open, which cancels the close.
 */
using System;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;

using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

using ValvaVan.Controller.Generics;
using ValvaVan.SharedServices.Core;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Controller;
using ValvaVan.AppResources.Operations;
using ValvaVan.View.Clientes;
using ValvaVan.View.Generics;
using ValvaVan.View.Tpv;
using ValvaVan.View.Informes;
using ValvaVan.View.Pedidos;
using ValvaVan.View.Presupuestos;
using ValvaVan.View.Proveedores;


using ValvaVan.Properties;

using Nevron.UI.WinForm.Controls;

using Devart.Data.MySql;


namespace ValvaVan.View
{
    public partial class frmPrincipalInterfaz : FormBase
    {
        #region "Gestion Formulario"
        
        /// <summary>
        /// Builds the shop combo from three kinds of rows, each with a "valor" of "group|shop": one
        /// row per shop ("--name", group|shop), one per group (group|0), and one "Todas las
        /// tiendas" row (0|comma-joined ids of every shop). Example: shops 1 and 2 in group 1 and
        /// shop 3 in group 2 give, after sorting, 0|1,2,3, 1|0, 1|1, 1|2, 2|0, 2|3.
        /// </summary>
        private void CargarTiendas()
        {
            DataTable dt = obMultitienda.cargarResumen();
            DataTable dtCombo = new DataTable();

            // All four columns are strings, so the later sort on id_group and id_shop is textual:
            // "0" sorts before any other non-negative id, but "10" sorts before "2".
            dtCombo.Columns.Add("nombre", typeof(string));
            dtCombo.Columns.Add("valor", typeof(string));
            dtCombo.Columns.Add("id_group", typeof(string));
            dtCombo.Columns.Add("id_shop", typeof(string));

            // strIdShop collects every shop id as "1,2,3". The intJ check leaves the comma off the
            // last id, so one shop gives "1" and no shops give an empty string.
            string strIdShop = "";
            int intJ = 0;

            foreach (DataRow dr in dt.Rows)
            {
                DataRow drCombo = dtCombo.NewRow();
                drCombo["nombre"] = "--" + dr["name"].ToString();
                drCombo["valor"] = dr["id_shop_group"].ToString() + "|" + dr["id_shop"].ToString();
                drCombo["id_group"] = dr["id_shop_group"].ToString();
                drCombo["id_shop"] = dr["id_shop"].ToString();

                if (intJ < dt.Rows.Count-1)
                    strIdShop += dr["id_shop"].ToString() + ",";
                else
                    strIdShop += dr["id_shop"].ToString();

                dtCombo.Rows.Add(drCombo);
                intJ++;
            }

            // Group rows use shop id "0", which the change handler reads as the whole group.
            dt = obMultitienda.cargarResumenGroup();

            foreach (DataRow dr in dt.Rows)
            {
                DataRow drCombo = dtCombo.NewRow();
                drCombo["nombre"] = dr["name"].ToString();
                drCombo["valor"] = dr["id_shop_group"].ToString() + "|0";
                drCombo["id_group"] = dr["id_shop_group"].ToString();
                drCombo["id_shop"] = "0";

                dtCombo.Rows.Add(drCombo);
            }

            // The all-shops row uses group "0", so it sorts first and the handler's strGrupo ==
            // "0" branch picks it up; its value carries the full shop list after the bar.
            DataRow drCombo2 = dtCombo.NewRow();
            drCombo2["nombre"] = "Todas las tiendas";
            drCombo2["valor"] = "0|" + strIdShop;
            drCombo2["id_group"] = "0";
            drCombo2["id_shop"] = "0";
            dtCombo.Rows.Add(drCombo2);

            DataView dv = dtCombo.DefaultView;
            dv.Sort = "id_group asc, id_shop asc";
               
            lstMultitienda = new List<DataRow>();
            // ToTable copies the view in sorted order, and lstMultitienda holds rows of that copy,
            // so its order matches the combo item indexes that are saved on close and restored on
            // Shown.
            DataTable sortedDT = dv.ToTable();
            foreach (DataRow row in sortedDT.Rows)
            {
                lstMultitienda.Add(row);
            }

            // DataSource is assigned before ValueMember, so during binding SelectedValue can be
            // the row object itself, which the handler's "System" check filters out.
            cmbMultitienda.ComboBox.DataSource = sortedDT;
            cmbMultitienda.ComboBox.ValueMember = "valor";
            cmbMultitienda.ComboBox.DisplayMember = "nombre";

        }

        /// <summary>
        /// Splits the selected "group|shop" value and picks one of three scopes: group "0" means
        /// all shops, shop "0" means a whole group, and anything else means one shop. Each scope
        /// writes the selected ids, the current shop and group, five numeric configuration values
        /// and the default currency into Settings.Default. The settings are then saved, the
        /// currency format is reloaded and open views are refreshed.
        /// </summary>
        private void cmbMultitienda_SelectedIndexChange(object sender, EventArgs e)
        {
            // A bound row whose value has not resolved yet turns into its type name, which
            // contains "System". Such calls skip the scope update but still save and refresh
            // below.
            if (cmbMultitienda.ComboBox.SelectedItem != null && !cmbMultitienda.ComboBox.SelectedValue.ToString().Contains("System"))
            {
                // For the all-shops row strShop is the whole list, so "0|1,2,3" gives "1,2,3".
                string[] strIds = cmbMultitienda.ComboBox.SelectedValue.ToString().Split('|');
                string strGrupo = strIds[0].ToString();
                string strShop = strIds[1].ToString();
               
                /*Multigrupos y multitiendo - Todas las tiendas*/
                if (strGrupo == "0")
                {
                    /*Actualizamos variables globales*/
                    Settings.Default.strTiendasSeleccionadas = strShop;
                    Settings.Default.intIdShop = 0;
                    Settings.Default.intIdShopGroup = 0;

                    // int.Parse and Decimal.Parse throw on a null, empty or non-numeric stored
                    // value, and nothing in this handler catches it; Decimal.Parse reads the text
                    // with the current culture's separators.
                    Settings.Default.intCantidadDecimalesPrestashop = int.Parse(obConfiguration.getValuePorTienda("PS_PRICE_DISPLAY_PRECISION", "0", "0"));
                    Settings.Default.intRoundType = int.Parse(obConfiguration.getValuePorTienda("PS_ROUND_TYPE", "0", "0"));
                    Settings.Default.intRoundMode = int.Parse(obConfiguration.getValuePorTienda("PS_PRICE_ROUND_MODE", "0", "0"));
                    Settings.Default.shippingFreePrice = Decimal.Parse(obConfiguration.getValuePorTienda("PS_SHIPPING_FREE_PRICE", "0", "0"));
                    Settings.Default.shippingFreeWeight = Decimal.Parse(obConfiguration.getValuePorTienda("PS_SHIPPING_FREE_WEIGHT", "0", "0"));
                    // Unlike the other two branches, the currency here is read with getValue
                    // instead of per shop.
                    Settings.Default.strDefaultCurrency = obConfiguration.getValue("PS_CURRENCY_DEFAULT");
                    strGrupoMain = strGrupo;
                }
                /*Multitienda*/
                else if(strShop == "0")
                {
                    // Matches come from lstMultitienda in sorted order, so the first one is the
                    // group row itself (id_shop "0"), which the intJ > 0 test skips. Example: rows
                    // 1|0, 1|1, 1|2 for group 1 give strShopsTotal "1,2".
                    List<DataRow> lstShops = lstMultitienda.FindAll(X => X["id_group"].ToString() == strGrupo);
                    int intJ = 0;
                    string strShopsTotal = "";
                    foreach (DataRow dr in lstShops)
                    {
                        if (intJ > 0)
                        {
                            strShop = dr["id_shop"].ToString();
                            if (intJ < lstShops.Count - 1)
                                strShopsTotal += dr["id_shop"].ToString() + ",";
                            else
                                strShopsTotal += dr["id_shop"].ToString();
                        }
                        intJ++;
                    }

                    int intShopDefault = Convert.ToInt32(new CConfiguration().getValue("PS_SHOP_DEFAULT"));

                    // A group without shops leaves strShopsTotal empty, which is stored as "0".
                    Settings.Default.strTiendasSeleccionadas = string.IsNullOrEmpty(strShopsTotal.ToString()) ? "0" : strShopsTotal.ToString();
                    // A single id is used as the current shop only when the joined string holds
                    // exactly one id, with no comma.
                    Settings.Default.intIdShop = (strShopsTotal.Length > 0 && !strShopsTotal.Contains(",")) ? int.Parse(strShopsTotal) : 0;
                    Settings.Default.intIdShopGroup = Convert.ToInt32(strGrupo);
                    Settings.Default.intCantidadDecimalesPrestashop = int.Parse(obConfiguration.getValuePorTienda("PS_PRICE_DISPLAY_PRECISION", "0", strGrupo));
                    Settings.Default.intRoundType = int.Parse(obConfiguration.getValuePorTienda("PS_ROUND_TYPE", "0", strGrupo));
                    Settings.Default.intRoundMode = int.Parse(obConfiguration.getValuePorTienda("PS_PRICE_ROUND_MODE", "0", strGrupo));
                    Settings.Default.shippingFreePrice = Decimal.Parse(obConfiguration.getValuePorTienda("PS_SHIPPING_FREE_PRICE", "0", strGrupo));
                    Settings.Default.shippingFreeWeight = Decimal.Parse(obConfiguration.getValuePorTienda("PS_SHIPPING_FREE_WEIGHT", "0", strGrupo));
                    Settings.Default.strDefaultCurrency = obConfiguration.getValuePorTienda("PS_CURRENCY_DEFAULT", "0", strGrupo);
                    strGrupoMain = strGrupo;
                }
                /*Cuando el id_shop es distinto de 0 es que es una de las tiendas ya que estan todas las tiendas seleccionadas*/
                else
                {
                    // Example: the value "2|3" stores "3" as the selected list, shop 3 and group
                    // 2, and reads each setting for that shop and group.
                    Settings.Default.strTiendasSeleccionadas = strShop;
                    Settings.Default.intIdShop = Convert.ToInt32(strShop);
                    Settings.Default.intIdShopGroup = Convert.ToInt32(strGrupo);

                    Settings.Default.intCantidadDecimalesPrestashop = int.Parse(obConfiguration.getValuePorTienda("PS_PRICE_DISPLAY_PRECISION", strShop, strGrupo));
                    Settings.Default.intRoundType = int.Parse(obConfiguration.getValuePorTienda("PS_ROUND_TYPE", strShop, strGrupo));
                    Settings.Default.intRoundMode = int.Parse(obConfiguration.getValuePorTienda("PS_PRICE_ROUND_MODE", strShop, strGrupo));
                    Settings.Default.shippingFreePrice = Decimal.Parse(obConfiguration.getValuePorTienda("PS_SHIPPING_FREE_PRICE", strShop, strGrupo));
                    Settings.Default.shippingFreeWeight = Decimal.Parse(obConfiguration.getValuePorTienda("PS_SHIPPING_FREE_WEIGHT", strShop, strGrupo));
                    Settings.Default.strDefaultCurrency = obConfiguration.getValuePorTienda("PS_CURRENCY_DEFAULT", strShop, strGrupo);
                    strGrupoMain = strGrupo;
                }
            }

            /*Guardamos*/
            Settings.Default.Save();

            // After the save, the default currency row is fetched by id, with backslashes and
            // single quotes doubled so the id stays inside the quoted literal; a null id becomes
            // an empty string, and a null result leaves the format as it was.
            ps_currencyDTO dtDefaultCurrency = Tools.ejecutaConsultaGenericoObjeto<ps_currencyDTO>("SELECT * FROM " + Settings.Default.strBDPrefix + "currency WHERE id_currency = '" + (Settings.Default.strDefaultCurrency ?? "").Replace("\\", "\\\\").Replace("'", "''") + "'");
            if (dtDefaultCurrency != null)
                Tools.cargar_FORMAT_CURRENCY(dtDefaultCurrency, false);

            // Forms that are already open are reloaded for the new scope: frmResumen through its
            // reload button and frmGestionPresupuestos through cargar.
            if (frmResumen != null)
                this.frmResumen.btnRecargar.PerformClick();

            if (frmGestionPresupuestos != null)
                frmGestionPresupuestos.cargar();

            // Only the form on the selected tab is reloaded, found by comparing the tab caption
            // with the translated title; a tab whose caption differs from that translation is not
            // refreshed.
            if (formTabStrip.SelectedTab != null)
            {
                if (formTabStrip.SelectedTab.Text == traduce("CAT_PRODUCTOS"))
                    frmProductos.tsbRecargar.PerformClick();

                if (formTabStrip.SelectedTab.Text == traduce("CAT_ATRIBUTOS_VALORES"))
                    frmAtributos.tsbRecargar.PerformClick();

                if (formTabStrip.SelectedTab.Text == traduce("PED_LISTA_PEDIDOS"))
                    frmPedidos.tsbRecargar.PerformClick();

                if (formTabStrip.SelectedTab.Text == traduce("CAT_LISTA_CATEGORIAS"))
                    frmCategorias.tsbRecargar.PerformClick();

                if (formTabStrip.SelectedTab.Text == traduce("FAC_FACTURAS"))
                    frmFacturas.tsbRecargar.PerformClick();

                if (formTabStrip.SelectedTab.Text == traduce("PRI_TRANSPORTISTAS"))
                    frmTransportistas.tsbRecargar.PerformClick();

                if (formTabStrip.SelectedTab.Text == traduce("GESTOR_AVANZADO_DE_STOCK"))
                    frmGestorStock.tsbRecargar.PerformClick();
            }
        }

        /// <summary>
        /// Reads button image paths from View/defaultInterfazPrincipal.xml: btnPlegarSub2 gets the
        /// image of the "btnPlegar" element and btnPlegar gets that of "btnPlegarInvertido". Any
        /// failure, such as a missing file, shows its message in a box and skips the remaining
        /// steps.
        /// </summary>
        private void desplegarInterfaz()
        {
            try
            {
                // getPropiedad takes no element argument, so it reads the element chosen by the
                // getElemento call just before it; each pair must stay in this order.
                obXml.abrirDocumento("View/defaultInterfazPrincipal.xml", "ventana");
                obXml.getElemento("btnPlegar");
                btnPlegarSub2.Image = Image.FromFile(obXml.getPropiedad("Image"));
                obXml.getElemento("btnPlegarInvertido");
                btnPlegar.Image = Image.FromFile(obXml.getPropiedad("Image"));

                btnPlegar.ImageAlign = ContentAlignment.MiddleRight;
                btnPlegarSub2.ImageAlign = ContentAlignment.MiddleRight;
                
            }
            catch (Exception obEx)
            {
                MessageBox.Show(obEx.Message);
            }
        }


        /// <summary>
        /// Each tab's Param holds its child form. Comparing it with frmAbierto avoids calling
        /// abrirFormularioHijo for the form that is already open.
        /// </summary>
        private void formTabStrip_SelectedTabChanged(object sender, EventArgs e)
        {
            NTabStrip tab = (NTabStrip)sender;
            if(tab.SelectedTab != null && frmAbierto != (System.Windows.Forms.Form)(tab.SelectedTab.Param))
                this.abrirFormularioHijo((System.Windows.Forms.Form)(tab.SelectedTab.Param));
        }

        /// <summary>
        /// Runs when a child form closes: hides the waiting frame, removes the form from
        /// lstFormularios, removes the tab whose Param is that form, then selects the last
        /// remaining tab if any.
        /// </summary>
        private void frmAbierto_FormClosed(object sender, FormClosedEventArgs e)
        {
            /*Ocultamos el Frame de espera*/
            ValvaVan.View.Generics.frmWaiting.ocultar();

            Form frmCerrado = (Form)sender;

            /*Eliminamos de la lista de Formularios abiertos*/
            if (lstFormularios.Find(obj => obj.Equals(frmCerrado)) != null)
            {
                lstFormularios.Remove(frmCerrado);
            }


            NTabStrip tab = formTabStrip;

            // Only the first matching tab is removed, and the loop stops right after Remove so it
            // never goes on enumerating the collection it has just changed.
            foreach (NTab tabRemove in tab.Tabs)
            {
                if (((Form)tabRemove.Param) == frmCerrado)
                {
                    tab.Tabs.Remove(tabRemove);
                    break;
                }
            }

            /*Nos posicionamos en el ultimo que queda*/
            if (tab.Tabs.Count - 1 >= 0)
                tab.SelectedTab = tab.Tabs[tab.Tabs.Count-1];
            
        }

        /// <summary>
        /// Sets the connection-state and sync buttons each time the window is activated. Both are
        /// hidden when synchronisation is off; in embedded mode the offline text is shown with the
        /// sync button, otherwise the online text without it. The basedir check below then hides
        /// both, whatever was decided here.
        /// </summary>
        private void frmPrincipalInterfaz_Activated(object sender, EventArgs e)
        {
            if (!ValvaVan.Properties.Settings.Default.blActivarSincronizacion)
            {
                tsbEstadoConexion.Visible = false;
                tsbSincronizar.Visible = false;
            }
            else
            {
                if (ValvaVan.Properties.Settings.Default.blIsEmbedded)
                {
                    tsbEstadoConexion.Text = PerformTranslate("PRI_MODO_CONEXION_OFFLINE", TranslationType.CacheOnly, 0);
                    tsbSincronizar.Visible = true;
                }
                else
                {
                    tsbEstadoConexion.Text = PerformTranslate("PRI_MODO_CONEXION_ONLINE", TranslationType.CacheOnly, 0);
                    tsbSincronizar.Visible = false;
                }
            }


            // Example: a current directory of C:\App\bin has the root "C:\", giving
            // C:\ValvaVan\basedir; GetDirectoryRoot ends with the separator, so plain
            // concatenation forms the path.
            if (!System.IO.Directory.Exists(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + @"ValvaVan\basedir"))
            {
                tsbEstadoConexion.Visible = false;
                tsbSincronizar.Visible = false;
            }
        }

        /// <summary>
        /// Saves the combo position, closes every other open form and ends the application.
        /// </summary>
        private void frmPrincipalInterfaz_FormClosed(object sender, FormClosedEventArgs e)
        {      
            // Guardamos en config la posicion del combo de tiendas para la proxima vez
            string strPathFileIni = System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + @"ValvaVan\accesos.cfg";
            cIniArray ini = new cIniArray();
            // The index, not the value, is stored under the section named by strIdNombreConexion,
            // so it brings back the same scope only while CargarTiendas produces the same row
            // order.
            if (cmbMultitienda.ComboBox.SelectedValue != null)
                ini.IniWrite(strPathFileIni, Properties.Settings.Default.strIdNombreConexion, "defaultMultiStoreComboId", cmbMultitienda.ComboBox.SelectedIndex.ToString());

            // The loop runs backwards because closing a form removes it from
            // Application.OpenForms, which would shift the indexes of a forward loop. Forms are
            // compared by Name, so another form with this form's Name stays open.
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                if (Application.OpenForms[i].Name != this.Name)
                {
                    Application.OpenForms[i].Close();
                }
            }

            Application.Exit();
        }

        /// <summary>
        /// Tools.aviso_cierre_OFFLINE gets the event args first. If a Tpv.frmCydeNix form is open,
        /// it is maximised, shown and focused, and the close is cancelled.
        /// </summary>
        private void frmPrincipalInterfaz_FormClosing(object sender, FormClosingEventArgs e)
        {             
            Tools.aviso_cierre_OFFLINE(e);

            bool blTPVOpen = false;

            // Busco si el TPV esta abierto para revivirlo
            foreach (Form frmAbierto in Application.OpenForms)
            {
                // The form is matched by the text of its full type name, so renaming or moving
                // that class stops this check from finding it.
                if (frmAbierto.GetType().ToString() == "ValvaVan.View.Tpv.frmCydeNix")
                {
                    if (frmAbierto.WindowState != FormWindowState.Maximized)
                        frmAbierto.WindowState = FormWindowState.Maximized;

                    frmAbierto.Show();
                    frmAbierto.Focus();

                    blTPVOpen = true;
                }
            }

            if (blTPVOpen)
                e.Cancel = true;
        }
        #endregion

        #region "Metodos Privados"
        private void frmPrincipalInterfaz_Load(object sender, EventArgs e)
        {
            LoadForm();
        }

        /// <summary>
        /// Creates the labels and reports folders under the ValvaVan folder at the drive root,
        /// stores the default country and makes sure the aisle table exists. It then reports unsent
        /// orders in a balloon and the status bar, hides buttons for disabled features and fades
        /// the window in.
        /// </summary>
        private void LoadForm()
        {
            // 1.1 - Creamos la carpeta donde guardamos las etiquetas si no existiera.
            if (!System.IO.Directory.Exists(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + @"ValvaVan\labels"))
                System.IO.Directory.CreateDirectory(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + @"ValvaVan\labels");

            // 1.2 - Creamos la carpeta donde guardamos plantillas de informes
            if (!System.IO.Directory.Exists(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + @"ValvaVan\reports"))
                System.IO.Directory.CreateDirectory(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + @"ValvaVan\reports");
            // Directory.CreateDirectory also creates missing parent folders and does nothing when
            // the folder already exists.
            if (!System.IO.Directory.Exists(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + @"ValvaVan\reports\estandar"))
                System.IO.Directory.CreateDirectory(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + @"ValvaVan\reports\estandar");

            if (Tools.Prestashop17oSuperior())
                btnMonedas.Visible = false;

            // Guardamos pais por defecto
            CConfiguration obConfiguration = new ValvaVan.Controller.Generics.CConfiguration();
            Properties.Settings.Default.strIdCountry = obConfiguration.getValue("PS_COUNTRY_DEFAULT");
            Properties.Settings.Default.Save();

            // 1.3 - Seteamos el aspecto de las pestañas del nivel secundario y terciario
            ntbSubniveles.TabAlign = TabAlign.Top;

            // Comprobamos si las tablas necesarias para la ubicación pasillo-estanteria están creadas, si no, las creamos
            ps_in_aisleDAO ps_inAisleDAO = new ps_in_aisleDAO();
            // Unlike the checks in the Shown handler, this table check does not depend on
            // skip_table_comprobations and runs on every load.
            if (!ps_inAisleDAO.exist())
                ps_inAisleDAO.create();

            // 1.4 - Comprobamos si hay pedidos sin enviar y los mostramos en un globo de aviso y en la statusBar "tsbPedidosPendientes"
            ps_ordersDAO objOrders = new ps_ordersDAO();
            DataTable dtConsulta = new DataTable();
            // The empty table created above is replaced by the query result. Its row count drives
            // the "(n)" status text, the balloon message and the colour: 3 unsent orders show
            // "(3)" in light green, and 0 shows "(0)" in white.
            dtConsulta = objOrders.selectPedidosSinEnviar();
            tsbPedidosPendientes.Text = "(" + dtConsulta.Rows.Count + ")";
            tsbPedidosPendientes.ForeColor = Color.White;
            string strMensaje = this.PerformTranslate("PRI_1_ENCONTRADO_PEDIDOS", TranslationType.CacheOnly, 0) + dtConsulta.Rows.Count + this.PerformTranslate("PRI_2_ENCONTRADO_PEDIDOS", TranslationType.CacheOnly, 0);
            string strTitulo = this.PerformTranslate("PRI_SISTEMA_PEDIDOS", TranslationType.CacheOnly, 0);
            Balloon bNotificacion = new Balloon();

            bNotificacion.Text = strMensaje;
            bNotificacion.Font = new Font("Arial", 9, FontStyle.Regular);
            bNotificacion.CaptionFont = new Font("Arial", 12, FontStyle.Bold);
            bNotificacion.CaptionText = strTitulo;

            Rectangle screen = Screen.GetWorkingArea(this);
            // The balloon's own size is used to put its bottom-right corner at the bottom-right of
            // the working area of the screen holding this form.
            bNotificacion.Location = new Point(screen.Right - bNotificacion.Width, screen.Bottom - bNotificacion.Height);
            bNotificacion.AutoClose = true;
            bNotificacion.AutoCloseTimeOut = 15;
            bNotificacion.AlertAnimation = eAlertAnimation.BottomToTop;
            bNotificacion.Style = eBallonStyle.Office2007Alert;
            bNotificacion.AlertAnimationDuration = 300;
            bNotificacion.Show(false);

            // Each feature flag hides its buttons when false; nothing here makes them visible
            // again when it is true.
            if (!Settings.Default.blTrakingEco)
                btnTrackingEcologico.Visible = false;
            if (!Settings.Default.blLotesCaducidad)
                btnLoteYCaducidad.Visible = false;

            if (!Settings.Default.blTrasvases)
            {
                btnTrasvasesDeProductos.Visible = false;
                btnProductosPendientesTrasb.Visible = false;
            }

            if (dtConsulta.Rows.Count > 0)
            {
                tsbPedidosPendientes.ForeColor = Color.LightGreen;
            }

            MDIClientSupport.SetBevel(this, false);

            //Efecto de aparicion gradual del form
            int i;
            float increment = 0.0f;
            ntbSubniveles.Padding = new Padding(0, 27, 0, 0);

            // Ten steps of 0.1006 add up to about 1.006, and Form.Opacity caps values above 1, so
            // the window ends fully opaque. Refresh repaints after each step, and the whole fade
            // runs on the UI thread before Load returns.
            for (i = 0; i < 10; i++)
            {
                increment += 0.1006f;
                this.Opacity = increment;
                this.Refresh();
            }
        }

        /// <summary>
        /// Runs the schema checks unless they are turned off and opens the customers view. It sets
        /// up the shop scope from the saved combo index in multishop mode, or from intIdShop
        /// otherwise, and fixes the current shop for the all-shops scope. It then runs more schema
        /// checks and opens frmAgenda and frmResumen.
        /// </summary>
        private void frmPrincipalInterfaz_Shown(object sender, EventArgs e)
        {
            // Only the exact text "false", which is also passed as the default, runs the table
            // checks; any other value, including "False", skips both check blocks.
            string strSkipCheck = new cIniArray().IniGet(System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + @"ValvaVan\advancedConfiguration.ini", "global_options", "skip_table_comprobations", "false");
            if (strSkipCheck == "false")
            {
                ps_customer_extra_info objMainObjectExtra = new ps_customer_extra_info();  
                ps_deluxetrackingDAO objDAOTracking = new ps_deluxetrackingDAO();
                ps_innova_stock_control objDAOStockTracking = new ps_innova_stock_control();

                ps_einvoiceDAO objEInvoice = new ps_einvoiceDAO();
                ps_eanDAO objEANCommerce = new ps_eanDAO();

                // Each table is created only when its exists check reports it missing.
                if (!objEInvoice.exists())
                    objEInvoice.create();

                if (!objEANCommerce.exists())
                    objEANCommerce.create();

                // STOCK CONTROL
                if (!objDAOStockTracking.exists())
                    objDAOStockTracking.create();

                // TABLA EXTRA INFO
                if (!objMainObjectExtra.exists())
                    objMainObjectExtra.create();

                // TRAKINGS
                if (!objDAOTracking.exist())
                    objDAOTracking.create();

            }

            // Al primero que se pintará será al de clientes
            this.btnClientes.PerformClick();

            /*Multitienda*/
            if (cmbMultitienda.Visible)
            {
                // blMultiShop records whether the shop combo is visible. It is saved here, while
                // the other branch saves it together with the scope values.
                Settings.Default.blMultiShop = true;
                Settings.Default.Save();

                string strPathFileIni = System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory()) + @"ValvaVan\accesos.cfg";
                cIniArray ini = new cIniArray();

                // Restores the position saved on close; setting SelectedIndex fires the change
                // handler, which loads that scope's settings. If that index is already selected
                // no change fires, so the handler is called directly.
                int intIndiceGuardado = Convert.ToInt32(ini.IniGet(strPathFileIni, Properties.Settings.Default.strIdNombreConexion, "defaultMultiStoreComboId", "0"));
                if (cmbMultitienda.ComboBox.SelectedIndex == intIndiceGuardado)
                    cmbMultitienda_SelectedIndexChange(cmbMultitienda, EventArgs.Empty);
                else
                    cmbMultitienda.ComboBox.SelectedIndex = intIndiceGuardado;
            }
            else
            {
                // Single-shop mode: the scope comes from the stored intIdShop, with group 0 and a
                // selected list holding just that id.
                Settings.Default.blMultiShop = false;

                string strCodGroup = Settings.Default.intIdShop.ToString();
                string strCodShop = "0";
                Settings.Default.strTiendasSeleccionadas = Settings.Default.intIdShop.ToString();
                Settings.Default.intIdShopGroup = 0;

                // Despite the variable names, the shop id goes in the argument where the combo
                // handler passes the shop, and "0" goes where it passes the group; strGrupoMain
                // becomes "0".
                Settings.Default.intCantidadDecimalesPrestashop = int.Parse(obConfiguration.getValuePorTienda("PS_PRICE_DISPLAY_PRECISION", strCodGroup, strCodShop));
                Settings.Default.intRoundType = int.Parse(obConfiguration.getValuePorTienda("PS_ROUND_TYPE", strCodGroup, strCodShop));
                Settings.Default.intRoundMode = int.Parse(obConfiguration.getValuePorTienda("PS_PRICE_ROUND_MODE", strCodGroup, strCodShop));
                Settings.Default.shippingFreePrice = Decimal.Parse(obConfiguration.getValuePorTienda("PS_SHIPPING_FREE_PRICE", strCodGroup, strCodShop));
                Settings.Default.shippingFreeWeight = Decimal.Parse(obConfiguration.getValuePorTienda("PS_SHIPPING_FREE_WEIGHT", strCodGroup, strCodShop));
                Settings.Default.strDefaultCurrency = obConfiguration.getValuePorTienda("PS_CURRENCY_DEFAULT", strCodGroup, strCodShop);
                strGrupoMain = strCodShop;

                Settings.Default.Save();

                // Same currency lookup and escaping as the combo handler, which does this step
                // itself in multishop mode.
                ps_currencyDTO dtDefaultCurrency = Tools.ejecutaConsultaGenericoObjeto<ps_currencyDTO>("SELECT * FROM " + Settings.Default.strBDPrefix + "currency WHERE id_currency = '" + (Settings.Default.strDefaultCurrency ?? "").Replace("\\", "\\\\").Replace("'", "''") + "'");
                if (dtDefaultCurrency != null)
                    Tools.cargar_FORMAT_CURRENCY(dtDefaultCurrency, false);
            }

            // For the all-shops scope the handler leaves intIdShop at 0; here it becomes the first
            // listed shop, so "0|1,2,3" gives intIdShop 1 and group 0. An empty list makes
            // Convert.ToInt32 throw.
            if (cmbMultitienda.ComboBox.SelectedValue != null)
            {
                string[] strIds = cmbMultitienda.ComboBox.SelectedValue.ToString().Split('|');
                string strGrupo = strIds[0].ToString();
                string strShop = strIds[1].ToString();

                if (strGrupo == "0")
                {
                    Settings.Default.strTiendasSeleccionadas = strShop;
                    Settings.Default.intIdShop = Convert.ToInt32(strShop.Split(',')[0]);
                    Settings.Default.intIdShopGroup = Convert.ToInt32(strGrupo);
                    Settings.Default.Save();
                }
            }

            if (strSkipCheck == "false")
            {
                // Any exception in this block ends the remaining checks without a message, and
                // loading goes on to open frmAgenda and frmResumen.
                try
                {
                    ps_sellerDAO objSeller = new ps_sellerDAO();
                    if (!objSeller.exist())
                        objSeller.create();

                    ps_productDAO objMain = new ps_productDAO();
                    // When id_seller is missing, one ALTER adds it after tipo_iva and makes
                    // (id_linea, id_seller) the primary key; if that statement fails, the DAO's
                    // create is called instead.
                    if (objMain.ejecutarMainSQL("select column_name from INFORMATION_SCHEMA.columns where table_name = '" + Settings.Default.strBDPrefix + "tpv_temp_ticket' and column_name = 'id_seller'").Rows.Count == 0)
                    {
                        try
                        {
                            objMain.ejecutarMainSQL("ALTER TABLE " + Settings.Default.strBDPrefix + "tpv_temp_ticket ADD COLUMN id_seller int(11) NOT NULL AFTER tipo_iva, DROP PRIMARY KEY, ADD PRIMARY KEY(id_linea,id_seller)");
                        }
                        catch
                        {
                            ps_tpv_temp_ticketDAO objTemp = new ps_tpv_temp_ticketDAO();
                            objTemp.create();
                        }
                    }

                    string strRecargoEquivalenciaGuest = "surchage_eq";
                    if (Tools.Prestashop17oSuperior())
                        strRecargoEquivalenciaGuest = "idxrrecargoe_order"; // PS1.6 = "surchage_eq"

                    // blRecargoEquivalencia first follows whether the version-specific table
                    // exists, then is cleared again unless blRecargoEq is also set, so it ends
                    // true only when both hold.
                    if (objMain.ejecutarMainSQL("select table_name from INFORMATION_SCHEMA.tables where table_name = '" + Settings.Default.strBDPrefix + strRecargoEquivalenciaGuest + "'").Rows.Count != 0)
                    {
                        Settings.Default.blRecargoEquivalencia = true;
                        Settings.Default.Save();
                    }
                    else
                    {
                        Settings.Default.blRecargoEquivalencia = false;
                        Settings.Default.Save();
                    }

                    if (Settings.Default.blRecargoEquivalencia && !Settings.Default.blRecargoEq)
                    {
                        Settings.Default.blRecargoEquivalencia = false;
                        Settings.Default.Save();
                    }

                    // Historial de vendedores
                    ps_seller_historyDAO objHistory = new ps_seller_historyDAO();
                    if (!objHistory.exists())
                        objHistory.create();

                    //Comprobar tabla de tarifas
                    ps_innova_rates_priceDAO objTarifasPrecio = new ps_innova_rates_priceDAO();
                    if (!objTarifasPrecio.exists())
                        objTarifasPrecio.create();

                    // A description table that already exists but lacks the global_rate column is
                    // updated through alterTable.
                    ps_innova_rates_descriptionDAO objTarifasDescripcion = new ps_innova_rates_descriptionDAO();
                    if (!objTarifasDescripcion.exists())
                        objTarifasDescripcion.create();
                    else
                        if (objMain.ejecutarMainSQL("select column_name from INFORMATION_SCHEMA.columns where table_name = '" + Settings.Default.strBDPrefix + "innova_rates_description' and column_name = 'global_rate'").Rows.Count == 0)
                            objTarifasDescripcion.alterTable();


                    ps_innova_rates_groupDAO objTarifasGrupo = new ps_innova_rates_groupDAO();
                    if (!objTarifasGrupo.exists())                    
                        objTarifasGrupo.create();

                    ps_customer_extra_info objExtraInfo = new ps_customer_extra_info();
                    if (!objExtraInfo.exists())
                        objExtraInfo.create();

                    ps_in_bank_accountDAO objBanks = new ps_in_bank_accountDAO();
                    // The && runs the type query only when the bank table exists, and the table is
                    // altered when iban_country_code's DATA_TYPE is anything other than "varchar".
                    if (objBanks.exist() && objMain.ejecutarMainSQL("select DATA_TYPE from INFORMATION_SCHEMA.columns where table_name = '" + Settings.Default.strBDPrefix + "in_bank_account' and column_name = 'iban_country_code'").Rows[0][0].ToString() != "varchar")
                        objBanks.alterTable();

                    // NSERIALS
                    ps_in_serialsDAO objSerials = new ps_in_serialsDAO();
                    if (!objSerials.exist())
                        objSerials.create();
                }
                catch
                {
                }
            }


            // frmAgenda is opened before frmResumen; frmResumen is kept in the field that the
            // combo handler reloads.
            frmAgenda = new ValvaVan.View.Clientes.frmAgenda();
            this.abrirFormularioHijo(frmAgenda);

            frmResumen = new ValvaVan.View.Clientes.frmResumen();
            this.abrirFormularioHijo(frmResumen);            
        }

        private void genericSubLevelClick(Object sender, EventArgs e)
        {
            makeSublevelActive(sender);
        }


        /// <summary>
        /// AllowDrop serves as the active mark set by makeActive, so the active button keeps its
        /// colour. Other buttons take the "formulario" BackColor from View/default185por360.xml
        /// while hovered.
        /// </summary>
        private void HoverIn(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            if (!btn.AllowDrop)
            {
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");
                btn.BackColor = obXml.getColor("BackColor");
            }
        }

        /// <summary>
        /// Puts back the "button" BackColor, again skipping the active button; the XML file is
        /// opened anew on every hover event.
        /// </summary>
        private void HoverOut(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            if (!btn.AllowDrop)
            {
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("button");
                btn.BackColor = obXml.getColor("BackColor");
            }
        }

        /// <summary>
        /// Resets every Button directly inside pnlBotonesSuperiores to the "button" colour with
        /// AllowDrop false, then marks the sender active with the "formulario" colour that HoverIn
        /// also uses. The exact type test skips subclasses of Button, and a sender that is not a
        /// Button makes the cast throw.
        /// </summary>
        private void makeActive(object sender)
        {
            foreach (Control c in this.pnlBotonesSuperiores.Controls)
            {
                if (c.GetType() == typeof(Button))
                {
                    Button btn = (Button)c;
                    btn.AllowDrop = false;
                    obXml.abrirDocumento("View/default185por360.xml", "ventana");
                    obXml.getElemento("button");
                    btn.BackColor = obXml.getColor("BackColor");
                }
            }
            Button btnOut = (Button)sender;
            btnOut.AllowDrop = true;
            obXml.abrirDocumento("View/default185por360.xml", "ventana");
            obXml.getElemento("formulario");
            btnOut.BackColor = obXml.getColor("BackColor");

        }

        #endregion

        

        private void ntbSubniveles_SelectedTabChanged(object sender, EventArgs e)
        {
        }
    }

    
}
