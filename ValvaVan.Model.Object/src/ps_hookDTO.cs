/*
 * Holds Id_hook, Name, Title, Description, Position and Live_edit as strings and raises
 * PropertyChanged after each assignment. Every value, including Position and Live_edit, stays
 * text, so any numeric or other typed reading of them is left to the code that consumes the
 * object.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Listeners receive one notification per property set, so setting all six fields in turn
    /// raises six events.
    /// </summary>
    public class ps_hookDTO : INotifyPropertyChanged
    {
 
        private string id_hook;
        public string Id_hook
        {
            get { return id_hook; }
            set { id_hook = value; RaisePropertyChanged("Id_hook"); }
        }
 
 
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; RaisePropertyChanged("Name"); }
        }
 
 
        private string title;
        public string Title
        {
            get { return title; }
            set { title = value; RaisePropertyChanged("Title"); }
        }
 
 
        private string description;
        public string Description
        {
            get { return description; }
            set { description = value; RaisePropertyChanged("Description"); }
        }
 
 
        private string position;
        public string Position
        {
            get { return position; }
            set { position = value; RaisePropertyChanged("Position"); }
        }
 
 
        private string live_edit;
        public string Live_edit
        {
            get { return live_edit; }
            set { live_edit = value; RaisePropertyChanged("Live_edit"); }
        }
        #region NotifyProperties

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Without subscribers PropertyChanged is null, and the check turns raising into a no-op.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName]string caller = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
        #endregion
    }


}
