namespace EVRITEC.Galileo.General.RecolectorFormularios.AS.Lookup
{
    /// <summary>
    /// Tipo de rectificación de un formulario, guardado como int en CredencialFormulario.EstadoRectificacion.
    /// </summary>
    public enum EstadoRectificacion
    {
        /// <summary>
        /// Formulario original, sin rectificación; es el valor de una credencial nueva.
        /// </summary>
        Ninguno = 0,
        /// <summary>
        /// Rectificación aclaratoria.
        /// </summary>
        Aclaratorio = 1,
        /// <summary>
        /// Rectificación sustitutiva; RepositorioLocal la asigna tras enviar un 4116.
        /// </summary>
        Sustitutivo = 4
    }
}
