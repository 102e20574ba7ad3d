/*
 * Holds the texts of a dialog for unexpected errors as string constants per language: a heading,
 * an explanatory paragraph, captions for continuing, leaving and reporting, an email prompt,
 * consent and attachment options, and a confirmation after sending a report. Names are a language
 * prefix, then EXC_, then a key. The Spanish and English regions carry the dialog texts, while the
 * Portuguese and French regions define only the heading key.
 */
namespace ValvaVan.View.Excepciones.Translates
{
    /// <summary>
    /// The class is static with only const members, so callers get the values compiled in and
    /// nothing needs initialising.
    /// </summary>
    public static class CExcepcionesNoControladasTranslates
    {
        #region Castellano

        public const string ES_EXC_ALGO_NO_HA_IDO_BIEN = "Vaya... Algo no ha ido bien";
        public const string ES_EXC_SE_HA_PRODUCIDO_UN_ERROR = "Ha ocurrido un problema inesperado en ValvaVan";
        /// <summary>
        /// The + operators join literals at compile time, so the whole message is still one
        /// constant. Each "\n" starts a new line, and each \" puts quotation marks around a button
        /// name. The quoted names are copied wording, not references to ES_EXC_CONTINUAR and the
        /// others, so editing a button constant leaves this paragraph as it is.
        /// </summary>
        public const string ES_EXC_TEXTO_ERROR = "Se ha producido un problema inesperado en la aplicación. Estos problemas pueden estar ocasionados por caídas en la red, problemas temporales de conexión a su servidor o problemas de configuración de la aplicación. En la mayoría de los casos estos problemas desaparecen reiniciando la aplicación."
        + "\n" +
        "Si pulsa sobre \"Continuar trabajando\" la aplicación intentará continuar. Si pulsa sobre \"Salir de la aplicación\" la aplicación se cerrará."
        + "\n" +
        "Si el problema persiste puede reportarnos el error indicando su email de cliente y pulsando sobre \"Reportar este error\". ";

        public const string ES_EXC_CONTINUAR = "Continuar trabajando";
        public const string ES_EXC_SALIR = "Salir del programa";
        public const string ES_EXC_REPORTAR_ERROR = "Reportar error";
        public const string ES_EXC_EMAIL = "Por favor introduzca su email de cliente";
        public const string ES_EXC_DATOS_EXC = "Más información";
        public const string ES_EXC_LOPD = "Doy mi consentimiento para que se envíen datos de carácter técnico a los desarrolladores";
        public const string ES_EXC_CAPTURA_APP = "Enviar también una captura del error (automático)";
        public const string ES_EXC_FICHERO_CONEXION = "Adjuntar fichero de conexión (encriptado)";
        /// <summary>
        /// The message repeats the ES_EXC_LOPD wording inside escaped quotes, so if the consent
        /// text changes, this copy must be edited by hand to match.
        /// </summary>
        public const string ES_EXC_NO_ACEPTADA_LOPD = "Antes de enviar un reporte de error debe marcar \"Doy mi consentimiento para que se envíen datos de carácter técnico a los desarrolladores\"";
        /// <summary>
        /// The text is built the same way as ES_EXC_TEXTO_ERROR, and its second line repeats that
        /// message's sentence about the two buttons word for word.
        /// </summary>
        public const string ES_EXC_REPORTE_ENVIADO_CORRECTAMENTE = "Su reporte ha sido enviado correctamente. En breve recibirá un correo de confirmación en el correo electrónico indicado."
        + "\n" +
        "Si pulsa sobre \"Continuar trabajando\" la aplicación intentará continuar. Si pulsa sobre \"Salir de la aplicación\" la aplicación se cerrará.";


        #endregion

        #region Inglés

        public const string EN_EXC_ALGO_NO_HA_IDO_BIEN = "Oops ... something went wrong";
        public const string EN_EXC_SE_HA_PRODUCIDO_UN_ERROR = "An unexpected error occurred on ValvaVan";
        /// <summary>
        /// The message is built from concatenated literals with "\n" between paragraphs, and the
        /// parts are joined exactly as written with no separator added.
        /// </summary>
        public const string EN_EXC_TEXTO_ERROR = "The application has encounter an unexpected error."
        + "These problems can be caused by network downtime, temporary connection problems or application misconfiguration. Sometimes these problems disappear by restarting the application. "
        + "\n" + "If you click \"Continue working\" the application will try to continue. If you click \"Exit application\" the application will restart."
        + "\n" + "If the problem persists, you can report to us indicating your email client and clicking on \"Report this issue\". ";

        public const string EN_EXC_CONTINUAR = "Continue working";
        public const string EN_EXC_SALIR = "Exit application";
        public const string EN_EXC_REPORTAR_ERROR = "Report this issue";
        public const string EN_EXC_EMAIL = "Please enter your customer email";
        public const string EN_EXC_DATOS_EXC = "More information";
        public const string EN_EXC_LOPD = "I agree that technical data are sent to the application developers.";
        public const string EN_EXC_CAPTURA_APP = "Attach a screen capture (automatic)";
        public const string EN_EXC_FICHERO_CONEXION = "Attach connection file (encrypted)";
        /// <summary>
        /// The message quotes the EN_EXC_LOPD wording without its closing period, so the two
        /// constants must be kept in step by hand.
        /// </summary>
        public const string EN_EXC_NO_ACEPTADA_LOPD = "Before report a issue you need to check \"I agree that technical data are sent to the application developers\"";

        #endregion

        #region Portugues

        /// <summary>
        /// The Portuguese region holds only the heading text.
        /// </summary>
        public const string PT_EXC_ALGO_NO_HA_IDO_BIEN = "Oops ... algo deu errado.";

        #endregion

        #region Francés

        /// <summary>
        /// The French region likewise holds only the heading text.
        /// </summary>
        public const string FR_EXC_ALGO_NO_HA_IDO_BIEN = "Oups ... quelque chose a mal tourné";

        #endregion
    }
}
