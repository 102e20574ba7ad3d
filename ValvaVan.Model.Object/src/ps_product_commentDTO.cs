/*
 * Holds one product comment: its own identifier, the product it belongs to, who wrote it, a title,
 * text, an author name, a grade, and validate, deleted and date_add values. Every field is a
 * string starting at null, including the grade and the flags, so no numeric or boolean meaning is
 * enforced here. Each setter stores its value and then raises PropertyChanged with that property's
 * name through RaisePropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_product_commentDTO : INotifyPropertyChanged
    {
        string id_product_comment = null;
        string id_product = null;
        /// <summary>
        /// id_customer and id_guest are both stored, and this class does not require either one to
        /// be set or forbid both being set.
        /// </summary>
        string id_customer = null;
        string id_guest = null;
        string title = null;
        /// <summary>
        /// content and title are free text, stored without length limits or escaping, so any
        /// encoding or sanitising has to happen where they are shown or saved.
        /// </summary>
        string content = null;
        string customer_name = null;
        /// <summary>
        /// grade is text, not a number. Averaging grades across comments needs a parse by the
        /// caller, which fails on null.
        /// </summary>
        string grade = null;
        /// <summary>
        /// validate and deleted are string flags. Their meaning depends on the values callers write
        /// and compare, and null means never set.
        /// </summary>
        string validate = null;
        string deleted = null;
        /// <summary>
        /// date_add is raw text with no format checked, and nothing fills it in automatically.
        /// </summary>
        string date_add = null;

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

        public string Id_product
        {
            get
            {
                return id_product;
            }
            set
            {
                id_product = value;
                RaisePropertyChanged();
            }
        }

        public string Id_customer
        {
            get
            {
                return id_customer;
            }
            set
            {
                id_customer = value;
                RaisePropertyChanged();
            }
        }

        public string Id_guest
        {
            get
            {
                return id_guest;
            }
            set
            {
                id_guest = value;
                RaisePropertyChanged();
            }
        }

        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
                RaisePropertyChanged();
            }
        }

        public string Content
        {
            get
            {
                return content;
            }
            set
            {
                content = value;
                RaisePropertyChanged();
            }
        }

        public string Customer_name
        {
            get
            {
                return customer_name;
            }
            set
            {
                customer_name = value;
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

        public string Validate
        {
            get
            {
                return validate;
            }
            set
            {
                validate = value;
                RaisePropertyChanged();
            }
        }

        public string Deleted
        {
            get
            {
                return deleted;
            }
            set
            {
                deleted = value;
                RaisePropertyChanged();
            }
        }

        public string Date_add
        {
            get
            {
                return date_add;
            }
            set
            {
                date_add = value;
                RaisePropertyChanged();
            }
        }

        #region NotifyPropertyChanged adding
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing with no subscribers. Otherwise it sends this object and the property name
        /// that CallerMemberName supplies from the calling setter.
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
