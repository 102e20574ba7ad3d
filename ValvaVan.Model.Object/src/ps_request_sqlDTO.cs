/*
 * Carries an identifier, a name and an SQL text as strings, raising PropertyChanged after each
 * assignment so that subscribers can react to the new value.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaVan.Model.Object
{
    public class ps_request_sqlDTO : INotifyPropertyChanged
    {
        #region Propiedades
        private string id_request_sql;
        public string Id_request_sql
        {
            get { return id_request_sql; }
            set { id_request_sql = value; RaisePropertyChanged("Id_request_sql"); }
        }
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; RaisePropertyChanged("Name"); }
        }
        /// <summary>
        /// The SQL text is only stored and handed to listeners. Nothing in this class runs, parses
        /// or checks it.
        /// </summary>
        private string sql;
        public string Sql
        {
            get { return sql; }
            set { sql = value; RaisePropertyChanged("Sql"); }
        }
        #endregion

        #region Metodo notificaciones save o delete
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// When there are no subscribers the null check skips the invocation, so the setters also
        /// work on an object nobody listens to.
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
