namespace EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ {
    using EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS;
    using System;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidarUsuarioRequest", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class ValidarUsuarioRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.Credencial Credencial;
        
        public ValidarUsuarioRequest() {
        }
        
        public ValidarUsuarioRequest(EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.Credencial Credencial) {
            this.Credencial = Credencial;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidarUsuarioResponse", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class ValidarUsuarioResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public bool Resultado;
        
        public ValidarUsuarioResponse() {
        }
        
        public ValidarUsuarioResponse(bool Resultado) {
            this.Resultado = Resultado;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="EncriptarTextoRequest", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class EncriptarTextoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public string Texto;
        
        public EncriptarTextoRequest() {
        }
        
        public EncriptarTextoRequest(string Texto) {
            this.Texto = Texto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="EncriptarTextoResponse", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class EncriptarTextoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public string TextoEncriptado;
        
        public EncriptarTextoResponse() {
        }
        
        public EncriptarTextoResponse(string TextoEncriptado) {
            this.TextoEncriptado = TextoEncriptado;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DesencriptarTextoRequest", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class DesencriptarTextoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public string TextoEncriptado;
        
        public DesencriptarTextoRequest() {
        }
        
        public DesencriptarTextoRequest(string TextoEncriptado) {
            this.TextoEncriptado = TextoEncriptado;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DesencriptarTextoResponse", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class DesencriptarTextoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public string Texto;
        
        public DesencriptarTextoResponse() {
        }
        
        public DesencriptarTextoResponse(string Texto) {
            this.Texto = Texto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="VerificarNitActivoRequest", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class VerificarNitActivoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public long Nit;
        
        public VerificarNitActivoRequest() {
        }
        
        public VerificarNitActivoRequest(long Nit) {
            this.Nit = Nit;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="VerificarNitActivoResponse", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class VerificarNitActivoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public bool Resultado;
        
        public VerificarNitActivoResponse() {
        }
        
        public VerificarNitActivoResponse(bool Resultado) {
            this.Resultado = Resultado;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class PingRequest {
        
        public PingRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PingResponse", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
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
    public class RepositorioContratoClient : System.ServiceModel.ClientBase<RecolectorDDJJ.RepositorioContrato>, RecolectorDDJJ.RepositorioContrato {
        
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
        RecolectorDDJJ.RecepcionarPaqueteResponse RecolectorDDJJ.RepositorioContrato.RecepcionarPaquete(RecolectorDDJJ.RecepcionarPaqueteRequest request) {
            return base.Channel.RecepcionarPaquete(request);
        }
        
        public EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.ConfirmacionEnvio RecepcionarPaquete(EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.Credencial Credencial, EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.Paquete Paquete) {
            RecolectorDDJJ.RecepcionarPaqueteRequest inValue = new RecolectorDDJJ.RecepcionarPaqueteRequest();
            inValue.Credencial = Credencial;
            inValue.Paquete = Paquete;
            RecolectorDDJJ.RecepcionarPaqueteResponse retVal = ((RecolectorDDJJ.RepositorioContrato)(this)).RecepcionarPaquete(inValue);
            return retVal.ConfirmacionEnvio;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RecolectorDDJJ.RegistrarFormularioResponse RecolectorDDJJ.RepositorioContrato.RegistrarFormulario(RecolectorDDJJ.RegistrarFormularioRequest request) {
            return base.Channel.RegistrarFormulario(request);
        }
        
        public long RegistrarFormulario(string Contenido) {
            RecolectorDDJJ.RegistrarFormularioRequest inValue = new RecolectorDDJJ.RegistrarFormularioRequest();
            inValue.Contenido = Contenido;
            RecolectorDDJJ.RegistrarFormularioResponse retVal = ((RecolectorDDJJ.RepositorioContrato)(this)).RegistrarFormulario(inValue);
            return retVal.Id;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RecolectorDDJJ.ConsultarGuiaTransitoMercaderiasResponse RecolectorDDJJ.RepositorioContrato.ConsultarGuiaTransitoMercaderias(RecolectorDDJJ.ConsultarGuiaTransitoMercaderiasRequest request) {
            return base.Channel.ConsultarGuiaTransitoMercaderias(request);
        }
        
        public string ConsultarGuiaTransitoMercaderias(EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.Formulario4115 Formulario4115) {
            RecolectorDDJJ.ConsultarGuiaTransitoMercaderiasRequest inValue = new RecolectorDDJJ.ConsultarGuiaTransitoMercaderiasRequest();
            inValue.Formulario4115 = Formulario4115;
            RecolectorDDJJ.ConsultarGuiaTransitoMercaderiasResponse retVal = ((RecolectorDDJJ.RepositorioContrato)(this)).ConsultarGuiaTransitoMercaderias(inValue);
            return retVal.Resultado;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RecolectorDDJJ.ConsultarGuiaTransporteMercanciasResponse RecolectorDDJJ.RepositorioContrato.ConsultarGuiaTransporteMercancias(RecolectorDDJJ.ConsultarGuiaTransporteMercanciasRequest request) {
            return base.Channel.ConsultarGuiaTransporteMercancias(request);
        }
        
        public string ConsultarGuiaTransporteMercancias(EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.Formulario4116 Formulario4116) {
            RecolectorDDJJ.ConsultarGuiaTransporteMercanciasRequest inValue = new RecolectorDDJJ.ConsultarGuiaTransporteMercanciasRequest();
            inValue.Formulario4116 = Formulario4116;
            RecolectorDDJJ.ConsultarGuiaTransporteMercanciasResponse retVal = ((RecolectorDDJJ.RepositorioContrato)(this)).ConsultarGuiaTransporteMercancias(inValue);
            return retVal.Resultado;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RecolectorDDJJ.ObtenerFormulario4116Response RecolectorDDJJ.RepositorioContrato.ObtenerFormulario4116(RecolectorDDJJ.ObtenerFormulario4116Request request) {
            return base.Channel.ObtenerFormulario4116(request);
        }
        
        public EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.Formulario4116 ObtenerFormulario4116(long Acuse) {
            RecolectorDDJJ.ObtenerFormulario4116Request inValue = new RecolectorDDJJ.ObtenerFormulario4116Request();
            inValue.Acuse = Acuse;
            RecolectorDDJJ.ObtenerFormulario4116Response retVal = ((RecolectorDDJJ.RepositorioContrato)(this)).ObtenerFormulario4116(inValue);
            return retVal.Formulario4116;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RecolectorDDJJ.ObtenerFormulario4115Response RecolectorDDJJ.RepositorioContrato.ObtenerFormulario4115(RecolectorDDJJ.ObtenerFormulario4115Request request) {
            return base.Channel.ObtenerFormulario4115(request);
        }
        
        public EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.Formulario4115 ObtenerFormulario4115(long Acuse) {
            RecolectorDDJJ.ObtenerFormulario4115Request inValue = new RecolectorDDJJ.ObtenerFormulario4115Request();
            inValue.Acuse = Acuse;
            RecolectorDDJJ.ObtenerFormulario4115Response retVal = ((RecolectorDDJJ.RepositorioContrato)(this)).ObtenerFormulario4115(inValue);
            return retVal.Formulario4115;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RecolectorDDJJ.ValidarUsuarioResponse RecolectorDDJJ.RepositorioContrato.ValidarUsuario(RecolectorDDJJ.ValidarUsuarioRequest request) {
            return base.Channel.ValidarUsuario(request);
        }
        
        public bool ValidarUsuario(EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.Credencial Credencial) {
            RecolectorDDJJ.ValidarUsuarioRequest inValue = new RecolectorDDJJ.ValidarUsuarioRequest();
            inValue.Credencial = Credencial;
            RecolectorDDJJ.ValidarUsuarioResponse retVal = ((RecolectorDDJJ.RepositorioContrato)(this)).ValidarUsuario(inValue);
            return retVal.Resultado;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RecolectorDDJJ.EncriptarTextoResponse RecolectorDDJJ.RepositorioContrato.EncriptarTexto(RecolectorDDJJ.EncriptarTextoRequest request) {
            return base.Channel.EncriptarTexto(request);
        }
        
        public string EncriptarTexto(string Texto) {
            RecolectorDDJJ.EncriptarTextoRequest inValue = new RecolectorDDJJ.EncriptarTextoRequest();
            inValue.Texto = Texto;
            RecolectorDDJJ.EncriptarTextoResponse retVal = ((RecolectorDDJJ.RepositorioContrato)(this)).EncriptarTexto(inValue);
            return retVal.TextoEncriptado;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RecolectorDDJJ.DesencriptarTextoResponse RecolectorDDJJ.RepositorioContrato.DesencriptarTexto(RecolectorDDJJ.DesencriptarTextoRequest request) {
            return base.Channel.DesencriptarTexto(request);
        }
        
        public string DesencriptarTexto(string TextoEncriptado) {
            RecolectorDDJJ.DesencriptarTextoRequest inValue = new RecolectorDDJJ.DesencriptarTextoRequest();
            inValue.TextoEncriptado = TextoEncriptado;
            RecolectorDDJJ.DesencriptarTextoResponse retVal = ((RecolectorDDJJ.RepositorioContrato)(this)).DesencriptarTexto(inValue);
            return retVal.Texto;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RecolectorDDJJ.VerificarNitActivoResponse RecolectorDDJJ.RepositorioContrato.VerificarNitActivo(RecolectorDDJJ.VerificarNitActivoRequest request) {
            return base.Channel.VerificarNitActivo(request);
        }
        
        public bool VerificarNitActivo(long Nit) {
            RecolectorDDJJ.VerificarNitActivoRequest inValue = new RecolectorDDJJ.VerificarNitActivoRequest();
            inValue.Nit = Nit;
            RecolectorDDJJ.VerificarNitActivoResponse retVal = ((RecolectorDDJJ.RepositorioContrato)(this)).VerificarNitActivo(inValue);
            return retVal.Resultado;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RecolectorDDJJ.PingResponse RecolectorDDJJ.RepositorioContrato.Ping(RecolectorDDJJ.PingRequest request) {
            return base.Channel.Ping(request);
        }
        
        public string Ping() {
            RecolectorDDJJ.PingRequest inValue = new RecolectorDDJJ.PingRequest();
            RecolectorDDJJ.PingResponse retVal = ((RecolectorDDJJ.RepositorioContrato)(this)).Ping(inValue);
            return retVal.Pong;
        }
    }
}

namespace EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ {
    using EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS;
    using System;
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", ConfigurationName="RecolectorDDJJ.RepositorioContrato")]
    public interface RepositorioContrato {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.Recepcion", ReplyAction="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.RecepcionResponse" +
            "")]
        RecolectorDDJJ.RecepcionarPaqueteResponse RecepcionarPaquete(RecolectorDDJJ.RecepcionarPaqueteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.RegistrarFormular" +
            "io", ReplyAction="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.RegistrarFormul" +
            "arioResponse")]
        RecolectorDDJJ.RegistrarFormularioResponse RegistrarFormulario(RecolectorDDJJ.RegistrarFormularioRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.ConsultarGuiaTran" +
            "sitoMercaderias", ReplyAction="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.ConsultarGuiaTran" +
            "sitoMercaderiasResponse")]
        RecolectorDDJJ.ConsultarGuiaTransitoMercaderiasResponse ConsultarGuiaTransitoMercaderias(RecolectorDDJJ.ConsultarGuiaTransitoMercaderiasRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.ConsultarGuiaTran" +
            "sporteMercancias", ReplyAction="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.ConsultarGuiaTran" +
            "sporteMercanciasResponse")]
        RecolectorDDJJ.ConsultarGuiaTransporteMercanciasResponse ConsultarGuiaTransporteMercancias(RecolectorDDJJ.ConsultarGuiaTransporteMercanciasRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.RepositorioContrat" +
            "o.ObtenerFormulario4116", ReplyAction="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio/RepositorioContrat" +
            "o/ObtenerFormulario4116Response")]
        RecolectorDDJJ.ObtenerFormulario4116Response ObtenerFormulario4116(RecolectorDDJJ.ObtenerFormulario4116Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.RepositorioContrato.ObtenerFormulario4115", ReplyAction="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio/RepositorioContrat" +
            "o/ObtenerFormulario4115Response")]
        RecolectorDDJJ.ObtenerFormulario4115Response ObtenerFormulario4115(RecolectorDDJJ.ObtenerFormulario4115Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.ValidarUsuario", ReplyAction="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.ValidarUsuarioResponse" +
            "")]
        RecolectorDDJJ.ValidarUsuarioResponse ValidarUsuario(RecolectorDDJJ.ValidarUsuarioRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.EncriptarTexto", ReplyAction="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.EncriptarTextoRespon" +
            "se")]
        RecolectorDDJJ.EncriptarTextoResponse EncriptarTexto(RecolectorDDJJ.EncriptarTextoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.DesencriptarTexto", ReplyAction="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.DesencriptarTextoRespons" +
            "e")]
        RecolectorDDJJ.DesencriptarTextoResponse DesencriptarTexto(RecolectorDDJJ.DesencriptarTextoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.VerificarNitActiv" +
            "o", ReplyAction="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.VerificarNitActiv" +
            "oResponse")]
        RecolectorDDJJ.VerificarNitActivoResponse VerificarNitActivo(RecolectorDDJJ.VerificarNitActivoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.RepositorioContrat" +
            "o.PingRequest", ReplyAction="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.RepositorioContrat" +
            "o.PingResponse")]
        RecolectorDDJJ.PingResponse Ping(RecolectorDDJJ.PingRequest request);
    }
}
