/*
 * Holds one badge record made of identifier, type, grouping, scoring and validation fields, all
 * stored as strings. Values that read as numbers or flags stay text, so comparisons and arithmetic
 * need parsing by the caller. Every setter assigns its field and then raises PropertyChanged with
 * the property's name, so a bound view updates as soon as any field changes.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Objecto que representa un registro de la tabla: ps_badge
    /// </summary>
    public class ps_badgeDTO : INotifyPropertyChanged
    {

        #region Campos


        /// <summary>
        /// This id is stored separately from id_ps_badge, and nothing here keeps the two ids
        /// related.
        /// </summary>
        private string id_badge;
        private string id_ps_badge;
        private string type;
        private string id_group;
        private string group_position;
        private string scoring;
        private string validated;
        #endregion
        #region Propiedades


        public string Id_badge
        {
            get
            {
                return id_badge;
            }
            set
            {
                id_badge = value;
                RaisePropertyChanged("Id_badge");
            }
        }

        public string Id_ps_badge
        {
            get
            {
                return id_ps_badge;
            }
            set
            {
                id_ps_badge = value;
                RaisePropertyChanged("Id_ps_badge");
            }
        }

        public string Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
                RaisePropertyChanged("Type");
            }
        }

        public string Id_group
        {
            get
            {
                return id_group;
            }
            set
            {
                id_group = value;
                RaisePropertyChanged("Id_group");
            }
        }

        public string Group_position
        {
            get
            {
                return group_position;
            }
            set
            {
                group_position = value;
                RaisePropertyChanged("Group_position");
            }
        }

        public string Scoring
        {
            get
            {
                return scoring;
            }
            set
            {
                scoring = value;
                RaisePropertyChanged("Scoring");
            }
        }

        /// <summary>
        /// Kept as a string rather than a bool, so any text is accepted. Code that tests it must
        /// compare or parse that text.
        /// </summary>
        public string Validated
        {
            get
            {
                return validated;
            }
            set
            {
                validated = value;
                RaisePropertyChanged("Validated");
            }
        }
        #endregion
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter invokes this after its field is written. It does nothing when no handler is
        /// attached.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
