// Stand-in for the tax authority's collector web service, which can't be had here. It implements
// the service contract of the library's proxy (002's RepositorioContrato) and does the work from
// what it is sent, kept in memory for as long as it runs: nothing is sent to the tax authority.
// ValidarUsuario stands in for a sign-in service and accepts any credential that is sent.
using System.Collections.Generic;
using System.ServiceModel;
using R = EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector;
using EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ;
using SeguridadDatos;

namespace ServidorRecolector
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class ServicioRecolector : R.RepositorioContrato
    {
        private readonly HashSet<long> nitsActivos;
        private readonly HashSet<long> contribuyentesIce;
        private readonly List<string> formularios = new List<string>();
        private readonly List<Paquete> paquetes = new List<Paquete>();
        private readonly Dictionary<long, Formulario4115> formularios4115 = new Dictionary<long, Formulario4115>();
        private readonly Dictionary<long, Formulario4116> formularios4116 = new Dictionary<long, Formulario4116>();
        private readonly CatalogoProductos catalogos = new CatalogoProductos();
        private readonly CCryptorEngine cifrador = new CCryptorEngine();
        private long ultimoAcuse;

        /// <summary>The registry of active NITs and of ICE taxpayers that the service answers from.</summary>
        public ServicioRecolector(IEnumerable<long> nitsActivos, IEnumerable<long> contribuyentesIce)
        {
            this.nitsActivos = new HashSet<long>(nitsActivos);
            this.contribuyentesIce = new HashSet<long>(contribuyentesIce);
        }

        public RecepcionarPaqueteResponse RecepcionarPaquete(RecepcionarPaqueteRequest request)
        {
            paquetes.Add(request.Paquete);
            return new RecepcionarPaqueteResponse(new ConfirmacionEnvio());
        }

        public R.RegistrarFormularioResponse RegistrarFormulario(RegistrarFormularioRequest request)
        {
            formularios.Add(request.Contenido);
            return new R.RegistrarFormularioResponse(formularios.Count);
        }

        public R.ConsultarGuiaTransitoMercaderiasResponse ConsultarGuiaTransitoMercaderias(R.ConsultarGuiaTransitoMercaderiasRequest request)
        {
            long acuse = Acuse(request.Formulario4115.Cabecera);
            formularios4115[acuse] = request.Formulario4115;
            return new R.ConsultarGuiaTransitoMercaderiasResponse(acuse.ToString());
        }

        public R.ConsultarGuiaTransporteMercanciasResponse ConsultarGuiaTransporteMercancias(R.ConsultarGuiaTransporteMercanciasRequest request)
        {
            long acuse = Acuse(request.Formulario4116.Cabecera);
            formularios4116[acuse] = request.Formulario4116;
            return new R.ConsultarGuiaTransporteMercanciasResponse(acuse.ToString());
        }

        public R.ObtenerFormulario4116Response ObtenerFormulario4116(R.ObtenerFormulario4116Request request)
        {
            Formulario4116 formulario;
            formularios4116.TryGetValue(request.Acuse, out formulario);
            return new R.ObtenerFormulario4116Response(formulario);
        }

        public R.ObtenerFormulario4115Response ObtenerFormulario4115(R.ObtenerFormulario4115Request request)
        {
            Formulario4115 formulario;
            formularios4115.TryGetValue(request.Acuse, out formulario);
            return new R.ObtenerFormulario4115Response(formulario);
        }

        public R.ValidarUsuarioResponse ValidarUsuario(R.ValidarUsuarioRequest request)
        {
            return new R.ValidarUsuarioResponse(request.Credencial != null);
        }

        public R.EncriptarTextoResponse EncriptarTexto(R.EncriptarTextoRequest request)
        {
            return new R.EncriptarTextoResponse(cifrador.Encriptar(request.Texto));
        }

        public R.DesencriptarTextoResponse DesencriptarTexto(R.DesencriptarTextoRequest request)
        {
            return new R.DesencriptarTextoResponse(cifrador.Desencriptar(request.TextoEncriptado));
        }

        public R.VerificarNitActivoResponse VerificarNitActivo(R.VerificarNitActivoRequest request)
        {
            return new R.VerificarNitActivoResponse(nitsActivos.Contains(request.Nit));
        }

        public R.ValidarContribuyenteICEResponse ValidarContribuyenteICE(R.ValidarContribuyenteICERequest request)
        {
            return new R.ValidarContribuyenteICEResponse(contribuyentesIce.Contains(request.ifc) ? 1 : 0);
        }

        public R.ObtenerCatalogoResponse ObtenerCatalogo(R.ObtenerCatalogoRequest request)
        {
            return new R.ObtenerCatalogoResponse(catalogos);
        }

        public R.RegistrarCatalogoResponse RegistrarCatalogo(R.RegistrarCatalogoRequest request)
        {
            catalogos.Add(request.Catalogo);
            return new R.RegistrarCatalogoResponse(catalogos.Count);
        }

        public R.ActualizarCatalogoResponse ActualizarCatalogo(R.ActualizarCatalogoRequest request)
        {
            return new R.ActualizarCatalogoResponse(request.Catalogo);
        }

        public R.PingResponse Ping(R.PingRequest request)
        {
            return new R.PingResponse("Pong");
        }

        /// <summary>The form's acuse, or a new one when it has none.</summary>
        private long Acuse(Cabecera cabecera)
        {
            if (cabecera.Acuse == 0)
                cabecera.Acuse = ++ultimoAcuse;
            return cabecera.Acuse;
        }
    }
}
