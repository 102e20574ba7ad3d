/*
 * Holds Id_homeslider_slides, Position and Active as strings and announces every set through
 * PropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_homeslider_slidesDTO : INotifyPropertyChanged
    {
 
        private string id_homeslider_slides;
        public string Id_homeslider_slides
        {
            get { return id_homeslider_slides; }
            set { id_homeslider_slides = value; RaisePropertyChanged("Id_homeslider_slides"); }
        }
 
 
        private string position;
        /// <summary>
        /// Position is text, not a number, so sorting these objects by it compares strings: "10"
        /// orders before "2" unless callers parse it first.
        /// </summary>
        public string Position
        {
            get { return position; }
            set { position = value; RaisePropertyChanged("Position"); }
        }
 
 
        private string active;
        public string Active
        {
            get { return active; }
            set { active = value; RaisePropertyChanged("Active"); }
        }
        #region NotifyProperties

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Setters pass explicit names instead of relying on the CallerMemberName default. A
        /// renamed property therefore needs its literal changed too, or listeners receive the old
        /// name.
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
