/*
 * Drives one form 4115 through the library's steps in a fixed order, and each step uses what the
 * step before it left behind. NuevoFormulario builds the form. RepositorioLocal saves it with a
 * CredencialFormulario, and that same credential then moves through the state flow and names the
 * TXT, ZIP and HTML files. The form becomes XML for the printed HTML and text for the barcode.
 * Finally the WCF client sends the form to the collector service and reads it back by the acuse
 * that the service returned.
 */
using System;
using System.IO;
using EVRITEC.ZENTALIA.Fiscalizacion.Brilenex;
using EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ;
using EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.CP;
using EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.XSLTImpresion.Clases;
using Recolector = EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector;

namespace Ejemplo
{
    /// <summary>
    /// Files a form 4115 the way a program that uses the library would: save, workflow, submission
    /// package, print and barcode, and the collector service (the stand-in of stubs/ServidorRecolector).
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // The sample form has two dispatched products and one transport leg, so the line
            // prints 2 and 1.
            Formulario4115 formulario = NuevoFormulario();
            Console.WriteLine("Formulario 4115 de {0}: {1} productos despachados, {2} tramo de transporte",
                formulario.Cabecera.NombreRazonSocial, formulario.ColeccionProductoDespachado.Count, formulario.ColeccionTransporte.Count);

            var repositorio = new RepositorioLocal();
            // This single credential object is used for the whole run: it is saved, moved to new
            // states and used for every file name below.
            var credencial = new CredencialFormulario();
            // The file name printed on the next line is read from the credential after the save.
            repositorio.GuardarFormulario(formulario, credencial);
            Console.WriteLine("Guardado: {0}\\{1}", repositorio.CarpetaFormulariosActivos, credencial.NombreArchivo);
            foreach (CredencialFormulario activo in repositorio.RecuperarCredencialesFormulariosActivos())
                Console.WriteLine("  activo: {0} orden {1} ({2})", activo.CodigoFormulario, activo.NumeroOrden, EstadosFormulariosAplicacion.DescripcionEstado(activo.Estado));

            // The tasks are applied in this order, and each call to Siguiente starts from the
            // state that the previous call returned.
            foreach (Tarea tarea in new[] { Tarea.Finalizar, Tarea.Generar })
            {
                credencial.Estado = FlujoEstados.Siguiente(credencial.Estado, tarea);
                Console.WriteLine("{0}: {1}", tarea, EstadosFormulariosAplicacion.DescripcionEstado(credencial.Estado));
            }
            // The form is saved a second time, after both state changes, so the repository
            // receives the credential with its current state.
            repositorio.GuardarFormulario(formulario, credencial);

            // The header is given the credential's order number before the TXT files, the XML and
            // the barcode are produced, because all of them are built from this form.
            formulario.Cabecera.NumeroOrden = Convert.ToInt64(credencial.NumeroOrden);
            string zip = Path.Combine(repositorio.CarpetaTemporalFormulario, credencial.NumeroOrden + ".zip");
            bool txt = repositorio.GenerarArchivosPrimerEnvioTxt_4115(formulario, credencial);
            // This runs after the TXT step and is given only the target path of the ZIP.
            bool empaquetado = repositorio.GenerarArchivoPrimerEnvioZip_4115(zip);
            Console.WriteLine("Archivos TXT del primer envio: {0}; ZIP {1}: {2}", txt, zip, empaquetado);

            var documento = new GeneraXMLForm().GeneraXML4115(formulario);
            string html = Path.Combine(repositorio.CarpetaTemporalFormulario, credencial.NumeroOrden + ".html");
            File.WriteAllText(html, new TransformacionXmlXslt().GenerarHtmlImpresionWindows(documento));
            // The XPath //casilla finds casilla elements at any depth, so the count covers the
            // whole document.
            Console.WriteLine("Impresion: {0} casillas en el XML, HTML en {1}", documento.SelectNodes("//casilla").Count, html);
            // The barcode text is the order number and the NIT joined by "|", for example
            // "<orden>|1023456789" for this form.
            Codificacion.GenerarMatrizPuntos(credencial.NumeroOrden + "|" + formulario.Cabecera.Nit);
            Console.WriteLine("Codigo de barras: Imagenes\\Codigo.png");

