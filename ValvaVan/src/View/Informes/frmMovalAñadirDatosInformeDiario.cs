using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.MySql;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Productos;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.View.Informes
{
    /// <summary>
    /// Edits the named groups of the daily sales report options: 0 the "shops" (groups of order
    /// states), 1 the category groups, 2 the payment method groups. A group is picked on the left
    /// and its members are ticked on the right; Save stores the options.
    /// </summary>
    public partial class frmMovalAñadirDatosInformeDiario : FormBase
    {
        private CXml obXml = new CXml();
        private int intTipo;
        private informeVentasDiarioOptionsDTO opciones = Settings.Default.lstOpcionesInformeVentasDiario;
        private List<KeyValuePair<string, string>> elementos = new List<KeyValuePair<string, string>>();
        private bool blCargando;

        public frmMovalAñadirDatosInformeDiario(int tipo)
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            cargarPlantilla();
            TranslateForm(this);
            intTipo = tipo;
            if (tipo == 0)
            {
                foreach (DataRow fila in consultar("SELECT os.id_order_state, osl.name FROM " + Settings.Default.strBDPrefix + "order_state AS os INNER JOIN " + Settings.Default.strBDPrefix
                    + "order_state_lang AS osl ON osl.id_order_state = os.id_order_state AND osl.id_lang = :p0 WHERE os.deleted = 0 ORDER BY os.id_order_state;", Settings.Default.strIdLang).Rows)
                    elementos.Add(new KeyValuePair<string, string>(fila[0].ToString(), fila[1].ToString()));
            }
            else if (tipo == 1)
                elementos.AddRange(CCategorias.loadToCmb().Select(x => new KeyValuePair<string, string>(x.Id_category, x.Name)));
            else
                elementos.AddRange(opciones.formasPagoUltimaActualizacion.Select(x => new KeyValuePair<string, string>(x.Nombre, x.Nombre)));
            foreach (KeyValuePair<string, string> elemento in elementos) clbElementos.Items.Add(elemento.Value);
            cargarGrupos(0);
        }

        private List<string> nombres()
        {
            if (intTipo == 0) return opciones.tiendas.Select(x => x.nombre).ToList();
            if (intTipo == 1) return opciones.categoryGroup.Select(x => x.name).ToList();
            return opciones.formasPagoPersonalizadas.Select(x => x.nombre).ToList();
        }

        private List<string> claves(int i)
        {
            if (intTipo == 0) return (opciones.tiendas[i].estados ?? new List<ps_estadosDTO>()).Select(x => x.id_order_state).ToList();
            if (intTipo == 1) return (opciones.categoryGroup[i].categorylist ?? new List<categoriaDTO>()).Select(x => x.id_category).ToList();
            return (opciones.formasPagoPersonalizadas[i].formasPago ?? new List<ps_forma_de_pagoDTO>()).Select(x => x.Nombre).ToList();
        }

        private void fijarClaves(int i, List<string> lista)
        {
            List<KeyValuePair<string, string>> marcados = elementos.Where(x => lista.Contains(x.Key)).ToList();
            if (intTipo == 0) opciones.tiendas[i].estados = marcados.Select(x => new ps_estadosDTO { id_order_state = x.Key, name = x.Value }).ToList();
            else if (intTipo == 1) opciones.categoryGroup[i].categorylist = marcados.Select(x => new categoriaDTO { id_category = x.Key, name = x.Value }).ToList();
            else opciones.formasPagoPersonalizadas[i].formasPago = opciones.formasPagoUltimaActualizacion.Where(x => lista.Contains(x.Nombre)).ToList();
        }

        private void cargarGrupos(int intSeleccion)
        {
            lstGrupos.Items.Clear();
            lstGrupos.Items.AddRange(nombres().ToArray());
            if (lstGrupos.Items.Count > 0) lstGrupos.SelectedIndex = Math.Min(intSeleccion, lstGrupos.Items.Count - 1);
        }

        private void lstGrupos_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstGrupos.SelectedIndex < 0) return;
            blCargando = true;
            List<string> lista = claves(lstGrupos.SelectedIndex);
            for (int i = 0; i < elementos.Count; i++) clbElementos.SetItemChecked(i, lista.Contains(elementos[i].Key));
            blCargando = false;
        }

        private void clbElementos_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (blCargando || lstGrupos.SelectedIndex < 0) return;
            List<string> lista = claves(lstGrupos.SelectedIndex);
            lista.Remove(elementos[e.Index].Key);
            if (e.NewValue == CheckState.Checked) lista.Add(elementos[e.Index].Key);
            fijarClaves(lstGrupos.SelectedIndex, lista);
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            string strNombre = txtNombre.Text.Trim();
            if (strNombre == "") return;
            if (intTipo == 0)
                opciones.tiendas.Add(new tiendaDTO { id_tienda = opciones.tiendas.Select(x => x.id_tienda).DefaultIfEmpty(0).Max() + 1, nombre = strNombre, estados = new List<ps_estadosDTO>() });
            else if (intTipo == 1)
                opciones.categoryGroup.Add(new gruposDeCategoriasDTO { id_group = (opciones.categoryGroup.Count + 1).ToString(), name = strNombre, categorylist = new List<categoriaDTO>() });
            else
                opciones.formasPagoPersonalizadas.Add(new formaPagoPersonalizadaDTO { id_tienda = opciones.formasPagoPersonalizadas.Select(x => x.id_tienda).DefaultIfEmpty(0).Max() + 1, nombre = strNombre, formasPago = new List<ps_forma_de_pagoDTO>() });
            txtNombre.Text = "";
            cargarGrupos(lstGrupos.Items.Count);
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            int i = lstGrupos.SelectedIndex;
            if (i < 0 || lstGrupos.Items.Count < 2) return;
            if (intTipo == 0) opciones.tiendas.RemoveAt(i);
            else if (intTipo == 1) opciones.categoryGroup.RemoveAt(i);
            else opciones.formasPagoPersonalizadas.RemoveAt(i);
            cargarGrupos(i);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Settings.Default.lstOpcionesInformeVentasDiario = opciones;
            Settings.Default.Save();
            DialogResult = DialogResult.OK;
            Close();
        }

        private DataTable consultar(string strSql, params object[] valores)
        {
            Tools.AbrirConexion();
            DataTable dt = new DataTable();
            using (MySqlCommand com = new MySqlCommand(strSql, Accesobd.conexion))
            using (MySqlDataAdapter da = new MySqlDataAdapter())
            {
                for (int i = 0; i < valores.Length; i++) com.Parameters.AddWithValue("p" + i, valores[i] ?? "");
                da.SelectCommand = com;
                da.Fill(dt);
            }
            return dt;
        }

        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/default185por360.xml", "ventana");
                obXml.getElemento("formulario");
                BackColor = obXml.getColor("BackColor");
                Icon = Properties.Resources.logo_form;
                obXml.getElemento("panelPrincipal");
                pnlPrincipal.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("metroShell");
                mshFormulario.BackColor = obXml.getColor("BackColor");
                obXml.getElemento("label");
                mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
    }
}
