/*
 * A serializable data holder with no logic: each public property reads and writes its own private
 * field with no checks, carrying a form's code, its Estado, two dates, order numbers, a file name,
 * a numeric value, two flags and an int for EstadoRectificacion.
 */
using System;

namespace EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.CP
{
    /// <summary>
    /// With [Serializable], serializers that honour the attribute work on the private fields, so
    /// renaming or retyping a field can change the serialized shape.
    /// </summary>
    [Serializable]
    public class CredencialFormulario
    {
        #region Propiedades

        string codigoFormulario;
        public string CodigoFormulario
        {
            get { return codigoFormulario; }
            set { codigoFormulario = value; }
        }
        /// <summary>
        /// This is the same Estado type that FlujoEstados.Siguiente takes and returns, so a state
        /// computed from a Tarea can be stored here.
        /// </summary>
        Estado estado;
        public Estado Estado
        {
            get { return estado; }
            set { estado = value; }
        }
        DateTime fecha;
        public DateTime Fecha
        {
            get { return fecha; }
            set { fecha = value; }
        }
        string nit;
        public string Nit
        {
            get { return nit; }
            set { nit = value; }
        }
        string numeroOrden;
        public string NumeroOrden
        {
            get { return numeroOrden; }
            set { numeroOrden = value; }
        }
        string nombreArchivo;
        public string NombreArchivo
        {
            get { return nombreArchivo; }
            set { nombreArchivo = value; }
        }
        /// <summary>
        /// A long defaults to 0, so an unset value cannot be told apart from an explicit 0.
        /// </summary>
        long numeroAcuse;
        public long NumeroAcuse
        {
            get { return numeroAcuse; }
            set { numeroAcuse = value; }
        }
        string nroOrdenAuxiliar;
        public string NroOrdenAuxiliar
        {
            get { return nroOrdenAuxiliar; }
            set { nroOrdenAuxiliar = value; }
        }
        /// <summary>
        /// This class does not stop ActualizarNroOrden and CrearNroOrden from both being true at
        /// once.
        /// </summary>
        bool actualizarNroOrden;
        public bool ActualizarNroOrden
        {
            get { return actualizarNroOrden; }
            set { actualizarNroOrden = value; }
        }
        bool crearNroOrden;
        public bool CrearNroOrden
        {
            get { return crearNroOrden; }
            set { crearNroOrden = value;}
        }
        int estadoRectificacion;
        public int EstadoRectificacion
        {
            get { return estadoRectificacion; }
            set { estadoRectificacion = value; }
        }
        /// <summary>
        /// Unlike Fecha, which defaults to DateTime.MinValue, this nullable field stays null until
        /// it is assigned.
        /// </summary>
        DateTime? fechaEnvio;
        public DateTime? FechaEnvio
        {
            get { return fechaEnvio; }
            set { fechaEnvio = value; }
        }

        #endregion

    }
}
