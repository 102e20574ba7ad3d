/*
 * Contract that returns languages as a list of DTO or as a DataTable.
 */
using System.Collections.Generic;
using System.Data;

namespace ValvaVan.Controller.Interfaces
{
    interface ILang<DTO>
    { 
        List<DTO> getLangs();
        DataTable getLangsDataTable();
    }
}
