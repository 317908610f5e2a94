/*
 * A product record with the common product fields but no invoice data. Every property is virtual,
 * so a derived class can override any of them. Its Capacidad is a long, unlike the decimal used by
 * the other product classes.
 */
namespace EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.EN {

	public class _Producto {

		virtual public string Nombre { get; set; }

		virtual public decimal Cantidad { get; set; }

		virtual public string TipoEnvase { get; set; }

		virtual public long Capacidad { get; set; }

		virtual public string DuiDue { get; set; }

		virtual public long NumeroAutorizacion { get; set; }

		virtual public string BienInteresFiscal { get; set; }

		virtual public string UnidadMedida { get; set; }

		virtual public bool ProductoICE { get; set; }

		virtual public long CantidadContenedores { get; set; }

		virtual public long CantidadPorContenedor { get; set; }

		virtual public long TotalUnidadesProducto { get; set; }

		virtual public int CodigoBienInteresFiscal { get; set; }

		virtual public int CodigoUnidadMedida { get; set; }

		virtual public int CodigoTipoEnvase { get; set; }
	}
}
