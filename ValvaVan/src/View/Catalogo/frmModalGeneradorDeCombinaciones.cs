using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Productos;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Classes;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.SuperGrid;
namespace ValvaVan.View.Catalogo
{
    /// <summary>
    /// Formulario para generar combinaciones ya sea de un atributo simple o para el generador de combinaciones 
    /// de este mismo, ya asignado a un producto
    /// </summary>
    public partial class frmModalGeneradorDeCombinaciones : FormBase
    {
        /// <summary>
        /// Objeto para llamar a los métodos que tratan con xml
        /// </summary>
        private CXml obXml;

        /// <summary>
        /// Objeto para gestionar los atributos y valor 
        /// </summary>
        private CAtributos obAtributos;

        /// <summary>
        /// Objeto para gestionar los valores de un atributo
        /// </summary>
        private CValoresAtributos obValoresAtributos;

        /// <summary>
        /// lista UX para la UX 
        /// </summary>
        public List<CCombinacion> lstProductAttribute = new List<CCombinacion>();
        
        /// <summary>
        /// variable para determinar si la informacion debe ser actualizada 
        /// </summary>
        private bool blUpdate;
        
        /// <summary>
        /// dobleclic 
        /// </summary>
        private bool DoubleClick;

        /// <summary>
        /// contructor del formulario 
        /// </summary>
        public frmModalGeneradorDeCombinaciones()
        {
            InitializeComponent();
            this.DoubleBuffered = true;

            obXml = new CXml();
            obAtributos = new CAtributos();
            obValoresAtributos = new CValoresAtributos(); 
            cargarPlantilla();
            this.TranslateForm(this, TranslationType.CATALOGO);
            generarAtributosYValores();
        }
        /// <summary>
        /// constructor del formulario para cuando se carga algo diferente de cero
        /// </summary>
        /// <param name="strId">id del formulario </param>
        public frmModalGeneradorDeCombinaciones(string strId)
        {
            InitializeComponent();
            this.DoubleBuffered = true;

            obXml = new CXml();
            obAtributos = new CAtributos();
            obValoresAtributos = new CValoresAtributos();
            // The template must be applied before TranslateForm runs. Both happen before the tree
            // is filled, so the nodes are created after the tree font is set.
            cargarPlantilla();
            this.TranslateForm(this, TranslationType.CATALOGO);
            this.blUpdate = true;       
            // The id is loaded before the tree is built, and blUpdate marks this instance as
            // working on an existing record.
            obAtributos.cargarIdToDTO(strId);
            generarAtributosYValores();
        }
        /// <summary>
        /// 
        /// Evento click de btnGuardar
        /// </summary>
        /// <param name="sender"> Referencia del componente que lanzó el evento</param>
        /// <param name="e">Argumentos del evento </param>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // The combinations are built before the dialog closes, so the caller can read
            // lstProductAttribute once ShowDialog returns OK.
            if (generarCombinaciones())
            {
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Método para generar los atributos y seus valores 
        /// </summary>
        private void generarAtributosYValores()
        {
            List<TreeNode> lstTrv = new List<TreeNode>();
            foreach (DataRow dr in obAtributos.cargarResumen().Rows) 
            {
                TreeNode tr = new TreeNode();
                // Column 0 of each row is taken as the id and column 1 as the display text. The id
                // is stored in Tag as a string and later copied into Id_attribute.
                tr.Tag = dr.ItemArray[0].ToString();
                tr.Text = dr.ItemArray[1].ToString();
                // The attribute id just placed in Tag selects which values are loaded under it.
                foreach (DataRow drChild in obValoresAtributos.cargarResumen(tr.Tag.ToString()).Rows) 
                {
                    TreeNode trChild = new TreeNode();
                    trChild.Tag = drChild.ItemArray[0].ToString();
                    trChild.Text = drChild.ItemArray[1].ToString();
                    tr.Nodes.Add(trChild);
                }
                lstTrv.Add(tr);
            }
            // Clearing first lets this method run again without duplicating nodes.
            trvAtributosYValores.Nodes.Clear();
            foreach (TreeNode i in lstTrv) 
            {
                trvAtributosYValores.Nodes.Add(i);
            }
            trvAtributosYValores.ExpandAll();
        }


        /// <summary>
        /// Método para cargar la plantilla
        /// </summary>
        private void cargarPlantilla()
        {
            // If reading the template fails, a message is shown and the form keeps whatever
            // designer values were not yet replaced. Properties set before the failure stay
            // applied.
            try
            {
                //abrimos el documento xml y leemos la seccion que necesitamos 
                obXml.abrirDocumento("View/default185por360.xml", "ventana");

                #region "Form"
                //buscamos los datos del formulario
                obXml.getElemento("formulario");
                //obtenemos el color de fondo
                this.BackColor = obXml.getColor("BackColor");
                //obtenemos la imagen del icono 
                this.Icon = Properties.Resources.logo_form;
                #endregion

                #region "Panel Principal"
                // Each getElemento call selects the section that the following getColor,
                // getPropiedad and getPropiedadNumerica calls read from, so every section must be
                // selected before its values are read.
                obXml.getElemento("panelPrincipal");
                this.pnlPrincipal.BackColor = obXml.getColor("BackColor");
                #endregion

                #region "Metro Shell"
                obXml.getElemento("metroShell");
                this.mshFormulario.BackColor = obXml.getColor("BackColor");
                #endregion

                #region "componentes de texto "

                //buscamos los datos de las etiquetas 
                obXml.getElemento("label");
                // The tree uses the label section's font, with its size from FontSize converted to
                // float for the Font constructor.
                this.trvAtributosYValores.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);

                this.chkDefaultOn.BackColor = obXml.getColor("BackColor");
                this.chkDefaultOn.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.chkDefaultOn.ForeColor = obXml.getColor("ForeColor");

                this.mshFormulario.lblForm.BackColor = obXml.getColor("BackColor");
                this.mshFormulario.lblForm.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.mshFormulario.lblForm.ForeColor = obXml.getColor("ForeColor");
                #endregion

                #region "cajas de texto"
                //cajas de texto 
                obXml.getElemento("textbox");
                //panel que contiene la caja de texto
                obXml.getElemento("panelTextBox");
                //panel para la caja de texto numerico
                obXml.getElemento("panelNumerico");
                #endregion

                #region "botones"
                //datos para los buttons 
                obXml.getElemento("button");
                // Both buttons take their colours and font from the "button" section selected just
                // above.
                this.btnGuardar.BackColor = obXml.getColor("BackColor");
                this.btnGuardar.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnGuardar.ForeColor = obXml.getColor("ForeColor");

                this.btnGestionAtributos.BackColor = obXml.getColor("BackColor");
                this.btnGestionAtributos.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnGestionAtributos.ForeColor = obXml.getColor("ForeColor");
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Evento load 
        /// </summary>
        /// <param name="sender"> Referencia del componente que lanzó el evento</param>
        /// <param name="e">Argumentos del evento </param>
        private void frmModalCrearPais_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Método que genera las posibles combinaciones 
        /// </summary>
        private bool generarCombinaciones() 
        {            
            try
            {
                Cean cx = new Cean();
                int iPosi = cx.getMaxIdCombinacion();
                string strNormal = "";
                // The list is replaced, not cleared, so each save starts from nothing and results
                // from an earlier run never carry over.
                this.lstProductAttribute = new List<CCombinacion>();

                //simplemente vamos a recorrer las combinaciones
                CCombinacion cCombNew;
                List<TreeNode> trvIncludes = new List<TreeNode>(); 
                // Only top-level attribute nodes whose own box is checked are used. Checking a
                // value under an unchecked attribute has no effect.
                foreach (TreeNode trv in this.trvAtributosYValores.Nodes)
                {
                    if (trv.Checked)
                    {
                        trvIncludes.Add(trv);
                    } 
                }

                // Builds the cartesian product one checked attribute at a time. With Color (Red,
                // Blue) and Size (S, M, L) checked, the list grows from 2 entries to 2 × 3 = 6.
                // Entries come out in tree order, for example "Color: Red Size: S".
                foreach (TreeNode tn in trvIncludes)
                {
                    // This branch runs whenever the list is still empty. If the first checked
                    // attribute has no checked values, the next checked attribute becomes the
                    // starting set.
                    if (this.lstProductAttribute.Count == 0)
                    {
                        #region "tomar la primera data"
                        foreach (TreeNode i in tn.Nodes)
                        {
                            if (i.Checked)
                            {
                                CCombinacion cComb = new CCombinacion();
                                cComb.obProductAttributeDTO.Id_product_attribute = strNormal;
                                cComb.strDescripcion = tn.Text + ": " + i.Text;
                                cComb.obProductAttributeDTO = new ps_product_attributeDTO();

                                cComb.obProductAttributeDTO.LstProductAttributeCombination = new List<ps_product_attribute_combinationDTO>();
                                ps_product_attribute_combinationDTO pac = new ps_product_attribute_combinationDTO();
                                pac.Id_attribute = i.Tag.ToString();
                                cComb.obProductAttributeDTO.LstProductAttributeCombination.Add(pac);

                                // Default_on is set as the string "1" or "0" from the check box.
                                if (this.chkDefaultOn.Checked)
                                {
                                    cComb.obProductAttributeDTO.Default_on = "1";
                                }
                                else
                                {
                                    cComb.obProductAttributeDTO.Default_on = "0";
                                }

                                this.lstProductAttribute.Add(cComb);
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        #region "Recorrido normal"
                        // Each existing combination is extended once per checked value of this
                        // attribute. If this attribute has no checked values, the list ends up
                        // empty, and the following checked attribute starts the list over.
                        List<CCombinacion> lstBeginning = new List<CCombinacion>();
                        foreach (CCombinacion i in this.lstProductAttribute)
                        {
                            foreach (TreeNode j in tn.Nodes)
                            {
                                if (j.Checked)
                                {
                                    CCombinacion cNew = new CCombinacion();
                                    cNew.obProductAttributeDTO.Id_product_attribute = strNormal;
                                    // The description keeps appending "Attribute: Value" pairs
                                    // separated by a space, so its order matches the order of the
                                    // attribute ids.
                                    cNew.strDescripcion = i.strDescripcion + " " + tn.Text + ": " + j.Text;
                                    cNew.obProductAttributeDTO.Default_on = i.obProductAttributeDTO.Default_on;

                                    // The earlier attribute ids come first and the new value's id
                                    // is added last. Each combination therefore holds one id per
                                    // contributing attribute.
                                    foreach (ps_product_attribute_combinationDTO k in i.obProductAttributeDTO.LstProductAttributeCombination)
                                    {
                                        cNew.obProductAttributeDTO.LstProductAttributeCombination.Add(k);
                                    }

                                    ps_product_attribute_combinationDTO pac = new ps_product_attribute_combinationDTO();
                                    pac.Id_attribute = j.Tag.ToString();
                                    cNew.obProductAttributeDTO.LstProductAttributeCombination.Add(pac);

                                    lstBeginning.Add(cNew);
                                }
                            }
                        }
                        // The list is swapped only after the loops finish, because adding to it
                        // while iterating over it would throw.
                        this.lstProductAttribute = lstBeginning; 
                        #endregion
                    }                
                }             
                return true;
            }
            catch (Exception ex) 
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// evento click de btnGestionAtributos
        /// </summary>
        /// <param name="sender"> Referencia del componente que lanzó el evento</param>
        /// <param name="e">Argumentos del evento </param>
        private void btnGestionAtributos_Click(object sender, EventArgs e)
        {
            frmGeneralAtributos frm = new frmGeneralAtributos();
            Cursor.Current = Cursors.WaitCursor;
            Tools.abrirModal(frm);
            // The tree is rebuilt after the management dialog closes so that attributes added or
            // removed there appear here. Every node is new, so all checks are lost.
            generarAtributosYValores();
        }
    }
}
