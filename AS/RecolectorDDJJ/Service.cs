namespace EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ {
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    using System.Diagnostics;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProductoEntregado", Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoDatos")]
    public partial class ProductoEntregado : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long NumeroFacturaInicialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NotaCreditoDebitoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long NumeroFacturaFinalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductoParaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CodigoProductoParaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Producto ProductoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ImporteField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long NumeroFacturaInicial {
            get {
                return this.NumeroFacturaInicialField;
            }
            set {
                if ((this.NumeroFacturaInicialField.Equals(value) != true)) {
                    this.NumeroFacturaInicialField = value;
                    this.RaisePropertyChanged("NumeroFacturaInicial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string NotaCreditoDebito {
            get {
                return this.NotaCreditoDebitoField;
            }
            set {
                if ((object.ReferenceEquals(this.NotaCreditoDebitoField, value) != true)) {
                    this.NotaCreditoDebitoField = value;
                    this.RaisePropertyChanged("NotaCreditoDebito");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public long NumeroFacturaFinal {
            get {
                return this.NumeroFacturaFinalField;
            }
            set {
                if ((this.NumeroFacturaFinalField.Equals(value) != true)) {
                    this.NumeroFacturaFinalField = value;
                    this.RaisePropertyChanged("NumeroFacturaFinal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string ProductoPara {
            get {
                return this.ProductoParaField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductoParaField, value) != true)) {
                    this.ProductoParaField = value;
                    this.RaisePropertyChanged("ProductoPara");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int CodigoProductoPara {
            get {
                return this.CodigoProductoParaField;
            }
            set {
                if ((this.CodigoProductoParaField.Equals(value) != true)) {
                    this.CodigoProductoParaField = value;
                    this.RaisePropertyChanged("CodigoProductoPara");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public Producto Producto {
            get {
                return this.ProductoField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductoField, value) != true)) {
                    this.ProductoField = value;
                    this.RaisePropertyChanged("Producto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public decimal Importe {
            get {
                return this.ImporteField;
            }
            set {
                if ((this.ImporteField.Equals(value) != true)) {
                    this.ImporteField = value;
                    this.RaisePropertyChanged("Importe");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedField, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProductoRecogido", Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoDatos")]
    public partial class ProductoRecogido : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long NumeroFacturaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NotaCreditoDebitoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Producto ProductoField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long NumeroFactura {
            get {
                return this.NumeroFacturaField;
            }
            set {
                if ((this.NumeroFacturaField.Equals(value) != true)) {
                    this.NumeroFacturaField = value;
                    this.RaisePropertyChanged("NumeroFactura");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string NotaCreditoDebito {
            get {
                return this.NotaCreditoDebitoField;
            }
            set {
                if ((object.ReferenceEquals(this.NotaCreditoDebitoField, value) != true)) {
                    this.NotaCreditoDebitoField = value;
                    this.RaisePropertyChanged("NotaCreditoDebito");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public Producto Producto {
            get {
                return this.ProductoField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductoField, value) != true)) {
                    this.ProductoField = value;
                    this.RaisePropertyChanged("Producto");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedField, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Transporte", Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoDatos")]
    public partial class Transporte : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ConductorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CIField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NacionalidadField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmpresaTransportadoraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NitEmpresaTransportadoraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PlacaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoVehiculoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MarcaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long CapacidadField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoTransporteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SeTransportaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PaisPlacaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PorViaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LugarExpedicionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnidadMedidaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CodigoPorViaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CodigoUnidadMedidaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CodigoTipoTransporteField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Conductor {
            get {
                return this.ConductorField;
            }
            set {
                if ((object.ReferenceEquals(this.ConductorField, value) != true)) {
                    this.ConductorField = value;
                    this.RaisePropertyChanged("Conductor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string CI {
            get {
                return this.CIField;
            }
            set {
                if ((object.ReferenceEquals(this.CIField, value) != true)) {
                    this.CIField = value;
                    this.RaisePropertyChanged("CI");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string Nacionalidad {
            get {
                return this.NacionalidadField;
            }
            set {
                if ((object.ReferenceEquals(this.NacionalidadField, value) != true)) {
                    this.NacionalidadField = value;
                    this.RaisePropertyChanged("Nacionalidad");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string EmpresaTransportadora {
            get {
                return this.EmpresaTransportadoraField;
            }
            set {
                if ((object.ReferenceEquals(this.EmpresaTransportadoraField, value) != true)) {
                    this.EmpresaTransportadoraField = value;
                    this.RaisePropertyChanged("EmpresaTransportadora");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string NitEmpresaTransportadora {
            get {
                return this.NitEmpresaTransportadoraField;
            }
            set {
                if ((object.ReferenceEquals(this.NitEmpresaTransportadoraField, value) != true)) {
                    this.NitEmpresaTransportadoraField = value;
                    this.RaisePropertyChanged("NitEmpresaTransportadora");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string Placa {
            get {
                return this.PlacaField;
            }
            set {
                if ((object.ReferenceEquals(this.PlacaField, value) != true)) {
                    this.PlacaField = value;
                    this.RaisePropertyChanged("Placa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string TipoVehiculo {
            get {
                return this.TipoVehiculoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoVehiculoField, value) != true)) {
                    this.TipoVehiculoField = value;
                    this.RaisePropertyChanged("TipoVehiculo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string Marca {
            get {
                return this.MarcaField;
            }
            set {
                if ((object.ReferenceEquals(this.MarcaField, value) != true)) {
                    this.MarcaField = value;
                    this.RaisePropertyChanged("Marca");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public long Capacidad {
            get {
                return this.CapacidadField;
            }
            set {
                if ((this.CapacidadField.Equals(value) != true)) {
                    this.CapacidadField = value;
                    this.RaisePropertyChanged("Capacidad");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string TipoTransporte {
            get {
                return this.TipoTransporteField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoTransporteField, value) != true)) {
                    this.TipoTransporteField = value;
                    this.RaisePropertyChanged("TipoTransporte");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string SeTransporta {
            get {
                return this.SeTransportaField;
            }
            set {
                if ((object.ReferenceEquals(this.SeTransportaField, value) != true)) {
                    this.SeTransportaField = value;
                    this.RaisePropertyChanged("SeTransporta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string PaisPlaca {
            get {
                return this.PaisPlacaField;
            }
            set {
                if ((object.ReferenceEquals(this.PaisPlacaField, value) != true)) {
                    this.PaisPlacaField = value;
                    this.RaisePropertyChanged("PaisPlaca");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string PorVia {
            get {
                return this.PorViaField;
            }
            set {
                if ((object.ReferenceEquals(this.PorViaField, value) != true)) {
                    this.PorViaField = value;
                    this.RaisePropertyChanged("PorVia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public int LugarExpedicion {
            get {
                return this.LugarExpedicionField;
            }
            set {
                if ((this.LugarExpedicionField.Equals(value) != true)) {
                    this.LugarExpedicionField = value;
                    this.RaisePropertyChanged("LugarExpedicion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string UnidadMedida {
            get {
                return this.UnidadMedidaField;
            }
            set {
                if ((object.ReferenceEquals(this.UnidadMedidaField, value) != true)) {
                    this.UnidadMedidaField = value;
                    this.RaisePropertyChanged("UnidadMedida");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public int CodigoPorVia {
            get {
                return this.CodigoPorViaField;
            }
            set {
                if ((this.CodigoPorViaField.Equals(value) != true)) {
                    this.CodigoPorViaField = value;
                    this.RaisePropertyChanged("CodigoPorVia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public int CodigoUnidadMedida {
            get {
                return this.CodigoUnidadMedidaField;
            }
            set {
                if ((this.CodigoUnidadMedidaField.Equals(value) != true)) {
                    this.CodigoUnidadMedidaField = value;
                    this.RaisePropertyChanged("CodigoUnidadMedida");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public int CodigoTipoTransporte {
            get {
                return this.CodigoTipoTransporteField;
            }
            set {
                if ((this.CodigoTipoTransporteField.Equals(value) != true)) {
                    this.CodigoTipoTransporteField = value;
                    this.RaisePropertyChanged("CodigoTipoTransporte");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedField, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="RecepcionarPaqueteRequest", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class RecepcionarPaqueteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.Credencial Credencial;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=1)]
        public EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.Paquete Paquete;
        
        public RecepcionarPaqueteRequest() {
        }
        
        public RecepcionarPaqueteRequest(EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.Credencial Credencial, EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.Paquete Paquete) {
            this.Credencial = Credencial;
            this.Paquete = Paquete;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="RecepcionarPaqueteResponse", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class RecepcionarPaqueteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.ConfirmacionEnvio ConfirmacionEnvio;
        
        public RecepcionarPaqueteResponse() {
        }
        
        public RecepcionarPaqueteResponse(EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.ConfirmacionEnvio ConfirmacionEnvio) {
            this.ConfirmacionEnvio = ConfirmacionEnvio;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegistrarFormularioRequest", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class RegistrarFormularioRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public string Contenido;
        
        public RegistrarFormularioRequest() {
        }
        
        public RegistrarFormularioRequest(string Contenido) {
            this.Contenido = Contenido;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegistrarFormularioResponse", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class RegistrarFormularioResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public long Id;
        
        public RegistrarFormularioResponse() {
        }
        
        public RegistrarFormularioResponse(long Id) {
            this.Id = Id;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConsultarGuiaTransitoMercaderiasRequest", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class ConsultarGuiaTransitoMercaderiasRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.Formulario4115 Formulario4115;
        
        public ConsultarGuiaTransitoMercaderiasRequest() {
        }
        
        public ConsultarGuiaTransitoMercaderiasRequest(EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.Formulario4115 Formulario4115) {
            this.Formulario4115 = Formulario4115;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConsultarGuiaTransitoMercaderiasResponse", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class ConsultarGuiaTransitoMercaderiasResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public string Resultado;
        
        public ConsultarGuiaTransitoMercaderiasResponse() {
        }
        
        public ConsultarGuiaTransitoMercaderiasResponse(string Resultado) {
            this.Resultado = Resultado;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConsultarGuiaTransporteMercanciasRequest", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class ConsultarGuiaTransporteMercanciasRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.Formulario4116 Formulario4116;
        
        public ConsultarGuiaTransporteMercanciasRequest() {
        }
        
        public ConsultarGuiaTransporteMercanciasRequest(EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.Formulario4116 Formulario4116) {
            this.Formulario4116 = Formulario4116;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConsultarGuiaTransporteMercanciasResponse", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class ConsultarGuiaTransporteMercanciasResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public string Resultado;
        
        public ConsultarGuiaTransporteMercanciasResponse() {
        }
        
        public ConsultarGuiaTransporteMercanciasResponse(string Resultado) {
            this.Resultado = Resultado;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ObtenerFormulario4116Request", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class ObtenerFormulario4116Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public long Acuse;
        
        public ObtenerFormulario4116Request() {
        }
        
        public ObtenerFormulario4116Request(long Acuse) {
            this.Acuse = Acuse;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ObtenerFormulario4116Response", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class ObtenerFormulario4116Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.Formulario4116 Formulario4116;
        
        public ObtenerFormulario4116Response() {
        }
        
        public ObtenerFormulario4116Response(EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.Formulario4116 Formulario4116) {
            this.Formulario4116 = Formulario4116;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ObtenerFormulario4115Request", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class ObtenerFormulario4115Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public long Acuse;
        
        public ObtenerFormulario4115Request() {
        }
        
        public ObtenerFormulario4115Request(long Acuse) {
            this.Acuse = Acuse;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ObtenerFormulario4115Response", WrapperNamespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class ObtenerFormulario4115Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoServicio", Order=0)]
        public EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.Formulario4115 Formulario4115;
        
        public ObtenerFormulario4115Response() {
        }
        
        public ObtenerFormulario4115Response(EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.Formulario4115 Formulario4115) {
            this.Formulario4115 = Formulario4115;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Formulario4116", Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoDatos")]
    public partial class Formulario4116 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.Cabecera CabeceraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.PuntoDespacho PuntosDespachoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.ColeccionProductoDespachado ColeccionProductoDespachadoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.ColeccionProductoEntregado ColeccionProductoEntregadoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.ColeccionTransporte ColeccionTransporteField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.Cabecera Cabecera {
            get {
                return this.CabeceraField;
            }
            set {
                if ((object.ReferenceEquals(this.CabeceraField, value) != true)) {
                    this.CabeceraField = value;
                    this.RaisePropertyChanged("Cabecera");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.PuntoDespacho PuntosDespacho {
            get {
                return this.PuntosDespachoField;
            }
            set {
                if ((object.ReferenceEquals(this.PuntosDespachoField, value) != true)) {
                    this.PuntosDespachoField = value;
                    this.RaisePropertyChanged("PuntosDespacho");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.ColeccionProductoDespachado ColeccionProductoDespachado {
            get {
                return this.ColeccionProductoDespachadoField;
            }
            set {
                if ((object.ReferenceEquals(this.ColeccionProductoDespachadoField, value) != true)) {
                    this.ColeccionProductoDespachadoField = value;
                    this.RaisePropertyChanged("ColeccionProductoDespachado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.ColeccionProductoEntregado ColeccionProductoEntregado {
            get {
                return this.ColeccionProductoEntregadoField;
            }
            set {
                if ((object.ReferenceEquals(this.ColeccionProductoEntregadoField, value) != true)) {
                    this.ColeccionProductoEntregadoField = value;
                    this.RaisePropertyChanged("ColeccionProductoEntregado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ.ColeccionTransporte ColeccionTransporte {
            get {
                return this.ColeccionTransporteField;
            }
            set {
                if ((object.ReferenceEquals(this.ColeccionTransporteField, value) != true)) {
                    this.ColeccionTransporteField = value;
                    this.RaisePropertyChanged("ColeccionTransporte");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedField, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangedField = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedField, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
