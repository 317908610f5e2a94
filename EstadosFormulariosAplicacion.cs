using System;
using System.Collections.Generic;

namespace EVRITEC.ZENTALIA.Fiscalizacion.Brilenex
{
    /// <summary>
    ///  Enumerado de estados por los que puede pasar un formulario en la aplicacion.
    /// </summary>
    public enum Estado
    {
        /// <summary>
        /// Pendiente
        /// </summary>
        PendientePrimerEnvio,
        /// <summary>
        /// Finalizado para Envío
        /// </summary>
        FinalizadoPrimerEnvio,
        /// <summary>
        /// Generado
        /// </summary>
        GeneradoPrimerEnvio,
        /// <summary>
        /// Envío Realizado
        /// </summary>
        EnviadoPrimerEnvio,
        /// <summary>
        /// Pendiente Primer Sustitutivo
        /// </summary>
        PendientePrimerSustitutivo,
        /// <summary>
        /// Finalizado Primer Sustitutivo
        /// </summary>
        FinalizadoPrimerSustitutivo,
        /// <summary>
        /// Generado Primer Sustitutivo
        /// </summary>
        GeneradoPrimerSustitutivo,
        /// <summary>
        /// Envío Primer Sustitutivo Realizado
        /// </summary>
        EnviadoPrimerSustitutivo,
        /// <summary>
        /// Pendiente Segundo Sustitutivo
        /// </summary>
        PendienteSegundoSustitutivo,
        /// <summary>
        /// Finalizado Segundo Sustitutivo
        /// </summary>
        FinalizadoSegundoSustitutivo,
        /// <summary>
        /// Generado Segundo Sustitutivo
        /// </summary>
        GeneradoSegundoSustitutivo,
        /// <summary>
        /// Envío Segundo Sustitutivo Realizado
        /// </summary>
        EnviadoSegundoSustitutivo,
        /// <summary>
        /// Pendiente Ultimo Sustitutivo
        /// </summary>
        PendienteUltimoSustitutivo,
        /// <summary>
        /// Finalizado Ultimo Sustitutivo
        /// </summary>
        FinalizadoUltimoSustitutivo,
        /// <summary>
        /// Generado Ultimo Sustitutivo
        /// </summary>
        GeneradoUltimoSustitutivo,
        /// <summary>
        /// Envío Ultimo Sustitutivo Realizado
        /// </summary>
        EnviadoUltimoSustitutivo,
        /// <summary>
        /// Archivado
        /// </summary>
        Archivado
    }

    /// <summary>
    /// Enumerado de tareas que se pueden realizar sobre las formularios.
    /// </summary>
    public enum Tarea
    {
        /// <summary>
        /// Ninguna tarea.
        /// </summary>
        Ninguna = 0,
        /// <summary>
        /// Editar formulario.
        /// </summary>
        Editar = 1,
        /// <summary>
        /// Rectificar formulario.
        /// </summary>
        Rectificar = 2,
        /// <summary>
        /// Guardar formulario.
        /// </summary>
        Guardar = 3,
        /// <summary>
        /// Finalizar formulario.
        /// </summary>
        Finalizar = 4,
        /// <summary>
        /// Enviar formulario.
        /// </summary>
        Enviar = 5,
        /// <summary>
        /// Imprimir formulario.
        /// </summary>
        Imprimir = 6,
        /// <summary>
        /// Generar formulario
        /// </summary>
        Generar = 7,
        /// <summary>
        /// Archivar formulario
        /// </summary>
        Archivar = 8,
        /// <summary>
        /// Eliminar formulario
        /// </summary>
        Eliminar = 9,
        /// <summary>
        /// Rectificar formulario por segunda vez
        /// </summary>
        RectificarSegundo = 10,
        /// <summary>
        /// Rectificar formulario por última vez
        /// </summary>
        RectificarUltimo = 11,
        /// <summary>
        /// Editar formulario sustitutivo
        /// </summary>
        EditarSustitutivo = 12
    }

    public static class EstadosFormulariosAplicacion
    {
        private static readonly List<EstadosFormularios> EstadosFormularios;

