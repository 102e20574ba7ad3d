/*
 * Describes a category group and keeps its categories in categorylist, which inicial fills by
 * copying id and name from each ps_categoryDTO.
 */
using System;
using System.Collections.Generic;

namespace ValvaVan.Model.Object
{
	public class gruposDeCategoriasDTO
	{
		public string id_category { get; set; }
		public string id_group { get; set; }
		public string name { get; set; }
		public string id_order_detail { get; set; }

		/// <summary>
		/// Initialised here, so inicial can add without any setup.
		/// </summary>
		public List<categoriaDTO> categorylist = new List<categoriaDTO>();

		public gruposDeCategoriasDTO()
		{
		}

        /// <summary>
        /// Appends rather than replaces: calling it twice duplicates entries, an empty input leaves
        /// the list as it was, and a null input makes the foreach throw.
        /// </summary>
        public void inicial(List<ps_categoryDTO> listacatego)
        {
            foreach (ps_categoryDTO x in listacatego)
            {
                categoriaDTO categoria = new categoriaDTO();
                categoria.id_category = x.Id_category;
                categoria.name = x.Name;
                categorylist.Add(categoria);
            }
        }
	}
}
