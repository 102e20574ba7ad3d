/*
 * Bindable pair of string keys, a condition group id and a rule id, each setter storing and then
 * announcing its change by name.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_specific_price_rule_condition_groupDTO : INotifyPropertyChanged
    {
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
        /// Matching this value to an existing ps_specific_price_ruleDTO is left to callers; any
        /// string, including null, is accepted.
        /// </summary>
        string id_specific_price_rule;
        public string Id_specific_price_rule
        {
            get { return id_specific_price_rule; }
            set
            {
                id_specific_price_rule = value;
                RaisePropertyChanged("Id_specific_price_rule");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when subscribers exist and forwards the name argument as given.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
        }
    }
}
