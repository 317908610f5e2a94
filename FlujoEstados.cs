/*
 * Drives a form through its states with a fixed lookup table built once in the static constructor,
 * keyed by the current Estado and a Tarea. Each round (first send, then first, second and last
 * substitute) moves from Pendiente to Finalizado with Finalizar, to Generado with Generar, and to
 * Enviado with Enviar. Guardar from Finalizado or Generado returns to that round's Pendiente, and
 * from Enviado it opens the next round, except in the last round. Siguiente answers single moves,
 * and EstadosEmisores scans the keys to find which states accept a task.
 */
using System;
using System.Collections.Generic;

using EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.CP;

namespace EVRITEC.ZENTALIA.Fiscalizacion.Brilenex
{
    /// <summary>
    /// There is no Equals or GetHashCode override, so dictionary lookups rely on ValueType's
    /// default comparison of both fields; adding a field would change which keys match.
    /// </summary>
    internal struct ClaveEstado
    {
        #region Propiedades

        Estado estado;
        public Estado Estado
        {
            get { return estado; }
            set { estado = value; }
        }
        Tarea tarea;
        public Tarea Tarea
        {
            get { return tarea; }
            set { tarea = value; }
        }

        #endregion

        #region Constructores

        /// <summary>
        /// The call to this() zero-initializes the backing fields, which the struct needs before it
        /// may call its own property setters.
        /// </summary>
        public ClaveEstado(Estado estado, Tarea tarea)
            : this()
        {
            this.Estado = estado;
            this.Tarea = tarea;
        }

        #endregion
    }

