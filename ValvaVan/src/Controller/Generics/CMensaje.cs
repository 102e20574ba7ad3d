/*
 * Looks up the message stored for an order through ps_messageDAO and returns its text, or an empty
 * string when nothing comes back.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using System;
using System.Data;

namespace ValvaVan.Controller.Generics
{
    class CMensaje : Accesobd
    {
        public ps_messageDTO obMessageDTO;
        private ps_messageDAO obMessageDAO;

        public CMensaje()
        {
            obMessageDTO = new ps_messageDTO();
            obMessageDAO = new ps_messageDAO();
        }

        public string  MensajePedido(string strId)
        {
            String strRetorno = "";
            DataTable dtbDato = obMessageDAO.selectByOrder(strId);
            if (dtbDato != null && dtbDato.Rows.Count > 0)
            {
                // Only the first row's message column is read. A DBNull there becomes an empty
                // string through ToString.
                strRetorno = dtbDato.Rows[0]["message"].ToString();
            }
            return strRetorno;
        }
    }
}
