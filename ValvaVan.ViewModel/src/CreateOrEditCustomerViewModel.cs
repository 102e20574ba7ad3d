/*
 * Backs a customer create-or-edit form. It keeps one CustomerEntity that the view binds to, loads
 * customers and groups through the data-access objects, and writes the entity back through Save
 * for a new record or Update for an edit. Each entity-list setter flattens its entities into a
 * matching DTO list so the view can bind to plain rows. The edit path needs LoadToUpdateCommand to
 * run before UpdateCommand, because that load stores the password hash the update compares
 * against. Every command checks and sets IsBusy, so a second run is ignored while one is in
 * progress.
 */
using System;
using ValvaVan.Core.ViewModel.Base;
using ValvaVan.SharedServices.Core.Commons;
using System.Collections.Generic;
using ValvaVan.Model.Object;
using ValvaVan.Core;
using ValvaVan.Core.Services;
using ValvaVan.MySQLDataLayer.DataAccess.Interfaces;
using ValvaVan.Model.Entities;
using System.Linq;
using ValvaVan.SharedServices.Core.Services;
using System.Threading.Tasks;

namespace ValvaVan.ViewModel.ViewModel
{
    public class CreateOrEditCustomerViewModel : BaseViewModel
    {
        readonly ICustomerDataAccess clienteTabla;
        readonly ISettingsService settingsService;
        readonly ICryptographyService cryptographyService;
        readonly IGroupDataAccess gruposTabla;

        #region Properties

        CustomerEntity customer;
        List<CustomerEntity> lstCustomersEntity;
        List<ps_customerDTO> lstCustomers;
        List<GroupsEntity> lstGroupsEntity;
        List<ps_group_langDTO> lstGroups;
        bool isEditing;
        /// <summary>
        /// Hash read from the loaded record, kept so UpdateCommandExecute can tell whether the
        /// password field was edited.
        /// </summary>
        string actualPasswordHash;

        #endregion

        #region "Relay Commands"
        RelayCommand saveCommand, loadCommand;
        RelayCommand<string> loadToUpdateCommand;
        RelayCommand updateCommand;
        #endregion

        #region Constructors
        public CreateOrEditCustomerViewModel(
            IGroupDataAccess gruposTabla,
            ICustomerDataAccess clienteTabla,
            IDispatcherService dispatcher,
            ISettingsService settingsService,
            ICryptographyService cryptographyService)
            : base(dispatcher)
        {
            this.gruposTabla = gruposTabla;
            this.clienteTabla = clienteTabla;
            this.settingsService = settingsService;
            this.cryptographyService = cryptographyService;

            // The form starts on a fresh entity, and the same instance becomes the data access's
            // ThisEntity.
            this.clienteTabla.ThisEntity = customer = new CustomerEntity { PsCustomerDTO = Initializer<ps_customerDTO>.Initilize(new ps_customerDTO()) };
            lstGroupsEntity = new List<GroupsEntity>();
            // Groups are loaded by blocking on the async call, so LstGroups is already filled when
            // the constructor returns.
            LstGroupsEntities = Task.Run(async () => await gruposTabla.LoadAll()).Result;
            InitializeCommands();
        }
        #endregion

        #region properties

        #region Command Properties

        public System.Windows.Input.ICommand SaveCommand
        {
            get { return saveCommand; }
        }

        public System.Windows.Input.ICommand LoadCommand
        {
            get { return loadCommand; }
        }

        public System.Windows.Input.ICommand LoadToUpdateCommand
        {
            get { return loadToUpdateCommand; }
        }

        public System.Windows.Input.ICommand UpdateCommand
        {
            get { return updateCommand; }
        }

        #endregion
        public List<GroupsEntity> LstGroupsEntities
        {
            get { return lstGroupsEntity; }
            // Rebuilds LstGroups from the new entities before announcing the change.
            set { lstGroupsEntity = value; bindingGroupsDTO(); RaisePropertyChanged("LstGroupsEntities"); }
        }

        public List<ps_group_langDTO> LstGroups
        {
            get { return lstGroups; }
            set { lstGroups = value; RaisePropertyChanged("LstGroups"); }
        }

        public CustomerEntity Customer
        {
            get { return customer; }
            set { customer = value; RaisePropertyChanged("Customer"); }
        }

        public List<CustomerEntity> LstCustomerEntities
        {
            get { return lstCustomersEntity; }
            // Like LstGroupsEntities, this rebuilds the flat DTO list (LstCustomers) on every
            // assignment.
            set { lstCustomersEntity = value; bindingCustomersDTO(); RaisePropertyChanged("LstCustomerEntities"); }
        }

        public bool IsEditing
        {
            get { return isEditing; }
            set
            {
                isEditing = value;
                RaisePropertyChanged("IsEditing");
            }
        }

        public List<ps_customerDTO> LstCustomers
        {
            get { return lstCustomers; }
            set { lstCustomers = value; RaisePropertyChanged("LstCustomers"); }
        }
        #endregion

        #region functions