    public static class FlujoEstados
    {
        /// <summary>
        /// After the static constructor fills it, this class only reads it.
        /// </summary>
        static readonly Dictionary<ClaveEstado, Estado> Flujo;
        static FlujoEstados()
        {
            // The collection initializer calls Add, so a duplicated key would throw inside the
            // static constructor and leave the whole type unusable. For example,
            // EnviadoPrimerEnvio with Guardar leads to PendientePrimerSustitutivo.
            // EnviadoUltimoSustitutivo with Guardar maps to itself, so the last round never
            // reopens. Archivado appears as a target only, never as a source.
            Flujo = new Dictionary<ClaveEstado, Estado>
            {
                {new ClaveEstado(Estado.PendientePrimerEnvio,Tarea.Guardar),Estado.PendientePrimerEnvio},
                {new ClaveEstado(Estado.PendientePrimerEnvio,Tarea.Finalizar),Estado.FinalizadoPrimerEnvio},
                {new ClaveEstado(Estado.FinalizadoPrimerEnvio,Tarea.Guardar),Estado.PendientePrimerEnvio},
                {new ClaveEstado(Estado.FinalizadoPrimerEnvio,Tarea.Generar),Estado.GeneradoPrimerEnvio},
                {new ClaveEstado(Estado.FinalizadoPrimerEnvio,Tarea.Enviar),Estado.EnviadoPrimerEnvio},
                {new ClaveEstado(Estado.GeneradoPrimerEnvio,Tarea.Enviar),Estado.EnviadoPrimerEnvio},
                {new ClaveEstado(Estado.GeneradoPrimerEnvio,Tarea.Guardar),Estado.PendientePrimerEnvio},
                {new ClaveEstado(Estado.GeneradoPrimerEnvio,Tarea.Generar),Estado.GeneradoPrimerEnvio},
                {new ClaveEstado(Estado.EnviadoPrimerEnvio,Tarea.Guardar),Estado.PendientePrimerSustitutivo},
                {new ClaveEstado(Estado.EnviadoPrimerEnvio,Tarea.Archivar),Estado.Archivado},
                {new ClaveEstado(Estado.PendientePrimerSustitutivo,Tarea.Guardar),Estado.PendientePrimerSustitutivo},
                {new ClaveEstado(Estado.PendientePrimerSustitutivo,Tarea.Finalizar),Estado.FinalizadoPrimerSustitutivo},
                {new ClaveEstado(Estado.FinalizadoPrimerSustitutivo,Tarea.Guardar),Estado.PendientePrimerSustitutivo},
                {new ClaveEstado(Estado.FinalizadoPrimerSustitutivo,Tarea.Generar),Estado.GeneradoPrimerSustitutivo},
                {new ClaveEstado(Estado.FinalizadoPrimerSustitutivo,Tarea.Enviar),Estado.EnviadoPrimerSustitutivo},
                {new ClaveEstado(Estado.GeneradoPrimerSustitutivo,Tarea.Enviar),Estado.EnviadoPrimerSustitutivo},
                {new ClaveEstado(Estado.GeneradoPrimerSustitutivo,Tarea.Guardar),Estado.PendientePrimerSustitutivo},
                {new ClaveEstado(Estado.GeneradoPrimerSustitutivo,Tarea.Generar),Estado.GeneradoPrimerSustitutivo},
                {new ClaveEstado(Estado.EnviadoPrimerSustitutivo,Tarea.Guardar),Estado.PendienteSegundoSustitutivo},
                {new ClaveEstado(Estado.EnviadoPrimerSustitutivo,Tarea.Archivar),Estado.Archivado},
                {new ClaveEstado(Estado.PendienteSegundoSustitutivo,Tarea.Guardar),Estado.PendienteSegundoSustitutivo},
                {new ClaveEstado(Estado.PendienteSegundoSustitutivo,Tarea.Finalizar),Estado.FinalizadoSegundoSustitutivo},
                {new ClaveEstado(Estado.FinalizadoSegundoSustitutivo,Tarea.Guardar),Estado.PendienteSegundoSustitutivo},
                {new ClaveEstado(Estado.FinalizadoSegundoSustitutivo,Tarea.Generar),Estado.GeneradoSegundoSustitutivo},
                {new ClaveEstado(Estado.FinalizadoSegundoSustitutivo,Tarea.Enviar),Estado.EnviadoSegundoSustitutivo},
                {new ClaveEstado(Estado.GeneradoSegundoSustitutivo,Tarea.Enviar),Estado.EnviadoSegundoSustitutivo},
                {new ClaveEstado(Estado.GeneradoSegundoSustitutivo,Tarea.Guardar),Estado.PendienteSegundoSustitutivo},
                {new ClaveEstado(Estado.GeneradoSegundoSustitutivo,Tarea.Generar),Estado.GeneradoSegundoSustitutivo},
                {new ClaveEstado(Estado.EnviadoSegundoSustitutivo,Tarea.Guardar),Estado.PendienteUltimoSustitutivo},               
                {new ClaveEstado(Estado.EnviadoSegundoSustitutivo,Tarea.Archivar),Estado.Archivado},
                {new ClaveEstado(Estado.PendienteUltimoSustitutivo,Tarea.Guardar),Estado.PendienteUltimoSustitutivo},
                {new ClaveEstado(Estado.PendienteUltimoSustitutivo,Tarea.Finalizar),Estado.FinalizadoUltimoSustitutivo},
                {new ClaveEstado(Estado.FinalizadoUltimoSustitutivo,Tarea.Guardar),Estado.PendienteUltimoSustitutivo},                
                {new ClaveEstado(Estado.FinalizadoUltimoSustitutivo,Tarea.Generar),Estado.GeneradoUltimoSustitutivo},
                {new ClaveEstado(Estado.FinalizadoUltimoSustitutivo,Tarea.Enviar),Estado.EnviadoUltimoSustitutivo},                
                {new ClaveEstado(Estado.GeneradoUltimoSustitutivo,Tarea.Enviar),Estado.EnviadoUltimoSustitutivo},                
                {new ClaveEstado(Estado.GeneradoUltimoSustitutivo,Tarea.Guardar),Estado.PendienteUltimoSustitutivo},                
                {new ClaveEstado(Estado.GeneradoUltimoSustitutivo,Tarea.Generar),Estado.GeneradoUltimoSustitutivo},
                {new ClaveEstado(Estado.EnviadoUltimoSustitutivo,Tarea.Guardar),Estado.EnviadoUltimoSustitutivo},
                {new ClaveEstado(Estado.EnviadoUltimoSustitutivo,Tarea.Archivar),Estado.Archivado},
            };
        }
        /// <summary>
        /// Returns the mapped state, or the unchanged estado when the pair is absent. For example,
        /// Archivado with any task stays Archivado, and PendientePrimerEnvio with Enviar stays
        /// PendientePrimerEnvio. This means a caller cannot tell an unlisted move from a self-loop
        /// such as Guardar on a Pendiente state.
        /// </summary>
        public static Estado Siguiente(Estado estado, Tarea tarea)
        {
            ClaveEstado clave = new ClaveEstado(estado, tarea);
            return Flujo.ContainsKey(clave) ? Flujo[clave] : estado;
        }

        /// <summary>
        /// Returns every distinct source state that has an entry for tarea. Archivar yields the
        /// four Enviado states, and Finalizar yields the four Pendiente states. Guardar yields all
        /// 16 non-archived states, including EnviadoUltimoSustitutivo, where the move leaves the
        /// state unchanged.
        /// </summary>
        public static Estado[] EstadosEmisores(Tarea tarea)
        {
            List<Estado> ret = new List<Estado>();
            // The order of the result follows the dictionary's enumeration order, not the order in
            // which the entries were written.
            foreach (KeyValuePair<ClaveEstado, Estado> kvp in Flujo)
            {
                ClaveEstado clave = kvp.Key;
                if (clave.Tarea == tarea)
                {
                    if (!ret.Contains(clave.Estado))
                        ret.Add(clave.Estado);
                }
            }

            // Returns a new array, which is empty when no entry uses tarea.
            return ret.ToArray();
        }
    }
}
