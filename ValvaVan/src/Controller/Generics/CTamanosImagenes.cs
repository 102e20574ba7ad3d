/*
 * Loads image size types from ps_image_typeDAO.selectProductos into the public lstImageTypeDTO
 * list, one DTO per returned row.
 */
using System.Collections.Generic;
using ValvaVan.Model.DAO;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Controller.Generics
{
    class CTamanosImagenes : Accesobd
    {
        public List<ps_image_typeDTO> lstImageTypeDTO;
        ps_image_typeDAO obImageTypeDAO;

        public CTamanosImagenes()
        {
            lstImageTypeDTO = new List<ps_image_typeDTO>();
            obImageTypeDAO = new ps_image_typeDAO();
        }

        /// <summary>
        /// Appends without clearing the list, so a second call adds every row again.
        /// </summary>
        public void cargarListaProductos()
        {
            DataTable dtbDatos = obImageTypeDAO.selectProductos();

            cargarListaDTO(dtbDatos);
        }

        /// <summary>
        /// Columns are read by position: 0 id, 1 name, 2 width, 3 height, each kept as a string.
        /// </summary>
        private void cargarListaDTO(DataTable dtbDatos)
        {
            foreach (DataRow drwDato in dtbDatos.Rows)
            {
                ps_image_typeDTO obImageType = new ps_image_typeDTO();

                obImageType.Id_image_type = drwDato.ItemArray[0].ToString();
                obImageType.Name = drwDato.ItemArray[1].ToString();
                obImageType.Width = drwDato.ItemArray[2].ToString(); ;
                obImageType.Height = drwDato.ItemArray[3].ToString(); 

                lstImageTypeDTO.Add(obImageType);
            }
        }
        
    }
}
