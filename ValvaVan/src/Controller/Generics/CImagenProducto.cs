/*
 * Holds the data for one image: the image record, its shop record, a list of per-language records
 * and a file path. The constructor creates empty DTOs and an empty list, while ruta stays null
 * until it is set.
 */
using System.Collections.Generic;

using ValvaVan.Model.Object;
using ValvaVan.Model.DAO;
using ValvaVan.Model.BD;
using System.Windows.Forms;

namespace ValvaVan.Controller.Generics
{
    class CImagenProducto:Accesobd
    {
        public ps_imageDTO obImageDTO;
        public List<ps_image_langDTO> lstImageLangDTO;
        public ps_image_shopDTO obImageShopDTO;
        private string _ruta;

        public CImagenProducto()
        {
            this.obImageDTO = new ps_imageDTO();
            this.obImageShopDTO = new ps_image_shopDTO();
            this.lstImageLangDTO = new List<ps_image_langDTO>();
        }

        public string ruta
        {
            get
            {
                return _ruta;
            }
            set
            {
                _ruta = value;
            }
        }
    }
}