        /// <summary>
        /// The order of the Add calls below is the transition order used by Siguiente: each state's
        /// next state is the entry added right after it. Reordering, inserting or removing an entry
        /// changes the workflow. For example, EnviadoPrimerEnvio is followed by
        /// PendientePrimerSustitutivo, so a sent form moves into its first replacement.
        /// </summary>
        static EstadosFormulariosAplicacion()
        {
            // ESTADOS PRIMER ENVIO ORIGINAL
            EstadosFormularios = new List<EstadosFormularios>();
            // Only the first state gets "I", Archivado gets "F", and every other state gets "P".
            // Keep this pattern when adding states.
            EstadosFormularios.Add(new EstadosFormularios(Estado.PendientePrimerEnvio, "Pendiente", new List<Tarea>() { Tarea.Editar, Tarea.Eliminar }, "I"));
            EstadosFormularios.Add(new EstadosFormularios(Estado.FinalizadoPrimerEnvio, "Finalizado para Envío", new List<Tarea>() { Tarea.Editar, Tarea.Enviar, Tarea.Imprimir, Tarea.Generar, Tarea.Eliminar }, "P"));
            EstadosFormularios.Add(new EstadosFormularios(Estado.GeneradoPrimerEnvio, "Generado", new List<Tarea>() { Tarea.Enviar, Tarea.Imprimir, Tarea.Generar, Tarea.Eliminar }, "P"));
            EstadosFormularios.Add(new EstadosFormularios(Estado.EnviadoPrimerEnvio, "Envío realizado", new List<Tarea>() { Tarea.Rectificar, Tarea.Imprimir, Tarea.Archivar }, "P"));

            // ESTADOS PRIMER ENVIO SUSTITUTIVO (RECTIFICATORIO)
            EstadosFormularios.Add(new EstadosFormularios(Estado.PendientePrimerSustitutivo, "En Primera Sustitución", new List<Tarea>() { Tarea.EditarSustitutivo, Tarea.Eliminar }, "P"));
            EstadosFormularios.Add(new EstadosFormularios(Estado.FinalizadoPrimerSustitutivo, "Finalizada la Primera Sustitución", new List<Tarea>() { Tarea.EditarSustitutivo, Tarea.Enviar, Tarea.Imprimir, Tarea.Generar, Tarea.Eliminar }, "P"));
            EstadosFormularios.Add(new EstadosFormularios(Estado.GeneradoPrimerSustitutivo, "Generada la Primera Sustitución", new List<Tarea>() { Tarea.Enviar, Tarea.Imprimir, Tarea.Generar, Tarea.Eliminar }, "P"));
            EstadosFormularios.Add(new EstadosFormularios(Estado.EnviadoPrimerSustitutivo, "Envío Primer Sustitutivo Realizado", new List<Tarea>() { Tarea.RectificarSegundo, Tarea.Imprimir, Tarea.Archivar }, "P"));

            // ESTADOS SEGUNDO ENVIO SUSTITUTIVO
            EstadosFormularios.Add(new EstadosFormularios(Estado.PendienteSegundoSustitutivo, "En Segunda Sustitución", new List<Tarea>() { Tarea.EditarSustitutivo, Tarea.Eliminar }, "P"));
            EstadosFormularios.Add(new EstadosFormularios(Estado.FinalizadoSegundoSustitutivo, "Finalizada la Segunda Sustitución", new List<Tarea>() { Tarea.EditarSustitutivo, Tarea.Enviar, Tarea.Imprimir, Tarea.Generar, Tarea.Eliminar }, "P"));
            EstadosFormularios.Add(new EstadosFormularios(Estado.GeneradoSegundoSustitutivo, "Generada la Segunda Sustitución", new List<Tarea>() { Tarea.Enviar, Tarea.Imprimir, Tarea.Generar, Tarea.Eliminar }, "P"));
            EstadosFormularios.Add(new EstadosFormularios(Estado.EnviadoSegundoSustitutivo, "Envío Segundo Sustitutivo Realizado", new List<Tarea>() { Tarea.RectificarUltimo, Tarea.Imprimir, Tarea.Archivar }, "P"));

            // ESTADOS ÚLTIMO ENVIO SUSTITUTIVO
            EstadosFormularios.Add(new EstadosFormularios(Estado.PendienteUltimoSustitutivo, "En Última Sustitución", new List<Tarea>() { Tarea.EditarSustitutivo, Tarea.Eliminar }, "P"));
            EstadosFormularios.Add(new EstadosFormularios(Estado.FinalizadoUltimoSustitutivo, "Finalizada la Última Sustitución", new List<Tarea>() { Tarea.EditarSustitutivo, Tarea.Enviar, Tarea.Imprimir, Tarea.Generar, Tarea.Eliminar }, "P"));
            EstadosFormularios.Add(new EstadosFormularios(Estado.GeneradoUltimoSustitutivo, "Generada la Última Sustitución", new List<Tarea>() { Tarea.Enviar, Tarea.Imprimir, Tarea.Generar, Tarea.Eliminar }, "P"));
            // The last replacement offers no further rectify task, so a form can be replaced at
            // most three times. Its next state is Archivado.
            EstadosFormularios.Add(new EstadosFormularios(Estado.EnviadoUltimoSustitutivo, "Envío Último Sustitutivo Realizado", new List<Tarea>() { Tarea.Imprimir, Tarea.Archivar }, "P"));

            // ESTADO ARCHIVADO
            EstadosFormularios.Add(new EstadosFormularios(Estado.Archivado, "Archivado", new List<Tarea>() { Tarea.Ninguna }, "F"));
        }

