using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace ValvaVan.View.Translates
{
    /// <summary>
    /// Reads and writes the per-language XML text files. Each file is named
    /// "&lt;prefix&gt;_&lt;module&gt;.xml", e.g. "EN_catalog.xml", and holds one child element per
    /// constant under the root. A "constants_&lt;module&gt;.txt" guide in the same folder lists the
    /// constants of each module.
    /// </summary>
    public static class CLanguageConfig
    {
        /// <summary>
        /// Resolved once from the working directory at first use, so a later change of current
        /// directory does not move the folder.
        /// </summary>
        static string strFolder = Directory.GetCurrentDirectory() + "\\View\\Languages\\";
        // Leer el valor de la constante:
        public static string cargarValor(string strNombreArchivo, string strPrefix, string strConstant)
        {
            List<string> value = new List<string>();

            //Cargar el archivo XML de idioma y leer los valores
            try  {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(strFolder + strPrefix + "_" + strNombreArchivo + ".xml");
                XmlElement root = xmlDoc.DocumentElement;
                // If the tag is absent, the indexer yields null and InnerText throws; the catch
                // below then turns that into an empty text. When a tag occurs more than once, only
                // the first counts.
                XmlNode productRef = xmlDoc.DocumentElement.GetElementsByTagName(strConstant)[0];
                if (productRef.InnerText != null) {
                    return productRef.InnerText;
                }
                return "";
            }
            catch (Exception ) { 
                // Failures are logged and answered with "", so the screens show blank text rather
                // than an error.
                ValvaVan.Controller.Generics.CAppLogAndDebug.writeLine("No se encuenta la constante " + strConstant + " . Se ignorará su traducción", true, true);
                return ""; 
            }
        }

        // Guardar el valor de la constante:
        public static bool guardarValor(string strNombreArchivo, string strPrefix, string strConstant, String strValue)
        {
            List<string> value = new List<string>();

            //Cargar el archivo XML de idioma y escribir los valores
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(strFolder + strPrefix + "_" + strNombreArchivo + ".xml");
                XmlElement root = xmlDoc.DocumentElement;
                XmlNode productRef = xmlDoc.DocumentElement.GetElementsByTagName(strConstant)[0];
                productRef.InnerText = strValue;

                //Salvar el archivo
                XmlTextWriter writer = new XmlTextWriter(strFolder + strPrefix + "_" + strNombreArchivo + ".xml", System.Text.Encoding.UTF8);
                xmlDoc.WriteTo(writer);
                writer.Close();
                return true;
            }
            catch (Exception){ return false; }
        }

        // Lee las constantes de un solo idioma
        public static List<string> cargarConstantes(string strNombreArchivo, string strPrefix)
        {
            List<string> value = new List<string>();

            //Cargar el archivo XML de idioma y leer los valores
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(strFolder + strPrefix + "_" + strNombreArchivo + ".xml");
                XmlElement root = xmlDoc.DocumentElement;
                foreach (XmlNode product in xmlDoc.DocumentElement.ChildNodes) {
                    value.Add(product.Name);
                }
                return value;
            }
            catch (Exception){ return value; }
        }

        //Carga los txt en los que se define qué parte del programa contendrán constantes
        private static List<string> constants() {
            List<string> list = new List<string>();
            if (Directory.Exists(strFolder))
            {
                foreach (string strFile in Directory.GetFiles(strFolder))
                {
                    if (strFile.Contains("constants_")) {
                        list.Add(Path.GetFileNameWithoutExtension(strFile));
                    }
                }
            }
            return list;
        }

        // Busca los idiomas existentes
        public static List<string> Languages()
        {
            List<string> list = new List<string>();
            if (Directory.Exists(strFolder))
            {
                foreach (string strFile in Directory.GetFiles(strFolder))
                {
                    // Any file whose path does not contain "constants_", the guide .txt files
                    // included, is loaded as XML here.
                    if (!strFile.Contains("constants_")) {
                        //Cargar el archivo XML de idioma
                        XmlDocument xmlDoc = new XmlDocument();
                        xmlDoc.XmlResolver = null;
                        xmlDoc.Load(strFile);
                        XmlNode Raiz = xmlDoc.DocumentElement;

                        //Leer nombre
                        if (list.Find(X => X.Equals(Raiz.Attributes["name"].Value + "|" + Path.GetFileNameWithoutExtension(strFile).Split('_')[0])) == null) {
                            list.Add(Raiz.Attributes["name"].Value + "|" + Path.GetFileNameWithoutExtension(strFile).Split('_')[0]);
                        }
                    }
                }
            }
            return list;
        }

        // Busca los archivos de un idioma
        public static List<string> Files(string strPrefix)
        {
            List<string> list = new List<string>();
            if (Directory.Exists(strFolder))
            {
                foreach (string strFile in Directory.GetFiles(strFolder))
                {
                    if (strFile.Contains(strPrefix)) {
                        try { list.Add(Path.GetFileNameWithoutExtension(strFile).Split('_')[1]); }
                        catch (Exception) { }
                    }
                }
            }
            return list;
        }

        // Guarda un nuevo idioma y le da estructura
        public static bool nuevoIdioma(string strNombreIdioma, string strPrefix)
        {
            XmlDocument xmlDoc;
            XmlNode Raiz;
            bool value = false;

            //Recorre todas las constantes
            foreach (string strFile in constants())
            {
                try
                {
                    //Borrar y recrear archivo XML de idioma
                    XmlTextWriter writer = new XmlTextWriter(strFolder + strPrefix + "_" + strFile.Replace("constants_", "") + ".xml", System.Text.Encoding.UTF8);
                    writer.Formatting = Formatting.Indented;
                    writer.Indentation = 2;
                    writer.WriteStartDocument(false);
                    writer.WriteStartElement("Lang");
                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                    writer.Close();
                    value = true;

                    //Cargar el archivo XML de idioma
                    xmlDoc = new XmlDocument();
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load(strFolder + strPrefix + "_" + strFile.Replace("constants_", "") + ".xml");
                    Raiz = xmlDoc.DocumentElement;

                    //Crear atributo de nombre de idioma
                    XmlAttribute a = xmlDoc.CreateAttribute("name");
                    a.Value = strNombreIdioma;
                    Raiz.Attributes.Append(a);

                    //Recorrer las letras del txt guía y escribir las constantes en xml
                    StreamReader r = new StreamReader(strFolder + strFile + ".txt");
                    string strLine;
                    while ((strLine = r.ReadLine()) != null)
                    {
                        // Guide line format is name > "text", e.g. Ok > "Accept". Only the part
                        // before the second '>' is kept as the text, and quotes are removed.
                        string[] res = strLine.Split('>');

                        //Si no encuentra el nombre, lo coloca Error
                        if (String.IsNullOrEmpty(res[0])) { res[0] = "Error"; }

                        //Introducir en XML
                        XmlElement productElem = xmlDoc.CreateElement(res[0].Trim());
                        if (res.Length > 1)
                        {
                            productElem.InnerText = res[1].Trim().Replace("\"", "");
                        }
                        else {
                            productElem.InnerText = "Vacio";
                        }
                        // The trailing newline makes each element end its own line in the saved
                        // file.
                        productElem.AppendChild(xmlDoc.CreateWhitespace("\r\n"));
                        Raiz.AppendChild(productElem);
                    }
                    r.Close();

                    //Guardar el archivo XML de idioma
                    writer = new XmlTextWriter(strFolder + strPrefix + "_" + strFile.Replace("constants_", "") + ".xml", System.Text.Encoding.UTF8);
                    xmlDoc.WriteTo(writer);
                    writer.Close();
                }
                catch (Exception) { value = false; }
                if (value == false) { break; }
            }
            return value;
        }

        // Añade una nueva constante
        public static bool nuevaConstante(string strName, string strContent, string strFile) {
            XmlDocument xmlDoc;
            bool value = false;
            
            try
            {              
                //Añadir línea al archivo guía
                StreamWriter writer = File.AppendText(strFolder + "constants_" + strFile + ".txt");
                // The leading newline keeps the entry on its own line even when the guide does not
                // end in one. It also yields the same "name > "text"" format that nuevoIdioma
                // parses.
                writer.Write("\n" + strName + " > \"" + strContent + "\"");
                writer.Close();

                //Leer los idiomas existentes
                foreach (string rlinea in Languages())
                {
                    string lstrIniciales = rlinea.Split('|')[1];

                    //Insertar la constante en cada archivo
                    try
                    {
                        value = true;

                        //Cargar el archivo XML de idioma y leer los valores
                        xmlDoc = new XmlDocument();
                        xmlDoc.XmlResolver = null;
                        xmlDoc.Load(strFolder + lstrIniciales + "_" + strFile + ".xml");
                        XmlElement Root = xmlDoc.DocumentElement;

                        //Escribir elemento
                        XmlElement productElem = xmlDoc.CreateElement(strName);
                        productElem.InnerText = strContent;

                        //Formato
                        productElem.AppendChild(xmlDoc.CreateWhitespace("\r\n"));
                        Root.AppendChild(productElem);

                        //Guardar
                        XmlTextWriter writer2 = new XmlTextWriter(strFolder + lstrIniciales + "_" + strFile + ".xml", System.Text.Encoding.UTF8);
                        xmlDoc.WriteTo(writer2);
                        writer2.Close();
                        value = true;
                    }
                    catch (Exception) { value = false; }
                }
            }
            catch (Exception) { value = false; }
            return value;
        }

        // Recorre el txt y mira las constantes que le faltan a los xml
        public static bool missingConstantsFromFile(string strPrefix) {
            XmlDocument xmlDoc;
            XmlNode Raiz;
            bool value = true;

            //Recorre todas las constantes
            foreach (string strFile in constants())
            {
                try
                {
                    //Cargar el archivo XML de idioma
                    xmlDoc = new XmlDocument();
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load(strFolder + strPrefix + "_" + strFile.Replace("constants_", "") + ".xml");
                    Raiz = xmlDoc.DocumentElement;

                    //Recorrer las letras del txt guía y escribir las constantes en xml
                    StreamReader r = new StreamReader(strFolder + strFile + ".txt");
                    string strLine;
                    while ((strLine = r.ReadLine()) != null)
                    {
                        string[] res = strLine.Split('>');

                        //Leer constante
                        XmlNode productRef = xmlDoc.DocumentElement.GetElementsByTagName(res[0].Trim())[0];

                        //Hacerlo si es null
                        if (productRef == null) {

                            //Si no encuentra el nombre, lo coloca Error
                            if (String.IsNullOrEmpty(res[0])) { res[0] = "Error"; }

                            //Introducir en XML
                            XmlElement productElem = xmlDoc.CreateElement(res[0].Trim());
                            if (res.Length > 1)
                            {
                                productElem.InnerText = res[1].Trim().Replace("\"", "");
                            }
                            else
                            {
                                productElem.InnerText = "Vacio";
                            }
                            productElem.AppendChild(xmlDoc.CreateWhitespace("\r\n"));
                            Raiz.AppendChild(productElem);                           
                        }
                    }
                    r.Close();

                    //Guardar el archivo XML de idioma
                    XmlTextWriter writer = new XmlTextWriter(strFolder + strPrefix + "_" + strFile.Replace("constants_", "") + ".xml", System.Text.Encoding.UTF8);
                    xmlDoc.WriteTo(writer);
                    writer.Close();
                }
                catch (Exception) { value = false; }
            }
            return value;
        }

        // Añade las constantes de otro xml si no presenta alguna constante
        public static bool missingConstantsFromLang(string strPrefix, string strExamplePrefix)
        {
            XmlDocument xmlDoc;
            XmlNode Raiz;
            bool value = true;

            //Recorre todas las constantes
            foreach (string strFile in constants())
            {
                try
                {
                    //Cargar el archivo XML de idioma
                    xmlDoc = new XmlDocument();
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load(strFolder + strPrefix + "_" + strFile.Replace("constants_", "") + ".xml");
                    Raiz = xmlDoc.DocumentElement;

                    //Recorrer las constantes del idioma de ejemplo y escribir las que falten en xml
                    StreamReader r = new StreamReader(strFolder + strFile + ".txt");
                    // cargarConstantes also lists "#whitespace" nodes. CreateElement rejects that
                    // name, so indented example files end this module's pass early.
                    foreach(string strLine in cargarConstantes(strFile.Replace("constants_", ""), strExamplePrefix))
                    {
                        //Leer constante
                        XmlNode productRef = xmlDoc.DocumentElement.GetElementsByTagName(strLine)[0];

                        //Hacerlo si es null
                        if (productRef == null)
                        {
                            //Introducir en XML
                            XmlElement productElem = xmlDoc.CreateElement(strLine);
                            // This reloads the example file once for every missing constant.
                            productElem.InnerText = cargarValor(strFile.Replace("constants_", ""), strExamplePrefix, strLine);
                            productElem.AppendChild(xmlDoc.CreateWhitespace("\r\n"));
                            Raiz.AppendChild(productElem);
                        }
                    }
                    r.Close();

                    //Guardar el archivo XML de idioma
                    XmlTextWriter writer = new XmlTextWriter(strFolder + strPrefix + "_" + strFile.Replace("constants_", "") + ".xml", System.Text.Encoding.UTF8);
                    xmlDoc.WriteTo(writer);
                    writer.Close();
                }
                catch (Exception) { value = false; }
            }
            return value;
        }
    }
}
