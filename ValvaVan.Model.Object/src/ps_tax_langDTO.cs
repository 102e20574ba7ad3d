/*
 * Holds a tax's name in one language, keyed by tax id and language id, with each property raising
 * PropertyChanged after it is written.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Implements ILangDTO alongside INotifyPropertyChanged; Id_tax is plain text and is not
    /// checked against any tax record.
    /// </summary>
    public class ps_tax_langDTO: ILangDTO, INotifyPropertyChanged
    {

		#region Campos		
		private string id_tax;
		public string Id_tax {
		   get { return id_tax; }
		   set { id_tax = value;
			    RaisePropertyChanged();}
		}
		
		private string id_lang;
		public string Id_lang {
		   get { return id_lang; }
		   set { id_lang = value;
			    RaisePropertyChanged();}
		}
		
		private string name;
		public string Name {
		   get { return name; }
		   set { name = value;
			    RaisePropertyChanged();}
		}
		#endregion 
        #region INotifyPropertyChanged Members
 
        public event PropertyChangedEventHandler PropertyChanged;
 
        /// <summary>
        /// Each setter calls this without arguments so the compiler passes its property name, and
        /// nothing is raised when no handler is attached.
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
