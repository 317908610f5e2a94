/*
 * Builds fully filled forms 4115 and 4116 for the tests and writes any form as data-contract XML,
 * so that two forms can be compared as whole strings. Both forms share the header, point,
 * transport and product builders. Every date is fixed, so the XML for the same form is always the
 * same. Each call creates new objects, and no two forms share an instance.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ;

namespace EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.Tests
{
    /// <summary>Filled forms for the tests: two products of each kind and two transport legs.</summary>
    internal static class Formularios
    {
        /// <summary>
        /// Both headers use this NIT, so tests can match a form to its taxpayer by this constant.
        /// </summary>
        public const long Nit = 1023456789;

        public static Formulario4115 Nuevo4115()
        {
            // The numbers 1 to 8 are used once each across the four product collections, so every
            // product differs in its codes, quantities and invoice numbers.
            return new Formulario4115
            {
                Cabecera = NuevaCabecera("COMERCIAL ANDINA SRL"),
                PuntoDespacho = new PuntoDespacho
                {
                    PuntoSalida = NuevoPunto("AV. BLANCO GALINDO", "CENTRAL"),
                    PuntoLlegada = NuevoPunto("CALLE JUNIN", "SUR"),
                    NombreRazonSocialComprador = "DISTRIBUIDORA ORURO", NITCIComprador = "3344556", PorDia = 3,
                    NroFactura = 1501, DuiDue = "DUI-77", UnicoDestinatario = true, NotaDespacho = "ND-9"
                },
                ColeccionTransporte = NuevosTransportes(),
                ColeccionProductoDespachado = new ColeccionProductoDespachado { NuevoDespachado("CERVEZA PILSENER", 1), NuevoDespachado("ALCOHOL ETILICO", 2) },
                ColeccionProductoEntregado = new ColeccionProductoEntregado { NuevoEntregado("SINGANI", 3), NuevoEntregado("VINO TINTO", 4) },
                ColeccionProductoRecogido = new ColeccionProductoRecogido { new ProductoRecogido { Producto = NuevoProducto("RON AÑEJO", 5) }, new ProductoRecogido { Producto = NuevoProducto("WHISKY", 6) } },
                ColeccionRetornoProducto = new ColeccionRetornoProducto { new RetornoProducto { Producto = NuevoProducto("CHICHA", 7) }, new RetornoProducto { Producto = NuevoProducto("VODKA", 8) } }
            };
        }

        public static Formulario4116 Nuevo4116()
        {
            var cabecera = NuevaCabecera("TRANSPORTES DEL SUR SA");
            // Only the 4116 header gets economic sectors, here codes 1 and 3.
            cabecera.ColeccionSectorEconomico = new ColeccionSectorEconomico { new SectorEconomico { Codigo = 1 }, new SectorEconomico { Codigo = 3 } };
            return new Formulario4116
            {
                Cabecera = cabecera,
                PuntosDespacho = new PuntoDespacho
                {
                    PuntoSalida = NuevoPunto("AV. AMERICA", "NORTE"),
                    PuntoLlegada = NuevoPunto("AV. ARCE", "SOPOCACHI"),
                    CodigoTipoEntrega = 2, NombreRazonSocialComprador = "MERCADO CENTRAL", NITCIComprador = "998877"
                },
                ColeccionTransporte = NuevosTransportes(),
                ColeccionProductoDespachado = new ColeccionProductoDespachado { NuevoDespachado("DIESEL OIL", 1), NuevoDespachado("GASOLINA ESPECIAL", 2) },
                ColeccionProductoEntregado = new ColeccionProductoEntregado { NuevoEntregado("KEROSENE", 3), NuevoEntregado("GLP", 4) }
            };
        }

        /// <summary>The form as the data contract serializer writes it, to compare two forms whole.</summary>
        public static string Xml(object formulario)
        {
            // Uses the form's runtime type, so a derived form is written with its own data
            // contract. A null form throws before anything is written.
            using (var texto = new StringWriter())
            using (var xml = System.Xml.XmlWriter.Create(texto))
            {
                new DataContractSerializer(formulario.GetType()).WriteObject(xml, formulario);
                // The XmlWriter buffers its output, and the StringWriter holds the full text only
                // after this flush.
                xml.Flush();
                return texto.ToString();
            }
        }

        private static Cabecera NuevaCabecera(string nombre)
        {
            // The order number and the send date are fixed, so serializing the same form twice
            // gives the same XML.
            return new Cabecera { Nit = Nit, NombreRazonSocial = nombre, NumeroOrden = 1027654321, MotivoRectificacion = "", FechaEnvio = new DateTime(2026, 3, 9) };
        }

        private static Punto NuevoPunto(string calle, string zona)
        {
            // Fecha is fixed at one day after the header's FechaEnvio, unlike the sample program,
            // which uses today.
            return new Punto
            {
                CodigoPais = 1, CodigoDepartamento = 3, CodigoProvincia = 1001, CodigoMunicipio = 12,
                Pais = "BOLIVIA", Departamento = "COCHABAMBA", Provincia = "CERCADO", Municipio = "COCHABAMBA",
                Distrito = "D-4", Localidad = "CENTRO", CalleAvenida = calle, NumeroDomicilio = "1234", Zona = zona,
                Fecha = new DateTime(2026, 3, 10), Hora = "08:30"
            };
        }

        private static ColeccionTransporte NuevosTransportes()
        {
            var transportes = new ColeccionTransporte();
            // Builds two legs from i = 1 and 2, for example "CONDUCTOR 1" with CI "4567891" and
            // capacity 21, then "CONDUCTOR 2" with "4567892" and 22.
            for (int i = 1; i <= 2; i++)
            {
                transportes.Add(new Transporte
                {
                    Conductor = "CONDUCTOR " + i, CI = "456789" + i, Nacionalidad = "BOLIVIANA", EmpresaTransportadora = "TRANS RAPIDO " + i,
                    NitEmpresaTransportadora = "77700" + i, Placa = "PLACA-" + i, TipoVehiculo = "CAMION", Marca = "VOLVO", Capacidad = 20 + i,
                    TipoTransporte = "CARRETERO", SeTransporta = "CARGA", PaisPlaca = "BOLIVIA", PorVia = "TERRESTRE", LugarExpedicion = 3,
                    UnidadMedida = "TONELADAS", CodigoPorVia = 1, CodigoUnidadMedida = 4, CodigoTipoTransporte = 2
                });
            }
            return transportes;
        }

        private static Producto NuevoProducto(string nombre, int n)
        {
            // Most fields depend on n, and the totals agree: for n = 3, Cantidad is 123.5,
            // Capacidad 603, 13 containers of 12 and TotalUnidadesProducto 12 × 13 = 156.
            return new Producto
            {
                Nombre = nombre, Cantidad = 120.5m + n, TipoEnvase = "BOTELLA", Capacidad = 600 + n, DuiDue = "DUE-" + n,
                NumeroAutorizacion = 4000 + n, UnidadMedida = "LITROS", CantidadContenedores = 10 + n, CantidadPorContenedor = 12,
                TotalUnidadesProducto = 12 * (10 + n), CodigoBienInteresFiscal = 20 + n, CodigoUnidadMedida = 3, CodigoTipoEnvase = 1
            };
        }

        private static ProductoDespachado NuevoDespachado(string nombre, int n)
        {
            // The invoice range runs from 100 + n to 110 + n, for example 101 to 111 for n = 1;
            // Importe is 350.75 + n.
            return new ProductoDespachado { Producto = NuevoProducto(nombre, n), NumeroFacturaInicial = 100 + n, NumeroFacturaFinal = 110 + n, ProductoPara = "CONSUMO", CodigoProductoPara = 1, Importe = 350.75m + n };
        }

        private static ProductoEntregado NuevoEntregado(string nombre, int n)
        {
            // Delivered products use invoice numbers from 200 + n and a credit note "NC-" + n, so
            // they never overlap the dispatched ones.
            return new ProductoEntregado { Producto = NuevoProducto(nombre, n), NumeroFacturaInicial = 200 + n, NotaCreditoDebito = "NC-" + n, CodigoProductoPara = 2, Importe = 99.5m + n };
        }
    }
}
