using MySql.Data.MySqlClient;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Static helper used by every DAO here to put values inside single-quoted SQL literals; it
    /// escapes but does not add the quotes.
    /// </summary>
    static partial class SqlTexto
    {
        //escapa un valor para incluirlo entre comillas en una sentencia SQL
        public static string Escapar(object valor)
        {
            // A null value becomes an empty string, so a null column value is written as '' and
            // never as SQL NULL.
            if (valor == null)
            {
                return "";
            }
            // Any object is turned into text with ToString before escaping, so numbers and
            // booleans come out in their current culture format.
            return MySqlHelper.EscapeString(valor.ToString());
        }
    }
}
