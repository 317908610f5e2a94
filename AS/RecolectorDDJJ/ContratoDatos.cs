namespace EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Formulario4115", Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoDatos")]
    public partial class Formulario4115 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Cabecera CabeceraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PuntoDespacho PuntoDespachoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ColeccionTransporte ColeccionTransporteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ColeccionProductoDespachado ColeccionProductoDespachadoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ColeccionProductoEntregado ColeccionProductoEntregadoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ColeccionProductoRecogido ColeccionProductoRecogidoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ColeccionRetornoProducto ColeccionRetornoProductoField;
        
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
        public Cabecera Cabecera {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public PuntoDespacho PuntoDespacho {
            get {
                return this.PuntoDespachoField;
            }
            set {
                if ((object.ReferenceEquals(this.PuntoDespachoField, value) != true)) {
                    this.PuntoDespachoField = value;
                    this.RaisePropertyChanged("PuntoDespacho");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public ColeccionTransporte ColeccionTransporte {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public ColeccionProductoDespachado ColeccionProductoDespachado {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public ColeccionProductoEntregado ColeccionProductoEntregado {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public ColeccionProductoRecogido ColeccionProductoRecogido {
            get {
                return this.ColeccionProductoRecogidoField;
            }
            set {
                if ((object.ReferenceEquals(this.ColeccionProductoRecogidoField, value) != true)) {
                    this.ColeccionProductoRecogidoField = value;
                    this.RaisePropertyChanged("ColeccionProductoRecogido");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public ColeccionRetornoProducto ColeccionRetornoProducto {
            get {
                return this.ColeccionRetornoProductoField;
            }
            set {
                if ((object.ReferenceEquals(this.ColeccionRetornoProductoField, value) != true)) {
                    this.ColeccionRetornoProductoField = value;
                    this.RaisePropertyChanged("ColeccionRetornoProducto");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Cabecera", Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoDatos")]
    public partial class Cabecera : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long NitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NombreRazonSocialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long NumeroOrdenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long NumeroOrdenRectificatoriaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MotivoRectificacionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime FechaEnvioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long AcuseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodigoSeguridadField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ColeccionSectorEconomico ColeccionSectorEconomicoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalProductosDespachadosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalProductosEntregadosField;
        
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
        public long Nit {
            get {
                return this.NitField;
            }
            set {
                if ((this.NitField.Equals(value) != true)) {
                    this.NitField = value;
                    this.RaisePropertyChanged("Nit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string NombreRazonSocial {
            get {
                return this.NombreRazonSocialField;
            }
            set {
                if ((object.ReferenceEquals(this.NombreRazonSocialField, value) != true)) {
                    this.NombreRazonSocialField = value;
                    this.RaisePropertyChanged("NombreRazonSocial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public long NumeroOrden {
            get {
                return this.NumeroOrdenField;
            }
            set {
                if ((this.NumeroOrdenField.Equals(value) != true)) {
                    this.NumeroOrdenField = value;
                    this.RaisePropertyChanged("NumeroOrden");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public long NumeroOrdenRectificatoria {
            get {
                return this.NumeroOrdenRectificatoriaField;
            }
            set {
                if ((this.NumeroOrdenRectificatoriaField.Equals(value) != true)) {
                    this.NumeroOrdenRectificatoriaField = value;
                    this.RaisePropertyChanged("NumeroOrdenRectificatoria");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string MotivoRectificacion {
            get {
                return this.MotivoRectificacionField;
            }
            set {
                if ((object.ReferenceEquals(this.MotivoRectificacionField, value) != true)) {
                    this.MotivoRectificacionField = value;
                    this.RaisePropertyChanged("MotivoRectificacion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public System.DateTime FechaEnvio {
            get {
                return this.FechaEnvioField;
            }
            set {
                if ((this.FechaEnvioField.Equals(value) != true)) {
                    this.FechaEnvioField = value;
                    this.RaisePropertyChanged("FechaEnvio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public long Acuse {
            get {
                return this.AcuseField;
            }
            set {
                if ((this.AcuseField.Equals(value) != true)) {
                    this.AcuseField = value;
                    this.RaisePropertyChanged("Acuse");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string CodigoSeguridad {
            get {
                return this.CodigoSeguridadField;
            }
            set {
                if ((object.ReferenceEquals(this.CodigoSeguridadField, value) != true)) {
                    this.CodigoSeguridadField = value;
                    this.RaisePropertyChanged("CodigoSeguridad");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public ColeccionSectorEconomico ColeccionSectorEconomico {
            get {
                return this.ColeccionSectorEconomicoField;
            }
            set {
                if ((object.ReferenceEquals(this.ColeccionSectorEconomicoField, value) != true)) {
                    this.ColeccionSectorEconomicoField = value;
                    this.RaisePropertyChanged("ColeccionSectorEconomico");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public int TotalProductosDespachados {
            get {
                return this.TotalProductosDespachadosField;
            }
            set {
                if ((this.TotalProductosDespachadosField.Equals(value) != true)) {
                    this.TotalProductosDespachadosField = value;
                    this.RaisePropertyChanged("TotalProductosDespachados");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int TotalProductosEntregados {
            get {
                return this.TotalProductosEntregadosField;
            }
            set {
                if ((this.TotalProductosEntregadosField.Equals(value) != true)) {
                    this.TotalProductosEntregadosField = value;
                    this.RaisePropertyChanged("TotalProductosEntregados");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PuntoDespacho", Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoDatos")]
    public partial class PuntoDespacho : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Punto PuntoSalidaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Punto PuntoLlegadaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CodigoTipoEntregaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NombreRazonSocialCompradorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NITCICompradorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PorDiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long NroFacturaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DuiDueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UnicoDestinatarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NotaDespachoField;
        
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
        public Punto PuntoSalida {
            get {
                return this.PuntoSalidaField;
            }
            set {
                if ((object.ReferenceEquals(this.PuntoSalidaField, value) != true)) {
                    this.PuntoSalidaField = value;
                    this.RaisePropertyChanged("PuntoSalida");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public Punto PuntoLlegada {
            get {
                return this.PuntoLlegadaField;
            }
            set {
                if ((object.ReferenceEquals(this.PuntoLlegadaField, value) != true)) {
                    this.PuntoLlegadaField = value;
                    this.RaisePropertyChanged("PuntoLlegada");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int CodigoTipoEntrega {
            get {
                return this.CodigoTipoEntregaField;
            }
            set {
                if ((this.CodigoTipoEntregaField.Equals(value) != true)) {
                    this.CodigoTipoEntregaField = value;
                    this.RaisePropertyChanged("CodigoTipoEntrega");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string NombreRazonSocialComprador {
            get {
                return this.NombreRazonSocialCompradorField;
            }
            set {
                if ((object.ReferenceEquals(this.NombreRazonSocialCompradorField, value) != true)) {
                    this.NombreRazonSocialCompradorField = value;
                    this.RaisePropertyChanged("NombreRazonSocialComprador");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string NITCIComprador {
            get {
                return this.NITCICompradorField;
            }
            set {
                if ((object.ReferenceEquals(this.NITCICompradorField, value) != true)) {
                    this.NITCICompradorField = value;
                    this.RaisePropertyChanged("NITCIComprador");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int PorDia {
            get {
                return this.PorDiaField;
            }
            set {
                if ((this.PorDiaField.Equals(value) != true)) {
                    this.PorDiaField = value;
                    this.RaisePropertyChanged("PorDia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public long NroFactura {
            get {
                return this.NroFacturaField;
            }
            set {
                if ((this.NroFacturaField.Equals(value) != true)) {
                    this.NroFacturaField = value;
                    this.RaisePropertyChanged("NroFactura");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string DuiDue {
            get {
                return this.DuiDueField;
            }
            set {
                if ((object.ReferenceEquals(this.DuiDueField, value) != true)) {
                    this.DuiDueField = value;
                    this.RaisePropertyChanged("DuiDue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public bool UnicoDestinatario {
            get {
                return this.UnicoDestinatarioField;
            }
            set {
                if ((this.UnicoDestinatarioField.Equals(value) != true)) {
                    this.UnicoDestinatarioField = value;
                    this.RaisePropertyChanged("UnicoDestinatario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string NotaDespacho {
            get {
                return this.NotaDespachoField;
            }
            set {
                if ((object.ReferenceEquals(this.NotaDespachoField, value) != true)) {
                    this.NotaDespachoField = value;
                    this.RaisePropertyChanged("NotaDespacho");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Punto", Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoDatos")]
    public partial class Punto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CodigoPaisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CodigoDepartamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CodigoProvinciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CodigoMunicipioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PaisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DepartamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProvinciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MunicipioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DistritoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocalidadField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CalleAvenidaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroDomicilioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZonaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime FechaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HoraField;
        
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
        public int CodigoPais {
            get {
                return this.CodigoPaisField;
            }
            set {
                if ((this.CodigoPaisField.Equals(value) != true)) {
                    this.CodigoPaisField = value;
                    this.RaisePropertyChanged("CodigoPais");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int CodigoDepartamento {
            get {
                return this.CodigoDepartamentoField;
            }
            set {
                if ((this.CodigoDepartamentoField.Equals(value) != true)) {
                    this.CodigoDepartamentoField = value;
                    this.RaisePropertyChanged("CodigoDepartamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int CodigoProvincia {
            get {
                return this.CodigoProvinciaField;
            }
            set {
                if ((this.CodigoProvinciaField.Equals(value) != true)) {
                    this.CodigoProvinciaField = value;
                    this.RaisePropertyChanged("CodigoProvincia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int CodigoMunicipio {
            get {
                return this.CodigoMunicipioField;
            }
            set {
                if ((this.CodigoMunicipioField.Equals(value) != true)) {
                    this.CodigoMunicipioField = value;
                    this.RaisePropertyChanged("CodigoMunicipio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string Pais {
            get {
                return this.PaisField;
            }
            set {
                if ((object.ReferenceEquals(this.PaisField, value) != true)) {
                    this.PaisField = value;
                    this.RaisePropertyChanged("Pais");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string Departamento {
            get {
                return this.DepartamentoField;
            }
            set {
                if ((object.ReferenceEquals(this.DepartamentoField, value) != true)) {
                    this.DepartamentoField = value;
                    this.RaisePropertyChanged("Departamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string Provincia {
            get {
                return this.ProvinciaField;
            }
            set {
                if ((object.ReferenceEquals(this.ProvinciaField, value) != true)) {
                    this.ProvinciaField = value;
                    this.RaisePropertyChanged("Provincia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string Municipio {
            get {
                return this.MunicipioField;
            }
            set {
                if ((object.ReferenceEquals(this.MunicipioField, value) != true)) {
                    this.MunicipioField = value;
                    this.RaisePropertyChanged("Municipio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string Distrito {
            get {
                return this.DistritoField;
            }
            set {
                if ((object.ReferenceEquals(this.DistritoField, value) != true)) {
                    this.DistritoField = value;
                    this.RaisePropertyChanged("Distrito");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string Localidad {
            get {
                return this.LocalidadField;
            }
            set {
                if ((object.ReferenceEquals(this.LocalidadField, value) != true)) {
                    this.LocalidadField = value;
                    this.RaisePropertyChanged("Localidad");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string CalleAvenida {
            get {
                return this.CalleAvenidaField;
            }
            set {
                if ((object.ReferenceEquals(this.CalleAvenidaField, value) != true)) {
                    this.CalleAvenidaField = value;
                    this.RaisePropertyChanged("CalleAvenida");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string NumeroDomicilio {
            get {
                return this.NumeroDomicilioField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroDomicilioField, value) != true)) {
                    this.NumeroDomicilioField = value;
                    this.RaisePropertyChanged("NumeroDomicilio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string Zona {
            get {
                return this.ZonaField;
            }
            set {
                if ((object.ReferenceEquals(this.ZonaField, value) != true)) {
                    this.ZonaField = value;
                    this.RaisePropertyChanged("Zona");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public System.DateTime Fecha {
            get {
                return this.FechaField;
            }
            set {
                if ((this.FechaField.Equals(value) != true)) {
                    this.FechaField = value;
                    this.RaisePropertyChanged("Fecha");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string Hora {
            get {
                return this.HoraField;
            }
            set {
                if ((object.ReferenceEquals(this.HoraField, value) != true)) {
                    this.HoraField = value;
                    this.RaisePropertyChanged("Hora");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Producto", Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoDatos")]
    public partial class Producto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NombreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CantidadField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoEnvaseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CapacidadField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DuiDueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long NumeroAutorizacionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnidadMedidaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CantidadContenedoresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CantidadPorContenedorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long TotalUnidadesProductoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CodigoBienInteresFiscalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CodigoUnidadMedidaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CodigoTipoEnvaseField;
        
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
        public string Nombre {
            get {
                return this.NombreField;
            }
            set {
                if ((object.ReferenceEquals(this.NombreField, value) != true)) {
                    this.NombreField = value;
                    this.RaisePropertyChanged("Nombre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public decimal Cantidad {
            get {
                return this.CantidadField;
            }
            set {
                if ((this.CantidadField.Equals(value) != true)) {
                    this.CantidadField = value;
                    this.RaisePropertyChanged("Cantidad");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string TipoEnvase {
            get {
                return this.TipoEnvaseField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoEnvaseField, value) != true)) {
                    this.TipoEnvaseField = value;
                    this.RaisePropertyChanged("TipoEnvase");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int Capacidad {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string DuiDue {
            get {
                return this.DuiDueField;
            }
            set {
                if ((object.ReferenceEquals(this.DuiDueField, value) != true)) {
                    this.DuiDueField = value;
                    this.RaisePropertyChanged("DuiDue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public long NumeroAutorizacion {
            get {
                return this.NumeroAutorizacionField;
            }
            set {
                if ((this.NumeroAutorizacionField.Equals(value) != true)) {
                    this.NumeroAutorizacionField = value;
                    this.RaisePropertyChanged("NumeroAutorizacion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public int CantidadContenedores {
            get {
                return this.CantidadContenedoresField;
            }
            set {
                if ((this.CantidadContenedoresField.Equals(value) != true)) {
                    this.CantidadContenedoresField = value;
                    this.RaisePropertyChanged("CantidadContenedores");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public int CantidadPorContenedor {
            get {
                return this.CantidadPorContenedorField;
            }
            set {
                if ((this.CantidadPorContenedorField.Equals(value) != true)) {
                    this.CantidadPorContenedorField = value;
                    this.RaisePropertyChanged("CantidadPorContenedor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public long TotalUnidadesProducto {
            get {
                return this.TotalUnidadesProductoField;
            }
            set {
                if ((this.TotalUnidadesProductoField.Equals(value) != true)) {
                    this.TotalUnidadesProductoField = value;
                    this.RaisePropertyChanged("TotalUnidadesProducto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public int CodigoBienInteresFiscal {
            get {
                return this.CodigoBienInteresFiscalField;
            }
            set {
                if ((this.CodigoBienInteresFiscalField.Equals(value) != true)) {
                    this.CodigoBienInteresFiscalField = value;
                    this.RaisePropertyChanged("CodigoBienInteresFiscal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public int CodigoTipoEnvase {
            get {
                return this.CodigoTipoEnvaseField;
            }
            set {
                if ((this.CodigoTipoEnvaseField.Equals(value) != true)) {
                    this.CodigoTipoEnvaseField = value;
                    this.RaisePropertyChanged("CodigoTipoEnvase");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ProductoDespachado", Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoDatos")]
    public partial class ProductoDespachado : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long NumeroFacturaInicialField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="RetornoProducto", Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoDatos")]
    public partial class RetornoProducto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SectorEconomico", Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoDatos")]
    public partial class SectorEconomico : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CodigoField;
        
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
        public int Codigo {
            get {
                return this.CodigoField;
            }
            set {
                if ((this.CodigoField.Equals(value) != true)) {
                    this.CodigoField = value;
                    this.RaisePropertyChanged("Codigo");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Credencial", Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoDatos")]
    public partial class Credencial : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Paquete", Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoDatos")]
    public partial class Paquete : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ConfirmacionEnvio", Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoDatos")]
    public partial class ConfirmacionEnvio : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CatalogoProducto", Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoDatos")]
    public partial class CatalogoProducto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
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
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ColeccionProductoDespachado", Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoDatos", ItemName="ProductoDespachado")]
    public class ColeccionProductoDespachado : System.Collections.Generic.List<ProductoDespachado> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ColeccionProductoEntregado", Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoDatos", ItemName="ProductoEntregado")]
    public class ColeccionProductoEntregado : System.Collections.Generic.List<ProductoEntregado> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ColeccionProductoRecogido", Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoDatos", ItemName="ProductoRecogido")]
    public class ColeccionProductoRecogido : System.Collections.Generic.List<ProductoRecogido> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ColeccionRetornoProducto", Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoDatos", ItemName="RetornoProducto")]
    public class ColeccionRetornoProducto : System.Collections.Generic.List<RetornoProducto> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ColeccionTransporte", Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoDatos", ItemName="Transporte")]
    public class ColeccionTransporte : System.Collections.Generic.List<Transporte> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ColeccionSectorEconomico", Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoDatos", ItemName="SectorEconomico")]
    public class ColeccionSectorEconomico : System.Collections.Generic.List<SectorEconomico> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="CatalogoProductos", Namespace="urn:EVRITEC.Galileo.Fiscalizacion.Transito.Repositorio.ContratoDatos", ItemName="CatalogoProducto")]
    public class CatalogoProductos : System.Collections.Generic.List<CatalogoProducto> {
    }
}
