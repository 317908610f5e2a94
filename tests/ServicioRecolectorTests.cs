/*
 * Hosts the collector service over WCF inside the test process and checks it through two generated
 * client proxies, one per contract namespace. xUnit builds a single host per class before the
 * first test and closes it after the last, so every test talks to one live service and shares its
 * state. Several tests store a form through one proxy and read it back through the other, proving
 * that both reach the same data. The last tests check each contract's SOAP action naming and that
 * a call to an address with no host surfaces as a WCF communication exception.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ;
using ServidorRecolector;
using Xunit;
using Recolector = EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector;

namespace EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.Tests
{
    /// <summary>The collector service's stand-in, hosted in the test process at the address of the library's client endpoints.</summary>
    public sealed class HostRecolector : IDisposable
    {
        private readonly ServiceHost host;

        public HostRecolector()
        {
            // Passing an instance hosts one service object for all calls, so forms and catalogs
            // stored by one test remain visible to the others. The two arrays are what
            // ValidaUsuarioNitActivoYContribuyenteIce reads back: Formularios.Nit must verify as
            // active, and 4455 must answer differently from 999.
            host = new ServiceHost(new ServicioRecolector(new long[] { Formularios.Nit }, new long[] { 4455 }));
            // Only this one endpoint exists, so both proxies, including the one built from the
            // DDJJ contract, must reach it with matching SOAP actions.
            host.AddServiceEndpoint(typeof(Recolector.RepositorioContrato), new BasicHttpBinding(), new Uri("http://127.0.0.1:18733/Recolector"));
            host.Open();
        }

        public void Dispose()
        {
            // Runs once, after the last test in the class.
            host.Close();
        }
    }

    public class ServicioRecolectorTests : IClassFixture<HostRecolector>
    {
        /// <summary>
        /// xUnit creates a new class instance per test, so each test gets fresh proxies; the
        /// parameterless constructors read their endpoint from configuration.
        /// </summary>
        private readonly Recolector.RepositorioContratoClient cliente = new Recolector.RepositorioContratoClient();
        private readonly RepositorioContratoClient clienteDDJJ = new RepositorioContratoClient();

        /// <summary>
        /// Requesting the fixture ensures the host is open before any proxy call.
        /// </summary>
        public ServicioRecolectorTests(HostRecolector host)
        {
        }

        [Fact]
        public void PingPorAmbosProxies()
        {
            Assert.Equal("Pong", cliente.Ping());
            Assert.Equal("Pong", clienteDDJJ.Ping());
        }

        [Fact]
        public void RegistrarFormularioDaIdsDistintos()
        {
            Assert.NotEqual(cliente.RegistrarFormulario("contenido 1"), cliente.RegistrarFormulario("contenido 2"));
        }

        [Fact]
        public void ConsultaYObtieneUn4115EnteroPorSuAcuse()
        {
            var formulario = Formularios.Nuevo4115();
            // The service returns the new receipt number as text, which has to be parsed.
            long acuse = long.Parse(cliente.ConsultarGuiaTransitoMercaderias(formulario));
            // The stored form carries the assigned receipt, so it is copied onto the local form
            // before the two XML serializations are compared.
            formulario.Cabecera.Acuse = acuse;
            Assert.Equal(Formularios.Xml(formulario), Formularios.Xml(cliente.ObtenerFormulario4115(acuse)));
            Assert.Equal(Formularios.Xml(formulario), Formularios.Xml(clienteDDJJ.ObtenerFormulario4115(acuse)));
            // A receipt that was never registered yields null rather than an exception.
            Assert.Null(cliente.ObtenerFormulario4115(acuse + 1000));
        }

        [Fact]
        public void ConsultaYObtieneUn4116EnteroPorSuAcuse()
        {
            var formulario = Formularios.Nuevo4116();
            // Unlike the 4115 case, the receipt is set before sending, and the service echoes it
            // back as text.
            formulario.Cabecera.Acuse = 987654;
            Assert.Equal("987654", clienteDDJJ.ConsultarGuiaTransporteMercancias(formulario));
            Assert.Equal(Formularios.Xml(formulario), Formularios.Xml(clienteDDJJ.ObtenerFormulario4116(987654)));
            Assert.Equal(Formularios.Xml(formulario), Formularios.Xml(cliente.ObtenerFormulario4116(987654)));
            Assert.Null(clienteDDJJ.ObtenerFormulario4116(123));
        }

        [Fact]
        public void RecepcionarPaqueteDaUnaConfirmacion()
        {
            Assert.NotNull(cliente.RecepcionarPaquete(new Credencial(), new Paquete()));
            Assert.NotNull(clienteDDJJ.RecepcionarPaquete(new Credencial(), new Paquete()));
        }

        [Fact]
        public void ValidaUsuarioNitActivoYContribuyenteIce()
        {
            Assert.True(clienteDDJJ.ValidarUsuario(new Credencial()));
            Assert.True(cliente.VerificarNitActivo(Formularios.Nit));
            Assert.False(clienteDDJJ.VerificarNitActivo(999));
            // Only requires that a listed and an unlisted number give different answers, not which
            // values they are.
            Assert.NotEqual(cliente.ValidarContribuyenteICE(4455), cliente.ValidarContribuyenteICE(999));
        }

        [Fact]
        public void EncriptaYDesencriptaPorElServicio()
        {
            string cifrado = clienteDDJJ.EncriptarTexto("1021234567|9001|SEG-1");
            Assert.NotEqual("1021234567|9001|SEG-1", cifrado);
            Assert.Equal("1021234567|9001|SEG-1", cliente.DesencriptarTexto(cifrado));
        }

        [Fact]
        public void RegistraListaYActualizaElCatalogo()
        {
            // Counted relative to the current size because the shared service may already hold
            // catalogs from other tests.
            int antes = cliente.ObtenerCatalogo(1).Count;
            long id = cliente.RegistrarCatalogo(new CatalogoProducto());
            Assert.Equal(antes + 1, cliente.ObtenerCatalogo(1).Count);
            Assert.NotEqual(id, cliente.RegistrarCatalogo(new CatalogoProducto()));
            var catalogo = new CatalogoProducto();
            // Checks that the by-ref parameter comes back from the service non-null.
            cliente.ActualizarCatalogo(ref catalogo);
            Assert.NotNull(catalogo);
        }

        [Fact]
        public void CadaOperacionDeAmbosProxiesTieneSuAccionEnElEspacioDelServicio()
        {
            foreach (Type contrato in new[] { typeof(Recolector.RepositorioContrato), typeof(RepositorioContrato) })
            {
                var descripcion = ContractDescription.GetContract(contrato);
                Assert.All(descripcion.Operations, operacion =>
                {
                    // The first message of an operation is its request, whose action the service
                    // dispatches on.
                    string accion = operacion.Messages[0].Action;
                    Assert.StartsWith(descripcion.Namespace + ".", accion);
                    Assert.DoesNotContain("..", accion);
                });
            }
        }

        [Fact]
        public void SinServidorFallaConLaExcepcionDeWcf()
        {
            // Nothing listens on this port, so the call fails at the transport level.
            var sinServidor = new RepositorioContratoClient(new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:18734/Recolector"));
            Assert.ThrowsAny<CommunicationException>(() => sinServidor.Ping());
        }
    }
}
