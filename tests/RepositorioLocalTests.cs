/*
 * Tests RepositorioLocal, which stores forms as .gtm files in an active folder and an archived
 * folder and fills in the CredencialFormulario passed to each save. The constructor deletes the
 * EVRITEC folder under the personal folder, so every test starts with no saved forms. The tests
 * cover saving and reading back both form types and refusing files that are not forms. They also
 * cover listing active forms oldest first, deleting and archiving, the pipe-separated TXT files
 * zipped for first and second submission, and Encrypt/Decrypt. Another test reads an encrypted
 * acknowledgement file and applies its lines to move generated forms to their sent state.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using EVRITEC.Galileo.General.RecolectorFormularios.AS.Lookup;
using EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ;
using EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.CP;
using Ionic.Zip;
using SeguridadDatos;
using Xunit;

namespace EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.Tests
{
    public class RepositorioLocalTests
    {
        private readonly RepositorioLocal repositorio = new RepositorioLocal();

        public RepositorioLocalTests()
        {
            string personal = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // The test environment must point the personal folder at this path; if it does not,
            // the assertion throws before the recursive delete below can run.
            Assert.Equal("/tmp/brilenex-tests-home", personal);
            if (Directory.Exists(Path.Combine(personal, "EVRITEC")))
                Directory.Delete(Path.Combine(personal, "EVRITEC"), true);
        }

        [Fact]
        public void GuardaYRecuperaUn4115()
        {
            var formulario = Formularios.Nuevo4115();
            var credencial = new CredencialFormulario();
            // Saving fills the credential it is given: form code, NIT, date, order number and file
            // name.
            Assert.True(repositorio.GuardarFormulario(formulario, credencial));

            Assert.Equal("4115", credencial.CodigoFormulario);
            Assert.Equal(Formularios.Nit.ToString(), credencial.Nit);
            Assert.Equal(DateTime.Today, credencial.Fecha.Date);
            // The order number is ten digits beginning with 102.
            Assert.Matches("^102[0-9]{7}$", credencial.NumeroOrden);
            // The file name is "Brilenex", the NIT and the order number, separated by spaces, with
            // a .gtm extension.
            Assert.Equal("Brilenex 1023456789 " + credencial.NumeroOrden + ".gtm", credencial.NombreArchivo);
            Assert.True(File.Exists(Path.Combine(repositorio.CarpetaFormulariosActivos, credencial.NombreArchivo)));

            Formulario4115 leido = null;
            CredencialFormulario credencialLeida = null;
            Assert.True(repositorio.RecuperaFormulario(credencial.NombreArchivo, ref leido, ref credencialLeida));
            // Forms are compared through their XML, so every field is checked instead of object
            // identity.
            Assert.Equal(Formularios.Xml(formulario), Formularios.Xml(leido));
            Assert.Equal(credencial.NumeroOrden, credencialLeida.NumeroOrden);
            Assert.Equal(credencial.NumeroOrden, repositorio.RecuperaCredencialFormulario(credencial.NombreArchivo).NumeroOrden);
        }

        [Fact]
        public void GuardaYRecuperaUn4116()
        {
            var formulario = Formularios.Nuevo4116();
            var credencial = new CredencialFormulario();
            Assert.True(repositorio.GuardarFormulario(formulario, credencial));
            Assert.Equal("4116", credencial.CodigoFormulario);
            Assert.Matches("^102[0-9]{7}$", credencial.NumeroOrden);

            Formulario4116 leido = null;
            CredencialFormulario credencialLeida = null;
            Assert.True(repositorio.RecuperaFormulario(credencial.NombreArchivo, ref leido, ref credencialLeida));
            Assert.Equal(Formularios.Xml(formulario), Formularios.Xml(leido));
            Assert.Equal("4116", repositorio.RecuperaCredencialFormulario(credencial.NombreArchivo).CodigoFormulario);

            // A 4116 is not read as a 4115.
            Formulario4115 otro = null;
            // The 4115 overload returns false for a file that holds a 4116.
            Assert.False(repositorio.RecuperaFormulario(credencial.NombreArchivo, ref otro, ref credencialLeida));
        }

        [Fact]
        public void UnArchivoQueNoEsFormularioNoSeLee()
        {
            // A text file with a .gtm name checks that content that is not a form is refused.
            File.WriteAllText(Path.Combine(repositorio.CarpetaFormulariosActivos, "otro.gtm"), "no es un formulario");
            Formulario4115 formulario = null;
            CredencialFormulario credencial = null;
            Assert.False(repositorio.RecuperaFormulario("otro.gtm", ref formulario, ref credencial));
            // A missing file also gives false instead of an exception.
            Assert.False(repositorio.RecuperaFormulario("no-existe.gtm", ref formulario, ref credencial));
            Assert.Null(repositorio.RecuperaCredencialFormulario("otro.gtm"));

            // A file that holds another type is refused before that type is built.
            using (var archivo = File.Create(Path.Combine(repositorio.CarpetaFormulariosActivos, "ajeno.gtm")))
                new BinaryFormatter().Serialize(archivo, new Ajeno());
            Assert.False(repositorio.RecuperaFormulario("ajeno.gtm", ref formulario, ref credencial));
            Assert.Null(repositorio.RecuperaCredencialFormulario("ajeno.gtm"));
            // otro.gtm and ajeno.gtm both sit in the active folder, yet the list is empty, so
            // unreadable files are skipped.
            Assert.Empty(repositorio.RecuperarCredencialesFormulariosActivos());
            // Construido is static, so it records a deserialization by any of the three calls
            // above; it stays false.
            Assert.False(Ajeno.Construido);
        }

        [Serializable]
        private class Ajeno
        {
            public static bool Construido;

            [OnDeserialized]
            private void AlLeer(StreamingContext contexto)
            {
                Construido = true;
            }
        }

        [Fact]
        public void ListaLosActivosDeAmbosTiposElMasAntiguoPrimero()
        {
            var primero = new CredencialFormulario();
            repositorio.GuardarFormulario(Formularios.Nuevo4116(), primero);
            // The 20 ms pause gives the two saves distinct times, so the oldest-first order is
            // fixed; the 4116 comes first because it was saved first, not because of its type.
            System.Threading.Thread.Sleep(20);
            var segundo = new CredencialFormulario();
            repositorio.GuardarFormulario(Formularios.Nuevo4115(), segundo);

            var activos = repositorio.RecuperarCredencialesFormulariosActivos();
            Assert.Equal(new[] { "4116", "4115" }, activos.Select(c => c.CodigoFormulario).ToArray());
            Assert.Equal(new[] { primero.NumeroOrden, segundo.NumeroOrden }, activos.Select(c => c.NumeroOrden).ToArray());
        }

        [Fact]
        public void EliminaYArchivaFormularios()
        {
            var eliminado = new CredencialFormulario();
            repositorio.GuardarFormulario(Formularios.Nuevo4115(), eliminado);
            var archivado = new CredencialFormulario();
            repositorio.GuardarFormulario(Formularios.Nuevo4116(), archivado);
            var archivado4115 = new CredencialFormulario();
            repositorio.GuardarFormulario(Formularios.Nuevo4115(), archivado4115);

            Assert.True(repositorio.EliminarFormulario(eliminado.NombreArchivo));
            Assert.True(repositorio.ArchivarFormulario(archivado.NombreArchivo));
            Assert.True(repositorio.ArchivarFormulario(archivado4115.NombreArchivo));

            // One form was deleted and two archived, so nothing is left active.
            Assert.Empty(repositorio.RecuperarCredencialesFormulariosActivos());
            string rutaArchivada = Path.Combine(repositorio.CarpetaFormulariosArchivados, archivado.NombreArchivo);
            Formulario4116 formulario = null;
            CredencialFormulario credencial = null;
            // Archived forms are read through a full path into the archived folder, and archiving
            // has set their state to Archivado.
            Assert.True(repositorio.RecuperaFormulario(rutaArchivada, ref formulario, ref credencial));
            Assert.Equal(Estado.Archivado, credencial.Estado);
            Assert.Equal(archivado.NumeroOrden, credencial.NumeroOrden);

            Formulario4115 formulario4115 = null;
            Assert.True(repositorio.RecuperaFormulario(Path.Combine(repositorio.CarpetaFormulariosArchivados, archivado4115.NombreArchivo), ref formulario4115, ref credencial));
            Assert.Equal(Estado.Archivado, credencial.Estado);
            Assert.Equal(archivado4115.NumeroOrden, credencial.NumeroOrden);
            Assert.Equal(Formularios.Xml(Formularios.Nuevo4115()), Formularios.Xml(formulario4115));
            // Archiving a file that does not exist returns false.
            Assert.False(repositorio.ArchivarFormulario("no-existe.gtm"));
        }

        [Fact]
        public void PaqueteDePrimerYSegundoEnvioDel4115()
        {
            var formulario = Formularios.Nuevo4115();
            // The preset acknowledgement number 555 is what the second-submission lines begin
            // with.
            var credencial = new CredencialFormulario { Estado = Estado.GeneradoPrimerEnvio, NumeroOrden = "1021234567", NumeroAcuse = 555 };
            string zip = Path.Combine(Path.GetTempPath(), "brilenex-4115.zip");

            // Generation takes two calls in order: the TXT call writes the files and the ZIP call,
            // which takes no form, packs whatever the last TXT call left.
            Assert.True(repositorio.GenerarArchivosPrimerEnvioTxt_4115(formulario, credencial));
            Assert.True(repositorio.GenerarArchivoPrimerEnvioZip_4115(zip));
            // Passing several names checks that the ZIP holds exactly these four entries and
            // returns the lines of the header file.
            var cabecera = LeerEntrada(zip, "4115_CABECERA.TXT", "4115_PRODUCTOS.TXT", "4115_PUNTO_DESPACHO.TXT", "4115_TRAMO.TXT");
            Assert.Equal("SEQ_GT_NB|COD_FORMULARIO_NB|NOMBRE_RAZON_SOCIAL_VC|NIT_NB|NUMERO_ORDEN_NB|COD_TIPO_ENVIO_NB|NUMERO_RESOLUCION_ADM_VC|NUMERO_ORDEN_RECTIFICA_NB|MOTIVO_RECTIFICACION_VC|FECHA_ENVIO_DH|IFC_NB", cabecera[0]);
            // The first field, SEQ_GT_NB, is left empty on a first submission; the rest follow the
            // header order with the form code, name, NIT, order number and send type 1, and the
            // remaining fields empty.
            Assert.Equal("|4115|COMERCIAL ANDINA SRL|1023456789|1021234567|1|||||", cabecera[1]);
            var productos = LeerEntrada(zip, "4115_PRODUCTOS.TXT");
            Assert.Equal(9, productos.Length);
            Assert.Equal("|2|1|22|ALCOHOL ETILICO|602|12|12|144|122.5|3|BOTELLA", productos[2]);
            Assert.StartsWith("|8|2|28|VODKA|", productos[8]);
            Assert.Equal("|1|4567891|CONDUCTOR 1|777001|TRANS RAPIDO 1|CAMION|VOLVO|PLACA-1|CARGA|1", LeerEntrada(zip, "4115_TRAMO.TXT")[1]);

            Assert.True(repositorio.GenerarArchivosSegundoEnvioTxt_4115(formulario, credencial));
            Assert.True(repositorio.GenerarArchivoSegundoEnvioZip_4115(zip));
            productos = LeerEntrada(zip, "4115_PRODUCTOS.TXT");
            Assert.Equal(7, productos.Length);
            // The second submission writes seven lines, and its product lines start with the
            // acknowledgement 555 where the first submission left the field empty.
            Assert.StartsWith("555|3|4|23|SINGANI|", productos[1]);

            // With no dispatched products, and a decimal comma in the culture, the file keeps its
            // products header and dotted decimals.
            formulario.ColeccionProductoDespachado.Clear();
            Assert.True(ConComaDecimal(() => repositorio.GenerarArchivosPrimerEnvioTxt_4115(formulario, credencial)));
            Assert.True(repositorio.GenerarArchivoPrimerEnvioZip_4115(zip));
            productos = LeerEntrada(zip, "4115_PRODUCTOS.TXT");
            // With no dispatched products the header line is still written, and numbering
            // restarts, so SINGANI becomes product 1.
            Assert.StartsWith("SEQ_GT_NB|SEQ_PR_NB|RUBRO_NB|", productos[0]);
            Assert.Equal("|1|4|23|SINGANI|603|12|13|156|123.5|3|BOTELLA", productos[1]);
        }

        [Fact]
        public void PaqueteDePrimerYSegundoEnvioDel4116()
        {
            var formulario = Formularios.Nuevo4116();
            var credencial = new CredencialFormulario { Estado = Estado.GeneradoPrimerEnvio, NumeroOrden = "1027654321", NumeroAcuse = 777 };
            string zip = Path.Combine(Path.GetTempPath(), "brilenex-4116.zip");

            Assert.True(repositorio.GenerarArchivosPrimerEnvioTxt_4116(formulario, credencial));
            Assert.True(repositorio.GenerarArchivoPrimerEnvioZip_4116(zip));
            LeerEntrada(zip, "4116_CABECERA.TXT", "4116_PRODUCTOS.TXT", "4116_PUNTO_DESPACHO.TXT", "4116_RELA_SE.TXT", "4116_TRAMO.TXT");
            // The relation file lists sectors 1 and 3, which match the two checked sector boxes of
            // the sample 4116 (true, false, true, false).
            Assert.Equal(new[] { "SEQ_GT_NB|SEQ_SE_NB", "|1", "|3" }, LeerEntrada(zip, "4116_RELA_SE.TXT"));
            Assert.Equal("|2|4567892|3|CONDUCTOR 2|BOLIVIANA|777002|TRANS RAPIDO 2|PLACA-2|BOLIVIA|CAMION|VOLVO|22|4|2", LeerEntrada(zip, "4116_TRAMO.TXT")[2]);
            var productos = LeerEntrada(zip, "4116_PRODUCTOS.TXT");
            // Five lines are the header plus four products.
            Assert.Equal(5, productos.Length);
            Assert.Equal("|4|4|24|GLP|124.5|BOTELLA|604|3|2|204|NC-4|DUE-4|4004|103.5", productos[4]);

            Assert.True(repositorio.GenerarArchivosSegundoEnvioTxt_4116(formulario, credencial));
            Assert.True(repositorio.GenerarArchivoSegundoEnvioZip_4116(zip));
            productos = LeerEntrada(zip, "4116_PRODUCTOS.TXT");
            // The second submission of the 4116 writes three lines, led by the acknowledgement
            // 777.
            Assert.Equal(3, productos.Length);
            Assert.StartsWith("777|3|4|23|KEROSENE|", productos[1]);

            formulario.ColeccionProductoDespachado.Clear();
            // Same culture check as for the 4115: 123.5 and 102.5 keep their dots under es-ES.
            Assert.True(ConComaDecimal(() => repositorio.GenerarArchivosPrimerEnvioTxt_4116(formulario, credencial)));
            Assert.True(repositorio.GenerarArchivoPrimerEnvioZip_4116(zip));
            productos = LeerEntrada(zip, "4116_PRODUCTOS.TXT");
            Assert.StartsWith("SEQ_GT_NB|SEQ_PR_NB|RUBRO_NB|", productos[0]);
            Assert.Equal("|1|4|23|KEROSENE|123.5|BOTELLA|603|3|2|203|NC-3|DUE-3|4003|102.5", productos[1]);
        }

        [Fact]
        public void LosAcusesPasanLosGeneradosListadosASuEstadoEnviado()
        {
            // Four saved forms: two generated and listed, one listed but only pending, and one
            // generated but not listed.
            var generado4115 = new CredencialFormulario { Estado = Estado.GeneradoPrimerEnvio };
            repositorio.GuardarFormulario(Formularios.Nuevo4115(), generado4115);
            var generado4116 = new CredencialFormulario { Estado = Estado.GeneradoPrimerSustitutivo };
            repositorio.GuardarFormulario(Formularios.Nuevo4116(), generado4116);
            var pendiente = new CredencialFormulario { Estado = Estado.PendientePrimerEnvio };
            repositorio.GuardarFormulario(Formularios.Nuevo4115(), pendiente);
            var noListado = new CredencialFormulario { Estado = Estado.GeneradoPrimerEnvio };
            repositorio.GuardarFormulario(Formularios.Nuevo4115(), noListado);

            // Each acknowledgement line holds the order number, acknowledgement number, security
            // code and date as yyyy/MM/dd HH:mm:ss, separated by pipes.
            string acuses = string.Join("\n",
                generado4115.NumeroOrden + "|9001|SEG-1|2013/09/30 13:46:38",
                generado4116.NumeroOrden + "|9002|SEG-2|2013/09/30 13:47:00",
                pendiente.NumeroOrden + "|9003|SEG-3|2013/09/30 13:48:00");
            string archivo = Path.Combine(Path.GetTempPath(), "brilenex-acuses.txt");
            // The file is written already encrypted with CCryptorEngine; DesencriptarArchivoAcuses
            // has to give back the plain lines.
            File.WriteAllText(archivo, new CCryptorEngine().Encriptar(acuses));

            string[] lineas = repositorio.DesencriptarArchivoAcuses(archivo).Split('\n');
            Assert.Equal(acuses.Split('\n'), lineas);
            // Only the two generated, listed forms count: the pending one is listed but not in a
            // generated state, and noListado has no line.
            Assert.Equal(2, repositorio.ActualizaFormulariosASiguienteEstado(lineas));

            Formulario4115 formulario = null;
            CredencialFormulario credencial = null;
            repositorio.RecuperaFormulario(generado4115.NombreArchivo, ref formulario, ref credencial);
            // GeneradoPrimerEnvio moves to EnviadoPrimerEnvio, and the acknowledgement, security
            // code and send date are copied into both the credential and the form header.
            Assert.Equal(Estado.EnviadoPrimerEnvio, credencial.Estado);
            Assert.Equal(9001, credencial.NumeroAcuse);
            Assert.Equal(9001, formulario.Cabecera.Acuse);
            Assert.Equal("SEG-1", formulario.Cabecera.CodigoSeguridad);
            Assert.Equal(new DateTime(2013, 9, 30, 13, 46, 38), formulario.Cabecera.FechaEnvio);

            var credencial4116 = repositorio.RecuperaCredencialFormulario(generado4116.NombreArchivo);
            // GeneradoPrimerSustitutivo moves to EnviadoPrimerSustitutivo, and the credential is
            // marked as a substitutive rectification.
            Assert.Equal(Estado.EnviadoPrimerSustitutivo, credencial4116.Estado);
            Assert.Equal(9002, credencial4116.NumeroAcuse);
            Assert.Equal((int)EstadoRectificacion.Sustitutivo, credencial4116.EstadoRectificacion);

            Assert.Equal(Estado.PendientePrimerEnvio, repositorio.RecuperaCredencialFormulario(pendiente.NombreArchivo).Estado);
            Assert.Equal(Estado.GeneradoPrimerEnvio, repositorio.RecuperaCredencialFormulario(noListado.NombreArchivo).Estado);
        }

        [Fact]
        public void EncryptYDecryptDanElMismoTexto()
        {
            // ñ and ú check that non-ASCII text comes back intact.
            string cifrado = repositorio.Encrypt("1021234567|9001|SEG-1|ñandú");
            Assert.NotEqual("1021234567|9001|SEG-1|ñandú", cifrado);
            Assert.Equal("1021234567|9001|SEG-1|ñandú", repositorio.Decrypt(cifrado));
        }

        private static bool ConComaDecimal(Func<bool> generar)
        {
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            // es-ES is set on the current thread only for the call, to force a decimal comma.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
            try
            {
                return generar();
            }
            finally
            {
                // The old culture is restored in finally, so later code on this thread is
                // unaffected even when generation throws.
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        /// <summary>Checks the ZIP's entries, when given, and returns the lines of the first one named.</summary>
        private static string[] LeerEntrada(string zip, params string[] entradas)
        {
            using (var archivo = ZipFile.Read(zip))
            {
                // Entry names are compared only when more than one is given, and both sides are
                // sorted, so the order inside the ZIP does not matter.
                if (entradas.Length > 1)
                    Assert.Equal(entradas.OrderBy(e => e), archivo.EntryFileNames.OrderBy(e => e));
                using (var contenido = new MemoryStream())
                {
                    archivo[entradas[0]].Extract(contenido);
                    // The entry is decoded as UTF-8 and trailing line breaks are cut, so there is
                    // no empty last element; each line also loses its \r, so CRLF and LF files
                    // give the same lines.
                    return System.Text.Encoding.UTF8.GetString(contenido.ToArray()).TrimEnd('\r', '\n').Split('\n').Select(l => l.TrimEnd('\r')).ToArray();
                }
            }
        }
    }
}
