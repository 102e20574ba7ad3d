/*
 * Turns a message key into text for the configured language. It joins
 * Settings.Default.strLanguaje, an underscore and the key, reads that CExceptionsTranslates
 * constant by reflection, and returns "ERROR en " followed by the key if the lookup throws.
 */
using ValvaVan.Properties;

namespace ValvaVan.AppResources.Exceptions.Translates
{ 
    static class CTranslateExceptions
    {
        
        public static string messageText(string constante)
        {
            string strMessage = "";
            try {
            strMessage = typeof(CExceptionsTranslates).GetField(Settings.Default.strLanguaje
                    + "_" + constante).GetValue(null).ToString();
            } catch
            {
                strMessage = "ERROR en " + constante;
            }
            return strMessage;
        }
        

    }
}
