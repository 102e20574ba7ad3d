using ValvaVan.AppResources.Exceptions.Translates;
using System;

namespace ValvaVan.AppResources.Exceptions
{
    /// <summary>
    /// Excepción lanzada cuando se intenta asignar vacío e intenta
    /// establecer 'Required' como true.
    /// </summary>
    [Serializable]
    class ErrorValidacionVaciaException : Exception
    {
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public ErrorValidacionVaciaException() 
            : base(CTranslateExceptions.messageText("EXCEPTION_ERROR_TRANSACCION")) { }

        /// <summary>
        /// Errores con la propiedad 'Required'.
        /// </summary>
        /// <param name="strValor">Representa el valor asignado (si lo hay)</param>
        /// <param name="strCampo">Nombre del campo en el que se intenta asignar</param>
        public ErrorValidacionVaciaException(string strValor, string strCampo)
            : base("Datos incorrectos. El campo '" + strCampo + "' no puede estar vacío")
        {}

        /// <summary>
        /// Errores con la propiedad 'Required' y valores con números o caracteres especiales.
        /// </summary>
        /// <param name="strValor">Representa el valor asignado (si lo hay)</param>
        /// <param name="strCampo">Nombre del campo en el que se intenta asignar</param>
        /// <param name="blRequired">Este parámetro se ignora</param>
        public ErrorValidacionVaciaException(string strValor, string strCampo, bool blRequired)
            : base("Datos incorrectos en el campo " + strCampo + ". El valor '" + strValor + "' no puede contener números ni caracteres especiales, ni puede estar vacío")
        { }

        /// <summary>
        /// Mensaje de error con contenido personalizado
        /// </summary>
        /// <param name="Mensaje">Mensaje que se añade al texto de error</param>
        public ErrorValidacionVaciaException(string Mensaje) 
            : base(CTranslateExceptions.messageText("EXCEPTION_ERROR_TRANSACCION") + ": " + Mensaje) { }

        /// <summary>
        /// Constructor que acepta una exception anidada.
        /// </summary>
        /// <param name="Mensaje">Mensaje que se mostrará</param>
        /// <param name="anidada">La excepcion anidada</param>
        public ErrorValidacionVaciaException(string Mensaje, Exception anidada)
            : base(Mensaje, anidada) { }
    }
}
