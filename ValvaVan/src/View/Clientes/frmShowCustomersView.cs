/*
 * Lists customers in a grid bound to the customer view model's LstCustomers member, and opens a
 * create form from the button.
 */
using System;
using System.Windows.Forms;
using ValvaVan.Model.Object;
using ValvaVan.SharedService.Desktop.Services;
using ValvaVan.View.Shared;


namespace ValvaVan.View.Clientes
{
    public partial class frmShowCustomersView : FormBase
    {
        #region CONSTRUCTOR
        public frmShowCustomersView()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates customerViewModelSource; before that
            // call the field is null.
            InitializeBindings();
            InitializeEvents();
        }

        public void InitializeBindings()
        {
            // Swaps the design-time type for the live instance, so grid rows come from its
            // LstCustomers list.
            customerViewModelSource.DataSource = ValvaVan.Core.ViewModel.Base.ViewModelLocator.CustomerVM;
        }

        public void InitializeEvents()
        {
           
        }
        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            frmCustomerCreateView v = new frmCustomerCreateView(new ps_customerDTO { Firstname="HOLAAAAA"},new ValidationService());
            // Shown modelessly and owned by this form.
            v.Show(this);
        }

    }
}
