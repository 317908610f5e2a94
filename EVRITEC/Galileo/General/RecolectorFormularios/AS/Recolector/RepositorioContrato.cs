namespace EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", ConfigurationName="Recolector.RepositorioContrato")]
    public interface RepositorioContrato {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.Recepcion" +
            "", ReplyAction="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.RecepcionRespon" +
            "se")]
        EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.RecepcionarPaqueteResponse RecepcionarPaquete(EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.RecepcionarPaqueteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.RegistrarFormula" +
            "rio", ReplyAction="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.RegistrarFormula" +
            "rioResponse")]
        EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector.RegistrarFormularioResponse RegistrarFormulario(EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.RegistrarFormularioRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.ConsultarGuiaT" +
            "ransitoMercaderias", ReplyAction="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.ConsultarGuiaT" +
            "ransitoMercaderiasResponse")]
        EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector.ConsultarGuiaTransitoMercaderiasResponse ConsultarGuiaTransitoMercaderias(EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector.ConsultarGuiaTransitoMercaderiasRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.ConsultarGuiaT" +
            "ransporteMercancias", ReplyAction="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.ConsultarGuiaT" +
            "ransporteMercanciasResponse")]
        EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector.ConsultarGuiaTransporteMercanciasResponse ConsultarGuiaTransporteMercancias(EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector.ConsultarGuiaTransporteMercanciasRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.RepositorioCon" +
            "trato.ObtenerFormulario4116", ReplyAction="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio/Repositori" +
            "oContrato/ObtenerFormulario4116Response")]
        EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector.ObtenerFormulario4116Response ObtenerFormulario4116(EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector.ObtenerFormulario4116Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.RepositorioContrato.ObtenerFormulario4115", ReplyAction="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio/Repositori" +
            "oContrato/ObtenerFormulario4115Response")]
        EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector.ObtenerFormulario4115Response ObtenerFormulario4115(EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector.ObtenerFormulario4115Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.ValidarUsuario" +
            "", ReplyAction="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.ValidarUsuarioRespon" +
            "se")]
        EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector.ValidarUsuarioResponse ValidarUsuario(EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector.ValidarUsuarioRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.EncriptarTexto" +
            "", ReplyAction="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.EncriptarTextoResp" +
            "onse")]
        EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector.EncriptarTextoResponse EncriptarTexto(EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector.EncriptarTextoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.DesencriptarTex" +
            "to", ReplyAction="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.DesencriptarTex" +
            "toResponse")]
        EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector.DesencriptarTextoResponse DesencriptarTexto(EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector.DesencriptarTextoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.VerificarNitAct" +
            "ivo", ReplyAction="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.VerificarNitAct" +
            "ivoResponse")]
        EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector.VerificarNitActivoResponse VerificarNitActivo(EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector.VerificarNitActivoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.ValidarContri" +
            "buyenteICE", ReplyAction="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.ValidarContri" +
            "buyenteICEResponse")]
        EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector.ValidarContribuyenteICEResponse ValidarContribuyenteICE(EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector.ValidarContribuyenteICERequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.ObtenerCatalo" +
            "go", ReplyAction="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.ObtenerCatalo" +
            "goResponse")]
        EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector.ObtenerCatalogoResponse ObtenerCatalogo(EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector.ObtenerCatalogoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.RegistrarCatal" +
            "ogo", ReplyAction="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.RegistrarCatal" +
            "ogoResponse")]
        EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector.RegistrarCatalogoResponse RegistrarCatalogo(EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector.RegistrarCatalogoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.ActualizarCat" +
            "alogo", ReplyAction="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.ActualizarCat" +
            "alogoResponse")]
        EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector.ActualizarCatalogoResponse ActualizarCatalogo(EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector.ActualizarCatalogoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.RepositorioCon" +
            "trato.PingRequest", ReplyAction="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio.RepositorioCon" +
            "trato.PingResponse")]
        EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector.PingResponse Ping(EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector.PingRequest request);
    }
}
