/*
 * Product records that keep a single invoice number and a NotaCreditoDebito, instead of the
 * initial and final invoice numbers the other product classes carry. Both classes have the same
 * properties and no behaviour. In _ProductoRetornado only the last two properties are virtual,
 * while _ProductoRecogido has no virtual members.
 */
namespace EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.EN {

	/// <summary>
	/// Only NumeroFactura and NotaCreditoDebito are virtual, so a derived class can override just
	/// those two.
	/// </summary>
	public class _ProductoRetornado {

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

        /// <summary>
        /// This is stored independently of the two container counts above and is not recalculated
        /// when they change.
        /// </summary>
        public long TotalUnidadesProducto { get; set; }

        public int CodigoBienInteresFiscal { get; set; }

        public int CodigoUnidadMedida { get; set; }

        public int CodigoTipoEnvase { get; set; }

        public virtual long NumeroFactura { get; set; }

        public virtual string NotaCreditoDebito { get; set; }
    }

    /// <summary>
    /// Has the same fields as _ProductoRetornado but no virtual members, so no derived class can
    /// override its behaviour.
    /// </summary>
    public class _ProductoRecogido {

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

        public long NumeroFactura { get; set; }

        public string NotaCreditoDebito { get; set; }
    }
}
