using System;
using System.IO;
using System.Xml;

namespace ValvaVan.SharedServices.Desktop.Data
{
    /// <summary>
    /// Reads single values from layout XML files under the View folder.
    /// </summary>
    public class SetLayoutConfig
    {
        //Variables
        private string strFolder = Directory.GetCurrentDirectory() + @"\View\";

        //Constructors
        public SetLayoutConfig()
        {

        }

        public SetLayoutConfig(string strFolderParam)
        {
            // Joined to file names by plain concatenation, so it must end with a separator.
            this.strFolder = strFolderParam;
        }

        /// <summary>
        /// : Devolvemos el valor de un elemento
        /// </summary>
        /// <param name="strNombreArchivo">Archivo desde el cual recoger el valor</param>
        /// <param name="strElemento">Elemento a buscar dentro del archivo</param>
        /// <returns>El valor del elemento dentro del archivo</returns>
        public string setElement(string strNombreArchivo, string strElemento)
        {
            try
            {
                XmlDocument documentoLenguaje = new XmlDocument();
                documentoLenguaje.XmlResolver = null;
                //Localizamos el archivo
                documentoLenguaje.Load(strFolder + strNombreArchivo);
                //Leemos el contenido
                XmlNode Raiz = documentoLenguaje.DocumentElement;
                // A missing node gives null and the exception leads to "Error".
                return documentoLenguaje.DocumentElement.SelectSingleNode(strElemento).InnerText;
            }
            catch (Exception)
            {
                return "Error";
            }
        }
    }

    /// <summary>
    /// strNombreArchivo is not used; the file name comes from each call's argument.
    /// </summary>
    public class SetLayoutProperties
    {
        public string strNombreArchivo;
        private SetLayoutConfig layoutConfig = new SetLayoutConfig();

        public SetLayoutProperties()
        {

        }

        public string retrieveValue(string strNombreArchivo, string constante)
        {
            return layoutConfig.setElement(strNombreArchivo, constante);
        }
    }
}
