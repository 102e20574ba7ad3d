using ValvaVan.Controller.Generics;
using ValvaVan.Model.Object;
using System;
using System.Collections.Generic;
using System.Data;

namespace ValvaVan.AppResources.Operations
{
    public class CLang<DTO>
    {
        private CLanguages obLanguages;
        List<DTO> lstLanguages;

        public CLang()
        {
            obLanguages = new CLanguages();
        }
        //Devuelve Genericamente una lista de idiomas
        public List<DTO> getListLang()
        {
            Type type = typeof(DTO);
            List<ps_langDTO> lstLanguagesOld = obLanguages.getLangs();
            lstLanguages = new List<DTO>();
            foreach(ps_langDTO langOld in lstLanguagesOld)
            {
                Model.ILangDTO langNewInterface = (Model.ILangDTO) System.Activator.CreateInstance(type);
                langNewInterface.Id_lang = langOld.Id_lang;
                lstLanguages.Add((DTO) langNewInterface);
            }
            return lstLanguages;
        }

        public DataTable getLangsDataTable()
        {
            return obLanguages.getLangsDataTable();
        }

    }
}
