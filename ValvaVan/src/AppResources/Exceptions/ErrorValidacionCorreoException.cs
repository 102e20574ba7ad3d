using ValvaVan.AppResources.Exceptions.Translates;
using System;

namespace ValvaVan.AppResources.Exceptions
{
    /// <summary>
    /// Value/field messages are built in Spanish here, not through CTranslateExceptions; a null
    /// value or field joins as empty text. Field "Email", value "abc" gives: Error en el campo
    /// Email. El valor 'abc' no es un correo electrónico válido
    /// </summary>
    [Serializable]
    class ErrorValidacionCorreoException : Exception
    {
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public ErrorValidacionCorreoException()
            : base(CTranslateExceptions.messageText("EXCEPTION_ERROR_TRANSACCION")) { }

        /// <summary>
        /// Error de correo electrónico erroneo.
        /// </summary>
        /// <param name="strValor">valor erroneo</param>
        /// <param name="strCampo">campo al que se intentó asignar</param>
        public ErrorValidacionCorreoException(string strValor, string strCampo)
            : base("Error en el campo " + strCampo + ". El valor '" + strValor + "' no es un correo electrónico válido")
        { }

        /// <summary>
        /// Error de correo electrónico erroneo o vacío.
        /// </summary>
        /// <param name="strValor">valor erroneo</param>
        /// <param name="strCampo">campo al que se intentó asignar</param>
        /// <param name="blValido">Este parámetro se ignora</param>
        public ErrorValidacionCorreoException(string strValor, string strCampo, bool blValido)
            : base("Error en el campo " + strCampo + ". El valor '" + strValor + "' no es un correo electrónico válido o está vacío.")
        { }

        /// <summary>
        /// Mensaje follows the translated generic text and ": ", so it needs no prefix of its own.
        /// </summary>
        public ErrorValidacionCorreoException(string Mensaje)
            : base(CTranslateExceptions.messageText("EXCEPTION_ERROR_TRANSACCION") + ": " + Mensaje) { }

        /// <summary>
        /// Mensaje is kept as given, with no translated prefix; anidada becomes InnerException.
        /// </summary>
        public ErrorValidacionCorreoException(string Mensaje, Exception anidada)
            : base(Mensaje, anidada) { }
    }
}
