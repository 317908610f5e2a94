/*
 * Plain data holders made only of auto-implemented properties, with no logic. Two product records
 * share one set of fields. One adds NotaCreditoDebito, and they differ in which members are
 * virtual. A transport record holds the vehicle, driver and route fields. Nothing here validates
 * values or links them, so each text field and its matching numeric code stay consistent only if
 * the code that fills the object keeps them so. Until assigned, strings are null, numbers are zero
 * and bools are false.
 */
namespace EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.EN {

    /// <summary>
    /// Only the two invoice-number properties and the two ProductoPara properties are virtual, so a
    /// derived class can override just those four. The rest stay fixed.
    /// </summary>
    public class _ProductoDespachado {

        public string Nombre { get; set; }

        public decimal Cantidad { get; set; }

        public string TipoEnvase { get; set; }

        /// <summary>
        /// Capacidad is decimal here, while _Producto and _Transporte declare it as long, so
        /// copying between them needs an explicit conversion.
        /// </summary>
        public decimal Capacidad { get; set; }

        public string DuiDue { get; set; }

        public long NumeroAutorizacion { get; set; }

        public string BienInteresFiscal { get; set; }

        public string UnidadMedida { get; set; }

        public bool ProductoICE { get; set; }

        public long CantidadContenedores { get; set; }

        public long CantidadPorContenedor { get; set; }

        /// <summary>
        /// This total is stored on its own. No code here computes it from CantidadContenedores and
        /// CantidadPorContenedor, so whoever sets the counts must keep it consistent.
        /// </summary>
        public long TotalUnidadesProducto { get; set; }

        public int CodigoBienInteresFiscal { get; set; }

        public int CodigoUnidadMedida { get; set; }

        public int CodigoTipoEnvase { get; set; }

        /// <summary>
        /// The initial and final invoice numbers are independent fields. Nothing enforces an order
        /// between them.
        /// </summary>
        public virtual long NumeroFacturaInicial { get; set; }

        public virtual long NumeroFacturaFinal { get; set; }

        public virtual string ProductoPara { get; set; }

        public virtual int CodigoProductoPara { get; set; }

        public decimal ImporteFactura { get; set; }
    }

    /// <summary>
    /// Has the same fields as _ProductoDespachado plus NotaCreditoDebito, but none of its members
    /// are virtual.
    /// </summary>
    public class _ProductoEntregado {

        public string Nombre { get; set; }

        public decimal Cantidad { get; set; }

        public string TipoEnvase { get; set; }

        public decimal Capacidad { get; set; }

        public string DuiDue { get; set; }

        public long NumeroAutorizacion { get; set; }

        public string BienInteresFiscal { get; set; }

        public string UnidadMedida { get; set; }

        public bool ProductoICE { get; set; }

        public long CantidadContenedores { get; set; }

        public long CantidadPorContenedor { get; set; }

        public long TotalUnidadesProducto { get; set; }

        public int CodigoBienInteresFiscal { get; set; }

        public int CodigoUnidadMedida { get; set; }

        public int CodigoTipoEnvase { get; set; }

        public long NumeroFacturaInicial { get; set; }

        public string NotaCreditoDebito { get; set; }

        public long NumeroFacturaFinal { get; set; }

        public string ProductoPara { get; set; }

        public int CodigoProductoPara { get; set; }

        public decimal ImporteFactura { get; set; }
    }

	/// <summary>
	/// Transport details that are kept separate from any product class. No reference links a
	/// vehicle to the products it carries.
	/// </summary>
	public class _Transporte {

		/// <summary>
		/// This is a long, unlike the decimal Capacidad of the product classes.
		/// </summary>
		public long Capacidad { get; set; }

		public string CI { get; set; }

		public int CodigoLugarExpedicion { get; set; }

		public int CodigoPorVia { get; set; }

		public int CodigoTipoTransporte { get; set; }

		public int CodigoUnidadMedida { get; set; }

		public string Conductor { get; set; }
		
		public string EmpresaTransportadora { get; set; }
		
		public string LugarExpedicion { get; set; }
		
		public string Marca { get; set; }

		public string Nacionalidad { get; set; }

		public string NitEmpresaTransportadora { get; set; }

		public string PaisPlaca { get; set; }
		
		public string Placa { get; set; }
		
		public string PorVia { get; set; }
		
		public string SeTransporta { get; set; }
		
		public string TipoTransporte { get; set; }
		
		public string TipoVehiculo { get; set; }
		
		public string UnidadMedida { get; set; }
	}
}
