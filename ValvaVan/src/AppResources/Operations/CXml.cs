/*
 * Reads layout values from an XML file in three calls that must run in order. abrirDocumento loads
 * the file and collects the elements named by tipo. getElemento picks a named element inside the
 * first of those as current. The getters then read text from a named element inside the current
 * one.
 */
using System;
using System.Xml;
using System.Drawing;

namespace ValvaVan.AppResources.Operations
{
    class CXml
    {

        private XmlDocument xmlDoc;

        private XmlNodeList xnlElementos;
        private XmlNodeList xnlElementoActual;
        private XmlNodeList xnlPropiedad;

        public CXml()
        {
            xmlDoc = new XmlDocument();
        }


        public void abrirDocumento(string strDocumento, string tipo = "ventana")
        {
            xmlDoc.Load(strDocumento);
            xnlElementos = xmlDoc.GetElementsByTagName(tipo);
        }


        public XmlElement getElemento(string strDocumento)
        {
            xnlElementoActual = ((XmlElement)xnlElementos[0]).GetElementsByTagName(strDocumento);
            // Returns null when no element has the name passed as strDocumento; the getters then
            // throw on the null current element.
            return (XmlElement)xnlElementoActual[0];
        }


        public string getPropiedad(string strPropiedad)
        {
            xnlPropiedad = ((XmlElement)xnlElementoActual[0]).GetElementsByTagName(strPropiedad);
            return xnlPropiedad[0].InnerText;
        }
        public int getPropiedadNumerica(string strPropiedad)
        {
            xnlPropiedad = ((XmlElement)xnlElementoActual[0]).GetElementsByTagName(strPropiedad);
            return Convert.ToInt32(xnlPropiedad[0].InnerText);
        }

        public Color getColor(string strPropiedad)
        {
            xnlPropiedad = ((XmlElement)xnlElementoActual[0]).GetElementsByTagName(strPropiedad);
            // FromHtml accepts a hex form such as #FF0000 or a known color name.
            return ColorTranslator.FromHtml(xnlPropiedad[0].InnerText);
        }

    }
}
