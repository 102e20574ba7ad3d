/*
 * Plain holder for an integer quantity and five text values (name, reference, EAN-13, price and
 * initial price), whose accessors store and return each value with no check or conversion.
 */
namespace ValvaVan.Controller.Productos
{
    public class CEtiquetaProducto
    {
        private int _intCantidad;
        private string _strNombre;
        private string _strReferencia;
        private string _strEan13;
        private string _strPrecio;
        private string _strPrecioInicial;

        /// <summary>
        /// The class has no constructor, so intCantidad is 0 and every string property is null
        /// until set.
        /// </summary>
        public int intCantidad
        {
            get { return _intCantidad; }
            set { _intCantidad = value; }
        }
        public string strNombre
        {
            get { return _strNombre; }
            set { _strNombre = value; }
        }
        public string strReferencia
        {
            get { return _strReferencia; }
            set { _strReferencia = value; }
        }
        public string strEan13
        {
            get { return _strEan13; }
            set { _strEan13 = value; }
        }
        public string strPrecio
        {
            get { return _strPrecio; }
            set { _strPrecio = value; }
        }
        public string strPrecioInicial
        {
            get { return _strPrecioInicial; }
            set { _strPrecioInicial = value; }
        }
    }
}
