/*
 * Edits one stored tracking row in a modal WinForms dialog and writes the changes back to the
 * database. The constructor builds the controls, styles them from two XML templates, translates
 * them, binds the supplier and certifier lists, and reads the row into a single DTO through
 * loadData. The Load handler then copies that DTO into the controls. The save handler checks four
 * text fields, copies the controls back into the same DTO and runs the update built from it.
 * Because one DTO carries the row from load to save, ids read on load reach the update without
 * being shown on the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.Controller.TPV;
using ValvaVan.Model.Object;
using ValvaVan.Model.DAO;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Proveedores;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.View.Herramientas
{
	/// <summary>
	/// Modal editor for one existing tracking record. The constructor fills the DTO from the
	/// database and the Load handler copies it into the controls, so the record is read before the
	/// form is shown.
	/// </summary>
	public class frmModalTrackingEcologicoEditor : FormBase
	{
		public LineaTicket obLineaTicket;
		/// <summary>
		/// Set to true in the constructor before loadData and never cleared in this class, so the
		/// Load handler always fills the controls.
		/// </summary>
		private bool blUpdate;
		private bool isvalidated = false;

		/// <summary>
		/// Supplies the list bound to cmbProveedor in the constructor. It is created with the form,
		/// before the constructor body runs.
		/// </summary>
		private CProveedores obProveedor = new CProveedores();
		/// <summary>
		/// Template reader used only by cargarPlantilla. Its current document and section carry
		/// over from one call to the next.
		/// </summary>
		private CXml obXml = new CXml();
		/// <summary>
		/// Read-side DAO used by loadData through selectById. The save handler creates a separate
		/// instance for the update.
		/// </summary>
		private ps_deluxeTrackingMovementDAO obDeluxeTrackingMovementDAO = new ps_deluxeTrackingMovementDAO();
		/// <summary>
		/// The one record object this form works on. loadData fills it, the Load handler copies it
		/// to the controls, and btnGuardar_Click writes the controls back into it before passing it
		/// to update. Fields the form never edits, such as Id_product, keep their loaded values.
		/// </summary>
		private ps_deluxetrackingDTO obDeluxetrackingDTO = new ps_deluxetrackingDTO();

		/// <summary>
		/// strId is passed unchanged through loadData to selectById. With the null default nothing
		/// here checks it first, so what the DAO returns for it decides whether the DTO gets
		/// filled.
		/// </summary>
		public frmModalTrackingEcologicoEditor( string strId = null )
		{
			// Creates every control and hooks the Click, Validating and Load handlers. Every later
			// step in this constructor writes to controls created here.
			this.InitializeComponent();

			// Double buffering paints the form off screen first, which reduces flicker when the
			// many styled panels redraw.
			this.DoubleBuffered = true;

			// The template styling must run after InitializeComponent, because it writes to
			// controls that method creates. It runs before translation, so the translated label
			// texts are applied to already-styled controls.
			this.cargarPlantilla();
			// The texts set in InitializeComponent are keys such as HER_DATE_ENTRY. The form
			// itself is passed as the root control to translate.
			this.TranslateForm( this, TranslationType.HARDCODE );

			// The supplier list is bound here, before loadData and Load, so that setting
			// SelectedValue in Load finds the matching item.
			this.cmbProveedor.DataSource = this.obProveedor.cargar();
			this.cmbProveedor.DisplayMember = "name";
			// id_supplier is the value SelectedValue returns in the save handler and the value
			// seleccionarValor matches in the Load handler.
			this.cmbProveedor.ValueMember = "id_supplier";

			// The empty list is replaced at once by the query result. The initialisation only
			// gives the variable its type.
			var Items = new List<ps_cmbItemDTO>();
			// Certifier names are read in the language set by strIdLang. The table name is built
			// from the configured database prefix.
			Items = Tools.ejecutaConsultaGenericoTabla<ps_cmbItemDTO>("Select id_certifier as id,name as nombre from "+Properties.Settings.Default.strBDPrefix+"idxrtracking_certifier_lang where id_lang="+Properties.Settings.Default.strIdLang );
			// The "0"/"S/R" entry is added at index 0, so the combo always has at least one item
			// even when the query returns no rows. Saving with it selected stores id_certificate
			// "0".
			Items.Insert(0, new ps_cmbItemDTO { Id = "0", Nombre = "S/R" });
			this.cmbCertificadora.DataSource = Items;
			this.cmbCertificadora.DisplayMember = "Nombre";
			// Id is the same property the inserted "0" entry sets, so SelectedValue here is a
			// string id and the save handler can call ToString on it directly.
			this.cmbCertificadora.ValueMember = "Id";

			//La pantalla cargara en modo actualizar?
			this.blUpdate = true;

			//Si es actualizar llamamos a la funcion cargar
			this.loadData( strId );
		}

		/// <summary>
		/// Saves the edited fields back over the loaded record. Only the four text fields checked
		/// below are required; every other field may be saved empty.
		/// </summary>
		private void btnGuardar_Click( object sender, EventArgs e )
		{
			// One shared warning key is used whichever of the four fields is empty.
			if ( string.IsNullOrEmpty( this.txtOutLot.Text) 
				|| string.IsNullOrEmpty( this.txtEntryInvoice.Text) 
				|| string.IsNullOrEmpty( this.txtEntryLot.Text) 
				|| string.IsNullOrEmpty( this.txtManipulation.Text)
				)
			{
				// A throwaway FormBase is used only to translate the warning key. Returning keeps
				// the form open with the user's input intact and leaves the DTO unchanged.
				MessageBox.Show( new FormBase().PerformTranslate("HER_LOTE_SALIDA_VACIO", TranslationType.HARDCODE), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Warning );
				return;
			}

			// This local DAO shadows the field of the same name; the update is built from this new
			// instance.
			var obDeluxeTrackingMovementDAO = new ps_deluxeTrackingMovementDAO();
			// Dates are written as yyyy-MM-dd no matter how the pickers display them. For example,
			// 3 March 2024 is written as "2024-03-03".
			this.obDeluxetrackingDTO.Date_entry = this.dtmDateEntry.Value.ToString( "yyyy-MM-dd" );
			// SelectedValue is read with ToString, so a supplier must be selected. The certifier
			// combo always has at least the "0" entry.
			this.obDeluxetrackingDTO.Id_supplier = this.cmbProveedor.SelectedValue.ToString();
			// Text values are copied exactly as typed, with no trimming. A field holding only
			// spaces passes the empty check above.
			this.obDeluxetrackingDTO.Product_entry = this.txtProductEntry.Text;
			this.obDeluxetrackingDTO.Product_sold = this.txtProductSold.Text;
			this.obDeluxetrackingDTO.Entry_invoice = this.txtEntryInvoice.Text;
			this.obDeluxetrackingDTO.Date_entry_invoice = this.dtpDateEntryInvoice.Value.ToString( "yyyy-MM-dd" );
			this.obDeluxetrackingDTO.Date_expiry = this.dtpDateExpiry.Value.ToString( "yyyy-MM-dd" );
			this.obDeluxetrackingDTO.Entry_lot = this.txtEntryLot.Text;
			this.obDeluxetrackingDTO.Manipulation = this.txtManipulation.Text;
			this.obDeluxetrackingDTO.Out_lot = this.txtOutLot.Text;
			this.obDeluxetrackingDTO.Date_out_invoice = this.dtmDateOutInvoice.Value.ToString( "yyyy-MM-dd" );
			this.obDeluxetrackingDTO.Out_invoice = this.txtOutInvoice.Text;
			// Every save sets the status to "1", whatever status the record had when loaded.
			obDeluxetrackingDTO.id_status = "1";
			// This overwrites the id_certificate read by loadData with whatever certifier is
			// selected at save time.
			obDeluxetrackingDTO.id_certificate = this.cmbCertificadora.SelectedValue.ToString();

			// The DTO still carries the id_tracking_movement and id_movement that loadData filled
			// in, and update relies on them to target the right record.
			Tools.EjecutaConsulta( obDeluxeTrackingMovementDAO.update( this.obDeluxetrackingDTO ) );

			// OK is returned only after the update call, so the caller can use it to refresh its
			// view.
			this.DialogResult = DialogResult.OK;
			// For a form shown with ShowDialog, setting DialogResult already ends the modal loop.
			// Close also closes the form when it was shown without a modal loop.
			this.Close();
		}

		/// <summary>
		/// Lets the user pick a product and fills in its reference. Any failure, including a null
		/// line from calcularPrecio, is swallowed, and the reference is simply left unchanged.
		/// </summary>
		private void btnSeleccionarProducto_Click( object sender, EventArgs e )
		{
			// A separate product picker. Its strIdProducto, strNombreProducto and strIdCombinacion
			// fields are read only after it returns OK.
			var frmProductos = new Tpv.frmModalProductos();
			var obProductoController = new Controller.Productos.CProducto();
			Cursor.Current = Cursors.WaitCursor;

			// Any result other than OK, such as closing the picker, leaves the reference box as it
			// was.
			if ( Tools.abrirModal( frmProductos ) == System.Windows.Forms.DialogResult.OK )
			{
				try
				{
					LineaTicket obLinea;
					// A combination id of "0" means the product has no combination, so the plain
					// product price is requested.
					if ( frmProductos.strIdCombinacion == "0" )
						obLinea = this.calcularPrecio( frmProductos.strIdProducto, frmProductos.strNombreProducto, 1 );
					else
						obLinea = this.calcularPrecio( frmProductos.strIdProducto, frmProductos.strNombreProducto, 1, true, frmProductos.strIdCombinacion );

					// StrIdProducto is always the picked product, because calcularPrecio sets it.
					// StrIdCombinacion is whatever the price lookup set, or "0" when it set none.
					this.txtReferencia.Text = obProductoController.getReference(obLinea.StrIdProducto, obLinea.StrIdCombinacion );
				}
				catch ( Exception ) { }
			}
		}
		/// <summary>
		/// Builds a ticket line for one product using the TPV's default customer group, country,
		/// state, currency, customer and shop. It returns null on any exception, so callers must
		/// handle a missing line.
		/// </summary>
		private LineaTicket calcularPrecio( string strIdProducto, string strNombreProducto, int cantidadLinea, bool blCombinacion = false, string strIdCombinacion = "0" )
		{
			try
			{
				Controller.Productos.CProducto obProductoController = new Controller.Productos.CProducto();
				// Quantity, shop id and the combination flag and id are forwarded. The decimal
				// argument is fixed at 0M and the last argument at "0". Any exception from this
				// call becomes a null return through the catch below.
				var obLinea = obProductoController.precioBrutoProducto(
					strIdProducto, Properties.Settings.Default.strIdGrupoClienteTpv, Properties.Settings.Default.strIdCountry,
					Properties.Settings.Default.strIdState, Properties.Settings.Default.strDefaultCurrency,
					Properties.Settings.Default.strIdClienteTpv, cantidadLinea, 0M, Properties.Settings.Default.intIdShop.ToString(), blCombinacion, strIdCombinacion, "0" );

				// The requested id is written over whatever the lookup put there, so the caller
				// always gets back the id it asked for.
				obLinea.StrIdProducto = strIdProducto;
				// The product name is used only when the price lookup returns none.
				if ( string.IsNullOrEmpty( obLinea.StrProducto) )
					obLinea.StrProducto = strNombreProducto;
				// The quantity is stored as text. For example, btnSeleccionarProducto passes 1,
				// which becomes "1".
				obLinea.StrUnidades = cantidadLinea.ToString();
				// The combination id is normalised to "0", the same value the caller and
				// getReference use for "no combination".
				if ( obLinea.StrIdCombinacion == null )
					obLinea.StrIdCombinacion = "0";

				return obLinea;
			}
			catch ( Exception ) { return null; }
		}

		/// <summary>
		/// Applies colours, fonts and images from the XML template. Each getElemento call selects
		/// the section that the following getColor and getPropiedad reads use, so the order of the
		/// lines matters. On any error a message is shown and the remaining styling is skipped.
		/// </summary>
		private void cargarPlantilla()
		{
			try
			{
				//
				// PLANTILLA DEL FORMULARIO
				//
				obXml.abrirDocumento( "View/default185por360.xml", "ventana" );
				// The formulario section supplies only the form's back colour.
				obXml.getElemento( "formulario" );

				this.BackColor = obXml.getColor( "BackColor" );
				// The icon comes from the application resources and replaces the one
				// InitializeComponent loaded from the form's resource file.
				this.Icon = Properties.Resources.logo_form;
				obXml.getElemento( "panelPrincipal" );
				this.pnlPrincipal.BackColor = obXml.getColor( "BackColor" );
				obXml.getElemento( "metroShell" );
				this.mshFormulario.BackColor = obXml.getColor( "BackColor" );
				//
				// ITEMS DENTRO DE LA PLANTILLA
				//
				obXml.getElemento( "label" );
				// Every label reads the same label section, so all of them get the same back
				// colour, font family, size and fore colour. The numeric size is cast to Single
				// because the Font constructor takes a float.
				this.lblDateEntry.BackColor = obXml.getColor( "BackColor" );
				this.lblDateEntry.Font = new System.Drawing.Font( obXml.getPropiedad( "Font" ), (Single) obXml.getPropiedadNumerica( "FontSize" ), System.Drawing.FontStyle.Bold );
				this.lblDateEntry.ForeColor = obXml.getColor( "ForeColor" );
				this.lblProveedor.BackColor = obXml.getColor( "BackColor" );
				this.lblProveedor.Font = new System.Drawing.Font( obXml.getPropiedad( "Font" ), (Single) obXml.getPropiedadNumerica( "FontSize" ), System.Drawing.FontStyle.Bold );
				this.lblProveedor.ForeColor = obXml.getColor( "ForeColor" );
				this.lblCantidad.BackColor = obXml.getColor( "BackColor" );
				this.lblCantidad.Font = new System.Drawing.Font( obXml.getPropiedad( "Font" ), (Single) obXml.getPropiedadNumerica( "FontSize" ), System.Drawing.FontStyle.Bold );
				this.lblCantidad.ForeColor = obXml.getColor( "ForeColor" );
				this.lblReferencia.BackColor = obXml.getColor( "BackColor" );
				this.lblReferencia.Font = new System.Drawing.Font( obXml.getPropiedad( "Font" ), (Single) obXml.getPropiedadNumerica( "FontSize" ), System.Drawing.FontStyle.Bold );
				this.lblReferencia.ForeColor = obXml.getColor( "ForeColor" );

				this.lblProductSold.BackColor = obXml.getColor( "BackColor" );
				this.lblProductSold.Font = new System.Drawing.Font( obXml.getPropiedad( "Font" ), (Single) obXml.getPropiedadNumerica( "FontSize" ), System.Drawing.FontStyle.Bold );
				this.lblProductSold.ForeColor = obXml.getColor( "ForeColor" );

				this.lblEntryInvoice.BackColor = obXml.getColor( "BackColor" );
				this.lblEntryInvoice.Font = new System.Drawing.Font( obXml.getPropiedad( "Font" ), (Single) obXml.getPropiedadNumerica( "FontSize" ), System.Drawing.FontStyle.Bold );
				this.lblEntryInvoice.ForeColor = obXml.getColor( "ForeColor" );

				this.lblProductEntry.BackColor = obXml.getColor( "BackColor" );
				this.lblProductEntry.Font = new System.Drawing.Font( obXml.getPropiedad( "Font" ), (Single) obXml.getPropiedadNumerica( "FontSize" ), System.Drawing.FontStyle.Bold );
				this.lblProductEntry.ForeColor = obXml.getColor( "ForeColor" );

				this.lblDateEntryInvoice.BackColor = obXml.getColor( "BackColor" );
				this.lblDateEntryInvoice.Font = new System.Drawing.Font( obXml.getPropiedad( "Font" ), (Single) obXml.getPropiedadNumerica( "FontSize" ), System.Drawing.FontStyle.Bold );
				this.lblDateEntryInvoice.ForeColor = obXml.getColor( "ForeColor" );

				this.lblDateExpiry.BackColor = obXml.getColor( "BackColor" );
				this.lblDateExpiry.Font = new System.Drawing.Font( obXml.getPropiedad( "Font" ), (Single) obXml.getPropiedadNumerica( "FontSize" ), System.Drawing.FontStyle.Bold );
				this.lblDateExpiry.ForeColor = obXml.getColor( "ForeColor" );

				this.lblEntryLot.BackColor = obXml.getColor( "BackColor" );
				this.lblEntryLot.Font = new System.Drawing.Font( obXml.getPropiedad( "Font" ), (Single) obXml.getPropiedadNumerica( "FontSize" ), System.Drawing.FontStyle.Bold );
				this.lblEntryLot.ForeColor = obXml.getColor( "ForeColor" );

				this.lblManipulation.BackColor = obXml.getColor( "BackColor" );
				this.lblManipulation.Font = new System.Drawing.Font( obXml.getPropiedad( "Font" ), (Single) obXml.getPropiedadNumerica( "FontSize" ), System.Drawing.FontStyle.Bold );
				this.lblManipulation.ForeColor = obXml.getColor( "ForeColor" );

				this.lblDateOutInvoice.BackColor = obXml.getColor( "BackColor" );
				this.lblDateOutInvoice.Font = new System.Drawing.Font( obXml.getPropiedad( "Font" ), (Single) obXml.getPropiedadNumerica( "FontSize" ), System.Drawing.FontStyle.Bold );
				this.lblDateOutInvoice.ForeColor = obXml.getColor( "ForeColor" );

				this.lblOutInvoice.BackColor = obXml.getColor( "BackColor" );
				this.lblOutInvoice.Font = new System.Drawing.Font( obXml.getPropiedad( "Font" ), (Single) obXml.getPropiedadNumerica( "FontSize" ), System.Drawing.FontStyle.Bold );
				this.lblOutInvoice.ForeColor = obXml.getColor( "ForeColor" );

				this.lblCertificadora.BackColor = obXml.getColor( "BackColor" );
				this.lblCertificadora.Font = new System.Drawing.Font( obXml.getPropiedad( "Font" ), (Single) obXml.getPropiedadNumerica( "FontSize" ), System.Drawing.FontStyle.Bold );
				this.lblCertificadora.ForeColor = obXml.getColor( "ForeColor" );

				this.lblOutLot.BackColor = obXml.getColor( "BackColor" );
				this.lblOutLot.Font = new System.Drawing.Font( obXml.getPropiedad( "Font" ), (Single) obXml.getPropiedadNumerica( "FontSize" ), System.Drawing.FontStyle.Bold );
				this.lblOutLot.ForeColor = obXml.getColor( "ForeColor" );

				// The title label inside the MetroBar uses the label section too, while the bar
				// itself took its colour from the metroShell section.
				this.mshFormulario.lblForm.BackColor = obXml.getColor( "BackColor" );
				this.mshFormulario.lblForm.Font = new System.Drawing.Font( obXml.getPropiedad( "Font" ), (Single) obXml.getPropiedadNumerica( "FontSize" ), System.Drawing.FontStyle.Bold );
				this.mshFormulario.lblForm.ForeColor = obXml.getColor( "ForeColor" );

				// Despite its name, this section also styles the date pickers, the supplier combo
				// and the quantity box.
				obXml.getElemento( "textbox" );
				this.dtmDateEntry.BackColor = obXml.getColor( "BackColor" );
				this.dtmDateEntry.Font = new System.Drawing.Font( obXml.getPropiedad( "Font" ), (Single) obXml.getPropiedadNumerica( "FontSize" ), System.Drawing.FontStyle.Bold );
				this.dtmDateEntry.ForeColor = obXml.getColor( "ForeColor" );

				this.cmbProveedor.BackColor = obXml.getColor( "BackColor" );
				// The supplier combo uses the regular weight; every other text control uses bold.
				this.cmbProveedor.Font = new System.Drawing.Font( obXml.getPropiedad( "Font" ), (Single) obXml.getPropiedadNumerica( "FontSize" ), System.Drawing.FontStyle.Regular );
				this.cmbProveedor.ForeColor = obXml.getColor( "ForeColor" );

				this.txtReferencia.BackColor = obXml.getColor( "BackColor" );
				this.txtReferencia.Font = new System.Drawing.Font( obXml.getPropiedad( "Font" ), (Single) obXml.getPropiedadNumerica( "FontSize" ), System.Drawing.FontStyle.Bold );
				this.txtReferencia.ForeColor = obXml.getColor( "ForeColor" );

				this.txtProductEntry.BackColor = obXml.getColor( "BackColor" );
				this.txtProductEntry.Font = new System.Drawing.Font( obXml.getPropiedad( "Font" ), (Single) obXml.getPropiedadNumerica( "FontSize" ), System.Drawing.FontStyle.Bold );
				this.txtProductEntry.ForeColor = obXml.getColor( "ForeColor" );

				this.txtProductSold.BackColor = obXml.getColor( "BackColor" );
				this.txtProductSold.Font = new System.Drawing.Font( obXml.getPropiedad( "Font" ), (Single) obXml.getPropiedadNumerica( "FontSize" ), System.Drawing.FontStyle.Bold );
				this.txtProductSold.ForeColor = obXml.getColor( "ForeColor" );

				this.txtEntryInvoice.BackColor = obXml.getColor( "BackColor" );
				this.txtEntryInvoice.Font = new System.Drawing.Font( obXml.getPropiedad( "Font" ), (Single) obXml.getPropiedadNumerica( "FontSize" ), System.Drawing.FontStyle.Bold );
				this.txtEntryInvoice.ForeColor = obXml.getColor( "ForeColor" );

				this.dtpDateExpiry.BackColor = obXml.getColor( "BackColor" );
				this.dtpDateExpiry.Font = new System.Drawing.Font( obXml.getPropiedad( "Font" ), (Single) obXml.getPropiedadNumerica( "FontSize" ), System.Drawing.FontStyle.Bold );
				this.dtpDateExpiry.ForeColor = obXml.getColor( "ForeColor" );

				this.txtEntryLot.BackColor = obXml.getColor( "BackColor" );
				this.txtEntryLot.Font = new System.Drawing.Font( obXml.getPropiedad( "Font" ), (Single) obXml.getPropiedadNumerica( "FontSize" ), System.Drawing.FontStyle.Bold );
				this.txtEntryLot.ForeColor = obXml.getColor( "ForeColor" );

				this.dtmDateOutInvoice.BackColor = obXml.getColor( "BackColor" );
				this.dtmDateOutInvoice.Font = new System.Drawing.Font( obXml.getPropiedad( "Font" ), (Single) obXml.getPropiedadNumerica( "FontSize" ), System.Drawing.FontStyle.Bold );
				this.dtmDateOutInvoice.ForeColor = obXml.getColor( "ForeColor" );

				this.txtManipulation.BackColor = obXml.getColor( "BackColor" );
				this.txtManipulation.Font = new System.Drawing.Font( obXml.getPropiedad( "Font" ), (Single) obXml.getPropiedadNumerica( "FontSize" ), System.Drawing.FontStyle.Bold );
				this.txtManipulation.ForeColor = obXml.getColor( "ForeColor" );

				this.txtOutLot.BackColor = obXml.getColor( "BackColor" );
				this.txtOutLot.Font = new System.Drawing.Font( obXml.getPropiedad( "Font" ), (Single) obXml.getPropiedadNumerica( "FontSize" ), System.Drawing.FontStyle.Bold );
				this.txtOutLot.ForeColor = obXml.getColor( "ForeColor" );

				this.txtOutInvoice.BackColor = obXml.getColor( "BackColor" );
				this.txtOutInvoice.Font = new System.Drawing.Font( obXml.getPropiedad( "Font" ), (Single) obXml.getPropiedadNumerica( "FontSize" ), System.Drawing.FontStyle.Bold );
				this.txtOutInvoice.ForeColor = obXml.getColor( "ForeColor" );

				this.dtpDateEntryInvoice.BackColor = obXml.getColor( "BackColor" );
				this.dtpDateEntryInvoice.Font = new System.Drawing.Font( obXml.getPropiedad( "Font" ), (Single) obXml.getPropiedadNumerica( "FontSize" ), System.Drawing.FontStyle.Bold );
				this.dtpDateEntryInvoice.ForeColor = obXml.getColor( "ForeColor" );

				this.nudCantidad.BackColor = obXml.getColor( "BackColor" );
				this.nudCantidad.Font = new System.Drawing.Font( obXml.getPropiedad( "Font" ), (Single) obXml.getPropiedadNumerica( "FontSize" ), System.Drawing.FontStyle.Bold );
				this.nudCantidad.ForeColor = obXml.getColor( "ForeColor" );

				obXml.getElemento( "panelTextBox" );
				// Each panel loads its own Image from disk, so the image file is opened once per
				// panel.
				this.pnlFecha.BackgroundImage = Image.FromFile( obXml.getPropiedad( "BackgroundImage" ) );
				this.pnlProveedor.BackgroundImage = Image.FromFile( obXml.getPropiedad( "BackgroundImage" ) );
				this.panel1.BackgroundImage = Image.FromFile( obXml.getPropiedad( "BackgroundImage" ) );
				this.panel2.BackgroundImage = Image.FromFile( obXml.getPropiedad( "BackgroundImage" ) );
				this.panel3.BackgroundImage = Image.FromFile( obXml.getPropiedad( "BackgroundImage" ) );
				this.panel4.BackgroundImage = Image.FromFile( obXml.getPropiedad( "BackgroundImage" ) );
				this.panel5.BackgroundImage = Image.FromFile( obXml.getPropiedad( "BackgroundImage" ) );
				this.panel6.BackgroundImage = Image.FromFile( obXml.getPropiedad( "BackgroundImage" ) );
				this.panel7.BackgroundImage = Image.FromFile( obXml.getPropiedad( "BackgroundImage" ) );
				this.panel8.BackgroundImage = Image.FromFile( obXml.getPropiedad( "BackgroundImage" ) );
				this.panel9.BackgroundImage = Image.FromFile( obXml.getPropiedad( "BackgroundImage" ) );
				this.panel10.BackgroundImage = Image.FromFile( obXml.getPropiedad( "BackgroundImage" ) );
				this.panel11.BackgroundImage = Image.FromFile( obXml.getPropiedad( "BackgroundImage" ) );

				obXml.getElemento( "panelNumerico" );
				// The quantity panel takes its image from its own panelNumerico section rather
				// than panelTextBox.
				this.pnlCantidad.BackgroundImage = Image.FromFile( obXml.getPropiedad( "BackgroundImage" ) );

				// Both buttons get the generic button look first. Only the search button is then
				// changed from the second template.
				obXml.getElemento( "button" );
				this.btnGuardar.BackColor = obXml.getColor( "BackColor" );
				this.btnGuardar.Font = new System.Drawing.Font( obXml.getPropiedad( "Font" ), (Single) obXml.getPropiedadNumerica( "FontSize" ), System.Drawing.FontStyle.Bold );
				this.btnGuardar.ForeColor = obXml.getColor( "ForeColor" );

				this.btnSeleccionarProducto.BackColor = obXml.getColor( "BackColor" );
				this.btnSeleccionarProducto.Font = new System.Drawing.Font( obXml.getPropiedad( "Font" ), (Single) obXml.getPropiedadNumerica( "FontSize" ), System.Drawing.FontStyle.Bold );
				this.btnSeleccionarProducto.ForeColor = obXml.getColor( "ForeColor" );

				// A second template is opened for the search button. Its values replace the colour
				// just taken from the generic button section.
				obXml.abrirDocumento( "View/Tpv/default.xml", "ventana" );
				obXml.getElemento( "btnLupa" );
				this.btnSeleccionarProducto.BackColor = obXml.getColor( "BackColor" );
				// Only the back colour and image are replaced here. The font and fore colour set
				// from the button section stay.
				this.btnSeleccionarProducto.BackgroundImage = Image.FromFile( obXml.getPropiedad( "BackgroundImage" ) );
			}
			catch ( Exception ex )
			{
				// Only the message is shown. Controls styled before the failure keep the template
				// look, and the rest keep the designer values.
				System.Windows.Forms.MessageBox.Show( ex.Message );
			}
		}

		/// <summary>
		/// Hooked to the form's Load event in InitializeComponent. It runs once, after the whole
		/// constructor and just before the form is first shown.
		/// </summary>
		private void frmModalCrearPais_Load( object sender, EventArgs e )
		{
			//Cargar los datos del tracking si estamos en actualizar
			if ( this.blUpdate )
			{
				// This runs after the constructor has called loadData, so the DTO already holds
				// the row. If no row was found, the date strings are still unset and
				// DateTime.Parse throws here.
				this.dtmDateEntry.Value = DateTime.Parse( this.obDeluxetrackingDTO.Date_entry );
				// This works because the supplier DataSource and ValueMember were bound in the
				// constructor before Load. The DTO id, a string, must match the type of
				// id_supplier in the bound list, or no item is selected.
				Tools.seleccionarValor(this.cmbProveedor, this.obDeluxetrackingDTO.Id_supplier);
				// The reference box is disabled in the designer, so on this form its text comes
				// only from the stored row or from the product picker.
				this.txtReferencia.Text = this.obDeluxetrackingDTO.Combination_reference;
				this.txtProductEntry.Text = this.obDeluxetrackingDTO.Product_entry;
				this.txtProductSold.Text = this.obDeluxetrackingDTO.Product_sold;
				this.txtEntryInvoice.Text = this.obDeluxetrackingDTO.Entry_invoice;
				this.dtpDateEntryInvoice.Value = DateTime.Parse( this.obDeluxetrackingDTO.Date_entry_invoice );
				this.dtpDateExpiry.Value = DateTime.Parse( this.obDeluxetrackingDTO.Date_expiry );
				this.txtEntryLot.Text = this.obDeluxetrackingDTO.Entry_lot;
				this.txtManipulation.Text = this.obDeluxetrackingDTO.Manipulation;
				this.txtOutLot.Text = this.obDeluxetrackingDTO.Out_lot;
				this.dtmDateOutInvoice.Value = DateTime.Parse( this.obDeluxetrackingDTO.Date_out_invoice );
				this.txtOutInvoice.Text = this.obDeluxetrackingDTO.Out_invoice;
				// The quantity row is only used when creating a record, so it is hidden while
				// editing.
				this.lblCantidad.Visible = false;
				this.pnlCantidad.Visible = false;
			}
		}

		/// <summary>
		/// Accepts the reference only if a product with exactly that reference exists, and shows an
		/// error otherwise. The text is escaped with MySqlHelper before it is placed in the query.
		/// A found reference sets isvalidated, and nothing here clears it again.
		/// </summary>
		private void txtReferencia_Validating(object sender, CancelEventArgs e)
		{
			// The query returns the reference column of a product whose reference equals the typed
			// text. The IsNullOrEmpty test below treats both a null and an empty result as not
			// found.
			var Referencia = Tools.ejecutaConsultaGenericoCampo<string>("SELECT reference FROM "+ValvaVan.Properties.Settings.Default.strBDPrefix+"product WHERE reference = '"+MySql.Data.MySqlClient.MySqlHelper.EscapeString( this.txtReferencia.Text ?? string.Empty )+"'");
			// e.Cancel is never set, so focus moves on whatever the result. The outcome is shown
			// only through lblError.
			if ( !string.IsNullOrEmpty( Referencia ) )
			{
				this.isvalidated = true;
				// Setting a Label's Text to null leaves it empty, which clears an earlier error
				// message.
				this.lblError.Text = null;
			}
			else
				this.lblError.Text = "Debes seleccionar una referencia.";
		}

		/// <summary>
		/// Fills only the DTO, not the controls. The constructor calls it, and the Load handler
		/// later copies the values into the controls.
		/// </summary>
		private void loadData(string id)
		{
			// Looks up the record by id, passing a SHA-256 of the CPU id joined to the disk id.
			// When the result is null or has no rows, the DTO keeps its defaults and no error is
			// raised here.
			var blDataTable = this.obDeluxeTrackingMovementDAO.selectById( id, CCrypto.SHA256( CCrypto.idCpu() + CCrypto.idDisco() ) );
			if ( blDataTable != null )
			{
				if ( blDataTable.Rows.Count > 0 )
				{
					// Only the first row is read; any further rows matching the id are ignored.
					this.obDeluxetrackingDTO.id_tracking_movement = blDataTable.Rows[ 0 ]["id_tracking_movement"].ToString();
					// int.Parse throws if id_movement is empty or not numeric, and that exception
					// leaves the constructor.
					this.obDeluxetrackingDTO.id_movement = int.Parse( blDataTable.Rows[ 0 ]["id_movement"].ToString() );
					// Dates are stored as the column's string form and parsed back with
					// DateTime.Parse in the Load handler, so they must be readable under the
					// current culture.
					this.obDeluxetrackingDTO.Date_entry= blDataTable.Rows[ 0 ]["date_entry"].ToString();
					this.obDeluxetrackingDTO.Id_supplier = blDataTable.Rows[ 0 ]["id_supplier"].ToString();
					// Id_product and id_attribute are loaded but never shown. They stay unchanged
					// in the DTO that the save handler passes to update.
					this.obDeluxetrackingDTO.Id_product = blDataTable.Rows[ 0 ]["id_product"].ToString();
					this.obDeluxetrackingDTO.id_attribute = blDataTable.Rows[ 0 ]["id_attribute"].ToString();
					this.obDeluxetrackingDTO.Combination_reference = blDataTable.Rows[ 0 ]["combination_reference"].ToString();
					this.obDeluxetrackingDTO.Product_entry = blDataTable.Rows[ 0 ]["product_entry"].ToString();
					this.obDeluxetrackingDTO.Product_sold = blDataTable.Rows[ 0 ]["product_sold"].ToString();
					this.obDeluxetrackingDTO.Entry_invoice = blDataTable.Rows[ 0 ]["entry_invoice"].ToString();
					this.obDeluxetrackingDTO.Date_entry_invoice = blDataTable.Rows[ 0 ]["date_entry_invoice"].ToString();
					this.obDeluxetrackingDTO.Date_expiry = blDataTable.Rows[ 0 ]["date_expiry"].ToString();
					this.obDeluxetrackingDTO.Entry_lot = blDataTable.Rows[ 0 ]["entry_lot"].ToString();
					this.obDeluxetrackingDTO.Manipulation = blDataTable.Rows[ 0 ]["manipulation"].ToString();
					this.obDeluxetrackingDTO.Out_lot = blDataTable.Rows[ 0 ]["out_lot"].ToString();
					this.obDeluxetrackingDTO.Date_out_invoice = blDataTable.Rows[ 0 ]["date_out_invoice"].ToString();
					this.obDeluxetrackingDTO.Out_invoice = blDataTable.Rows[ 0 ]["out_invoice"].ToString();
					// This value is kept until save, where the certifier combo's selection
					// replaces it.
					this.obDeluxetrackingDTO.id_certificate = blDataTable.Rows[ 0 ]["id_certificate"].ToString();
				}
			}
		}

		/// <summary>
		/// Releases the components container along with the form's own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is never assigned in this class, so this branch is skipped. base.Dispose
			// then disposes the form and the controls in its Controls collection.
			if ( disposing && ( this.components != null ) )
			{
				this.components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the control tree. Each field sits in a 231-pixel-wide panel on pnlPrincipal, with
		/// its label at x 10. The form has no border, and the MetroBar docked at the top is
		/// draggable with its maximize and minimize buttons hidden. The reference box starts
		/// disabled and the search button hidden. Control texts are translation keys, and the
		/// Click, Validating and Load handlers are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( frmModalTrackingEcologicoEditor ) );
			this.btnGuardar = new System.Windows.Forms.Button();
			this.pnlPrincipal = new System.Windows.Forms.Panel();
			this.lblError = new System.Windows.Forms.Label();
			this.btnSeleccionarProducto = new System.Windows.Forms.Button();
			this.pnlCantidad = new System.Windows.Forms.Panel();
			this.nudCantidad = new System.Windows.Forms.NumericUpDown();
			this.lblCantidad = new System.Windows.Forms.Label();
			this.panel11 = new System.Windows.Forms.Panel();
			this.txtOutInvoice = new System.Windows.Forms.TextBox();
			this.lblOutInvoice = new System.Windows.Forms.Label();
			this.panel10 = new System.Windows.Forms.Panel();
			this.dtmDateOutInvoice = new System.Windows.Forms.DateTimePicker();
			this.lblDateOutInvoice = new System.Windows.Forms.Label();
			this.panel9 = new System.Windows.Forms.Panel();
			this.txtOutLot = new System.Windows.Forms.TextBox();
			this.lblOutLot = new System.Windows.Forms.Label();
			this.panel8 = new System.Windows.Forms.Panel();
			this.txtManipulation = new System.Windows.Forms.TextBox();
			this.lblManipulation = new System.Windows.Forms.Label();
			this.panel7 = new System.Windows.Forms.Panel();
			this.txtEntryLot = new System.Windows.Forms.TextBox();
			this.lblEntryLot = new System.Windows.Forms.Label();
			this.panel6 = new System.Windows.Forms.Panel();
			this.dtpDateExpiry = new System.Windows.Forms.DateTimePicker();
			this.lblDateExpiry = new System.Windows.Forms.Label();
			this.panel5 = new System.Windows.Forms.Panel();
			this.dtpDateEntryInvoice = new System.Windows.Forms.DateTimePicker();
			this.lblDateEntryInvoice = new System.Windows.Forms.Label();
			this.panel4 = new System.Windows.Forms.Panel();
			this.txtEntryInvoice = new System.Windows.Forms.TextBox();
			this.lblEntryInvoice = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.txtProductSold = new System.Windows.Forms.TextBox();
			this.lblProductSold = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.txtProductEntry = new System.Windows.Forms.TextBox();
			this.lblProductEntry = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.txtReferencia = new System.Windows.Forms.TextBox();
			this.lblReferencia = new System.Windows.Forms.Label();
			this.panel12 = new System.Windows.Forms.Panel();
			this.cmbCertificadora = new System.Windows.Forms.ComboBox();
			this.lblCertificadora = new System.Windows.Forms.Label();
			this.pnlProveedor = new System.Windows.Forms.Panel();
			this.cmbProveedor = new System.Windows.Forms.ComboBox();
			this.lblProveedor = new System.Windows.Forms.Label();
			this.pnlFecha = new System.Windows.Forms.Panel();
			this.dtmDateEntry = new System.Windows.Forms.DateTimePicker();
			this.lblDateEntry = new System.Windows.Forms.Label();
			this.mshFormulario = new Velvavan.MetroBar();
			this.pnlPrincipal.SuspendLayout();
			this.pnlCantidad.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize) ( this.nudCantidad ) ).BeginInit();
			this.panel11.SuspendLayout();
			this.panel10.SuspendLayout();
			this.panel9.SuspendLayout();
			this.panel8.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel12.SuspendLayout();
			this.pnlProveedor.SuspendLayout();
			this.pnlFecha.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnGuardar
			// 
			this.btnGuardar.BackColor = System.Drawing.Color.Transparent;
			this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb( 89, 89, 89 );
			this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnGuardar.Location = new System.Drawing.Point( 315, 541 );
			this.btnGuardar.Name = "btnGuardar";
			this.btnGuardar.Size = new System.Drawing.Size( 68, 23 );
			this.btnGuardar.TabIndex = 59;
			this.btnGuardar.Text = "HER_GUARDAR";
			this.btnGuardar.UseVisualStyleBackColor = false;
			this.btnGuardar.Click += new System.EventHandler( this.btnGuardar_Click );
			// 
			// pnlPrincipal
			// 
			this.pnlPrincipal.BackColor = System.Drawing.Color.White;
			this.pnlPrincipal.Controls.Add( this.lblError );
			this.pnlPrincipal.Controls.Add( this.btnSeleccionarProducto );
			this.pnlPrincipal.Controls.Add( this.pnlCantidad );
			this.pnlPrincipal.Controls.Add( this.lblCantidad );
			this.pnlPrincipal.Controls.Add( this.panel11 );
			this.pnlPrincipal.Controls.Add( this.lblOutInvoice );
			this.pnlPrincipal.Controls.Add( this.panel10 );
			this.pnlPrincipal.Controls.Add( this.lblDateOutInvoice );
			this.pnlPrincipal.Controls.Add( this.panel9 );
			this.pnlPrincipal.Controls.Add( this.lblOutLot );
			this.pnlPrincipal.Controls.Add( this.panel8 );
			this.pnlPrincipal.Controls.Add( this.lblManipulation );
			this.pnlPrincipal.Controls.Add( this.panel7 );
			this.pnlPrincipal.Controls.Add( this.lblEntryLot );
			this.pnlPrincipal.Controls.Add( this.panel6 );
			this.pnlPrincipal.Controls.Add( this.lblDateExpiry );
			this.pnlPrincipal.Controls.Add( this.panel5 );
			this.pnlPrincipal.Controls.Add( this.lblDateEntryInvoice );
			this.pnlPrincipal.Controls.Add( this.panel4 );
			this.pnlPrincipal.Controls.Add( this.lblEntryInvoice );
			this.pnlPrincipal.Controls.Add( this.panel3 );
			this.pnlPrincipal.Controls.Add( this.lblProductSold );
			this.pnlPrincipal.Controls.Add( this.panel2 );
			this.pnlPrincipal.Controls.Add( this.lblProductEntry );
			this.pnlPrincipal.Controls.Add( this.panel1 );
			this.pnlPrincipal.Controls.Add( this.lblReferencia );
			this.pnlPrincipal.Controls.Add( this.panel12 );
			this.pnlPrincipal.Controls.Add( this.lblCertificadora );
			this.pnlPrincipal.Controls.Add( this.pnlProveedor );
			this.pnlPrincipal.Controls.Add( this.lblProveedor );
			this.pnlPrincipal.Controls.Add( this.pnlFecha );
			this.pnlPrincipal.Controls.Add( this.lblDateEntry );
			this.pnlPrincipal.Controls.Add( this.mshFormulario );
			this.pnlPrincipal.Controls.Add( this.btnGuardar );
			this.pnlPrincipal.Location = new System.Drawing.Point( 5, 5 );
			this.pnlPrincipal.Margin = new System.Windows.Forms.Padding( 0 );
			this.pnlPrincipal.Name = "pnlPrincipal";
			this.pnlPrincipal.Size = new System.Drawing.Size( 392, 571 );
			this.pnlPrincipal.TabIndex = 60;
			// 
			// lblError
			// 
			this.lblError.AutoSize = true;
			this.lblError.ForeColor = System.Drawing.Color.Red;
			this.lblError.Location = new System.Drawing.Point( 116, 512 );
			this.lblError.Name = "lblError";
			this.lblError.Size = new System.Drawing.Size( 0, 13 );
			this.lblError.TabIndex = 105;
			// 
			// btnSeleccionarProducto
			// 
			this.btnSeleccionarProducto.BackColor = System.Drawing.Color.Transparent;
			this.btnSeleccionarProducto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.btnSeleccionarProducto.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSeleccionarProducto.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb( 89, 89, 89 );
			this.btnSeleccionarProducto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSeleccionarProducto.Location = new System.Drawing.Point( 353, 103 );
			this.btnSeleccionarProducto.Name = "btnSeleccionarProducto";
			this.btnSeleccionarProducto.Size = new System.Drawing.Size( 30, 28 );
			this.btnSeleccionarProducto.TabIndex = 104;
			this.btnSeleccionarProducto.UseVisualStyleBackColor = false;
			this.btnSeleccionarProducto.Visible = false;
			this.btnSeleccionarProducto.Click += new System.EventHandler( this.btnSeleccionarProducto_Click );
			// 
			// pnlCantidad
			// 
			this.pnlCantidad.Controls.Add( this.nudCantidad );
			this.pnlCantidad.Location = new System.Drawing.Point( 116, 512 );
			this.pnlCantidad.Name = "pnlCantidad";
			this.pnlCantidad.Padding = new System.Windows.Forms.Padding( 8, 6, 8, 6 );
			this.pnlCantidad.Size = new System.Drawing.Size( 81, 28 );
			this.pnlCantidad.TabIndex = 103;
			// 
			// nudCantidad
			// 
			this.nudCantidad.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nudCantidad.Dock = System.Windows.Forms.DockStyle.Fill;
			this.nudCantidad.Location = new System.Drawing.Point( 8, 6 );
			this.nudCantidad.Margin = new System.Windows.Forms.Padding( 0 );
			this.nudCantidad.Maximum = new decimal( new int[] { 10000, 0, 0, 0 } );
			this.nudCantidad.Minimum = new decimal( new int[] { 1, 0, 0, 0 } );
			this.nudCantidad.Name = "nudCantidad";
			this.nudCantidad.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.nudCantidad.Size = new System.Drawing.Size( 65, 16 );
			this.nudCantidad.TabIndex = 77;
			this.nudCantidad.Value = new decimal( new int[] { 1, 0, 0, 0 } );
			// 
			// lblCantidad
			// 
			this.lblCantidad.AutoSize = true;
			this.lblCantidad.Font = new System.Drawing.Font( "Calibri", 9.75F, System.Drawing.FontStyle.Bold );
			this.lblCantidad.ForeColor = System.Drawing.Color.FromArgb( 68, 110, 235 );
			this.lblCantidad.Location = new System.Drawing.Point( 10, 518 );
			this.lblCantidad.Name = "lblCantidad";
			this.lblCantidad.Size = new System.Drawing.Size( 91, 15 );
			this.lblCantidad.TabIndex = 102;
			this.lblCantidad.Text = "HER_CANTIDAD";
			this.lblCantidad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel11
			// 
			this.panel11.Controls.Add( this.txtOutInvoice );
			this.panel11.Location = new System.Drawing.Point( 116, 443 );
			this.panel11.Name = "panel11";
			this.panel11.Padding = new System.Windows.Forms.Padding( 8, 6, 8, 6 );
			this.panel11.Size = new System.Drawing.Size( 231, 28 );
			this.panel11.TabIndex = 100;
			// 
			// txtOutInvoice
			// 
			this.txtOutInvoice.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtOutInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtOutInvoice.Location = new System.Drawing.Point( 8, 6 );
			this.txtOutInvoice.Margin = new System.Windows.Forms.Padding( 5 );
			this.txtOutInvoice.Multiline = true;
			this.txtOutInvoice.Name = "txtOutInvoice";
			this.txtOutInvoice.Size = new System.Drawing.Size( 215, 16 );
			this.txtOutInvoice.TabIndex = 7;
			// 
			// lblOutInvoice
			// 
			this.lblOutInvoice.AutoSize = true;
			this.lblOutInvoice.Font = new System.Drawing.Font( "Calibri", 9.75F, System.Drawing.FontStyle.Bold );
			this.lblOutInvoice.ForeColor = System.Drawing.Color.FromArgb( 68, 110, 235 );
			this.lblOutInvoice.Location = new System.Drawing.Point( 10, 449 );
			this.lblOutInvoice.Name = "lblOutInvoice";
			this.lblOutInvoice.Size = new System.Drawing.Size( 108, 15 );
			this.lblOutInvoice.TabIndex = 101;
			this.lblOutInvoice.Text = "HER_OUT_INVOICE";
			this.lblOutInvoice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel10
			// 
			this.panel10.Controls.Add( this.dtmDateOutInvoice );
			this.panel10.Location = new System.Drawing.Point( 116, 409 );
			this.panel10.Name = "panel10";
			this.panel10.Padding = new System.Windows.Forms.Padding( 6, 4, 6, 4 );
			this.panel10.Size = new System.Drawing.Size( 231, 28 );
			this.panel10.TabIndex = 98;
			// 
			// dtmDateOutInvoice
			// 
			this.dtmDateOutInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dtmDateOutInvoice.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtmDateOutInvoice.Location = new System.Drawing.Point( 6, 4 );
			this.dtmDateOutInvoice.Name = "dtmDateOutInvoice";
			this.dtmDateOutInvoice.Size = new System.Drawing.Size( 219, 20 );
			this.dtmDateOutInvoice.TabIndex = 0;
			// 
			// lblDateOutInvoice
			// 
			this.lblDateOutInvoice.AutoSize = true;
			this.lblDateOutInvoice.Font = new System.Drawing.Font( "Calibri", 9.75F, System.Drawing.FontStyle.Bold );
			this.lblDateOutInvoice.ForeColor = System.Drawing.Color.FromArgb( 68, 110, 235 );
			this.lblDateOutInvoice.Location = new System.Drawing.Point( 10, 415 );
			this.lblDateOutInvoice.Name = "lblDateOutInvoice";
			this.lblDateOutInvoice.Size = new System.Drawing.Size( 141, 15 );
			this.lblDateOutInvoice.TabIndex = 99;
			this.lblDateOutInvoice.Text = "HER_DATE_OUT_INVOICE";
			this.lblDateOutInvoice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel9
			// 
			this.panel9.Controls.Add( this.txtOutLot );
			this.panel9.Location = new System.Drawing.Point( 116, 375 );
			this.panel9.Name = "panel9";
			this.panel9.Padding = new System.Windows.Forms.Padding( 8, 6, 8, 6 );
			this.panel9.Size = new System.Drawing.Size( 231, 28 );
			this.panel9.TabIndex = 96;
			// 
			// txtOutLot
			// 
			this.txtOutLot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtOutLot.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtOutLot.Location = new System.Drawing.Point( 8, 6 );
			this.txtOutLot.Margin = new System.Windows.Forms.Padding( 5 );
			this.txtOutLot.Multiline = true;
			this.txtOutLot.Name = "txtOutLot";
			this.txtOutLot.Size = new System.Drawing.Size( 215, 16 );
			this.txtOutLot.TabIndex = 7;
			// 
			// lblOutLot
			// 
			this.lblOutLot.AutoSize = true;
			this.lblOutLot.Font = new System.Drawing.Font( "Calibri", 9.75F, System.Drawing.FontStyle.Bold );
			this.lblOutLot.ForeColor = System.Drawing.Color.FromArgb( 68, 110, 235 );
			this.lblOutLot.Location = new System.Drawing.Point( 10, 381 );
			this.lblOutLot.Name = "lblOutLot";
			this.lblOutLot.Size = new System.Drawing.Size( 84, 15 );
			this.lblOutLot.TabIndex = 97;
			this.lblOutLot.Text = "HER_OUT_LOT";
			this.lblOutLot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel8
			// 
			this.panel8.Controls.Add( this.txtManipulation );
			this.panel8.Location = new System.Drawing.Point( 116, 341 );
			this.panel8.Name = "panel8";
			this.panel8.Padding = new System.Windows.Forms.Padding( 8, 6, 8, 6 );
			this.panel8.Size = new System.Drawing.Size( 231, 28 );
			this.panel8.TabIndex = 94;
			// 
			// txtManipulation
			// 
			this.txtManipulation.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtManipulation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtManipulation.Location = new System.Drawing.Point( 8, 6 );
			this.txtManipulation.Margin = new System.Windows.Forms.Padding( 5 );
			this.txtManipulation.Multiline = true;
			this.txtManipulation.Name = "txtManipulation";
			this.txtManipulation.Size = new System.Drawing.Size( 215, 16 );
			this.txtManipulation.TabIndex = 7;
			// 
			// lblManipulation
			// 
			this.lblManipulation.AutoSize = true;
			this.lblManipulation.Font = new System.Drawing.Font( "Calibri", 9.75F, System.Drawing.FontStyle.Bold );
			this.lblManipulation.ForeColor = System.Drawing.Color.FromArgb( 68, 110, 235 );
			this.lblManipulation.Location = new System.Drawing.Point( 10, 347 );
			this.lblManipulation.Name = "lblManipulation";
			this.lblManipulation.Size = new System.Drawing.Size( 120, 15 );
			this.lblManipulation.TabIndex = 95;
			this.lblManipulation.Text = "HER_MANIPULATION";
			this.lblManipulation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel7
			// 
			this.panel7.Controls.Add( this.txtEntryLot );
			this.panel7.Location = new System.Drawing.Point( 116, 307 );
			this.panel7.Name = "panel7";
			this.panel7.Padding = new System.Windows.Forms.Padding( 8, 6, 8, 6 );
			this.panel7.Size = new System.Drawing.Size( 231, 28 );
			this.panel7.TabIndex = 92;
			// 
			// txtEntryLot
			// 
			this.txtEntryLot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtEntryLot.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtEntryLot.Location = new System.Drawing.Point( 8, 6 );
			this.txtEntryLot.Margin = new System.Windows.Forms.Padding( 5 );
			this.txtEntryLot.Multiline = true;
			this.txtEntryLot.Name = "txtEntryLot";
			this.txtEntryLot.Size = new System.Drawing.Size( 215, 16 );
			this.txtEntryLot.TabIndex = 7;
			// 
			// lblEntryLot
			// 
			this.lblEntryLot.AutoSize = true;
			this.lblEntryLot.Font = new System.Drawing.Font( "Calibri", 9.75F, System.Drawing.FontStyle.Bold );
			this.lblEntryLot.ForeColor = System.Drawing.Color.FromArgb( 68, 110, 235 );
			this.lblEntryLot.Location = new System.Drawing.Point( 10, 313 );
			this.lblEntryLot.Name = "lblEntryLot";
			this.lblEntryLot.Size = new System.Drawing.Size( 96, 15 );
			this.lblEntryLot.TabIndex = 93;
			this.lblEntryLot.Text = "HER_ENTRY_LOT";
			this.lblEntryLot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel6
			// 
			this.panel6.Controls.Add( this.dtpDateExpiry );
			this.panel6.Location = new System.Drawing.Point( 116, 273 );
			this.panel6.Name = "panel6";
			this.panel6.Padding = new System.Windows.Forms.Padding( 6, 4, 6, 4 );
			this.panel6.Size = new System.Drawing.Size( 231, 28 );
			this.panel6.TabIndex = 90;
			// 
			// dtpDateExpiry
			// 
			this.dtpDateExpiry.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dtpDateExpiry.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpDateExpiry.Location = new System.Drawing.Point( 6, 4 );
			this.dtpDateExpiry.Name = "dtpDateExpiry";
			this.dtpDateExpiry.Size = new System.Drawing.Size( 219, 20 );
			this.dtpDateExpiry.TabIndex = 0;
			// 
			// lblDateExpiry
			// 
			this.lblDateExpiry.AutoSize = true;
			this.lblDateExpiry.Font = new System.Drawing.Font( "Calibri", 9.75F, System.Drawing.FontStyle.Bold );
			this.lblDateExpiry.ForeColor = System.Drawing.Color.FromArgb( 68, 110, 235 );
			this.lblDateExpiry.Location = new System.Drawing.Point( 10, 279 );
			this.lblDateExpiry.Name = "lblDateExpiry";
			this.lblDateExpiry.Size = new System.Drawing.Size( 104, 15 );
			this.lblDateExpiry.TabIndex = 91;
			this.lblDateExpiry.Text = "HER_DATE_EXPIRY";
			this.lblDateExpiry.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel5
			// 
			this.panel5.Controls.Add( this.dtpDateEntryInvoice );
			this.panel5.Location = new System.Drawing.Point( 116, 239 );
			this.panel5.Name = "panel5";
			this.panel5.Padding = new System.Windows.Forms.Padding( 6, 4, 6, 4 );
			this.panel5.Size = new System.Drawing.Size( 231, 28 );
			this.panel5.TabIndex = 88;
			// 
			// dtpDateEntryInvoice
			// 
			this.dtpDateEntryInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dtpDateEntryInvoice.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpDateEntryInvoice.Location = new System.Drawing.Point( 6, 4 );
			this.dtpDateEntryInvoice.Name = "dtpDateEntryInvoice";
			this.dtpDateEntryInvoice.Size = new System.Drawing.Size( 219, 20 );
			this.dtpDateEntryInvoice.TabIndex = 0;
			// 
			// lblDateEntryInvoice
			// 
			this.lblDateEntryInvoice.AutoSize = true;
			this.lblDateEntryInvoice.Font = new System.Drawing.Font( "Calibri", 9.75F, System.Drawing.FontStyle.Bold );
			this.lblDateEntryInvoice.ForeColor = System.Drawing.Color.FromArgb( 68, 110, 235 );
			this.lblDateEntryInvoice.Location = new System.Drawing.Point( 10, 245 );
			this.lblDateEntryInvoice.Name = "lblDateEntryInvoice";
			this.lblDateEntryInvoice.Size = new System.Drawing.Size( 153, 15 );
			this.lblDateEntryInvoice.TabIndex = 89;
			this.lblDateEntryInvoice.Text = "HER_DATE_ENTRY_INVOICE";
			this.lblDateEntryInvoice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel4
			// 
			this.panel4.Controls.Add( this.txtEntryInvoice );
			this.panel4.Location = new System.Drawing.Point( 116, 205 );
			this.panel4.Name = "panel4";
			this.panel4.Padding = new System.Windows.Forms.Padding( 8, 6, 8, 6 );
			this.panel4.Size = new System.Drawing.Size( 231, 28 );
			this.panel4.TabIndex = 86;
			// 
			// txtEntryInvoice
			// 
			this.txtEntryInvoice.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtEntryInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtEntryInvoice.Location = new System.Drawing.Point( 8, 6 );
			this.txtEntryInvoice.Margin = new System.Windows.Forms.Padding( 5 );
			this.txtEntryInvoice.Multiline = true;
			this.txtEntryInvoice.Name = "txtEntryInvoice";
			this.txtEntryInvoice.Size = new System.Drawing.Size( 215, 16 );
			this.txtEntryInvoice.TabIndex = 7;
			// 
			// lblEntryInvoice
			// 
			this.lblEntryInvoice.AutoSize = true;
			this.lblEntryInvoice.Font = new System.Drawing.Font( "Calibri", 9.75F, System.Drawing.FontStyle.Bold );
			this.lblEntryInvoice.ForeColor = System.Drawing.Color.FromArgb( 68, 110, 235 );
			this.lblEntryInvoice.Location = new System.Drawing.Point( 10, 211 );
			this.lblEntryInvoice.Name = "lblEntryInvoice";
			this.lblEntryInvoice.Size = new System.Drawing.Size( 120, 15 );
			this.lblEntryInvoice.TabIndex = 87;
			this.lblEntryInvoice.Text = "HER_ENTRY_INVOICE";
			this.lblEntryInvoice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel3
			// 
			this.panel3.Controls.Add( this.txtProductSold );
			this.panel3.Location = new System.Drawing.Point( 116, 171 );
			this.panel3.Name = "panel3";
			this.panel3.Padding = new System.Windows.Forms.Padding( 8, 6, 8, 6 );
			this.panel3.Size = new System.Drawing.Size( 231, 28 );
			this.panel3.TabIndex = 84;
			// 
			// txtProductSold
			// 
			this.txtProductSold.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtProductSold.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtProductSold.Location = new System.Drawing.Point( 8, 6 );
			this.txtProductSold.Margin = new System.Windows.Forms.Padding( 5 );
			this.txtProductSold.Multiline = true;
			this.txtProductSold.Name = "txtProductSold";
			this.txtProductSold.Size = new System.Drawing.Size( 215, 16 );
			this.txtProductSold.TabIndex = 7;
			// 
			// lblProductSold
			// 
			this.lblProductSold.AutoSize = true;
			this.lblProductSold.Font = new System.Drawing.Font( "Calibri", 9.75F, System.Drawing.FontStyle.Bold );
			this.lblProductSold.ForeColor = System.Drawing.Color.FromArgb( 68, 110, 235 );
			this.lblProductSold.Location = new System.Drawing.Point( 10, 177 );
			this.lblProductSold.Name = "lblProductSold";
			this.lblProductSold.Size = new System.Drawing.Size( 121, 15 );
			this.lblProductSold.TabIndex = 85;
			this.lblProductSold.Text = "HER_PRODUCT_SOLD";
			this.lblProductSold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel2
			// 
			this.panel2.Controls.Add( this.txtProductEntry );
			this.panel2.Location = new System.Drawing.Point( 116, 137 );
			this.panel2.Name = "panel2";
			this.panel2.Padding = new System.Windows.Forms.Padding( 8, 6, 8, 6 );
			this.panel2.Size = new System.Drawing.Size( 231, 28 );
			this.panel2.TabIndex = 82;
			// 
			// txtProductEntry
			// 
			this.txtProductEntry.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtProductEntry.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtProductEntry.Location = new System.Drawing.Point( 8, 6 );
			this.txtProductEntry.Margin = new System.Windows.Forms.Padding( 5 );
			this.txtProductEntry.Multiline = true;
			this.txtProductEntry.Name = "txtProductEntry";
			this.txtProductEntry.Size = new System.Drawing.Size( 215, 16 );
			this.txtProductEntry.TabIndex = 7;
			// 
			// lblProductEntry
			// 
			this.lblProductEntry.AutoSize = true;
			this.lblProductEntry.Font = new System.Drawing.Font( "Calibri", 9.75F, System.Drawing.FontStyle.Bold );
			this.lblProductEntry.ForeColor = System.Drawing.Color.FromArgb( 68, 110, 235 );
			this.lblProductEntry.Location = new System.Drawing.Point( 10, 143 );
			this.lblProductEntry.Name = "lblProductEntry";
			this.lblProductEntry.Size = new System.Drawing.Size( 127, 15 );
			this.lblProductEntry.TabIndex = 83;
			this.lblProductEntry.Text = "HER_PRODUCT_ENTRY";
			this.lblProductEntry.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel1
			// 
			this.panel1.Controls.Add( this.txtReferencia );
			this.panel1.Location = new System.Drawing.Point( 116, 103 );
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding( 8, 6, 8, 6 );
			this.panel1.Size = new System.Drawing.Size( 231, 28 );
			this.panel1.TabIndex = 80;
			// 
			// txtReferencia
			// 
			this.txtReferencia.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtReferencia.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtReferencia.Enabled = false;
			this.txtReferencia.Location = new System.Drawing.Point( 8, 6 );
			this.txtReferencia.Margin = new System.Windows.Forms.Padding( 5 );
			this.txtReferencia.Multiline = true;
			this.txtReferencia.Name = "txtReferencia";
			this.txtReferencia.Size = new System.Drawing.Size( 215, 16 );
			this.txtReferencia.TabIndex = 7;
			this.txtReferencia.Validating += new System.ComponentModel.CancelEventHandler( this.txtReferencia_Validating );
			// 
			// lblReferencia
			// 
			this.lblReferencia.AutoSize = true;
			this.lblReferencia.Font = new System.Drawing.Font( "Calibri", 9.75F, System.Drawing.FontStyle.Bold );
			this.lblReferencia.ForeColor = System.Drawing.Color.FromArgb( 68, 110, 235 );
			this.lblReferencia.Location = new System.Drawing.Point( 10, 109 );
			this.lblReferencia.Name = "lblReferencia";
			this.lblReferencia.Size = new System.Drawing.Size( 99, 15 );
			this.lblReferencia.TabIndex = 81;
			this.lblReferencia.Text = "HER_REFERENCIA";
			this.lblReferencia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel12
			// 
			this.panel12.Controls.Add( this.cmbCertificadora );
			this.panel12.Location = new System.Drawing.Point( 116, 474 );
			this.panel12.Margin = new System.Windows.Forms.Padding( 0 );
			this.panel12.Name = "panel12";
			this.panel12.Padding = new System.Windows.Forms.Padding( 3 );
			this.panel12.Size = new System.Drawing.Size( 231, 28 );
			this.panel12.TabIndex = 79;
			// 
			// cmbCertificadora
			// 
			this.cmbCertificadora.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbCertificadora.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCertificadora.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbCertificadora.FormattingEnabled = true;
			this.cmbCertificadora.IntegralHeight = false;
			this.cmbCertificadora.ItemHeight = 13;
			this.cmbCertificadora.Location = new System.Drawing.Point( 3, 3 );
			this.cmbCertificadora.Name = "cmbCertificadora";
			this.cmbCertificadora.Size = new System.Drawing.Size( 225, 21 );
			this.cmbCertificadora.TabIndex = 11;
			// 
			// lblCertificadora
			// 
			this.lblCertificadora.AutoSize = true;
			this.lblCertificadora.Location = new System.Drawing.Point( 10, 480 );
			this.lblCertificadora.Name = "lblCertificadora";
			this.lblCertificadora.Size = new System.Drawing.Size( 122, 13 );
			this.lblCertificadora.TabIndex = 78;
			this.lblCertificadora.Text = "HER_CERTIFICADORA";
			// 
			// pnlProveedor
			// 
			this.pnlProveedor.Controls.Add( this.cmbProveedor );
			this.pnlProveedor.Location = new System.Drawing.Point( 116, 66 );
			this.pnlProveedor.Margin = new System.Windows.Forms.Padding( 0 );
			this.pnlProveedor.Name = "pnlProveedor";
			this.pnlProveedor.Padding = new System.Windows.Forms.Padding( 3 );
			this.pnlProveedor.Size = new System.Drawing.Size( 231, 28 );
			this.pnlProveedor.TabIndex = 79;
			// 
			// cmbProveedor
			// 
			this.cmbProveedor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbProveedor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbProveedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbProveedor.FormattingEnabled = true;
			this.cmbProveedor.IntegralHeight = false;
			this.cmbProveedor.ItemHeight = 13;
			this.cmbProveedor.Location = new System.Drawing.Point( 3, 3 );
			this.cmbProveedor.Name = "cmbProveedor";
			this.cmbProveedor.Size = new System.Drawing.Size( 225, 21 );
			this.cmbProveedor.TabIndex = 11;
			// 
			// lblProveedor
			// 
			this.lblProveedor.AutoSize = true;
			this.lblProveedor.Location = new System.Drawing.Point( 10, 72 );
			this.lblProveedor.Name = "lblProveedor";
			this.lblProveedor.Size = new System.Drawing.Size( 104, 13 );
			this.lblProveedor.TabIndex = 78;
			this.lblProveedor.Text = "HER_PROVEEDOR";
			// 
			// pnlFecha
			// 
			this.pnlFecha.Controls.Add( this.dtmDateEntry );
			this.pnlFecha.Location = new System.Drawing.Point( 116, 30 );
			this.pnlFecha.Name = "pnlFecha";
			this.pnlFecha.Padding = new System.Windows.Forms.Padding( 6, 4, 6, 4 );
			this.pnlFecha.Size = new System.Drawing.Size( 231, 28 );
			this.pnlFecha.TabIndex = 64;
			// 
			// dtmDateEntry
			// 
			this.dtmDateEntry.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dtmDateEntry.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtmDateEntry.Location = new System.Drawing.Point( 6, 4 );
			this.dtmDateEntry.Name = "dtmDateEntry";
			this.dtmDateEntry.Size = new System.Drawing.Size( 219, 20 );
			this.dtmDateEntry.TabIndex = 0;
			// 
			// lblDateEntry
			// 
			this.lblDateEntry.AutoSize = true;
			this.lblDateEntry.Font = new System.Drawing.Font( "Calibri", 9.75F, System.Drawing.FontStyle.Bold );
			this.lblDateEntry.ForeColor = System.Drawing.Color.FromArgb( 68, 110, 235 );
			this.lblDateEntry.Location = new System.Drawing.Point( 10, 36 );
			this.lblDateEntry.Name = "lblDateEntry";
			this.lblDateEntry.Size = new System.Drawing.Size( 102, 15 );
			this.lblDateEntry.TabIndex = 65;
			this.lblDateEntry.Text = "HER_DATE_ENTRY";
			this.lblDateEntry.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// mshFormulario
			// 
			this.mshFormulario.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.mshFormulario.ColorFondoCierre = System.Drawing.Color.FromArgb( 64, 64, 64 );
			this.mshFormulario.Dock = System.Windows.Forms.DockStyle.Top;
			this.mshFormulario.Draggable = true;
			this.mshFormulario.Location = new System.Drawing.Point( 0, 0 );
			this.mshFormulario.MaximizeVisible = false;
			this.mshFormulario.MinimizeVisible = false;
			this.mshFormulario.Name = "mshFormulario";
			this.mshFormulario.Size = new System.Drawing.Size( 392, 24 );
			this.mshFormulario.TabIndex = 61;
			// 
			// frmModalTrackingEcologicoEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb( 64, 64, 64 );
			this.ClientSize = new System.Drawing.Size( 402, 581 );
			this.Controls.Add( this.pnlPrincipal );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ( (System.Drawing.Icon) ( resources.GetObject( "$this.Icon" ) ) );
			this.Name = "frmModalTrackingEcologicoEditor";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "HER_CREAR_TRACKING";
			this.Load += new System.EventHandler( this.frmModalCrearPais_Load );
			this.pnlPrincipal.ResumeLayout( false );
			this.pnlPrincipal.PerformLayout();
			this.pnlCantidad.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize) ( this.nudCantidad ) ).EndInit();
			this.panel11.ResumeLayout( false );
			this.panel11.PerformLayout();
			this.panel10.ResumeLayout( false );
			this.panel9.ResumeLayout( false );
			this.panel9.PerformLayout();
			this.panel8.ResumeLayout( false );
			this.panel8.PerformLayout();
			this.panel7.ResumeLayout( false );
			this.panel7.PerformLayout();
			this.panel6.ResumeLayout( false );
			this.panel5.ResumeLayout( false );
			this.panel4.ResumeLayout( false );
			this.panel4.PerformLayout();
			this.panel3.ResumeLayout( false );
			this.panel3.PerformLayout();
			this.panel2.ResumeLayout( false );
			this.panel2.PerformLayout();
			this.panel1.ResumeLayout( false );
			this.panel1.PerformLayout();
			this.panel12.ResumeLayout( false );
			this.pnlProveedor.ResumeLayout( false );
			this.pnlFecha.ResumeLayout( false );
			this.ResumeLayout( false );
		}

		/// <summary>
		/// Stays null because InitializeComponent creates no container for it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button btnGuardar;
		private System.Windows.Forms.Panel pnlPrincipal;
		/// <summary>
		/// Custom bar docked at the top of pnlPrincipal. cargarPlantilla styles its lblForm from
		/// the label section.
		/// </summary>
		private Velvavan.MetroBar mshFormulario;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.TextBox txtOutInvoice;
		private System.Windows.Forms.Label lblOutInvoice;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.DateTimePicker dtmDateOutInvoice;
		private System.Windows.Forms.Label lblDateOutInvoice;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.TextBox txtOutLot;
		private System.Windows.Forms.Label lblOutLot;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.TextBox txtManipulation;
		private System.Windows.Forms.Label lblManipulation;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.TextBox txtEntryLot;
		private System.Windows.Forms.Label lblEntryLot;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.DateTimePicker dtpDateExpiry;
		private System.Windows.Forms.Label lblDateExpiry;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.DateTimePicker dtpDateEntryInvoice;
		private System.Windows.Forms.Label lblDateEntryInvoice;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.TextBox txtEntryInvoice;
		private System.Windows.Forms.Label lblEntryInvoice;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.TextBox txtProductSold;
		private System.Windows.Forms.Label lblProductSold;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.TextBox txtProductEntry;
		private System.Windows.Forms.Label lblProductEntry;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TextBox txtReferencia;
		private System.Windows.Forms.Label lblReferencia;
		private System.Windows.Forms.Panel pnlProveedor;
		private System.Windows.Forms.ComboBox cmbProveedor;
		private System.Windows.Forms.Label lblProveedor;
		private System.Windows.Forms.Panel pnlFecha;
		private System.Windows.Forms.DateTimePicker dtmDateEntry;
		private System.Windows.Forms.Label lblDateEntry;
		private System.Windows.Forms.Label lblCantidad;
		private System.Windows.Forms.Panel pnlCantidad;
		/// <summary>
		/// Limited to the range 1 to 10000, starting at 1. The Load handler hides it together with
		/// its panel and label.
		/// </summary>
		private System.Windows.Forms.NumericUpDown nudCantidad;
		private System.Windows.Forms.Button btnSeleccionarProducto;
		private System.Windows.Forms.Label lblError;
		private System.Windows.Forms.Panel panel12;
		/// <summary>
		/// Bound in the constructor to the certifier list, with the "0"/"S/R" entry first. It uses
		/// DropDownList style, so the user can only pick listed items.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbCertificadora;
		private System.Windows.Forms.Label lblCertificadora;
	}
}
