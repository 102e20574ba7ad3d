/*
 * Holds fixed UI label text as public compile-time string constants, grouped into four regions
 * whose names carry the prefixes ES_, EN_, PT_ and FR_ over one shared set of suffixes. The class
 * has no methods, fields or state, so there is no call order to respect; callers read the
 * constants directly by name. Because they are declared const, the C# compiler copies each value
 * into every caller at build time, so editing a value here only changes assemblies that are
 * rebuilt against it.
 */
using System.Windows.Forms;
using ValvaVan.Model;
using ValvaVan.ViewModel;


namespace ValvaVan.View.Avanzado.Translates
{
    /// <summary>
    /// Being static, the class cannot be instantiated or inherited and acts only as a namespace for
    /// the constants, so a label is reached as CAvanzadoTranslates.ES_EMP_GUARDAR and never through
    /// an object.
    /// </summary>
    public static class CAvanzadoTranslates
    {
        #region Translates español
        /// <summary>
        /// Each of the four regions declares exactly 26 constants with identical suffixes after the
        /// language prefix, so a label present under ES_ has a same-named counterpart under EN_,
        /// PT_ and FR_. Adding a label therefore means adding one constant to each region to keep
        /// them parallel.
        /// </summary>
        public const string ES_EMP_LISTA_EMPLEADOS = "Empleados";
        public const string ES_EMP_EDICION_AVANZADA = "Editar empleado";
        public const string ES_EMP_NUEVO_EMPLEADO = "Nuevo empleado";
        public const string ES_EMP_RECARGAR = "Recargar";
        public const string ES_EMP_ID = "Id";
        /// <summary>
        /// ES_EMP_NOMBRE and ES_EMP_NOMBRE_INT are separate constants with different text, the
        /// longer "Nombre de empleado" here and the plain "Nombre" below, so each can be changed
        /// without touching the other.
        /// </summary>
        public const string ES_EMP_NOMBRE = "Nombre de empleado";
        public const string ES_EMP_MAIL = "Email";
        public const string ES_EMP_PERFIL = "Perfil de acceso";
        public const string ES_EMP_GUARDAR = "Guardar";
        public const string ES_EMP_ACTIVO = "¿Activo?";
        /// <summary>
        /// ES_EMP_NOMBRE_INT and ES_EMP_NOMBRE_PERFIL currently hold the same text "Nombre", but as
        /// distinct constants a change to one leaves the other unchanged.
        /// </summary>
        public const string ES_EMP_NOMBRE_INT = "Nombre";
        public const string ES_EMP_IDIOMA = "Idioma";
        public const string ES_EMP_CONTRASENA = "Contraseña";
        public const string ES_EMP_TIENDA = "Tiendas";
        public const string ES_EMP_APELLIDOS = "Apellidos";
        /// <summary>
        /// ES_EMP_PERFIL_INT ("Perfil acceso") and ES_EMP_PERFIL ("Perfil de acceso") differ only
        /// by the word "de", so they are not interchangeable when matching on text.
        /// </summary>
        public const string ES_EMP_PERFIL_INT = "Perfil acceso";
        public const string ES_EMP_CREAR_EMPLEADO = "Empleado";
        public const string ES_EMP_EDITAR_PERFIL = "Editar perfil";
        public const string ES_EMP_NUEVO_PERFIL = "Nuevo perfil";
        public const string ES_EMP_LISTA_PERFILES = "Perfiles";
        public const string ES_EMP_NOMBRE_PERFIL = "Nombre";
        public const string ES_EMP_CREAR_PERFIL = "Perfil";
        public const string ES_EMP_PERMISOS = "Permisos";

        /// <summary>
        /// The three constants after the blank line follow the same prefix and suffix pattern as
        /// the ones above; ES_EMP_FUNCIONALIDAD shares its text "Permisos" with ES_EMP_PERMISOS
        /// while staying independently editable.
        /// </summary>
        public const string ES_EMP_FUNCIONALIDAD = "Permisos";
        public const string ES_EMP_VER = "Ver";
        /// <summary>
        /// The value "Crear/edit" is a short fixed label, and its text is used exactly as written
        /// wherever the constant is referenced.
        /// </summary>
        public const string ES_EMP_CREAR_EDITAR_BORRAR = "Crear/edit";

        #endregion

        #region Translates english
        /// <summary>
        /// The EN_ region repeats the 26 suffixes of the ES_ region in the same order, which lets
        /// the two blocks be compared line by line when a suffix is added or renamed.
        /// </summary>
        public const string EN_EMP_LISTA_EMPLEADOS = "Empleados";
        public const string EN_EMP_EDICION_AVANZADA = "Editar empleado";
        public const string EN_EMP_NUEVO_EMPLEADO = "Nuevo empleado";
        public const string EN_EMP_RECARGAR = "Recargar";
        public const string EN_EMP_ID = "Id";
        public const string EN_EMP_NOMBRE = "Nombre de empleado";
        public const string EN_EMP_MAIL = "Email";
        public const string EN_EMP_PERFIL = "Perfil de acceso";
        public const string EN_EMP_GUARDAR = "Guardar";
        public const string EN_EMP_ACTIVO = "¿Activo?";
        public const string EN_EMP_NOMBRE_INT = "Nombre";
        public const string EN_EMP_IDIOMA = "Idioma";
        public const string EN_EMP_CONTRASENA = "Contraseña";
        public const string EN_EMP_TIENDA = "Tiendas";
        public const string EN_EMP_APELLIDOS = "Apellidos";
        public const string EN_EMP_PERFIL_INT = "Perfil acceso";
        public const string EN_EMP_CREAR_EMPLEADO = "Empleado";
        public const string EN_EMP_EDITAR_PERFIL = "Editar perfil";
        public const string EN_EMP_NUEVO_PERFIL = "Nuevo perfil";
        public const string EN_EMP_LISTA_PERFILES = "Perfiles";
        public const string EN_EMP_NOMBRE_PERFIL = "Nombre";
        public const string EN_EMP_CREAR_PERFIL = "Perfil";
        public const string EN_EMP_PERMISOS = "Permisos";

