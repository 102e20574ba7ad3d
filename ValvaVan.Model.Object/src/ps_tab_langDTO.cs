/*
 * Holds a tab's name in one language, keyed by tab id and language id, with each property raising
 * PropertyChanged after it is stored.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    /// <summary>
    /// Implements ILangDTO together with INotifyPropertyChanged; nothing here ties Id_tab to an
    /// existing tab record.
    /// </summary>
    public class ps_tab_langDTO: ILangDTO, INotifyPropertyChanged
    {

		#region Campos		
		private string id_tab;
		public string Id_tab {
		   get { return id_tab; }
		   set { id_tab = value;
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
        /// Each setter calls this without arguments so the compiler passes its property name as
        /// caller.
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