            var cliente = new Recolector.RepositorioContratoClient();
            Console.WriteLine("Servicio recolector: {0}", cliente.Ping());
            // The service returns the acuse as a string, and Convert.ToInt64 throws if that string
            // is not numeric; the number is then used to ask for the same form back.
            long acuse = Convert.ToInt64(cliente.ConsultarGuiaTransitoMercaderias(formulario));
            Formulario4115 recuperado = cliente.ObtenerFormulario4115(acuse);
            Console.WriteLine("Acuse {0}: {1}, orden {2}, {3} productos despachados",
                acuse, recuperado.Cabecera.NombreRazonSocial, recuperado.Cabecera.NumeroOrden, recuperado.ColeccionProductoDespachado.Count);
            // The client is closed only after its last call.
            cliente.Close();
        }

        private static Formulario4115 NuevoFormulario()
        {
            // Builds the departure and arrival points, which differ only in street and zone; Fecha
            // is DateTime.Today, so the output changes with the day the program runs.
            Func<string, string, Punto> punto = (calle, zona) => new Punto
            {
                CodigoDepartamento = 3, CodigoProvincia = 1001, CodigoMunicipio = 12, Pais = "BOLIVIA", Departamento = "COCHABAMBA",
                Provincia = "CERCADO", Municipio = "COCHABAMBA", Distrito = "D-4", Localidad = "CENTRO", CalleAvenida = calle,
                NumeroDomicilio = "1234", Zona = zona, Fecha = DateTime.Today, Hora = "08:30"
            };
            // Each product is 6 containers of 12 bottles, and 6 × 12 = 72 matches both Cantidad
            // and TotalUnidadesProducto; only the name and the fiscal-interest code change between
            // products.
            Func<string, int, ProductoDespachado> despachado = (nombre, codigo) => new ProductoDespachado
            {
                Producto = new Producto
                {
                    Nombre = nombre, Cantidad = 72, TipoEnvase = "BOTELLA", Capacidad = 1, UnidadMedida = "LITROS", CantidadContenedores = 6,
                    CantidadPorContenedor = 12, TotalUnidadesProducto = 72, CodigoBienInteresFiscal = codigo, CodigoUnidadMedida = 1, CodigoTipoEnvase = 1
                }
            };
            // The delivered, collected and returned collections are created empty instead of being
            // left null.
            return new Formulario4115
            {
                Cabecera = new Cabecera { Nit = 1023456789, NombreRazonSocial = "COMERCIAL ANDINA SRL", MotivoRectificacion = string.Empty },
                PuntoDespacho = new PuntoDespacho
                {
                    PuntoSalida = punto("AV. BLANCO GALINDO", "CENTRAL"), PuntoLlegada = punto("CALLE JUNIN", "SUR"),
                    NombreRazonSocialComprador = "DISTRIBUIDORA ORURO", NITCIComprador = "3344556", PorDia = 3, NroFactura = 1501, DuiDue = string.Empty, UnicoDestinatario = true
                },
                ColeccionTransporte = new ColeccionTransporte
                {
                    new Transporte { Conductor = "JUAN PEREZ", CI = "4567891", EmpresaTransportadora = "TRANS RAPIDO", NitEmpresaTransportadora = "777001", Placa = "2345-ABC", TipoVehiculo = "CAMION", Marca = "VOLVO", SeTransporta = "CARGA", PorVia = "TERRESTRE", CodigoPorVia = 1 }
                },
                ColeccionProductoDespachado = new ColeccionProductoDespachado { despachado("SINGANI", 2), despachado("VINO TINTO", 3) },
                ColeccionProductoEntregado = new ColeccionProductoEntregado(),
                ColeccionProductoRecogido = new ColeccionProductoRecogido(),
                ColeccionRetornoProducto = new ColeccionRetornoProducto()
            };
        }
    }
}