        public const string EN_EMP_FUNCIONALIDAD = "Permisos";
        public const string EN_EMP_VER = "Ver";
        public const string EN_EMP_CREAR_EDITAR_BORRAR = "Crear/edit";
        #endregion

        #region Translates pt
        /// <summary>
        /// The PT_ region repeats the same 26 suffixes in the same order as the regions above.
        /// </summary>
        public const string PT_EMP_LISTA_EMPLEADOS = "Empleados";
        public const string PT_EMP_EDICION_AVANZADA = "Editar empleado";
        public const string PT_EMP_NUEVO_EMPLEADO = "Nuevo empleado";
        public const string PT_EMP_RECARGAR = "Recargar";
        public const string PT_EMP_ID = "Id";
        public const string PT_EMP_NOMBRE = "Nombre de empleado";
        public const string PT_EMP_MAIL = "Email";
        public const string PT_EMP_PERFIL = "Perfil de acceso";
        public const string PT_EMP_GUARDAR = "Guardar";
        public const string PT_EMP_ACTIVO = "¿Activo?";
        public const string PT_EMP_NOMBRE_INT = "Nombre";
        public const string PT_EMP_IDIOMA = "Idioma";
        public const string PT_EMP_CONTRASENA = "Contraseña";
        public const string PT_EMP_TIENDA = "Tiendas";
        public const string PT_EMP_APELLIDOS = "Apellidos";
        public const string PT_EMP_PERFIL_INT = "Perfil acceso";
        public const string PT_EMP_CREAR_EMPLEADO = "Empleado";
        public const string PT_EMP_EDITAR_PERFIL = "Editar perfil";
        public const string PT_EMP_NUEVO_PERFIL = "Nuevo perfil";
        public const string PT_EMP_LISTA_PERFILES = "Perfiles";
        public const string PT_EMP_NOMBRE_PERFIL = "Nombre";
        public const string PT_EMP_CREAR_PERFIL = "Perfil";
        public const string PT_EMP_PERMISOS = "Permisos";

        public const string PT_EMP_FUNCIONALIDAD = "Permisos";
        public const string PT_EMP_VER = "Ver";
        public const string PT_EMP_CREAR_EDITAR_BORRAR = "Crear/edit";
        #endregion

        #region Translates Fr
        /// <summary>
        /// The FR_ region closes the set with the same 26 suffixes, so every suffix in the class
        /// appears exactly four times, once per prefix.
        /// </summary>
        public const string FR_EMP_LISTA_EMPLEADOS = "Empleados";
        public const string FR_EMP_EDICION_AVANZADA = "Editar empleado";
        public const string FR_EMP_NUEVO_EMPLEADO = "Nuevo empleado";
        public const string FR_EMP_RECARGAR = "Recargar";
        public const string FR_EMP_ID = "Id";
        public const string FR_EMP_NOMBRE = "Nombre de empleado";
        public const string FR_EMP_MAIL = "Email";
        public const string FR_EMP_PERFIL = "Perfil de acceso";
        public const string FR_EMP_GUARDAR = "Guardar";
        public const string FR_EMP_ACTIVO = "¿Activo?";
        public const string FR_EMP_NOMBRE_INT = "Nombre";
        public const string FR_EMP_IDIOMA = "Idioma";
        public const string FR_EMP_CONTRASENA = "Contraseña";
        public const string FR_EMP_TIENDA = "Tiendas";
        public const string FR_EMP_APELLIDOS = "Apellidos";
        public const string FR_EMP_PERFIL_INT = "Perfil acceso";
        public const string FR_EMP_CREAR_EMPLEADO = "Empleado";
        public const string FR_EMP_EDITAR_PERFIL = "Editar perfil";
        public const string FR_EMP_NUEVO_PERFIL = "Nuevo perfil";
        public const string FR_EMP_LISTA_PERFILES = "Perfiles";
        public const string FR_EMP_NOMBRE_PERFIL = "Nombre";
        public const string FR_EMP_CREAR_PERFIL = "Perfil";
        public const string FR_EMP_PERMISOS = "Permisos";

        public const string FR_EMP_FUNCIONALIDAD = "Permisos";
        public const string FR_EMP_VER = "Ver";
        /// <summary>
        /// Since all members are const, renaming or removing any of them here breaks compilation
        /// for code that still references the old name.
        /// </summary>
        public const string FR_EMP_CREAR_EDITAR_BORRAR = "Crear/edit";
        #endregion
    }
}
