/*
 * Groups four bags in fixed fields rather than a list, each built with its own constructor and
 * given the string id "1" to "4".
 */
using System;
namespace ValvaVan.Model.Object
{
    public class bolsasDTO
    {
        public bolsaDTO bolsa1;
        public bolsaDTO bolsa2;
        public bolsaDTO bolsa3;
        public bolsaDTO bolsa4;

        public bolsasDTO()
        {
            // Ids are strings, so code that reads them compares text, not numbers.
            bolsa1 = new bolsaDTO();
            bolsa1.id_bolsa = "1";

            bolsa2 = new bolsaDTO();
            bolsa2.id_bolsa = "2";

            bolsa3 = new bolsaDTO();
            bolsa3.id_bolsa = "3";

            bolsa4 = new bolsaDTO();
            bolsa4.id_bolsa = "4";
        }
    }
}