        /// <summary>
        /// Obtiene la descripcion de un estado
        /// </summary>
        /// <param name="estado">El estado</param>
        /// <returns>Una cadena con la descripcion del estado</returns>
        public static String DescripcionEstado(Estado estado)
        {
            // A state missing from the table yields an empty string, not an exception.
            String estadoRetorno = String.Empty;
            foreach (EstadosFormularios item in EstadosFormularios)
            {
                if (item.Estado == estado)
                {
                    // DescripcionTarea holds the state's display text, such as "Envío realizado".
                    estadoRetorno = item.DescripcionTarea;
                    break;
                }
            }

            return estadoRetorno;
        }

        /// <summary>
        /// Obtiene la siguiente tarea para cambiar de estado los formularios. Si es el ultimo estado, retorna ese mismo estado.
        /// </summary>
        /// <param name="estado">El estado originario</param>
        /// <returns>El siguiente estado posible</returns>
        public static Estado Siguiente(Estado estado)
        {
            // If the state is absent from the table, or is the last entry, the input state is
            // returned unchanged.
            Estado estadoRetorno = estado;
            int posicion = 0;

            foreach (EstadosFormularios item in EstadosFormularios)
            {
                // The Count - 1 bound stops the last entry from reading past the end of the list.
                // That is why Archivado maps to itself.
                if (item.Estado == estado && posicion < EstadosFormularios.Count - 1)
                {
                    // This uses list position, not enum value, so the table order decides the
                    // result even if the enum is reordered.
                    estadoRetorno = EstadosFormularios[posicion + 1].Estado;
                    break;
                }
                posicion++;
            }

            return estadoRetorno;
        }

        /// <summary>
        /// Obtiene las tareas especificas que se pueden realizar a los formularios en un estado definido
        /// </summary>
        /// <param name="estado">El estado por el que averiguar las tareas posibles</param>
        /// <returns>La lista de tareas</returns>
        public static List<Tarea> Tareas(Estado estado)
        {
            // A state missing from the table yields a list containing only Ninguna, the same as
            // Archivado.
            List<Tarea> tareasRetorno = new List<Tarea>() { Tarea.Ninguna };

            foreach (EstadosFormularios item in EstadosFormularios)
            {
                if (item.Estado == estado)
                {
                    // This returns the list instance stored in the table, not a copy. Adding or
                    // removing items through the result changes the tasks seen by every later call
                    // for that state.
                    tareasRetorno = item.Tareas;
                    break;
                }
            }

            return tareasRetorno;
        }
    }
}
