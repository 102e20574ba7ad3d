/*
 * Bindable holder for one condition entry: four string properties whose setters store the new
 * value and raise PropertyChanged with the property name, with no checks on the values.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_specific_price_rule_conditionDTO : INotifyPropertyChanged
    {
        string id_specific_price_rule_condition;
        public string Id_specific_price_rule_condition
        {
            get { return id_specific_price_rule_condition; }
            set
            {
                id_specific_price_rule_condition = value;
                RaisePropertyChanged("Id_specific_price_rule_condition");
            }
        }
        /// <summary>
        /// Has the same name as the key in ps_specific_price_rule_condition_groupDTO; the link is
        /// by value only and is not checked here.
        /// </summary>
        string id_specific_price_rule_condition_group;
        public string Id_specific_price_rule_condition_group
        {
            get { return id_specific_price_rule_condition_group; }
            set
            {
                id_specific_price_rule_condition_group = value;
                RaisePropertyChanged("Id_specific_price_rule_condition_group");
            }
        }
        /// <summary>
        /// Type and Value are independent strings; the class does not restrict what Value may hold
        /// based on Type.
        /// </summary>
        string type;
        public string Type
        {
            get { return type; }
            set
            {
                type = value;
                RaisePropertyChanged("Type");
            }
        }
        /// <summary>
        /// The underscore avoids a clash with the setter's implicit value parameter, which would
        /// otherwise force writing this.value = value.
        /// </summary>
        string _value;
        public string Value
        {
            get { return _value; }
            set
            {
                _value = value;
                RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
