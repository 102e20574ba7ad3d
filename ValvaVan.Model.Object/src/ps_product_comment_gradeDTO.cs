/*
 * Holds the grade a single comment gives for one criterion, keyed by the comment and criterion
 * identifiers. All three values are strings starting at null, and each setter stores its value and
 * then raises PropertyChanged with that property's name.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_product_comment_gradeDTO : INotifyPropertyChanged
    {
        string id_product_comment = null;
        string id_product_comment_criterion = null;
        /// <summary>
        /// grade is text here too, so totals or averages per criterion require a parse by the
        /// caller, and that parse fails on null or non-numeric text.
        /// </summary>
        string grade = null;

        public string Id_product_comment
        {
            get
            {
                return id_product_comment;
            }
            set
            {
                id_product_comment = value;
                RaisePropertyChanged();
            }
        }

        public string Id_product_comment_criterion
        {
            get
            {
                return id_product_comment_criterion;
            }
            set
            {
                id_product_comment_criterion = value;
                RaisePropertyChanged();
            }
        }

        public string Grade
        {
            get
            {
                return grade;
            }
            set
            {
                grade = value;
                RaisePropertyChanged();
            }
        }

        #region NotifyPropertyChanged adding
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Skips the call when nobody is subscribed. Otherwise it sends this object and the changed
        /// property's name.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string caller = "")
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }

        }
        #endregion
    }
    
}
