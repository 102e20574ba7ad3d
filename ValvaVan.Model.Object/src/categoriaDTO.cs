/*
 * Holds a category's id and name, both as strings.
 */
using System;

namespace ValvaVan.Model.Object
{
	public class categoriaDTO
	{

        public categoriaDTO()
        {
        }

		public string id_category { get; set; }
		public string name { get; set; }


	}
}