        private void InitializeCommands()
        {
            loadCommand = new RelayCommand(async (comand) =>
            {
                await loadCommandExecute();
            });

            // The string parameter is the customer id passed to clienteTabla.Load.
            loadToUpdateCommand = new RelayCommand<string>(async (comand) =>
            {
                await loadCommandExecute(comand);
            });

            saveCommand = new RelayCommand(async (comand) =>
            {
                await saveCommandExecute();
            });

            updateCommand = new RelayCommand(async (comand) =>
            {
                await UpdateCommandExecute();
            });
        }


        private void bindingCustomersDTO()
        {
            // Writes the backing field rather than the LstCustomers property, so the change is
            // announced once, by the raise below.
            lstCustomers = new List<ps_customerDTO>();
            foreach (CustomerEntity ludbl in LstCustomerEntities)
            {
                lstCustomers.Add(ludbl.PsCustomerDTO);
            }
            RaisePropertyChanged("LstCustomers");
        }

        private void bindingGroupsDTO()
        {
            lstGroups = new List<ps_group_langDTO>();
            foreach (GroupsEntity grupEnt in LstGroupsEntities)
            {
                // Only the first language row of each group is shown. A group with no language
                // rows makes First throw.
                lstGroups.Add(grupEnt.LstPsGroupLangDTO.First());
            }
            RaisePropertyChanged("LstGroups");
        }

        async Task loadCommandExecute()
        {
            if (IsBusy)
                return;

            IsBusy = true;
            // Both lists are reassigned, not changed in place, so their setters rebuild the DTO
            // lists and notify the view.
            LstCustomerEntities = await clienteTabla.LoadAll();
            LstGroupsEntities = await gruposTabla.LoadAll();
            IsBusy = false;
        }

        async Task loadCommandExecute(string strId)
        {
            if (IsBusy)
                return;

            IsBusy = true;
            // Switches the form into edit mode before the awaited load, so the view can show it
            // while data arrives.
            IsEditing = true;
            Customer = await clienteTabla.Load(strId);
            LstGroupsEntities = await gruposTabla.LoadAll();
            // Stores the hash as loaded. Any later difference means the user typed a new password.
            this.actualPasswordHash = Customer.PsCustomerDTO.Passwd;
            IsBusy = false;
        }


        async Task UpdateCommandExecute()
        {
            if (!IsValidated || IsBusy)
                return;

            IsBusy = true;
            // If the field still holds the stored hash, it is saved as it is and is not hashed a
            // second time. Any other value is taken as a new plain password.
            if (!actualPasswordHash.Equals(this.customer.PsCustomerDTO.Passwd))
            {
                // Same hashing as saveCommandExecute: settingsService.strCookieId is prefixed to
                // the password, and the result goes through cryptographyService.MD5.
                this.customer.PsCustomerDTO.Passwd = cryptographyService.MD5(this.settingsService.strCookieId + this.customer.PsCustomerDTO.Passwd);
            }
            this.customer.PsCustomerDTO.Birthday = DateTime.Now.ToMySQLDateTime(this.customer.PsCustomerDTO.Birthday);
            this.customer.PsCustomerDTO.Date_upd = DateTime.Now.ToMySQLDateTime();
            // Points the data access at the edited entity, because Update works on ThisEntity and
            // takes no argument.
            this.clienteTabla.ThisEntity = this.customer;
            await this.clienteTabla.Update();
            IsBusy = false;
            // Set only after Update has finished. Validation failure or a busy state returns
            // before this, so IsFinalized stays unchanged.
            IsFinalized = true;
        }

        async Task saveCommandExecute()
        {
            if (!IsValidated || IsBusy)
                return;

            IsBusy = true;
            // Clears the id. The value Save returns is written back below.
            this.customer.PsCustomerDTO.Id_customer = "";
            // Shop group, shop and language come from settingsService, not from the form.
            this.customer.PsCustomerDTO.Id_shop_group = settingsService.intIdShopGroup.ToString();
            this.customer.PsCustomerDTO.Id_shop = settingsService.intIdShop.ToString();
            this.customer.PsCustomerDTO.Id_gender = "1";
            this.customer.PsCustomerDTO.Id_lang = settingsService.strIdLang.ToString();
            this.customer.PsCustomerDTO.Birthday = DateTime.Now.ToMySQLDateTime(this.customer.PsCustomerDTO.Birthday);
            // Every new record has its password hashed, since a new record has no stored hash to
            // compare against.
            this.customer.PsCustomerDTO.Passwd = cryptographyService.MD5(this.settingsService.strCookieId + this.customer.PsCustomerDTO.Passwd);
            this.customer.PsCustomerDTO.Last_passwd_gen = DateTime.Now.ToMySQLDateTime();
            this.customer.PsCustomerDTO.Newsletter_date_add = DateTime.Now.ToMySQLDateTime();
            this.customer.PsCustomerDTO.Date_add = DateTime.Now.ToMySQLDateTime();
            this.customer.PsCustomerDTO.Date_upd = DateTime.Now.ToMySQLDateTime();
            var aux = this.customer.PsCustomerDTO;
            // The result of Save is converted with ToString and stored as Id_customer.
            aux.Id_customer = (await clienteTabla.Save()).ToString();
            aux = null;
            IsBusy = false;
            IsFinalized = true;
        }

        #endregion
    }
}
