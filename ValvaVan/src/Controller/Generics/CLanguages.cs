/*
 * Reads languages through a new ps_langDAO on each call, returning either the raw DataTable or a
 * list of DTOs.
 */
using System.Collections.Generic;

using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using System.Data;
using ValvaVan.Model.Object;
using ValvaVan.Controller.Interfaces;


namespace ValvaVan.Controller.Generics
{
    class CLanguages : Accesobd,ILang<ps_langDTO>
    {
        public List<ps_langDTO> lstLangDTO;
        ps_langDAO obLangDAO;

        #region ILang<ps_langDTO> Members

        /// <summary>
        /// Builds a new list on each call and assigns it to lstLangDTO, so lists returned earlier
        /// are not changed; only the first column of each row is copied, into Id_lang.
        /// </summary>
        public List<ps_langDTO> getLangs()
        {
            obLangDAO = new ps_langDAO();
            lstLangDTO = new List<ps_langDTO>();

            DataTable dtbLangs = obLangDAO.select();

            foreach (DataRow drwLang in dtbLangs.Rows)
            {
                ps_langDTO obLangDTO = new ps_langDTO();

                obLangDTO.Id_lang = drwLang.ItemArray[0].ToString();

                lstLangDTO.Add(obLangDTO);
            }

            return lstLangDTO;
        }

        public DataTable getLangsDataTable()
        {
            obLangDAO = new ps_langDAO();

            return obLangDAO.select();
        }

        #endregion

    }
}
