using EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ;
namespace EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegistrarFormularioResponse", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    public class RegistrarFormularioResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public long Id;
        
        public RegistrarFormularioResponse() {
        }
        
        public RegistrarFormularioResponse(long Id) {
            this.Id = Id;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConsultarGuiaTransitoMercaderiasRequest", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    public class ConsultarGuiaTransitoMercaderiasRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public Formulario4115 Formulario4115;
        
        public ConsultarGuiaTransitoMercaderiasRequest() {
        }
        
        public ConsultarGuiaTransitoMercaderiasRequest(Formulario4115 Formulario4115) {
            this.Formulario4115 = Formulario4115;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConsultarGuiaTransitoMercaderiasResponse", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    public class ConsultarGuiaTransitoMercaderiasResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public string Resultado;
        
        public ConsultarGuiaTransitoMercaderiasResponse() {
        }
        
        public ConsultarGuiaTransitoMercaderiasResponse(string Resultado) {
            this.Resultado = Resultado;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConsultarGuiaTransporteMercanciasRequest", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    public class ConsultarGuiaTransporteMercanciasRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public Formulario4116 Formulario4116;
        
        public ConsultarGuiaTransporteMercanciasRequest() {
        }
        
        public ConsultarGuiaTransporteMercanciasRequest(Formulario4116 Formulario4116) {
            this.Formulario4116 = Formulario4116;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConsultarGuiaTransporteMercanciasResponse", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    public class ConsultarGuiaTransporteMercanciasResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public string Resultado;
        
        public ConsultarGuiaTransporteMercanciasResponse() {
        }
        
        public ConsultarGuiaTransporteMercanciasResponse(string Resultado) {
            this.Resultado = Resultado;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ObtenerFormulario4116Request", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    public class ObtenerFormulario4116Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public long Acuse;
        
        public ObtenerFormulario4116Request() {
        }
        
        public ObtenerFormulario4116Request(long Acuse) {
            this.Acuse = Acuse;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ObtenerFormulario4116Response", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    public class ObtenerFormulario4116Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public Formulario4116 Formulario4116;
        
        public ObtenerFormulario4116Response() {
        }
        
        public ObtenerFormulario4116Response(Formulario4116 Formulario4116) {
            this.Formulario4116 = Formulario4116;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ObtenerFormulario4115Request", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    public class ObtenerFormulario4115Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public long Acuse;
        
        public ObtenerFormulario4115Request() {
        }
        
        public ObtenerFormulario4115Request(long Acuse) {
            this.Acuse = Acuse;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ObtenerFormulario4115Response", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    public class ObtenerFormulario4115Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public Formulario4115 Formulario4115;
        
        public ObtenerFormulario4115Response() {
        }
        
        public ObtenerFormulario4115Response(Formulario4115 Formulario4115) {
            this.Formulario4115 = Formulario4115;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidarUsuarioRequest", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    public class ValidarUsuarioRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public Credencial Credencial;
        
        public ValidarUsuarioRequest() {
        }
        
        public ValidarUsuarioRequest(Credencial Credencial) {
            this.Credencial = Credencial;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidarUsuarioResponse", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    public class ValidarUsuarioResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public bool Resultado;
        
        public ValidarUsuarioResponse() {
        }
        
        public ValidarUsuarioResponse(bool Resultado) {
            this.Resultado = Resultado;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="EncriptarTextoRequest", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    public class EncriptarTextoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public string Texto;
        
        public EncriptarTextoRequest() {
        }
        
        public EncriptarTextoRequest(string Texto) {
            this.Texto = Texto;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="EncriptarTextoResponse", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    public class EncriptarTextoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public string TextoEncriptado;
        
        public EncriptarTextoResponse() {
        }
        
        public EncriptarTextoResponse(string TextoEncriptado) {
            this.TextoEncriptado = TextoEncriptado;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DesencriptarTextoRequest", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    public class DesencriptarTextoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public string TextoEncriptado;
        
        public DesencriptarTextoRequest() {
        }
        
        public DesencriptarTextoRequest(string TextoEncriptado) {
            this.TextoEncriptado = TextoEncriptado;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DesencriptarTextoResponse", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    public class DesencriptarTextoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public string Texto;
        
        public DesencriptarTextoResponse() {
        }
        
        public DesencriptarTextoResponse(string Texto) {
            this.Texto = Texto;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="VerificarNitActivoRequest", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    public class VerificarNitActivoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public long Nit;
        
        public VerificarNitActivoRequest() {
        }
        
        public VerificarNitActivoRequest(long Nit) {
            this.Nit = Nit;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="VerificarNitActivoResponse", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    public class VerificarNitActivoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public bool Resultado;
        
        public VerificarNitActivoResponse() {
        }
        
        public VerificarNitActivoResponse(bool Resultado) {
            this.Resultado = Resultado;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidarContribuyenteICERequest", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    public class ValidarContribuyenteICERequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public long ifc;
        
        public ValidarContribuyenteICERequest() {
        }
        
        public ValidarContribuyenteICERequest(long ifc) {
            this.ifc = ifc;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidarContribuyenteICEResponse", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    public class ValidarContribuyenteICEResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public int Resultado;
        
        public ValidarContribuyenteICEResponse() {
        }
        
        public ValidarContribuyenteICEResponse(int Resultado) {
            this.Resultado = Resultado;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ObtenerCatalogoRequest", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    public class ObtenerCatalogoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public long Ifc;
        
        public ObtenerCatalogoRequest() {
        }
        
        public ObtenerCatalogoRequest(long Ifc) {
            this.Ifc = Ifc;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ObtenerCatalogoResponse", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    public class ObtenerCatalogoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public CatalogoProductos Catalogo;
        
        public ObtenerCatalogoResponse() {
        }
        
        public ObtenerCatalogoResponse(CatalogoProductos Catalogo) {
            this.Catalogo = Catalogo;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegistrarCatalogoRequest", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    public class RegistrarCatalogoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public CatalogoProducto Catalogo;
        
        public RegistrarCatalogoRequest() {
        }
        
        public RegistrarCatalogoRequest(CatalogoProducto Catalogo) {
            this.Catalogo = Catalogo;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegistrarCatalogoResponse", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    public class RegistrarCatalogoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public long Identificador;
        
        public RegistrarCatalogoResponse() {
        }
        
        public RegistrarCatalogoResponse(long Identificador) {
            this.Identificador = Identificador;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ActualizarCatalogoRequest", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    public class ActualizarCatalogoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public CatalogoProducto Catalogo;
        
        public ActualizarCatalogoRequest() {
        }
        
        public ActualizarCatalogoRequest(CatalogoProducto Catalogo) {
            this.Catalogo = Catalogo;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ActualizarCatalogoResponse", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    public class ActualizarCatalogoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public CatalogoProducto Catalogo;
        
        public ActualizarCatalogoResponse() {
        }
        
        public ActualizarCatalogoResponse(CatalogoProducto Catalogo) {
            this.Catalogo = Catalogo;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class PingRequest {
        
        public PingRequest() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PingResponse", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    public class PingResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public string Pong;
        
        public PingResponse() {
        }
        
        public PingResponse(string Pong) {
            this.Pong = Pong;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class RepositorioContratoClient : System.ServiceModel.ClientBase<RepositorioContrato>, RepositorioContrato {
        
        public RepositorioContratoClient() {
        }
        
        public RepositorioContratoClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RepositorioContratoClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RepositorioContratoClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RepositorioContratoClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RecepcionarPaqueteResponse RepositorioContrato.RecepcionarPaquete(RecepcionarPaqueteRequest request) {
            return base.Channel.RecepcionarPaquete(request);
        }
        
        public ConfirmacionEnvio RecepcionarPaquete(Credencial Credencial, Paquete Paquete) {
            RecepcionarPaqueteRequest inValue = new RecepcionarPaqueteRequest();
            inValue.Credencial = Credencial;
            inValue.Paquete = Paquete;
            RecepcionarPaqueteResponse retVal = ((RepositorioContrato)(this)).RecepcionarPaquete(inValue);
            return retVal.ConfirmacionEnvio;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RegistrarFormularioResponse RepositorioContrato.RegistrarFormulario(RegistrarFormularioRequest request) {
            return base.Channel.RegistrarFormulario(request);
        }
        
        public long RegistrarFormulario(string Contenido) {
            RegistrarFormularioRequest inValue = new RegistrarFormularioRequest();
            inValue.Contenido = Contenido;
            RegistrarFormularioResponse retVal = ((RepositorioContrato)(this)).RegistrarFormulario(inValue);
            return retVal.Id;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ConsultarGuiaTransitoMercaderiasResponse RepositorioContrato.ConsultarGuiaTransitoMercaderias(ConsultarGuiaTransitoMercaderiasRequest request) {
            return base.Channel.ConsultarGuiaTransitoMercaderias(request);
        }
        
        public string ConsultarGuiaTransitoMercaderias(Formulario4115 Formulario4115) {
            ConsultarGuiaTransitoMercaderiasRequest inValue = new ConsultarGuiaTransitoMercaderiasRequest();
            inValue.Formulario4115 = Formulario4115;
            ConsultarGuiaTransitoMercaderiasResponse retVal = ((RepositorioContrato)(this)).ConsultarGuiaTransitoMercaderias(inValue);
            return retVal.Resultado;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ConsultarGuiaTransporteMercanciasResponse RepositorioContrato.ConsultarGuiaTransporteMercancias(ConsultarGuiaTransporteMercanciasRequest request) {
            return base.Channel.ConsultarGuiaTransporteMercancias(request);
        }
        
        public string ConsultarGuiaTransporteMercancias(Formulario4116 Formulario4116) {
            ConsultarGuiaTransporteMercanciasRequest inValue = new ConsultarGuiaTransporteMercanciasRequest();
            inValue.Formulario4116 = Formulario4116;
            ConsultarGuiaTransporteMercanciasResponse retVal = ((RepositorioContrato)(this)).ConsultarGuiaTransporteMercancias(inValue);
            return retVal.Resultado;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObtenerFormulario4116Response RepositorioContrato.ObtenerFormulario4116(ObtenerFormulario4116Request request) {
            return base.Channel.ObtenerFormulario4116(request);
        }
        
        public Formulario4116 ObtenerFormulario4116(long Acuse) {
            ObtenerFormulario4116Request inValue = new ObtenerFormulario4116Request();
            inValue.Acuse = Acuse;
            ObtenerFormulario4116Response retVal = ((RepositorioContrato)(this)).ObtenerFormulario4116(inValue);
            return retVal.Formulario4116;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObtenerFormulario4115Response RepositorioContrato.ObtenerFormulario4115(ObtenerFormulario4115Request request) {
            return base.Channel.ObtenerFormulario4115(request);
        }
        
        public Formulario4115 ObtenerFormulario4115(long Acuse) {
            ObtenerFormulario4115Request inValue = new ObtenerFormulario4115Request();
            inValue.Acuse = Acuse;
            ObtenerFormulario4115Response retVal = ((RepositorioContrato)(this)).ObtenerFormulario4115(inValue);
            return retVal.Formulario4115;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValidarUsuarioResponse RepositorioContrato.ValidarUsuario(ValidarUsuarioRequest request) {
            return base.Channel.ValidarUsuario(request);
        }
        
        public bool ValidarUsuario(Credencial Credencial) {
            ValidarUsuarioRequest inValue = new ValidarUsuarioRequest();
            inValue.Credencial = Credencial;
            ValidarUsuarioResponse retVal = ((RepositorioContrato)(this)).ValidarUsuario(inValue);
            return retVal.Resultado;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EncriptarTextoResponse RepositorioContrato.EncriptarTexto(EncriptarTextoRequest request) {
            return base.Channel.EncriptarTexto(request);
        }
        
        public string EncriptarTexto(string Texto) {
            EncriptarTextoRequest inValue = new EncriptarTextoRequest();
            inValue.Texto = Texto;
            EncriptarTextoResponse retVal = ((RepositorioContrato)(this)).EncriptarTexto(inValue);
            return retVal.TextoEncriptado;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DesencriptarTextoResponse RepositorioContrato.DesencriptarTexto(DesencriptarTextoRequest request) {
            return base.Channel.DesencriptarTexto(request);
        }
        
        public string DesencriptarTexto(string TextoEncriptado) {
            DesencriptarTextoRequest inValue = new DesencriptarTextoRequest();
            inValue.TextoEncriptado = TextoEncriptado;
            DesencriptarTextoResponse retVal = ((RepositorioContrato)(this)).DesencriptarTexto(inValue);
            return retVal.Texto;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VerificarNitActivoResponse RepositorioContrato.VerificarNitActivo(VerificarNitActivoRequest request) {
            return base.Channel.VerificarNitActivo(request);
        }
        
        public bool VerificarNitActivo(long Nit) {
            VerificarNitActivoRequest inValue = new VerificarNitActivoRequest();
            inValue.Nit = Nit;
            VerificarNitActivoResponse retVal = ((RepositorioContrato)(this)).VerificarNitActivo(inValue);
            return retVal.Resultado;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValidarContribuyenteICEResponse RepositorioContrato.ValidarContribuyenteICE(ValidarContribuyenteICERequest request) {
            return base.Channel.ValidarContribuyenteICE(request);
        }
        
        public int ValidarContribuyenteICE(long ifc) {
            ValidarContribuyenteICERequest inValue = new ValidarContribuyenteICERequest();
            inValue.ifc = ifc;
            ValidarContribuyenteICEResponse retVal = ((RepositorioContrato)(this)).ValidarContribuyenteICE(inValue);
            return retVal.Resultado;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ObtenerCatalogoResponse RepositorioContrato.ObtenerCatalogo(ObtenerCatalogoRequest request) {
            return base.Channel.ObtenerCatalogo(request);
        }
        
        public CatalogoProductos ObtenerCatalogo(long Ifc) {
            ObtenerCatalogoRequest inValue = new ObtenerCatalogoRequest();
            inValue.Ifc = Ifc;
            ObtenerCatalogoResponse retVal = ((RepositorioContrato)(this)).ObtenerCatalogo(inValue);
            return retVal.Catalogo;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RegistrarCatalogoResponse RepositorioContrato.RegistrarCatalogo(RegistrarCatalogoRequest request) {
            return base.Channel.RegistrarCatalogo(request);
        }
        
        public long RegistrarCatalogo(CatalogoProducto Catalogo) {
            RegistrarCatalogoRequest inValue = new RegistrarCatalogoRequest();
            inValue.Catalogo = Catalogo;
            RegistrarCatalogoResponse retVal = ((RepositorioContrato)(this)).RegistrarCatalogo(inValue);
            return retVal.Identificador;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ActualizarCatalogoResponse RepositorioContrato.ActualizarCatalogo(ActualizarCatalogoRequest request) {
            return base.Channel.ActualizarCatalogo(request);
        }
        
        public void ActualizarCatalogo(ref CatalogoProducto Catalogo) {
            ActualizarCatalogoRequest inValue = new ActualizarCatalogoRequest();
            inValue.Catalogo = Catalogo;
            ActualizarCatalogoResponse retVal = ((RepositorioContrato)(this)).ActualizarCatalogo(inValue);
            Catalogo = retVal.Catalogo;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PingResponse RepositorioContrato.Ping(PingRequest request) {
            return base.Channel.Ping(request);
        }
        
        public string Ping() {
            PingRequest inValue = new PingRequest();
            PingResponse retVal = ((RepositorioContrato)(this)).Ping(inValue);
            return retVal.Pong;
        }
    }
}
