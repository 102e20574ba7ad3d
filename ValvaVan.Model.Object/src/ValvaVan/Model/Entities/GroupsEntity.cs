using ValvaVan.Model.Object;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Entities
{
    /// <summary>
    /// Groups a customer group row with its reduction, language and shop rows. All members start
    /// null.
    /// </summary>
    public class GroupsEntity : INotifyPropertyChanged
    {
        //Modelo basico de la tabla ps_group
        private ps_groupDTO psGroupDTO;

        /// <summary>
        /// Unlike the other members, this property raises no PropertyChanged. A view bound to it
        /// will not see a new value.
        /// </summary>
        public ps_group_langDTO PsGroupLangDTO { get => psGroupLangDTO; set => psGroupLangDTO = value; }

        //Estructura de datos que contiene la información de la tabla ps_group_reduction
        private List<ps_group_reductionDTO> lstPsGroupReductionDTO;

        //Estructura de datos que contiene la información de la tabla ps_group_lang
        private List<ps_group_langDTO> lstPsGroupLangDTO;

        //Estructura de datos que contiene la información de la tabla ps_group_shop
        private List<ps_group_shopDTO> lstPsGroupShopDTO;

        //Modelo basico de la tabla ps_group_lang
        private ps_group_langDTO psGroupLangDTO;

        /// <summary>
        /// Estructura de datos que contiene la información de la tabla ps_group_reduction
        /// </summary>
        public List<ps_group_reductionDTO> LstPsGroupReductionDTO
        {
            get
            {
                return lstPsGroupReductionDTO;
            }

            set
            {
                lstPsGroupReductionDTO = value;
                // The name comes from CallerMemberName, so renaming the property keeps
                // notifications correct. Changes made inside the list are not reported.
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Estructura de datos que contiene la información de la tabla ps_group_lang
        /// </summary>
        public List<ps_group_langDTO> LstPsGroupLangDTO
        {
            get
            {
                return lstPsGroupLangDTO;
            }

            set
            {
                lstPsGroupLangDTO = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Estructura de datos que contiene la información de la tabla ps_group_shop
        /// </summary>
        public List<ps_group_shopDTO> LstPsGroupShopDTO
        {
            get
            {
                return lstPsGroupShopDTO;
            }

            set
            {
                lstPsGroupShopDTO = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Modelo basico de la tabla ps_group
        /// </summary>
        public ps_groupDTO PsGroupDTO
        {
            get
            {
                return psGroupDTO;
            }

            set
            {
                psGroupDTO = value;
                // Raised only when the DTO reference is replaced, not when its fields change.
                RaisePropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Lanzar evento property Changed
        /// </summary>
        /// <param name="caller"></param>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
