/*
 * Loads manufacturer records through the manufacturer data access interface and exposes them to a
 * view as lists of DTOs. The constructor stores the injected services, creates empty entity lists,
 * builds the commands, and then blocks until a first load has finished. Setting either entity list
 * property rebuilds the matching DTO list from each entity's DTO property and raises change
 * notifications for the view. Loading is guarded by IsBusy, so a refresh started while another is
 * running returns without doing anything.
 */
#region

using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.Core.Services;
using ValvaVan.Core.ViewModel.Base;
using ValvaVan.Model.Entities;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.DataAccess.Interfaces;
using ValvaVan.SharedServices.Core.Commons;
using ValvaVan.SharedServices.Core.Services;

#endregion

namespace ValvaVan.ViewModel.ViewModel
{
    public class CatalogViewModel : BaseViewModel
    {
        #region Fields

        private readonly IManufacturerDataAccess fabricantesTabla;
        private readonly ISupplierDataAccess proveedoresTabla;
        private readonly ISettingsService settingsService;
        private readonly ICryptographyService cryptographyService;
        private readonly IDispatcherService dispatcher;
        private List<ManufacturerEntity> lstManufacturerEntity;
        private List<ps_manufacturerDTO> lstManufacturer;
        private List<ps_supplierDTO> lstSupplier;
        private List<SupplierEntity> lstSupplierEntity;
        private List<ps_supplierDTO> lstSuppliers;
        #endregion

        #region Constructor
        public CatalogViewModel(ISupplierDataAccess proveedoresTabla, IManufacturerDataAccess fabricantesTabla,
            IDispatcherService dispatcher, ISettingsService settingsService, ICryptographyService cryptographyService)
            : base(dispatcher)
        {
            this.fabricantesTabla = fabricantesTabla;
            this.proveedoresTabla = proveedoresTabla;
            this.settingsService = settingsService;
            this.cryptographyService = cryptographyService;
            // The entity lists start empty rather than null so that the DTO binders can enumerate
            // them before any data has been loaded.
            lstManufacturerEntity = new List<ManufacturerEntity>();
            lstSupplierEntity = new List<SupplierEntity>();
            InitializeCommands();

            // Runs the first load on a thread-pool task and blocks the constructor with Wait until
            // it finishes, so LstManufacturer is already filled when construction returns; an
            // exception from LoadAll comes out here wrapped in an AggregateException.
            Task.Run(async () =>
            {
                await refreshCommandExecute();
            }).Wait();
        }

        private void InitializeCommands()
        {
            saveCommand = new DelegateCommandAsync(SaveCommandExecute);
            refreshCommand = new RelayCommand(async comand => await refreshCommandExecute());
            deleteCommand = new RelayCommand(async comand => await deleteCommandExecute());
            updateCommand = new RelayCommand(comand => UpdateCommandExecute());
            selectedItemChangeCommand =
                new RelayCommand<ps_manufacturerDTO>(selectedItem => SelectedItemChangeCommandExecute(selectedItem));
        }
        #endregion

        #region Properties

        /// <summary>
        /// The DTO list is always derived from the entity list: after the field is assigned,
        /// bindingManufacturerDTO replaces it with a new list built from LstManufacturerEntities.
        /// </summary>
        public List<ps_manufacturerDTO> LstManufacturer
        {
            get { return lstManufacturer; }
            set
            {
                lstManufacturer = value;
                bindingManufacturerDTO();
                RaisePropertyChanged("LstManufacturer");
            }
        }



        /// <summary>
        /// Setting the entities rebuilds LstManufacturer with one DTO per entity, in the same
        /// order; for example, three loaded entities give a three-item DTO list.
        /// </summary>
        public List<ManufacturerEntity> LstManufacturerEntities
        {
            get { return lstManufacturerEntity; }
            set
            {
                lstManufacturerEntity = value;
                bindingManufacturerDTO();
                RaisePropertyChanged("LstManufacturerEntities");
            }
        }

        public List<ps_supplierDTO> LstSupplier
        {
            get { return lstSupplier; }
            set
            {
                lstSupplier = value;
                bindingSupplierDTO();
                RaisePropertyChanged("LstSupplier");
            }
        }

        /// <summary>
        /// Works like LstManufacturerEntities, but for suppliers: each assignment rebuilds the
        /// supplier DTO list from these entities.
        /// </summary>
        public List<SupplierEntity> LstSuppliersEntities
        {
            get { return lstSupplierEntity; }
            set
            {
                lstSupplierEntity = value;
                bindingSupplierDTO();
                RaisePropertyChanged("LstSuppliersEntities");
            }
        }

        #endregion Properties

        #region Commands

        private DelegateCommandAsync saveCommand;
        private RelayCommand refreshCommand;
        private RelayCommand deleteCommand;
        private RelayCommand updateCommand;
        /// <summary>
        /// Typed to ps_manufacturerDTO, so the view passes in the selected manufacturer row as the
        /// command parameter.
        /// </summary>
        private RelayCommand<ps_manufacturerDTO> selectedItemChangeCommand;

        public System.Windows.Input.ICommand SaveCommand
        {
            get { return saveCommand; }
        }

        /// <summary>
        /// Exposes the refresh command, which reloads every manufacturer from the data access
        /// layer.
        /// </summary>
        public System.Windows.Input.ICommand LoadCommand
        {
            get
            {
                return refreshCommand;
            }
        }

        public System.Windows.Input.ICommand LoadToUpdateCommand
        {
            get { return null; }
        }

        public System.Windows.Input.ICommand UpdateCommand
        {
            get
            {
                return updateCommand;
            }
        }

        private async Task SaveCommandExecute()
        {

        }

        private async Task refreshCommandExecute()
        {

            // If a load is already running, a second call returns at once instead of queuing. If
            // LoadAll throws, the reset below is never reached, IsBusy stays true, and later
            // refreshes are skipped.
            if (!IsBusy)
            {
                IsBusy = true;
                var entityProducts = await fabricantesTabla.LoadAll();
                // Assigns through the property rather than the field, so the DTO list is rebuilt
                // and the view is notified.
                LstManufacturerEntities = entityProducts;

                IsBusy = false;
            }
        }

        private async Task deleteCommandExecute()
        {

        }

        private void UpdateCommandExecute()
        {
        }

        private void SelectedItemChangeCommandExecute(ps_manufacturerDTO selectedItem)
        {
        }
        #endregion

        #region PropertyBinder

        private void bindingManufacturerDTO()
        {
            // Builds a new list instead of clearing the old one, so a view that holds the previous
            // reference only picks up the change through the notification raised below.
            lstManufacturer = new List<ps_manufacturerDTO>();
            foreach (var item in LstManufacturerEntities)
            {
                lstManufacturer.Add(item.PsManufacturerDTO);
            }
            RaisePropertyChanged("LstManufacturer");
        }

        /// <summary>
        /// Does for suppliers what bindingManufacturerDTO does for manufacturers, adding one DTO
        /// per entity in order and then raising a notification.
        /// </summary>
        private void bindingSupplierDTO()
        {
            lstSuppliers = new List<ps_supplierDTO>();
            foreach (var item in LstSuppliersEntities)
            {
                lstSuppliers.Add(item.PsSupplierDTO);
            }
            RaisePropertyChanged("LstSuppliers");
        }
        #endregion
    }
}
