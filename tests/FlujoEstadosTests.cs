/*
 * Checks the form state rules. Each row of the theory gives a state, a task and the state that
 * FlujoEstados.Siguiente should return. The facts check which states Archivar can start from and
 * the description, next state and tasks that EstadosFormulariosAplicacion gives for a state.
 */
using System.Linq;
using Xunit;

namespace EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.Tests
{
    public class FlujoEstadosTests
    {
        /// <summary>
        /// The first three rows are transitions in the table. The last three are pairs that are not
        /// in it, and for those the state must come back unchanged, even for the last substitute
        /// and for Archivado.
        /// </summary>
        [Theory]
        [InlineData(Estado.PendientePrimerEnvio, Tarea.Finalizar, Estado.FinalizadoPrimerEnvio)]
        [InlineData(Estado.FinalizadoPrimerEnvio, Tarea.Enviar, Estado.EnviadoPrimerEnvio)]
        [InlineData(Estado.EnviadoPrimerEnvio, Tarea.Guardar, Estado.PendientePrimerSustitutivo)]
        [InlineData(Estado.EnviadoUltimoSustitutivo, Tarea.Guardar, Estado.EnviadoUltimoSustitutivo)]
        [InlineData(Estado.PendientePrimerEnvio, Tarea.Enviar, Estado.PendientePrimerEnvio)]
        [InlineData(Estado.Archivado, Tarea.Guardar, Estado.Archivado)]
        public void SiguienteSigueLaTablaYDejaElEstadoSiElParNoEsta(Estado estado, Tarea tarea, Estado esperado)
        {
            Assert.Equal(esperado, FlujoEstados.Siguiente(estado, tarea));
        }

        [Fact]
        public void ArchivarSaleDeLosCuatroEstadosEnviados()
        {
            // The states are sorted by their enum values before the comparison, so the order in
            // which EstadosEmisores returns them does not matter.
            var emisores = FlujoEstados.EstadosEmisores(Tarea.Archivar).OrderBy(e => e).ToArray();
            Assert.Equal(new[] { Estado.EnviadoPrimerEnvio, Estado.EnviadoPrimerSustitutivo, Estado.EnviadoSegundoSustitutivo, Estado.EnviadoUltimoSustitutivo }, emisores);
            // No state can lead to Imprimir, so the result is empty.
            Assert.Empty(FlujoEstados.EstadosEmisores(Tarea.Imprimir));
        }
    }

    public class EstadosFormulariosAplicacionTests
    {
        [Fact]
        public void DescripcionSiguienteYTareasDeUnEstado()
        {
            Assert.Equal("Envío realizado", EstadosFormulariosAplicacion.DescripcionEstado(Estado.EnviadoPrimerEnvio));
            Assert.Equal(Estado.PendientePrimerSustitutivo, EstadosFormulariosAplicacion.Siguiente(Estado.EnviadoPrimerEnvio));
            // Archivado is final: its next state is itself.
            Assert.Equal(Estado.Archivado, EstadosFormulariosAplicacion.Siguiente(Estado.Archivado));
            Assert.Equal(new[] { Tarea.Rectificar, Tarea.Imprimir, Tarea.Archivar }, EstadosFormulariosAplicacion.Tareas(Estado.EnviadoPrimerEnvio).ToArray());
            // The only task listed for an archived form is Ninguna.
            Assert.Equal(new[] { Tarea.Ninguna }, EstadosFormulariosAplicacion.Tareas(Estado.Archivado).ToArray());
        }
    }
}
