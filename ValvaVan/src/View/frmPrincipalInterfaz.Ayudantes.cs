// Main window: constructor, state and the helpers its handlers use (permissions, translation, child forms in tabs).
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.Generics;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View
{
    public partial class frmPrincipalInterfaz : FormBase
    {
        #region Atributos
        private CXml obXml;
        private CAcceso obAcceso;
        private CMultitienda obMultitienda;
        private CConfiguration obConfiguration;
        private List<Form> lstFormularios;
        private List<DataRow> lstMultitienda;
        private Form frmAbierto;
        private string strGrupoMain;
        private bool blSubnivelesPlegados;
        private bool moduloFacturasBloque;

        private Catalogo.frmGeneralProductos frmProductos;
        private Catalogo.frmGeneralAtributos frmAtributos;
        private Catalogo.frmGeneralCategorias frmCategorias;
        private Pedidos.frmGeneralPedidos frmPedidos;
        private Pedidos.frmGestorStock frmGestorStock;
        private Pedidos.frmGestionPresupuestos frmGestionPresupuestos;
        private Presupuestos.frmGeneralPresupuestos frmPresupuestos;
        private Facturacion.frmGeneralFacturas frmFacturas;
        private Facturacion.frmGeneralFacturasBloque frmFacturasBloque;
        private Transporte.frmGeneralTransportistas frmTransportistas;
        private Clientes.frmAgenda frmAgenda;
        private Clientes.frmResumen frmResumen;
        #endregion

        public frmPrincipalInterfaz()
        {
            InitializeComponent();

            obXml = new CXml();
            obAcceso = new CAcceso();
            obMultitienda = new CMultitienda();
            obConfiguration = new CConfiguration();
            lstFormularios = new List<Form>();

            obAcceso.cargarPermisosEmpleado(Settings.Default.strIdEmpleado);
            // Block invoicing needs its shop module, as frmGeneralClientes checks it.
            moduloFacturasBloque = Tools.ejecutaConsultaGenericoObjeto<ps_moduleDTO>("Select * from " + Settings.Default.strBDPrefix + "module where name = 'deluxeinvoiceblock'") != null;

            cargarPlantilla();

            // The shop combo is offered only with multistore; Shown reads its visibility.
            bool blMultitienda = Tools.multishopActive();
            cmbMultitienda.Visible = blMultitienda;
            if (blMultitienda)
                CargarTiendas();

            ModificarInterfaz();
            mshPrincipal.ProductVersion = Settings.Default.strVersion;

            this.TranslateForm(this, TranslationType.Principal);
        }

        public string traduce(string cadena)
        {
            return this.PerformTranslate(cadena, TranslationType.Principal, 0);
        }

        public bool permisoParaVer(string strFuncionalidad)
        {
            var obPermiso = obAcceso.lstPermissionsDTO.Find(X => X.Funcionalidad == strFuncionalidad);
            if (obPermiso != null && (obPermiso.Ver == "1" || obPermiso.Ver == "True"))
                return true;
            return Settings.Default.blSuperUser;
        }

        public bool permisoParaCrear(string strFuncionalidad)
        {
            var obPermiso = obAcceso.lstPermissionsDTO.Find(X => X.Funcionalidad == strFuncionalidad);
            if (obPermiso != null && (obPermiso.Crear == "1" || obPermiso.Crear == "True"))
                return true;
            return Settings.Default.blSuperUser;
        }

        /// <summary>
        /// Marks the clicked sub-level button as the active one, as makeActive does for the area buttons.
        /// </summary>
        private void makeSublevelActive(object sender)
        {
            obXml.abrirDocumento("View/default185por360.xml", "ventana");
            obXml.getElemento("button");
            foreach (TabPage ntp in ntbSubniveles.TabPages)
                foreach (Control c in ntp.Controls)
                    if (c is Button && c.AllowDrop)
                    {
                        c.AllowDrop = false;
                        c.BackColor = obXml.getColor("BackColor");
                    }

            Button btn = sender as Button;
            if (btn != null)
            {
                btn.AllowDrop = true;
                obXml.getElemento("formulario");
                btn.BackColor = obXml.getColor("BackColor");
            }
        }

        /// <summary>
        /// Shows a child form inside the window with its own tab. A form already open is brought
        /// forward; an open form of the same kind is closed so each kind has one tab.
        /// </summary>
        public void abrirFormularioHijo(Form frmHijo)
        {
            bool blNuevo = !lstFormularios.Contains(frmHijo);
            if (blNuevo)
            {
                foreach (Form frmPrevio in lstFormularios.FindAll(X => X.GetType() == frmHijo.GetType()))
                    frmPrevio.Close();

                lstFormularios.Add(frmHijo);
                frmHijo.MdiParent = this;
                frmHijo.FormBorderStyle = FormBorderStyle.None;
                frmHijo.WindowState = FormWindowState.Maximized;
                frmHijo.FormClosed += new FormClosedEventHandler(this.frmAbierto_FormClosed);
                formTabStrip.Tabs.Add(new NTab { Text = frmHijo.Text, Param = frmHijo });
            }
            // Set before the tab is selected, so the tab change does not open the form again.
            frmAbierto = frmHijo;
            foreach (NTab tab in formTabStrip.Tabs)
                if (tab.Param == frmHijo && formTabStrip.SelectedTab != tab)
                    formTabStrip.SelectedTab = tab;

            if (blNuevo)
                frmHijo.Show();
            else
            {
                frmHijo.BringToFront();
                frmHijo.Activate();
            }
        }

        /// <summary>
        /// Shows or hides the sunken border of the MDI area (a Windows window style).
        /// </summary>
        private static class MDIClientSupport
        {
            [DllImport("user32.dll")]
            private static extern int GetWindowLong(IntPtr hWnd, int nIndex);
            [DllImport("user32.dll")]
            private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);
            [DllImport("user32.dll")]
            private static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

            public static void SetBevel(Form frm, bool blMostrar)
            {
                if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                    return;
                foreach (Control c in frm.Controls)
                    if (c is MdiClient)
                    {
                        int intEstilo = GetWindowLong(c.Handle, -20);
                        intEstilo = blMostrar ? intEstilo | 0x200 : intEstilo & ~0x200;
                        SetWindowLong(c.Handle, -20, intEstilo);
                        SetWindowPos(c.Handle, IntPtr.Zero, 0, 0, 0, 0, 0x0037);
                    }
            }
        }
    }
}
