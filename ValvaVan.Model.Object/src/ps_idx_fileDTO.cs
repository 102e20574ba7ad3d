/*
 * Links a file id to a document by type and id, plus a location string.
 */
using System;

namespace ValvaVan.Model.Object
{
    public class ps_idx_fileDTO
    {

        public int id_file { get; set; }
        public int document_type { get; set; }
        public int id_document { get; set; }
        public string location { get; set; }

    }
}
