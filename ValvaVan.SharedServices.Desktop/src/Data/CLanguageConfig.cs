/*
 * Manages translation files in one folder: XML files named <prefix>_<group>.xml hold one
 * language's values for one group, and files whose names contain "constants_" list each group's
 * constants as lines of the form Name > "Value". Every method builds its paths by concatenating
 * strFolder, the prefix, an underscore and the group name. Languages and Files read only file
 * names and root attributes, while cargarValor and cargarConstantes read one XML file.
 * guardarValor, nuevaConstante, nuevoIdioma and the two missingConstants methods load a file,
 * change the XmlDocument in memory and rewrite the whole file. The only shared state is strFolder,
 * and each call reopens the files it needs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace ValvaVan.SharedServices.Desktop.Data
{
    public class CLanguageConfig
    {
        // Variables
        private string strFolder = Directory.GetCurrentDirectory() + @"\View\Languages\";

        // Constructores
        public CLanguageConfig()
        {

        }

        /// <summary>
        /// Constructor de la clase CLanguageConfig que define el path del traductor
        /// </summary>
        /// <param name="Folder">Carpeta que alberga los traductores</param>
        public CLanguageConfig(string Folder)
        {
            // Folder is prepended to file names with no separator added, so it must end with a
            // backslash, as the default path does.
            this.strFolder = Folder;
        }

        /// <summary>
        /// : Devolvemos la traducción de una constante
        /// </summary>
        /// <param name="strNombreArchivo">Archivo desde el cual recoger el valor</param>
        /// <param name="strConstant">Constante a buscar dentro del archivo</param>
        /// <returns>El valor de la constante en función del archivo, que se creara una vez se llama al metodo</returns>
        public string cargarValor(string strNombreArchivo, string strPrefix, string strConstant)
        {
            List<string> lstResult = new List<string>();
            try
            {
                XmlDocument documentoLenguaje = new XmlDocument();
                // A null resolver stops the loaded file from fetching external DTDs or entities,
                // and every load in this class sets it the same way.
                documentoLenguaje.XmlResolver = null;
                //Localizamos el archivo
                documentoLenguaje.Load(strFolder + strPrefix + "_" + strNombreArchivo + ".xml");
                //Leemos el contenido
                XmlNode Raiz = documentoLenguaje.DocumentElement;
                // GetElementsByTagName searches the whole document in document order, so if a name
                // appears twice the first element wins. Its indexer gives null rather than
                // throwing when nothing matches.
                XmlNode vRaiz = documentoLenguaje.DocumentElement.GetElementsByTagName(strConstant)[0];
                if (vRaiz != null)
                {
                    // Example: with <Lang><Saludo>Hola</Saludo></Lang> in strFolder +
                    // "es_client.xml", cargarValor("client", "es", "Saludo") returns "Hola".
                    return vRaiz.InnerText;
                }
                // The same "Error" string comes back for a missing constant and for a file that is
                // absent or not valid XML, so a caller cannot tell these apart from a stored value
                // of "Error".
                return "Error";
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        /// <summary>
        /// Actualiza una constante en el archivo indicado de los lenguajes
        /// </summary>
        /// <param name="strNombreArchivo">Archivo en el que buscar las constantes</param>
        /// <param name="strConstant">Constante en la que guardar el valor</param>
        /// <param name="strValue">Valor que guardar en la constante</param>
        /// <returns>La respuesta del metodo</returns>
        public bool guardarValor(string strNombreArchivo, string strPrefix, string strConstant, string strValue)
        {
            List<string> lstResult = new List<string>();
            try
            {
                XmlDocument documento = new XmlDocument();
                documento.XmlResolver = null;
                //Localizamos el archivo
                documento.Load(strFolder + strPrefix + "_" + strNombreArchivo + ".xml");
                //Leemos el contenido
                XmlNode Raiz = documento.DocumentElement;
                XmlNode vRaiz = documento.DocumentElement.GetElementsByTagName(strConstant)[0];
                // When the constant does not exist, vRaiz is null and this assignment throws. The
                // catch then returns false, and the file stays untouched because nothing has been
                // written yet.
                vRaiz.InnerText = strValue;
                // Load has already read the whole file, so the writer can overwrite the same path;
                // the full document is written back as UTF-8.
                XmlTextWriter doc = new XmlTextWriter(strFolder + strPrefix + "_" + strNombreArchivo + ".xml", System.Text.Encoding.UTF8);
                documento.WriteTo(doc);
                doc.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Función que carga todas las constantes que des de un mismo archivo
        /// </summary>
        /// <param name="strNombreArchivo">Archivo del que se leeran las copnstantes</param>
        /// <returns>Listado con todas las constantes</returns>
        public List<string> cargarConstantes(string strNombreArchivo, string strPrefix)
        {
            List<string> strList = new List<string>();
            try
            {
                XmlDocument documentoLenguaje = new XmlDocument();
                documentoLenguaje.XmlResolver = null;
                //Localizamos el archivo
                documentoLenguaje.Load(strFolder + strPrefix + "_" + strNombreArchivo + ".xml");
                //Leemos el contenido
                XmlNode Raiz = documentoLenguaje.DocumentElement;
                // Only direct children of the root are listed, by node name and in file order.
                foreach (XmlNode xNodo in documentoLenguaje.DocumentElement.ChildNodes)
                {
                    strList.Add(xNodo.Name);
                }
                return strList;
            }
            catch (Exception)
            {
                // If the file is missing or not valid XML, the exception comes from Load before
                // the loop, so the list returned is empty.
                return strList;
            }
        }


        /// <summary>
        /// Devuelve el nombre de todos archivos que contienen las constantes donde se guardan todas las constantes en formato TXT
        /// </summary>
        /// <returns>Listado con el nombre de todos los ficheros</returns>
        private List<string> constants()
        {
            List<string> strList = new List<string>();
            if (Directory.Exists(strFolder))
            {
                foreach (string strRuta in Directory.GetFiles(strFolder))
                {
                    // The test looks at the whole path rather than only the file name, and it
                    // ignores the extension. Names come back without their extension, e.g.
                    // constants_client for constants_client.txt.
                    if (strRuta.Contains("constants_"))
                    {
                        strList.Add(System.IO.Path.GetFileNameWithoutExtension(strRuta));
                    }
                }
            }
            return strList;
        }

        /// <summary>
        /// Devuelve todos los idiomas existentes y no se repiten
        /// </summary>
        /// <returns>Listado de idiomas existentes</returns>
        public List<string> Languages()
        {
            List<string> strList = new List<string>();

            if (Directory.Exists(strFolder))
            {
                foreach (string strFile in Directory.GetFiles(strFolder))
                {
                    // Every file without "constants_" in its path is loaded as XML here, outside
                    // any try. A file that fails to load, or whose root has no name attribute,
                    // sends the exception to the caller.
                    if (!strFile.Contains("constants_"))
                    {
                        XmlDocument documento = new XmlDocument();
                        documento.XmlResolver = null;
                        documento.Load(strFile);
                        XmlNode Raiz = documento.DocumentElement;
                        // Each entry is the root's name attribute, a pipe, and the file-name text
                        // before the first underscore. For example, es_client.xml with
                        // name="Español" gives "Español|es". Other group files of the same
                        // language give the same entry, and this Find check keeps only one copy.
                        if (strList.Find(X => X.Equals(Raiz.Attributes["name"].Value + "|" + Path.GetFileNameWithoutExtension(strFile).Split('_')[0])) == null)
                        {
                            strList.Add(Raiz.Attributes["name"].Value + "|" + Path.GetFileNameWithoutExtension(strFile).Split('_')[0]);
                        }
                    }
                }
            }
            return strList;
        }

        public List<string> Files(string strPrefix)
        {
            //Donde se guardaran los archivos
            List<string> listado = new List<string>();
            //Si la ruta existe
            if (Directory.Exists(strFolder))
            {
                foreach (string strFile in Directory.GetFiles(strFolder))
                {
                    // The prefix may match anywhere in the full path. The returned part lies
                    // between the first and second underscores, e.g. "client" for es_client.xml. A
                    // name with no underscore throws on index 1, and the empty catch skips it.
                    if (strFile.Contains(strPrefix))
                    {
                        try
                        {
                            listado.Add(Path.GetFileNameWithoutExtension(strFile).Split('_')[1]);
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
            }
            return listado;
        }

        public bool nuevoIdioma(string strNombreIdioma, string strPrefix)
        {
            bool result = false;
            // One XML file is created per group. When there are no constants files the loop never
            // runs and the method returns false.
            foreach (string strConstant in constants())
            {
                try
                {
                    // The constants_ part is removed from the group name, so constants_client
                    // becomes <prefix>_client.xml, created or overwritten with an empty Lang root.
                    XmlTextWriter doc = new XmlTextWriter(strFolder + strPrefix + "_" + strConstant.Replace("constants_", "") + ".xml", System.Text.Encoding.UTF8);
                    doc.Formatting = Formatting.Indented;
                    doc.Indentation = 2;
                    doc.WriteStartDocument(false);
                    doc.WriteStartElement("Lang");
                    doc.WriteEndElement();
                    doc.WriteEndDocument();
                    doc.Close();
                    result = true;
                    //Xml
                    XmlDocument documento = new XmlDocument();
                    documento.XmlResolver = null;
                    // The new skeleton is reloaded so the name attribute and the elements can be
                    // added through the DOM before the file is written again.
                    documento.Load(strFolder + strPrefix + "_" + strConstant.Replace("constants_", "") + ".xml");
                    XmlNode Raiz = documento.DocumentElement;
                    XmlAttribute att = documento.CreateAttribute("name");
                    att.Value = strNombreIdioma;
                    Raiz.Attributes.Append(att);
                    //Leemos el contenido
                    StreamReader objReader = new StreamReader(strFolder + strConstant + ".txt");
                    string sLine;
                    while ((sLine = objReader.ReadLine()) != null)
                    {
                        // A line such as Saludo > "Hola" splits into "Saludo " and " "Hola"". The
                        // trimmed first part becomes the element name, and the second part,
                        // trimmed and stripped of quotes, becomes its text. Text after a second
                        // '>' is dropped.
                        string[] strLine = sLine.Split('>');
                        // An empty line becomes an element named Error with the text Vacio. The
                        // first line of a file that nuevaConstante started with its leading "\n"
                        // is one such case.
                        if (String.IsNullOrEmpty(strLine[0]))
                        {
                            strLine[0] = "Error";
                        }
                        XmlElement xNodo = documento.CreateElement(strLine[0].Trim());
                        if (strLine.Length > 1)
                        {
                            xNodo.InnerText = strLine[1].Trim().Replace("\"", "");
                        }
                        else
                        {
                            xNodo.InnerText = "Vacio";
                        }
                        // The line-break node after the text puts each closing tag on its own line
                        // in the saved file.
                        xNodo.AppendChild(documento.CreateWhitespace("\r\n"));
                        Raiz.AppendChild(xNodo);
                    }
                    objReader.Close();
                    doc = new XmlTextWriter(strFolder + strPrefix + "_" + strConstant.Replace("constants_", "") + ".xml", System.Text.Encoding.UTF8);
                    documento.WriteTo(doc);
                    doc.Close();
                }
                catch (Exception)
                {
                    result = false;
                }
                // The first failing group stops the loop, so later groups get no file and the
                // method returns false.
                if (result == false)
                {
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// : Metodo que se encarga de incluir una constante.
        /// </summary>
        /// <param name="strName">Nombre a asignar</param>
        /// <param name="strContent">Contenido que se incluirá</param>
        /// <returns>La respuesta del metodo</returns>
        public bool nuevaConstante(string strName, string strContent, string strFile)
        {
            bool result = false;
            try
            {
                // The constant is first appended to the group's text file, on a new line in the
                // Name > "Content" format that nuevoIdioma and missingConstantsFromFile parse.
                StreamWriter objStreamWriter = File.AppendText(strFolder + "constants_" + strFile + ".txt");
                objStreamWriter.Write("\n" + strName + " > \"" + strContent + "\"");
                objStreamWriter.Close();

                //Comprovar existencia del fichero
                foreach (string strIdiomaComplete in this.Languages())
                {
                    // The language prefix is taken from the part after the pipe in the
                    // "name|prefix" entries that Languages builds.
                    string strIdioma = strIdiomaComplete.Split('|')[1];
                    try
                    {
                        // result is overwritten for each language, so the returned value shows
                        // only the last language processed. It stays false when no language files
                        // exist, even though the text file has already been appended to.
                        result = true;
                        XmlDocument documento = new XmlDocument();
                        documento.XmlResolver = null;
                        documento.Load(strFolder + strIdioma + "_" + strFile + ".xml");
                        XmlNode Raiz = documento.DocumentElement;
                        XmlElement xNodo = documento.CreateElement(strName);
                        // Every language receives the same untranslated content. Adding a name
                        // that already exists creates a second element, and cargarValor still
                        // returns the first one.
                        xNodo.InnerText = strContent;
                        xNodo.AppendChild(documento.CreateWhitespace("\r\n"));
                        Raiz.AppendChild(xNodo);
                        XmlTextWriter doc = new XmlTextWriter(strFolder + strIdioma + "_" + strFile + ".xml", System.Text.Encoding.UTF8);
                        documento.WriteTo(doc);
                        doc.Close();
                        result = true;
                    }
                    catch (Exception)
                    {
                        result = false;
                    }
                }
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        public bool missingConstantsFromFile(string strPrefix)
        {
            bool result = true;
            // A failing group sets false, but unlike nuevoIdioma the loop carries on with the
            // other groups. With no groups the result stays true.
            foreach (string strConstant in constants())
            {
                try
                {
                    XmlDocument documento = new XmlDocument();
                    documento.XmlResolver = null;
                    documento.Load(strFolder + strPrefix + "_" + strConstant.Replace("constants_", "") + ".xml");
                    XmlNode Raiz = documento.DocumentElement;
                    //Leemos el contenido
                    StreamReader objReader = new StreamReader(strFolder + strConstant + ".txt");
                    string sLine;
                    while ((sLine = objReader.ReadLine()) != null)
                    {
                        string[] strLine = sLine.Split('>');
                        // Elements that already exist under the trimmed name are left as they are.
                        // Translated values are kept, and only absent constants are added with the
                        // text file's default value.
                        XmlNode xSelect = documento.DocumentElement.GetElementsByTagName(strLine[0].Trim())[0];
                        if (xSelect == null)
                        {
                            if (String.IsNullOrEmpty(strLine[0]))
                            {
                                strLine[0] = "Error";
                            }
                            XmlElement xNodo = documento.CreateElement(strLine[0].Trim());
                            if (strLine.Length > 1)
                            {
                                xNodo.InnerText = strLine[1].Trim().Replace("\"", "");
                            }
                            else
                            {
                                xNodo.InnerText = "Vacio";
                            }
                            xNodo.AppendChild(documento.CreateWhitespace("\r\n"));
                            Raiz.AppendChild(xNodo);
                        }
                    }
                    objReader.Close();
                    XmlTextWriter doc = new XmlTextWriter(strFolder + strPrefix + "_" + strConstant.Replace("constants_", "") + ".xml", System.Text.Encoding.UTF8);
                    documento.WriteTo(doc);
                    doc.Close();
                }
                catch (Exception)
                {
                    result = false;
                }
            }
            return result;
        }

        public bool missingConstantsFromLang(string strPrefix, string strExamplePrefix)
        {
            bool result = true;
            foreach (string strConstant in constants())
            {
                try
                {
                    XmlDocument documento = new XmlDocument();
                    documento.XmlResolver = null;
                    documento.Load(strFolder + strPrefix + "_" + strConstant.Replace("constants_", "") + ".xml");
                    XmlNode Raiz = documento.DocumentElement;
                    //Leemos el contenido
                    StreamReader objReader = new StreamReader(strFolder + strConstant + ".txt");
                    // Names come from the example language's file for the same group, and each
                    // missing one is added with the example's current value. cargarValor reloads
                    // that file once per constant. If the example file cannot be loaded, the list
                    // is empty and nothing is added.
                    foreach (string strConstantElement in cargarConstantes(strConstant.Replace("constants_", ""), strExamplePrefix))
                    {
                        XmlNode xSelect = documento.DocumentElement.GetElementsByTagName(strConstantElement)[0];
                        if (xSelect == null)
                        {
                            XmlElement xNodo = documento.CreateElement(strConstantElement);
                            // When the value lookup fails for a name, the inserted text is
                            // "Error".
                            xNodo.InnerText = cargarValor(strConstant.Replace("constants_", ""), strExamplePrefix, strConstantElement);
                            xNodo.AppendChild(documento.CreateWhitespace("\r\n"));
                            Raiz.AppendChild(xNodo);
                        }
                    }
                    objReader.Close();
                    XmlTextWriter doc = new XmlTextWriter(strFolder + strPrefix + "_" + strConstant.Replace("constants_", "") + ".xml", System.Text.Encoding.UTF8);
                    documento.WriteTo(doc);
                    doc.Close();
                }
                catch (Exception)
                {
                    // A target file that cannot be loaded or written sets false, and the loop
                    // moves on to the next group.
                    result = false;
                }
            }
            return result;
        }
    }
}
