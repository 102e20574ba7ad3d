using System;

namespace ValvaVan.Model
{
    /// <summary>
    /// Con interfaz para dto comunes para acceder a ellos obtiendo su valor con reflection
    /// </summary>
    public interface ILangDTO
    {
        /// <summary>
        /// The language id is exposed as a String, so implementers keep it in text form like other
        /// ids.
        /// </summary>
        String Id_lang { get; set; }
    }
}
