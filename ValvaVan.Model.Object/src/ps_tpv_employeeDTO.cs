/*
 * Links an employee, with names and email, to a tpv id, plus an enviar flag that is false until
 * set.
 */
using System;

namespace ValvaVan.Model.Object
{
    public class ps_tpv_employeeDTO
    {

        public string id_tpv { get; set; }
        public string id_employee { get; set; }
        public string lastname { get; set; }
        public string firstname { get; set; }
        public string email { get; set; }
        public bool enviar { get; set; }
    }
}
