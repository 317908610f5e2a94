using System.Collections.Generic;
using EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.EN;

namespace EVRITEC.ZENTALIA.Fiscalizacion.Brilenex
{
    /// <summary>
    /// Representa un estado de registro de formulario.
    /// Incluye la descripción de la tarea y su tipo de estado.
    /// </summary>
    internal struct EstadosFormularios
    {
        /// <summary>
        /// Descripción de la tarea por la que ingresa a éste estado.
        /// </summary>
        public string DescripcionTarea;

        /// <summary>
        /// Estado de registro de formulario.
        /// </summary>
        public Estado Estado;

        /// <summary>
        /// Colección de tareas/trabajos que moverán hacia éste estado y a un respectivo tipo.
        /// </summary>
        public List<Tarea> Tareas;

        /// <summary>
        /// Tipo de estado para mostrar en la bandeja de adquisición.
        /// </summary>
        public string TipoEstado;

        /// <summary>
        /// Constructor con parámetros.
        /// </summary>
        /// <param name="estado">Estado de registro de formulario.</param>
        /// <param name="descripcionTarea">Descripción de la tarea por la que ingresa a éste estado.</param>
        /// <param name="tareas">Colección de tareas/trabajos que moverán hacia éste estado y a un respectivo tipo.</param>
        /// <param name="tipoEstado">Tipo de estado para mostrar en la bandeja de adquisición.</param>
        public EstadosFormularios(Estado estado, string descripcionTarea, List<Tarea> tareas, string tipoEstado)
        {
            // Every field is assigned because a struct constructor must set all fields before it
            // returns; tareas is stored as given, without copying, and may be null.
            this.Estado = estado;
            this.Tareas = tareas;
            this.TipoEstado = tipoEstado;
            this.DescripcionTarea = descripcionTarea;
        }
    }
}
