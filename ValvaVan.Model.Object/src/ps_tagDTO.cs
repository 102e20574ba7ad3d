/*
 * Holds one tag as an id, a language id and a name, all strings. Each assignment raises
 * PropertyChanged after storing the value.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_tagDTO: INotifyPropertyChanged
    {

		#region Campos		
		private string id_tag;
		public string Id_tag {
		   get { return id_tag; }
		   set { id_tag = value;
			    RaisePropertyChanged();}
		}
		
		private string id_lang;
		public string Id_lang {
		   get { return id_lang; }
		   set { id_lang = value;
			    RaisePropertyChanged();}
		}
		
		/// <summary>
		/// Name is stored exactly as given, with no trimming or case change, so "Sale" and "sale"
		/// stay distinct values.
		/// </summary>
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
        /// Raises the event under the calling property's name, and only when a handler is attached.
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
