/*
 * Holds Id_feature and Indexable as strings. Each is stored and then PropertyChanged is raised
 * with the property name, even when the value does not change.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_layered_indexable_featureDTO : INotifyPropertyChanged
    {
 
        private string id_feature;
        public string Id_feature
        {
            get { return id_feature; }
            set { id_feature = value; RaisePropertyChanged("Id_feature"); }
        }
 
 
        private string indexable;
        /// <summary>
        /// Indexable is text and is never interpreted here; any test of its value belongs to
        /// consumers.
        /// </summary>
        public string Indexable
        {
            get { return indexable; }
            set { indexable = value; RaisePropertyChanged("Indexable"); }
        }
        #region NotifyProperties

        public event PropertyChangedEventHandler PropertyChanged;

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
