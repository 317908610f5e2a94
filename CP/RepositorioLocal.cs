/*
 * Keeps saved forms of the two kinds, 4115 and 4116, as BinaryFormatter files under the user's
 * Personal folder, and turns a form into pipe-delimited TXT files and a BZip2 zip for sending.
 * Saving stamps the credential with the form code, date, NIT and order numbers, then writes a
 * wrapper that holds both the form and the credential. Loading reads the wrapper back through a
 * type-restricting binder and tells the two kinds apart by trying one cast, then the other.
 * Listing, updating after acknowledgements, archiving and deleting all scan or move files in the
 * active folder. A GenerarArchivos*Txt method must run before the matching GenerarArchivo*Zip
 * method with the same NumeroOrdenFormulario, because that property picks the temporary folder the
 * first one writes and the second one reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EVRITEC.Galileo.General.RecolectorFormularios.AS.Lookup;
using EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector;
using EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ;
using System.Windows.Forms;
using System.IO;
using System.Configuration;
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;
using Ionic.Zip;
using SeguridadDatos;

namespace EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.CP
{
    /// <summary>
    /// The only instance state is NumeroOrdenFormulario. The text-generation and zip methods for
    /// one order must therefore run on the same instance, or on instances holding the same number,
    /// or the zip step will look in a different temporary folder from the one the text step filled.
    /// </summary>
    public class RepositorioLocal
    {
        /// <summary>
        /// Encrypt and Decrypt both turn this string into the CBC initialization vector. Rijndael's
        /// default 128-bit block needs exactly 16 bytes, so a string of a different byte length
        /// makes CreateEncryptor and CreateDecryptor throw.
        /// </summary>
        private const string InitVector = "tu89geji340t89u2";  // 16 bytes
        /// <summary>
        /// Password fed to PasswordDeriveBytes in both Encrypt and Decrypt. Text encrypted with one
        /// value can only be decrypted with that same value, so changing it makes earlier
        /// ciphertexts unreadable.
        /// </summary>
        private const string Llave = "CLAVE_PLACEHOLDER";
        /// <summary>
        /// Key length in bits. Encrypt and Decrypt divide it by 8 to ask PasswordDeriveBytes for 32
        /// key bytes, which selects 256-bit Rijndael.
        /// </summary>
        private const int Keysize = 256;
        /// <summary>
        /// A single static generator shared by every instance. Time-seeded Random objects created
        /// in quick succession can start from the same seed and repeat the same values, and the
        /// three random digits of an order number would then collide.
        /// </summary>
        private static readonly Random Aleatorio = new Random();

        #region Propiedades

        /// <summary>
        /// Rebuilt on every read from the Personal folder and two appSettings entries, joined with
        /// backslashes, and created if absent. Any failure returns an empty string instead of
        /// throwing. Path.Combine with that empty string leaves only the file name, so saves and
        /// loads then resolve against the process's current directory.
        /// </summary>
        public string CarpetaFormulariosActivos 
        { 
            get 
            {
                try
                {
                    string carpetaPersonal = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    string directorioEVRITEC = ConfigurationManager.AppSettings["DirectorioEVRITEC"];
                    string carpetaFormulariosActivos = ConfigurationManager.AppSettings["CarpetaFormulariosActivos"];
                    string carpeta = string.Format("{0}\\{1}\\{2}", carpetaPersonal, directorioEVRITEC, carpetaFormulariosActivos);
                    // Because the getter creates the folder, the Directory.Exists checks in the
                    // listing and update methods only come out false when this getter fell back to
                    // the empty string.
                    if (!Directory.Exists(carpeta))
                    {
                        Directory.CreateDirectory(carpeta);
                    }
                    return carpeta;
                }
                catch (Exception)
                {
                    return string.Empty;
                }
            } 
        }

        /// <summary>
        /// Built like CarpetaFormulariosActivos but from the archive setting. ArchivarFormulario
        /// moves files here; a failure also yields an empty string.
        /// </summary>
        public string CarpetaFormulariosArchivados
        {
            get
            {
                try
                {
                    string carpetaPersonal = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    string directorioEVRITEC = ConfigurationManager.AppSettings["DirectorioEVRITEC"];
                    string carpetaFormulariosArchivados = ConfigurationManager.AppSettings["CarpetaFormulariosArchivados"];
                    string carpeta = string.Format("{0}\\{1}\\{2}", carpetaPersonal, directorioEVRITEC, carpetaFormulariosArchivados);
                    if (!Directory.Exists(carpeta))
                    {
                        Directory.CreateDirectory(carpeta);
                    }
                    return carpeta;
                }
                catch (Exception)
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Appends NumeroOrdenFormulario as a fourth segment, so each order number gets its own
        /// folder of TXT files. When the property is null, string.Format leaves that segment empty,
        /// the path ends in a backslash, and it points at the shared temporary folder itself.
        /// </summary>
        public string CarpetaTemporalFormulario 
        {
            get
            {
                try
                {
                    string carpetaPersonal = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    string directorioEVRITEC = ConfigurationManager.AppSettings["DirectorioEVRITEC"];
                    string carpetaTemporal = ConfigurationManager.AppSettings["CarpetaTemporal"];
                    // Example: with NumeroOrdenFormulario set to "1234572150", the TXT files for
                    // that order go to
                    // <Personal>\<DirectorioEVRITEC>\<CarpetaTemporal>\1234572150.
                    string carpeta = string.Format("{0}\\{1}\\{2}\\{3}", carpetaPersonal, directorioEVRITEC, carpetaTemporal, NumeroOrdenFormulario);
                    if (!Directory.Exists(carpeta))
                    {
                        Directory.CreateDirectory(carpeta);
                    }
                    return carpeta;
                }
                catch (Exception)
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Unlike the other folder properties, this one neither combines paths nor creates a
        /// directory. AppSettings returns null for a missing key, so callers can get null as well
        /// as an empty string.
        /// </summary>
        public string CarpetaMetadata
        {
            get
            {
                try
                {
                    string carpetaMetadata = ConfigurationManager.AppSettings["CarpetaMetadata"];
                    return carpetaMetadata;
                }
                catch (Exception)
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Written by GuardarFormulario when it creates or replaces an order number, and by every
        /// GenerarArchivos*Txt method from the credential. CarpetaTemporalFormulario reads it to
        /// pick the per-order folder.
        /// </summary>
        public string NumeroOrdenFormulario { get; set; }

        #endregion

        #region GuardarFormulario

        /// <summary>
        /// Fills in the credential, then serializes form and credential together as one Wrapper4116
        /// into the active folder under the credential's file name. It returns false on any
        /// exception. Changes already made to the credential and the form header before a failure
        /// stay on the caller's objects.
        /// </summary>
        public bool GuardarFormulario(Formulario4116 formulario4116, CredencialFormulario credencialFormulario)
        {
            bool exitoso = true;
            try
            {
                // Code, date and NIT are overwritten on every save. Fecha therefore records the
                // latest save, and RecuperarCredencialesFormulariosActivos sorts by it.
                credencialFormulario.CodigoFormulario = "4116";
                credencialFormulario.Fecha = DateTime.Now;
                credencialFormulario.Nit = Convert.ToString(formulario4116.Cabecera.Nit);
                // First save: there is no order number yet, so a new one is generated. The
                // auxiliary number is set to "0" and the number is remembered for the temporary
                // folder.
                if (string.IsNullOrEmpty(credencialFormulario.NumeroOrden))
                {
                    credencialFormulario.NumeroOrden = GeneraNumeroOrden(Convert.ToInt64(credencialFormulario.Nit));
                    credencialFormulario.NroOrdenAuxiliar = "0";
                    NumeroOrdenFormulario = credencialFormulario.NumeroOrden;
                }

                // Replacement form: the current number moves to NroOrdenAuxiliar, a fresh one is
                // generated and copied into the header, and CrearNroOrden becomes true so the next
                // save does not renumber again. ActualizaFormulariosASiguienteEstado sets
                // CrearNroOrden false and the state to Sustitutivo just before saving, so that
                // save is the one that renumbers.
                if (credencialFormulario.EstadoRectificacion == (int)EstadoRectificacion.Sustitutivo && !credencialFormulario.CrearNroOrden)
                {
                    credencialFormulario.NroOrdenAuxiliar = credencialFormulario.NumeroOrden;
                    credencialFormulario.NumeroOrden = NumeroOrdenFormulario = GeneraNumeroOrden(Convert.ToInt64(credencialFormulario.Nit));
                    formulario4116.Cabecera.NumeroOrden = Convert.ToInt64(credencialFormulario.NumeroOrden);
                    credencialFormulario.CrearNroOrden = true;
                }

                // The file name is derived only once. A form renumbered later by the replacement
                // branch keeps the file named after its first order number, so it overwrites that
                // same file instead of creating a new one.
                if (string.IsNullOrEmpty(credencialFormulario.NombreArchivo))
                {
                    credencialFormulario.NombreArchivo = GenerarNombreArchivoFormularioActivo(credencialFormulario.Nit, credencialFormulario.NumeroOrden);
                }

                Wrapper4116 wrapper4116 = new Wrapper4116() { Formulario4116 = formulario4116, CredencialFormulario = credencialFormulario };
                // FileMode.Create replaces an existing file of that name, so saving again
                // overwrites the previous copy in place.
                using (Stream stream = File.Open(Path.Combine(CarpetaFormulariosActivos, credencialFormulario.NombreArchivo), FileMode.Create))
                {
                    var binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    binaryFormatter.Serialize(stream, wrapper4116);
                    stream.Close();
                }
                wrapper4116 = null;
            }
            catch (Exception)
            {
                exitoso = false;
            }
            return exitoso;
        }

        /// <summary>
        /// Writes to the path the caller gives instead of the active folder; ArchivarFormulario
        /// uses this to rewrite an archived file. It only assigns a missing order number and file
        /// name. It does not touch NroOrdenAuxiliar and has no replacement-form renumbering.
        /// </summary>
        public bool GuardarFormulario(string nombreArchivo, Formulario4116 formulario4116, CredencialFormulario credencialFormulario)
        {
            bool exitoso = true;
            try
            {
                credencialFormulario.CodigoFormulario = "4116";
                credencialFormulario.Fecha = DateTime.Now;
                credencialFormulario.Nit = Convert.ToString(formulario4116.Cabecera.Nit);
                if (string.IsNullOrEmpty(credencialFormulario.NumeroOrden))
                {
                    credencialFormulario.NumeroOrden = GeneraNumeroOrden(Convert.ToInt64(credencialFormulario.Nit));
                    NumeroOrdenFormulario = credencialFormulario.NumeroOrden;
                }

                // NombreArchivo is still filled in so the stored credential carries a name, even
                // though the write below uses nombreArchivo.
                if (string.IsNullOrEmpty(credencialFormulario.NombreArchivo))
                {
                    credencialFormulario.NombreArchivo = GenerarNombreArchivoFormularioActivo(credencialFormulario.Nit, credencialFormulario.NumeroOrden);
                }

                Wrapper4116 wrapper4116 = new Wrapper4116() { Formulario4116 = formulario4116, CredencialFormulario = credencialFormulario };
                using (Stream stream = File.Open(nombreArchivo, FileMode.Create))
                {
                    var binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    binaryFormatter.Serialize(stream, wrapper4116);
                    stream.Close();
                }
                wrapper4116 = null;
            }
            catch (Exception)
            {
                exitoso = false;
            }
            return exitoso;
        }

        /// <summary>
        /// Same save flow as the 4116 overload, except that how order numbers are assigned depends
        /// on both EstadoRectificacion and Estado rather than on CrearNroOrden.
        /// </summary>
        public bool GuardarFormulario(Formulario4115 formulario4115, CredencialFormulario credencialFormulario)
        {
            bool exitoso = true;
            try
            {
                credencialFormulario.CodigoFormulario = "4115";
                credencialFormulario.Fecha = DateTime.Now;
                credencialFormulario.Nit = Convert.ToString(formulario4115.Cabecera.Nit);
                // A plain form (Ninguno) with no number gets a new one and auxiliary "0".
                if (string.IsNullOrEmpty(credencialFormulario.NumeroOrden) && credencialFormulario.EstadoRectificacion == (int)EstadoRectificacion.Ninguno)
                {
                    credencialFormulario.NumeroOrden = GeneraNumeroOrden(Convert.ToInt64(credencialFormulario.Nit));
                    credencialFormulario.NroOrdenAuxiliar = "0";
                    NumeroOrdenFormulario = credencialFormulario.NumeroOrden;
                }

                // A clarifying form (Aclaratorio) with no number gets a new one, and its auxiliary
                // number comes from the header's NumeroOrdenRectificatoria. When it already has a
                // number, the else branch below only refreshes the auxiliary value from the
                // header.
                if (string.IsNullOrEmpty(credencialFormulario.NumeroOrden) && credencialFormulario.EstadoRectificacion == (int)EstadoRectificacion.Aclaratorio)
                {
                    credencialFormulario.NumeroOrden = GeneraNumeroOrden(Convert.ToInt64(credencialFormulario.Nit));
                    credencialFormulario.NroOrdenAuxiliar = formulario4115.Cabecera.NumeroOrdenRectificatoria.ToString();
                    NumeroOrdenFormulario = credencialFormulario.NumeroOrden;
                }
                else if (credencialFormulario.EstadoRectificacion == (int)EstadoRectificacion.Aclaratorio)
                {
                    credencialFormulario.NroOrdenAuxiliar = formulario4115.Cabecera.NumeroOrdenRectificatoria.ToString();
                }

                // In any of the three Pendiente*Sustitutivo states with a Sustitutivo
                // rectification, the current number moves to NroOrdenAuxiliar and a new one is
                // generated. No flag guards this, so every save made while both conditions hold
                // produces another new number.
                if ((credencialFormulario.Estado == Estado.PendientePrimerSustitutivo || credencialFormulario.Estado == Estado.PendienteSegundoSustitutivo || credencialFormulario.Estado == Estado.PendienteUltimoSustitutivo) &&
                    credencialFormulario.EstadoRectificacion == (int)EstadoRectificacion.Sustitutivo)
                {
                    credencialFormulario.NroOrdenAuxiliar = credencialFormulario.NumeroOrden;
                    credencialFormulario.NumeroOrden = NumeroOrdenFormulario = GeneraNumeroOrden(Convert.ToInt64(credencialFormulario.Nit));
                    formulario4115.Cabecera.NumeroOrden = Convert.ToInt64(credencialFormulario.NumeroOrden);
                }

                if (string.IsNullOrEmpty(credencialFormulario.NombreArchivo))
                {
                    credencialFormulario.NombreArchivo = GenerarNombreArchivoFormularioActivo(credencialFormulario.Nit, credencialFormulario.NumeroOrden);
                }

                Wrapper4115 wrapper4115 = new Wrapper4115() { Formulario4115 = formulario4115, CredencialFormulario = credencialFormulario };
                // The file name was fixed at first save, so renumbering does not change which file
                // is overwritten.
                using (Stream stream = File.Open(Path.Combine(CarpetaFormulariosActivos, credencialFormulario.NombreArchivo), FileMode.Create))
                {
                    var binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    binaryFormatter.Serialize(stream, wrapper4115);
                    stream.Close();
                }
                wrapper4115 = null;
            }
            catch (Exception)
            {
                exitoso = false;
            }
            return exitoso;
        }

        /// <summary>
        /// 4115 counterpart of the path overload: it writes to the given path and assigns only a
        /// missing order number and file name, with none of the rectification branches.
        /// </summary>
        public bool GuardarFormulario(string nombreArchivo, Formulario4115 formulario4115, CredencialFormulario credencialFormulario)
        {
            bool exitoso = true;
            try
            {
                credencialFormulario.CodigoFormulario = "4115";
                credencialFormulario.Fecha = DateTime.Now;
                credencialFormulario.Nit = Convert.ToString(formulario4115.Cabecera.Nit);
                if (string.IsNullOrEmpty(credencialFormulario.NumeroOrden))
                {
                    credencialFormulario.NumeroOrden = GeneraNumeroOrden(Convert.ToInt64(credencialFormulario.Nit));
                    NumeroOrdenFormulario = credencialFormulario.NumeroOrden;
                }

                if (string.IsNullOrEmpty(credencialFormulario.NombreArchivo))
                {
                    credencialFormulario.NombreArchivo = GenerarNombreArchivoFormularioActivo(credencialFormulario.Nit, credencialFormulario.NumeroOrden);
                }

                Wrapper4115 wrapper4115 = new Wrapper4115() { Formulario4115 = formulario4115, CredencialFormulario = credencialFormulario };
                using (Stream stream = File.Open(nombreArchivo, FileMode.Create))
                {
                    var binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    binaryFormatter.Serialize(stream, wrapper4115);
                    stream.Close();
                }
                wrapper4115 = null;
            }
            catch (Exception)
            {
                exitoso = false;
            }
            return exitoso;
        }

        #endregion

        #region RecuperaFormulario

        /// <summary>
        /// Loads a Wrapper4115 and hands its form and credential back through the ref parameters.
        /// On any failure it returns false and leaves both ref arguments as the caller passed them.
        /// </summary>
        public bool RecuperaFormulario(string nombreArchivo, ref Formulario4115 formulario4115, ref CredencialFormulario credencialFormulario)
        {
            bool exitoso = true;
            try
            {
                // A name containing a backslash is used as a full path; anything else is looked up
                // in the active folder. Directory.GetFiles returns full paths, so the scanning
                // methods pass their entries straight through.
                string fullPath = nombreArchivo.Contains("\\") ? nombreArchivo : Path.Combine(CarpetaFormulariosActivos, nombreArchivo);
                // FileMode.Open throws when the file is missing; the outer catch turns that into
                // false.
                using (Stream stream = File.Open(fullPath, FileMode.Open))
                {
                    try
                    {
                        // The binder rejects any type outside the allowed set, so a file naming
                        // other types fails here with a SerializationException, which the inner
                        // catch turns into false.
                        var binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter() { Binder = new EnlazadorTiposFormulario() };
                        // If the file holds a Wrapper4116, this cast throws. Callers rely on that:
                        // they try the 4115 overload first and fall back to the 4116 one.
                        Wrapper4115 wrapper = (Wrapper4115)(binaryFormatter.Deserialize(stream));
                        stream.Close();
                        formulario4115 = wrapper.Formulario4115;
                        credencialFormulario = wrapper.CredencialFormulario;
                    }
                    catch (Exception)
                    {
                        exitoso = false;
                    }
                }
            }
            catch (Exception)
            {
                exitoso = false;
            }
            return exitoso;
        }

        /// <summary>
        /// Mirror of the 4115 overload for Wrapper4116: same path rule and binder, and the ref
        /// arguments are only set on success.
        /// </summary>
        public bool RecuperaFormulario(string nombreArchivo, ref Formulario4116 formulario4116, ref CredencialFormulario credencialFormulario)
        {
            bool exitoso = true;
            try
            {
                string fullPath = nombreArchivo.Contains("\\") ? nombreArchivo : Path.Combine(CarpetaFormulariosActivos, nombreArchivo);
                using (Stream stream = File.Open(fullPath, FileMode.Open))
                {
                    try
                    {
                        var binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter() { Binder = new EnlazadorTiposFormulario() };
                        Wrapper4116 wrapper = (Wrapper4116)(binaryFormatter.Deserialize(stream));
                        stream.Close();
                        formulario4116 = wrapper.Formulario4116;
                        credencialFormulario = wrapper.CredencialFormulario;
                    }
                    catch (Exception)
                    {
                        exitoso = false;
                    }
                }
            }
            catch (Exception)
            {
                exitoso = false;
            }
            return exitoso;
        }

        /// <summary>
        /// Returns only the credential from a file in the active folder, trying the 4116 wrapper
        /// first and the 4115 wrapper second, or null if neither reads. Unlike RecuperaFormulario,
        /// the name is always combined with the active folder, even when it contains a backslash.
        /// </summary>
        public CredencialFormulario RecuperaCredencialFormulario(string nombreArchivo)
        {
            CredencialFormulario credencialFormulario;
            try
            {
                try
                {
                    // First attempt: read the file as a 4116 wrapper.
                    using (Stream stream = File.Open(Path.Combine(CarpetaFormulariosActivos, nombreArchivo), FileMode.Open))
                    {
                        var binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter() { Binder = new EnlazadorTiposFormulario() };
                        Wrapper4116 wrapper = (Wrapper4116)(binaryFormatter.Deserialize(stream));
                        credencialFormulario = wrapper.CredencialFormulario;
                    }
                }
                catch (Exception)
                {
                    // The file is reopened because the first stream has already been read past the
                    // data; deserializing again needs a fresh stream positioned at the start.
                    try
                    {
                        using (Stream stream = File.Open(Path.Combine(CarpetaFormulariosActivos, nombreArchivo), FileMode.Open))
                        {
                            var binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter() { Binder = new EnlazadorTiposFormulario() };
                            Wrapper4115 wrapper = (Wrapper4115)(binaryFormatter.Deserialize(stream));
                            credencialFormulario = wrapper.CredencialFormulario;
                        }
                    }
                    catch (Exception)
                    {
                        // Only carries the second failure to the outer catch, which turns it into
                        // a null result.
                        throw new Exception();
                    }
                }
            }
            catch (Exception)
            {
                credencialFormulario = null;
            }

            return credencialFormulario;
        }

        /// <summary>
        /// Reads every file in the active folder and returns the credentials of those that load as
        /// a 4115 or 4116 wrapper, oldest save first. Files that are neither kind are skipped
        /// without notice.
        /// </summary>
        public List<CredencialFormulario> RecuperarCredencialesFormulariosActivos()
        {
            List<CredencialFormulario> listaCredenciales = new List<CredencialFormulario>();
            // False only when the folder getter fell back to an empty string; the list then comes
            // back empty.
            if (Directory.Exists(CarpetaFormulariosActivos))
            {
                string[] listaArchivos = Directory.GetFiles(CarpetaFormulariosActivos);
                // These form objects are reused for every file and only receive data through the
                // ref calls; the forms themselves are discarded and only the credentials are kept.
                Formulario4115 formulario4115 = new Formulario4115();
                Formulario4116 formulario4116 = new Formulario4116();
                CredencialFormulario credencial;
                foreach (string archivo in listaArchivos)
                {
                    credencial = new CredencialFormulario();
                    // The 4115 attempt comes first; when its cast fails, the same file is tried as
                    // 4116. A file is added at most once.
                    if (RecuperaFormulario(archivo, ref formulario4115, ref credencial))
                    {
                        listaCredenciales.Add(credencial);
                    }
                    else if (RecuperaFormulario(archivo, ref formulario4116, ref credencial))
                    {
                        listaCredenciales.Add(credencial);
                    }
                }
            }
            // Fecha is refreshed on every save, so the order is by last save time, ascending.
            listaCredenciales.Sort((x, y) => x.Fecha.CompareTo(y.Fecha));
            return listaCredenciales;
        }

        #endregion

        #region Métodos Auxiliares

        /// <summary>
        /// Builds a 10-character number from the first three NIT digits, three random digits and
        /// the sum of the current date and time parts. Example: NIT 1234567 gives "123", the random
        /// draw gives "457", and parts summing to 2150 give "2150"; "1234572150" is already 10
        /// characters, so it is returned as is.
        /// </summary>
        public string GeneraNumeroOrden(long nit)
        {
            // A NIT with fewer than three digits makes Substring throw. GuardarFormulario catches
            // that and reports false.
            string inicial = Convert.ToString(nit).Substring(0, 3);;
            // The upper bound of Next is exclusive, so the random part is always three digits,
            // from 100 to 998.
            string aleatorio = Convert.ToString(Aleatorio.Next(100, 999));
            DateTime dtFecha = DateTime.Now;
            // This is a sum, not a concatenation. Year, month, day, hour, minute, second and
            // millisecond are added into one number, which has at least four digits because the
            // year alone does.
            string numeroFecha = Convert.ToString(dtFecha.Year + dtFecha.Month + dtFecha.Day + dtFecha.Hour + dtFecha.Minute + dtFecha.Second + dtFecha.Millisecond);
            string numero = string.Format("{0}{1}{2}", inicial, aleatorio, numeroFecha );
            // With three NIT digits, three random digits and at least four sum digits, the string
            // reaches ten characters, so Substring does not throw here. Any extra sum digits are
            // cut off.
            return  numero.Substring(0, 10); ;
        }

        /// <summary>
        /// The name is a fixed prefix, the NIT and the order number separated by spaces, with a
        /// .gtm extension. For example, NIT 1234567 and order 1234572150 give a name ending in
        /// "1234567 1234572150.gtm".
        /// </summary>
        public string GenerarNombreArchivoFormularioActivo(string nit, string numeroOrden)
        {
            string nombreArchivo = string.Format("Brilenex {0} {1}.gtm", nit, numeroOrden);
            return nombreArchivo;
        }

        /// <summary>
        /// Serializes any object with BinaryFormatter into memory first, then writes those bytes to
        /// activeDir\nombreArchivo. The parameter is reused to hold the full path. FileMode.Create
        /// replaces an existing file.
        /// </summary>
        public void CrearArchivo<T>(T obj, string activeDir, string nombreArchivo)
        {
            activeDir = Path.Combine(activeDir, nombreArchivo);
            byte[] adata = null;
            using (MemoryStream memstream = new MemoryStream())
            {
                BinaryFormatter bformatter = new BinaryFormatter();
                bformatter.Serialize(memstream, obj);
                adata = memstream.ToArray();
            }
            using (FileStream fsnew = new FileStream(activeDir, FileMode.Create))
            {
                using (BinaryWriter bw = new BinaryWriter(fsnew))
                {
                    bw.Write(adata);
                    bw.Close();
                }
            }

        }

        /// <summary>
        /// Genera los archivos txt necesarios para crear el archivo .zip para enviar el formulario 4116 
        /// </summary>
        public bool GenerarArchivosPrimerEnvioTxt_4116(Formulario4116 formulario4116, CredencialFormulario credencial4116)
        {
            // This must be set before the first GeneraArchivoFisico call, because
            // CarpetaTemporalFormulario reads it to choose the folder that all five TXT files go
            // into.
            NumeroOrdenFormulario = credencial4116.NumeroOrden;
            // Each TXT file is one line of column names joined by "|", followed by one "|"-joined
            // data line per record. These two arrays hold the names and values of the current
            // record.
            string[] cabeceraEncabezado = new string[11];
            string[] cabeceraDatos = new string[11];
            bool exitoso = false;
            try
            {
                //Cabecera
                cabeceraEncabezado[0] = "SEQ_GT_NB";
                cabeceraDatos[0] = string.Empty;
                cabeceraEncabezado[1] = "COD_FORMULARIO_NB";
                // The form code comes from the F4116 appSettings entry. A missing key gives null,
                // which string.Join writes as an empty field.
                cabeceraDatos[1] = ConfigurationSettings.AppSettings["F4116"];
                cabeceraEncabezado[2] = "NOMBRE_RAZON_SOCIAL_VC";
                cabeceraDatos[2] = formulario4116.Cabecera.NombreRazonSocial;
                cabeceraEncabezado[3] = "NIT_NB";
                cabeceraDatos[3] = Convert.ToString(formulario4116.Cabecera.Nit);
                cabeceraEncabezado[4] = "NUMERO_ORDEN_NB";
                cabeceraDatos[4] = credencial4116.NumeroOrden;
                cabeceraEncabezado[5] = "COD_TIPO_ENVIO_NB";
                cabeceraDatos[5] = "1";
                cabeceraEncabezado[6] = "NUMERO_RESOLUCION_ADM_VC";
                cabeceraDatos[6] = string.Empty;
                cabeceraEncabezado[7] = "NUMERO_ORDEN_RECTIFICA_NB";
                // The rectified order number is left empty for FinalizadoPrimerEnvio and
                // GeneradoPrimerEnvio; in every other state the header's NumeroOrdenRectificatoria
                // is written.
                cabeceraDatos[7] = (credencial4116.Estado == Estado.FinalizadoPrimerEnvio || credencial4116.Estado == Estado.GeneradoPrimerEnvio) ? string.Empty : Convert.ToString(formulario4116.Cabecera.NumeroOrdenRectificatoria);
                cabeceraEncabezado[8] = "MOTIVO_RECTIFICACION_VC";
                cabeceraDatos[8] = formulario4116.Cabecera.MotivoRectificacion;
                cabeceraEncabezado[9] = "FECHA_ENVIO_DH";
                cabeceraDatos[9] = string.Empty;
                cabeceraEncabezado[10] = "IFC_NB";
                cabeceraDatos[10] = string.Empty;
                string cabecera = string.Join("|", cabeceraEncabezado);
                string[] cuerpoRegistro = new string[1] { string.Join("|", cabeceraDatos) };
                // GeneraArchivoFisico rethrows, so a write error here skips the remaining files
                // and sends control to the catch below.
                GeneraArchivoFisico("4116_CABECERA.TXT", cabecera, cuerpoRegistro);

                //RelaSE
                cabeceraEncabezado = new string[2];
                cabeceraDatos = new string[2];
                int contador = 0; 
                // One line per economic sector. The column-name line is only reassigned inside the
                // loop, so with no sectors the file gets the previous section's column names and
                // no data lines.
                cuerpoRegistro = new string[formulario4116.Cabecera.ColeccionSectorEconomico.Count];
                foreach (SectorEconomico se in formulario4116.Cabecera.ColeccionSectorEconomico)
                {
                    cabeceraEncabezado[0] = "SEQ_GT_NB";
                    cabeceraDatos[0] = string.Empty;
                    cabeceraEncabezado[1] = "SEQ_SE_NB";
                    cabeceraDatos[1] = Convert.ToString(se.Codigo);
                    // Reassigned each iteration with the same names; only the data line differs
                    // from one sector to the next.
                    cabecera = string.Join("|", cabeceraEncabezado);
                    cuerpoRegistro[contador++] = string.Join("|", cabeceraDatos) ;
                }
                
                GeneraArchivoFisico("4116_RELA_SE.TXT", cabecera, cuerpoRegistro);

                //Transporte
                cabeceraEncabezado = new string[15];
                cabeceraDatos = new string[15];
                contador = 0;
                // One data line per transport entry, sized from the collection so every slot is
                // filled.
                cuerpoRegistro = new string[formulario4116.ColeccionTransporte.Count];
                foreach (Transporte trans in formulario4116.ColeccionTransporte)
                {
                    cabeceraEncabezado[0] = "SEQ_GT_NB";
                    cabeceraDatos[0] = string.Empty;
                    cabeceraEncabezado[1] = "SEQ_TRS_NB";
                    // The transport sequence is 1-based: the first entry gets 1, the second 2, and
                    // so on.
                    cabeceraDatos[1] = Convert.ToString(contador + 1);
                    cabeceraEncabezado[2] = "CI_CONDUCTOR_VC";
                    cabeceraDatos[2] = trans.CI;
                    cabeceraEncabezado[3] = "COD_LUGAR_EXPEDICION_NB";
                    cabeceraDatos[3] = Convert.ToString(trans.LugarExpedicion);
                    cabeceraEncabezado[4] = "NOMBRE_COMPLETO_CONDUCTOR_VC";
                    cabeceraDatos[4] = trans.Conductor;
                    cabeceraEncabezado[5] = "NACIONALIDAD_VC";
                    cabeceraDatos[5] = trans.Nacionalidad;
                    cabeceraEncabezado[6] = "NIT_EMPRESA_TRANSPORTE_NB";
                    cabeceraDatos[6] = Convert.ToString(trans.NitEmpresaTransportadora);
                    cabeceraEncabezado[7] = "NOMBRE_RAZON_SOCIAL_VC";
                    cabeceraDatos[7] = trans.EmpresaTransportadora; 
                    cabeceraEncabezado[8] = "PLACA_VEHICULO_VC";
                    cabeceraDatos[8] = trans.Placa;
                    cabeceraEncabezado[9] = "PAIS_PLACA_VEHICULO_VC";
                    cabeceraDatos[9] = trans.PaisPlaca;
                    cabeceraEncabezado[10] = "TIPO_VEHICULO_VC";
                    cabeceraDatos[10] = trans.TipoVehiculo;
                    cabeceraEncabezado[11] = "MARCA_VC";
                    cabeceraDatos[11] = trans.Marca;
                    cabeceraEncabezado[12] = "CAPACIDAD_CARGA_NB";
                    cabeceraDatos[12] = Convert.ToString(trans.Capacidad);
                    cabeceraEncabezado[13] = "COD_UNIDAD_MEDIDA_NB";
                    cabeceraDatos[13] = Convert.ToString(trans.CodigoUnidadMedida);
                    cabeceraEncabezado[14] = "COD_TIPO_TRANSPORTE_NB";
                    cabeceraDatos[14] = Convert.ToString(trans.CodigoTipoTransporte);
                    cabecera = string.Join("|", cabeceraEncabezado);
                    cuerpoRegistro[contador++] = string.Join("|", cabeceraDatos);
                }
                GeneraArchivoFisico("4116_TRAMO.TXT", cabecera, cuerpoRegistro);


                //PuntoDespacho
                cabeceraEncabezado = new string[23];
                cabeceraDatos = new string[23];
                cabeceraEncabezado[0] = "SEQ_GT_NB";
                cabeceraDatos[0] = string.Empty;
                cabeceraEncabezado[1] = "SEQ_PD_NB";
                cabeceraDatos[1] = "1";
                cabeceraEncabezado[2] = "COD_PAIS_SALIDA_NB";
                // The departure point (PuntoSalida) and arrival point (PuntoLlegada) both go into
                // a single data line.
                cabeceraDatos[2] = Convert.ToString(formulario4116.PuntosDespacho.PuntoSalida.CodigoPais);
                cabeceraEncabezado[3] = "COD_DEPARTAMENTO_SALIDA_NB";
                cabeceraDatos[3] = Convert.ToString(formulario4116.PuntosDespacho.PuntoSalida.CodigoDepartamento);
                cabeceraEncabezado[4] = "COD_PROVINCIA_SALIDA_NB";
                // The province code is written modulo 999. For example, 1001 becomes 2, while any
                // code below 999 is unchanged.
                cabeceraDatos[4] = Convert.ToString(formulario4116.PuntosDespacho.PuntoSalida.CodigoProvincia % 999);
                cabeceraEncabezado[5] = "COD_MUNICIPIO_SALIDA_NB";
                cabeceraDatos[5] = Convert.ToString(formulario4116.PuntosDespacho.PuntoSalida.CodigoMunicipio);
                cabeceraEncabezado[6] = "NOMBRE_VIA_SALIDA_VC";
                cabeceraDatos[6] = formulario4116.PuntosDespacho.PuntoSalida.CalleAvenida;
                cabeceraEncabezado[7] = "NUMERO_DIRECCION_SALIDA_VC";
                cabeceraDatos[7] = formulario4116.PuntosDespacho.PuntoSalida.NumeroDomicilio;
                cabeceraEncabezado[8] = "ZONA_BARRIO_SALIDA_VC";
                cabeceraDatos[8] = formulario4116.PuntosDespacho.PuntoSalida.Zona;
                cabeceraEncabezado[9] = "FECHA_SALIDA_DH";
                // Day, month and year without zero padding. The 5th of March is written "5/3/"
                // followed by the four-digit year.
                cabeceraDatos[9] = string.Format("{0}/{1}/{2}", formulario4116.PuntosDespacho.PuntoSalida.Fecha.Day, formulario4116.PuntosDespacho.PuntoSalida.Fecha.Month, formulario4116.PuntosDespacho.PuntoSalida.Fecha.Year);
                cabeceraEncabezado[10] = "HORA_SALIDA_VC";
                cabeceraDatos[10] = formulario4116.PuntosDespacho.PuntoSalida.Hora;
                cabeceraEncabezado[11] = "COD_PAIS_LLEGADA_NB";
                cabeceraDatos[11] = Convert.ToString(formulario4116.PuntosDespacho.PuntoLlegada.CodigoPais);
                cabeceraEncabezado[12] = "COD_DEPARTAMENTO_LLEGADA_NB";
                cabeceraDatos[12] = Convert.ToString(formulario4116.PuntosDespacho.PuntoLlegada.CodigoDepartamento);
                cabeceraEncabezado[13] = "COD_PROVINCIA_LLEGADA_NB";
                cabeceraDatos[13] = Convert.ToString(formulario4116.PuntosDespacho.PuntoLlegada.CodigoProvincia % 999);
                cabeceraEncabezado[14] = "COD_MUNICIPIO_LLEGADA_NB";
                cabeceraDatos[14] = Convert.ToString(formulario4116.PuntosDespacho.PuntoLlegada.CodigoMunicipio);
                cabeceraEncabezado[15] = "NOMBRE_VIA_LLEGADA_VC";
                cabeceraDatos[15] = formulario4116.PuntosDespacho.PuntoLlegada.CalleAvenida;
                cabeceraEncabezado[16] = "NUMERO_DIRECCION_LLEGADA_VC";
                cabeceraDatos[16] = formulario4116.PuntosDespacho.PuntoLlegada.NumeroDomicilio;
                cabeceraEncabezado[17] = "ZONA_BARRIO_LLEGADA_VC";
                cabeceraDatos[17] = formulario4116.PuntosDespacho.PuntoLlegada.Zona;
                cabeceraEncabezado[18] = "FECHA_LLEGADA_DH";
                cabeceraDatos[18] = string.Format("{0}/{1}/{2}", formulario4116.PuntosDespacho.PuntoLlegada.Fecha.Day, formulario4116.PuntosDespacho.PuntoLlegada.Fecha.Month, formulario4116.PuntosDespacho.PuntoLlegada.Fecha.Year);
                cabeceraEncabezado[19] = "HORA_LLEGADA_VC";
                cabeceraDatos[19] = formulario4116.PuntosDespacho.PuntoLlegada.Hora;
                cabeceraEncabezado[20] = "COD_TIPO_ENTREGA_NB";
                cabeceraDatos[20] = Convert.ToString(formulario4116.PuntosDespacho.CodigoTipoEntrega);
                cabeceraEncabezado[21] = "NOMBRE_RAZON_SOCIAL_RECEPTO_VC";
                cabeceraDatos[21] = formulario4116.PuntosDespacho.NombreRazonSocialComprador;
                cabeceraEncabezado[22] = "CI_NIT_RECEPTOR_NB";
                cabeceraDatos[22] = formulario4116.PuntosDespacho.NITCIComprador;
                cabecera = string.Join("|", cabeceraEncabezado);
                // Dispatch point data is always exactly one data line.
                cuerpoRegistro = new string[1];
                cuerpoRegistro[0] = string.Join("|", cabeceraDatos);
                GeneraArchivoFisico("4116_PUNTO_DESPACHO.TXT", cabecera, cuerpoRegistro);

                //TIPO PRODUCTOS
                cabeceraEncabezado = new string[15];
                cabeceraDatos = new string[15];
                contador = 0;
                // One slot per dispatched product plus one per delivered product. Both loops share
                // contador, so the array is filled without gaps.
                cuerpoRegistro = new string[formulario4116.ColeccionProductoDespachado.Count + formulario4116.ColeccionProductoEntregado.Count];
                foreach (ProductoDespachado pd in formulario4116.ColeccionProductoDespachado)
                {
                    cabeceraEncabezado[0] = "SEQ_GT_NB";
                    cabeceraDatos[0] = string.Empty;
                    cabeceraEncabezado[1] = "SEQ_PR_NB";
                    // The product sequence runs across both loops. With two dispatched products
                    // and one delivered, the lines get 1, 2 and 3.
                    cabeceraDatos[1] = Convert.ToString(contador + 1);
                    cabeceraEncabezado[2] = "RUBRO_NB";
                    cabeceraDatos[2] = "1"; //RUBRO 1 - DESPACHADO
                    cabeceraEncabezado[3] = "COD_TIPO_PRODUCTO_NB";
                    cabeceraDatos[3] = Convert.ToString(pd.Producto.CodigoBienInteresFiscal);
                    cabeceraEncabezado[4] = "NOMBRE_PRODUCTO_VC";
                    cabeceraDatos[4] = pd.Producto.Nombre;
                    cabeceraEncabezado[5] = "CANTIDAD_TRANSPORTADA_NB";
                    // Convert.ToString follows the current culture. Replacing "," with "." makes a
                    // value such as "12,5" come out as "12.5" in the file.
                    cabeceraDatos[5] = Convert.ToString(pd.Producto.Cantidad).Replace(",", ".");
                    cabeceraEncabezado[6] = "TIPO_ENVASE_VC";
                    cabeceraDatos[6] = Convert.ToString(pd.Producto.TipoEnvase);
                    cabeceraEncabezado[7] = "CAPACIDAD_ENVASE_NB";
                    cabeceraDatos[7] = Convert.ToString(pd.Producto.Capacidad);
                    cabeceraEncabezado[8] = "COD_UNIDAD_MEDIDA_NB";
                    cabeceraDatos[8] = Convert.ToString(pd.Producto.CodigoUnidadMedida); 
                    cabeceraEncabezado[9] = "COD_PRODUCTO_PARA_NB";
                    cabeceraDatos[9] = Convert.ToString(pd.CodigoProductoPara);
                    cabeceraEncabezado[10] = "NRO_FACTURA_REMISION_NB";
                    cabeceraDatos[10] = Convert.ToString(pd.NumeroFacturaInicial);
                    cabeceraEncabezado[11] = "NOTA_REMISION_VC";
                    // Dispatched products leave the remission note empty; delivered products fill
                    // it from NotaCreditoDebito.
                    cabeceraDatos[11] = string.Empty; 
                    cabeceraEncabezado[12] = "NRO_DUI_DUE_NB";
                    cabeceraDatos[12] = Convert.ToString(pd.Producto.DuiDue); 
                    cabeceraEncabezado[13] = "NRO_AUTORIZACION_NB";
                    cabeceraDatos[13] = Convert.ToString(pd.Producto.NumeroAutorizacion); 
                    cabeceraEncabezado[14] = "IMPORTE_NB";
                    cabeceraDatos[14] = Convert.ToString(pd.Importe).Replace(",", ".");
                    cabecera = string.Join("|", cabeceraEncabezado);
                    cuerpoRegistro[contador++] = string.Join("|", cabeceraDatos);
                }

                foreach (ProductoEntregado pe in formulario4116.ColeccionProductoEntregado)
                {
                    cabeceraEncabezado[0] = "SEQ_GT_NB";
                    cabeceraDatos[0] = string.Empty;
                    cabeceraEncabezado[1] = "SEQ_PR_NB";
                    cabeceraDatos[1] = Convert.ToString(contador +1);
                    cabeceraEncabezado[2] = "RUBRO_NB";
                    cabeceraDatos[2] = "4"; //RUBRO 4 - ENTREGADO
                    cabeceraEncabezado[3] = "COD_TIPO_PRODUCTO_NB";
                    cabeceraDatos[3] = Convert.ToString(pe.Producto.CodigoBienInteresFiscal);
                    cabeceraEncabezado[4] = "NOMBRE_PRODUCTO_VC";
                    cabeceraDatos[4] = pe.Producto.Nombre;
                    cabeceraEncabezado[5] = "CANTIDAD_TRANSPORTADA_NB";
                    cabeceraDatos[5] = Convert.ToString(pe.Producto.Cantidad).Replace(",", ".");
                    cabeceraEncabezado[6] = "TIPO_ENVASE_VC";
                    cabeceraDatos[6] = Convert.ToString(pe.Producto.TipoEnvase);
                    cabeceraEncabezado[7] = "CAPACIDAD_ENVASE_NB";
                    cabeceraDatos[7] = Convert.ToString(pe.Producto.Capacidad);
                    cabeceraEncabezado[8] = "COD_UNIDAD_MEDIDA_NB";
                    cabeceraDatos[8] = Convert.ToString(pe.Producto.CodigoUnidadMedida); 
                    cabeceraEncabezado[9] = "COD_PRODUCTO_PARA_NB";
                    cabeceraDatos[9] = Convert.ToString(pe.CodigoProductoPara); 
                    cabeceraEncabezado[10] = "NRO_FACTURA_REMISION_NB";
                    cabeceraDatos[10] = Convert.ToString(pe.NumeroFacturaInicial); 
                    cabeceraEncabezado[11] = "NOTA_REMISION_VC";
                    cabeceraDatos[11] = Convert.ToString(pe.NotaCreditoDebito); 
                    cabeceraEncabezado[12] = "NRO_DUI_DUE_NB";
                    cabeceraDatos[12] = Convert.ToString(pe.Producto.DuiDue); 
                    cabeceraEncabezado[13] = "NRO_AUTORIZACION_NB";
                    cabeceraDatos[13] = Convert.ToString(pe.Producto.NumeroAutorizacion); 
                    cabeceraEncabezado[14] = "IMPORTE_NB";
                    cabeceraDatos[14] = Convert.ToString(pe.Importe).Replace(",", ".");
                    cabecera = string.Join("|", cabeceraEncabezado);
                    cuerpoRegistro[contador++] = string.Join("|", cabeceraDatos);
                }

                // The file's column-name line is the one set by whichever loop ran last. Both
                // loops assign the same names, so it matches either way.
                GeneraArchivoFisico("4116_PRODUCTOS.TXT", cabecera, cuerpoRegistro);

                // Reached only when all five files were written. On failure the files written
                // earlier stay in the temporary folder.
                exitoso = true;
            }
            catch (Exception)
            {
                exitoso = false;
            }
            return exitoso;
        }

        /// <summary>
        /// Genera los archivos txt necesarios para crear el archivo .zip para enviar el formulario 4116 
        /// </summary>
        public bool GenerarArchivosSegundoEnvioTxt_4116(Formulario4116 formulario4116, CredencialFormulario credencial4116)
        {
            bool exitoso = false;
            // Sets the temporary folder to the same per-order folder the first-send text files
            // used.
            NumeroOrdenFormulario = credencial4116.NumeroOrden;
            string[] cabeceraEncabezado = new string[15];
            string[] cabeceraDatos = new string[15];
            try
            {
                int contador = 0;
                // Only delivered products are written for the second send; cabecera starts empty
                // so that, with none, the file's first line is blank.
                string[] cuerpoRegistro = new string[formulario4116.ColeccionProductoEntregado.Count];
                string cabecera = string.Empty;

                foreach (ProductoEntregado pe in formulario4116.ColeccionProductoEntregado)
                {
                    cabeceraEncabezado[0] = "SEQ_GT_NB";
                    // SEQ_GT_NB carries the acknowledgement number from the first send here, where
                    // the first send left it empty.
                    cabeceraDatos[0] = Convert.ToString(credencial4116.NumeroAcuse);
                    cabeceraEncabezado[1] = "SEQ_PR_NB";
                    // Numbering continues after the dispatched products, so lines match the
                    // sequence numbers of the first send. With two dispatched products, the first
                    // delivered one is 3.
                    cabeceraDatos[1] = Convert.ToString(formulario4116.ColeccionProductoDespachado.Count + contador + 1);
                    cabeceraEncabezado[2] = "RUBRO_NB";
                    cabeceraDatos[2] = "4"; //RUBRO 4 - ENTREGADO
                    cabeceraEncabezado[3] = "COD_TIPO_PRODUCTO_NB";
                    cabeceraDatos[3] = Convert.ToString(pe.Producto.CodigoBienInteresFiscal);
                    cabeceraEncabezado[4] = "NOMBRE_PRODUCTO_VC";
                    cabeceraDatos[4] = pe.Producto.Nombre;
                    cabeceraEncabezado[5] = "CANTIDAD_TRANSPORTADA_NB";
                    cabeceraDatos[5] = Convert.ToString(pe.Producto.Cantidad).Replace(",", ".");
                    cabeceraEncabezado[6] = "TIPO_ENVASE_VC";
                    cabeceraDatos[6] = Convert.ToString(pe.Producto.TipoEnvase);
                    cabeceraEncabezado[7] = "CAPACIDAD_ENVASE_NB";
                    cabeceraDatos[7] = Convert.ToString(pe.Producto.Capacidad);
                    cabeceraEncabezado[8] = "COD_UNIDAD_MEDIDA_NB";
                    cabeceraDatos[8] = Convert.ToString(pe.Producto.CodigoUnidadMedida);
                    cabeceraEncabezado[9] = "COD_PRODUCTO_PARA_NB";
                    cabeceraDatos[9] = Convert.ToString(pe.CodigoProductoPara);
                    cabeceraEncabezado[10] = "NRO_FACTURA_REMISION_NB";
                    cabeceraDatos[10] = Convert.ToString(pe.NumeroFacturaInicial);
                    cabeceraEncabezado[11] = "NOTA_REMISION_VC";
                    cabeceraDatos[11] = Convert.ToString(pe.NotaCreditoDebito);
                    cabeceraEncabezado[12] = "NRO_DUI_DUE_NB";
                    cabeceraDatos[12] = Convert.ToString(pe.Producto.DuiDue);
                    cabeceraEncabezado[13] = "NRO_AUTORIZACION_NB";
                    cabeceraDatos[13] = Convert.ToString(pe.Producto.NumeroAutorizacion);
                    cabeceraEncabezado[14] = "IMPORTE_NB";
                    cabeceraDatos[14] = Convert.ToString(pe.Importe).Replace(",", ".");
                    cabecera = string.Join("|", cabeceraEncabezado);
                    cuerpoRegistro[contador++] = string.Join("|", cabeceraDatos);
                }

                // Same file name as the first send's product file in the same folder, so it
                // overwrites that file.
                GeneraArchivoFisico("4116_PRODUCTOS.TXT", cabecera, cuerpoRegistro);

                exitoso = true;
            }
            catch (Exception)
            {
                exitoso = false;
            }
            return exitoso;
        }

        /// <summary>
        /// Genera un archivo .zip de uso exclusivo para presentar el formulario 4116 para el primer envio 
        /// </summary>
        /// <param name="nombreArchivoZip">Ruta fisica donde se guardará el archivo</param>
        /// <returns>Devuelve true si todo salio bien, caso contrario retorna false</returns>
        public bool GenerarArchivoPrimerEnvioZip_4116(string nombreArchivoZip)
        {
            // Reads the five first-send TXT files from the temporary folder, packs them into one
            // BZip2 zip in memory, and writes it to nombreArchivoZip. Any missing file or I/O
            // error returns false and leaves no zip.
            bool exitoso = false;
            try
            {
                //Levantar los archivos a un arreglo de bytes
                const string nombreArchivoCabecera = "4116_CABECERA.TXT";
                // CarpetaTemporalFormulario depends on NumeroOrdenFormulario, so this reads the
                // right files only if GenerarArchivosPrimerEnvioTxt_4116 ran with the same order
                // number.
                Byte[] archivoCabecera = LeerDisco(string.Format("{0}\\{1}", CarpetaTemporalFormulario, nombreArchivoCabecera));
                const string nombreArchivoProductos = "4116_PRODUCTOS.TXT";
                Byte[] archivoProductos = LeerDisco(string.Format("{0}\\{1}", CarpetaTemporalFormulario, nombreArchivoProductos));
                const string nombreArchivoPuntoDespacho = "4116_PUNTO_DESPACHO.TXT";
                Byte[] archivoPuntoDespacho = LeerDisco(string.Format("{0}\\{1}", CarpetaTemporalFormulario, nombreArchivoPuntoDespacho));
                const string nombreArchivoRelaSE = "4116_RELA_SE.TXT";
                Byte[] archivoRelaSE = LeerDisco(string.Format("{0}\\{1}", CarpetaTemporalFormulario, nombreArchivoRelaSE));
                const string nombreArchivoTramo = "4116_TRAMO.TXT";
                Byte[] archivoTramo = LeerDisco(string.Format("{0}\\{1}", CarpetaTemporalFormulario, nombreArchivoTramo));
                byte[] adata = null;

                //Guardar a un memoryStream
                using (var memoryStream = new MemoryStream())
                {
                    using (var zipFile = new ZipFile())
                    {
                        zipFile.CompressionLevel = Ionic.Zlib.CompressionLevel.Level9;
                        // Entries are compressed with BZip2; each AddEntry keeps the plain file
                        // name, so the zip has no folders.
                        zipFile.CompressionMethod = CompressionMethod.BZip2;
                        zipFile.AddEntry(nombreArchivoCabecera, archivoCabecera);
                        zipFile.AddEntry(nombreArchivoProductos, archivoProductos);
                        zipFile.AddEntry(nombreArchivoPuntoDespacho, archivoPuntoDespacho);
                        zipFile.AddEntry(nombreArchivoRelaSE, archivoRelaSE);
                        zipFile.AddEntry(nombreArchivoTramo, archivoTramo);
                        // The archive is built fully in memory and is only turned into bytes after
                        // ZipFile is disposed; only then is the target file written, so a failure
                        // while zipping does not touch the file on disk.
                        zipFile.Save(memoryStream);
                    }
                    adata = memoryStream.ToArray();
                }

                //Grabar a nombreArchivoZip
                GrabarDisco(nombreArchivoZip, adata);

                exitoso = true;
            }
            catch (Exception)
            {
                exitoso = false;
            }
            return exitoso;
        }

        /// <summary>
        /// Genera un archivo .zip de uso exclusivo para presentar el formulario 4116 para el segundo envio 
        /// </summary>
        /// <param name="nombreArchivoZip">Ruta fisica donde se guardará el archivo</param>
        /// <returns>Devuelve true si todo salio bien, caso contrario retorna false</returns>
        public bool GenerarArchivoSegundoEnvioZip_4116(string nombreArchivoZip)
        {
            // Second-send counterpart: the zip holds only the product file written by
            // GenerarArchivosSegundoEnvioTxt_4116.
            bool exitoso = false;
            try
            {
                //Levantar los archivos a un arreglo de bytes
                const string nombreArchivoProductos = "4116_PRODUCTOS.TXT";
                Byte[] archivoProductos = LeerDisco(string.Format("{0}\\{1}", CarpetaTemporalFormulario, nombreArchivoProductos));
                byte[] adata = null;

                //Guardar a un memoryStream
                using (var memoryStream = new MemoryStream())
                {
                    using (var zipFile = new ZipFile())
                    {
                        zipFile.CompressionLevel = Ionic.Zlib.CompressionLevel.Level9;
                        zipFile.CompressionMethod = CompressionMethod.BZip2;
                        zipFile.AddEntry(nombreArchivoProductos, archivoProductos);
                        zipFile.Save(memoryStream);
                    }
                    adata = memoryStream.ToArray();
                }

                //Grabar a nombreArchivoZip
                GrabarDisco(nombreArchivoZip, adata);

                exitoso = true;
            }
            catch (Exception)
            {
                exitoso = false;
            }
            return exitoso;
        }

        /// <summary>
        /// Reads the whole file as text and passes it to CCryptorEngine.Desencriptar. The result is
        /// returned as is, and any exception reaches the caller.
        /// </summary>
        public string DesencriptarArchivoAcuses(string nombreArchivo)
        {
            try
            {
                string fullPath = nombreArchivo;
                string fileContent;
                // The full contents are read in one go; the method takes the path exactly as
                // given, without combining it with any folder.
                StreamReader sr = new StreamReader(fullPath);
                fileContent = sr.ReadToEnd();
                sr.Close();
                CCryptorEngine cCryptorEngine = new  CCryptorEngine();
                string datosDesencriptados = cCryptorEngine.Desencriptar(fileContent);
                return datosDesencriptados;
            }
            catch (Exception ex)
            {
                throw ex;
            }
          
        }

        #endregion


        #region Encriptacion

        /// <summary>
        /// Encrypts UTF-8 text with Rijndael in CBC mode and returns Base64. Decrypt undoes it only
        /// with the same InitVector, Llave and Keysize.
        /// </summary>
        public string Encrypt(string plainText)
        {
            // The IV comes from the UTF-8 bytes of InitVector; Decrypt must produce the same 16
            // bytes.
            var initVectorBytes = Encoding.UTF8.GetBytes(InitVector);
            var plainTextBytes = Encoding.UTF8.GetBytes(plainText);

            // No salt is given, so the same password yields the same key on every call; Decrypt
            // depends on that to rebuild the key.
            var password = new PasswordDeriveBytes(Llave, null);
            // Keysize / 8 = 256 / 8 = 32 bytes, a 256-bit key.
            var keyBytes = password.GetBytes(Keysize/8);

            // Only the mode is set; block size and padding keep RijndaelManaged's defaults
            // (128-bit blocks, PKCS7), which Decrypt also uses.
            var symmetricKey = new RijndaelManaged() { Mode = CipherMode.CBC };
            var encryptor = symmetricKey.CreateEncryptor(keyBytes, initVectorBytes);

            var mstream = new MemoryStream();
            var cryptoStream = new CryptoStream(mstream, encryptor, CryptoStreamMode.Write);
            cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
            // FlushFinalBlock writes the last padded block. Without it, ToArray would miss the
            // final bytes and decryption would fail.
            cryptoStream.FlushFinalBlock();

            var cipherTextBytes = mstream.ToArray();
            mstream.Close();
            cryptoStream.Close();

            // Example of size: 5 plaintext bytes pad to one 16-byte block, which Base64 encodes as
            // 24 characters.
            return Convert.ToBase64String(cipherTextBytes);
        }

        /// <summary>
        /// Reverses Encrypt: Base64 decode, Rijndael CBC decrypt with the same derived key, then
        /// UTF-8 decode. Errors from bad Base64 or a wrong key reach the caller.
        /// </summary>
        public string Decrypt(string cipherText)
        {
            try
            {
                // The IV bytes must equal those Encrypt produced from InitVector.
                var initVectorBytes = Encoding.ASCII.GetBytes(InitVector);
                var cipherTextBytes = Convert.FromBase64String(cipherText);

                var password = new PasswordDeriveBytes(Llave, null);
                var keyBytes = password.GetBytes(Keysize / 8);

                var symmetricKey = new RijndaelManaged() { Mode = CipherMode.CBC };
                var decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes);

                var mstream = new MemoryStream(cipherTextBytes);
                var cryptoStream = new CryptoStream(mstream, decryptor, CryptoStreamMode.Read);

                // Padded ciphertext is never shorter than its plaintext, so a buffer of the
                // ciphertext's length holds the result.
                var plainTextBytes = new byte[cipherTextBytes.Length];

                // The returned count excludes the padding, so only the real plaintext bytes are
                // decoded below.
                int decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
                mstream.Close();
                cryptoStream.Close();

                return Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        /// <summary>
        /// Each string in formularios is "numeroOrden|acuse|codigoSeguridad|fechaEnvio". Every form
        /// in the active folder whose order number matches an entry and whose state is one of the
        /// listed Generado states is moved to its next state, given the acknowledgement data and
        /// saved again. The method returns how many saves succeeded.
        /// </summary>
        public int ActualizaFormulariosASiguienteEstado(string[] formularios)
        {
            int cantidadFormulariosActualizados = 0;
            // When the folder getter failed, nothing is scanned and 0 is returned.
            if (Directory.Exists(CarpetaFormulariosActivos))
            {
                string[] listaArchivos = Directory.GetFiles(CarpetaFormulariosActivos);
                Formulario4115 formulario4115;
                Formulario4116 formulario4116;
                CredencialFormulario credencial;
                foreach (string archivo in listaArchivos)
                {
                    // Fresh objects per file, so data from one form cannot leak into the next when
                    // a load fails.
                    formulario4115 = new Formulario4115();
                    formulario4116 = new Formulario4116();
                    credencial = new CredencialFormulario();
                    if (RecuperaFormulario(archivo, ref formulario4115, ref credencial))
                    {
                        for (int i = 0; i < formularios.Length; i++)
                        {
                            string formulario = formularios[i];
                            // Each entry is split again here for every file. A malformed entry,
                            // such as a missing field or a non-numeric acuse, throws out of the
                            // method uncaught.
                            string numeroOrden = formulario.Split('|')[0];
                            long numeroAcuse = Convert.ToInt64(formulario.Split('|')[1]);
                            string codigoSeguridad = formulario.Split('|')[2];
                            DateTime fechaEnvio = Convert.ToDateTime(formulario.Split('|')[3]); //2013/09/30 13:46:38
                            // A 4115 form is updated from any of the four Generado states.
                            if (credencial.NumeroOrden == numeroOrden && (credencial.Estado == Estado.GeneradoPrimerEnvio || credencial.Estado == Estado.GeneradoPrimerSustitutivo || credencial.Estado == Estado.GeneradoSegundoSustitutivo || credencial.Estado == Estado.GeneradoUltimoSustitutivo))
                            {
                                // FlujoEstados.Siguiente gives the state that follows sending; the
                                // form is then saved in that state.
                                credencial.Estado = FlujoEstados.Siguiente(credencial.Estado, Tarea.Enviar);
                                // The acknowledgement is stored both in the form header and in the
                                // credential.
                                formulario4115.Cabecera.Acuse = credencial.NumeroAcuse = numeroAcuse;
                                formulario4115.Cabecera.FechaEnvio = fechaEnvio;
                                formulario4115.Cabecera.CodigoSeguridad = codigoSeguridad;
                                // This save goes back to the form's own file in the active folder,
                                // through the credential's NombreArchivo.
                                if (GuardarFormulario(formulario4115, credencial))
                                {
                                    ++cantidadFormulariosActualizados;
                                }
                            }
                        }
                    }
                    else if (RecuperaFormulario(archivo, ref formulario4116, ref credencial))
                    {
                        // For 4116 forms only the order number and acknowledgement fields are
                        // read.
                        for (int i = 0; i < formularios.Length; i++)
                        {
                            string formulario = formularios[i];
                            string numeroOrden = formulario.Split('|')[0];
                            long numeroAcuse = Convert.ToInt64(formulario.Split('|')[1]);
                            // A 4116 form is updated only from GeneradoPrimerEnvio or
                            // GeneradoPrimerSustitutivo.
                            if (credencial.NumeroOrden == numeroOrden && (credencial.Estado == Estado.GeneradoPrimerEnvio || credencial.Estado == Estado.GeneradoPrimerSustitutivo))
                            {
                                credencial.Estado = FlujoEstados.Siguiente(credencial.Estado, Tarea.Enviar);
                                formulario4116.Cabecera.Acuse = credencial.NumeroAcuse = numeroAcuse;
                                // These two settings make the following GuardarFormulario take its
                                // replacement branch: the number just acknowledged moves to
                                // NroOrdenAuxiliar, a new order number is generated and
                                // CrearNroOrden becomes true, all written to the same file.
                                credencial.CrearNroOrden = false;
                                credencial.EstadoRectificacion = (int)EstadoRectificacion.Sustitutivo;
                                if (GuardarFormulario(formulario4116, credencial))
                                {
                                    ++cantidadFormulariosActualizados;
                                }
                            }
                        }
                    }
                }
            }

            return cantidadFormulariosActualizados;
        }

        /// <summary>
        /// Deletes a file from the active folder. File.Delete does not throw for a file that does
        /// not exist, so that case also returns true; false comes only from errors such as an
        /// invalid name or a locked file.
        /// </summary>
        public bool EliminarFormulario(string nombreArchivo)
        {
            bool elimino = false;
            try
            {
                File.Delete(Path.Combine(CarpetaFormulariosActivos, nombreArchivo));
                elimino = true;
            }
            catch (Exception)
            {
                elimino = false;
            }
            return elimino;
        }

        /// <summary>
        /// Moves a form file from the active folder to the archive folder, then reloads it from its
        /// new place, marks it Archivado and saves it there. It returns false if any step throws or
        /// if the file loads as neither kind.
        /// </summary>
        public bool ArchivarFormulario(string nombreArchivo)
        {
            bool archivo = false;
            try
            {
                string nuevoNombreArchivo = Path.Combine(CarpetaFormulariosArchivados, nombreArchivo);
                // The move happens first. If the file later fails to load or save, it stays in the
                // archive folder without the Archivado state. File.Move throws when the
                // destination already exists, which gives false.
                File.Move(Path.Combine(CarpetaFormulariosActivos, nombreArchivo), nuevoNombreArchivo);
                CredencialFormulario credencial = new CredencialFormulario();
                Formulario4115 formulario4115 = new Formulario4115();
                Formulario4116 formulario4116 = new Formulario4116();
                // nuevoNombreArchivo is a full path containing backslashes, so RecuperaFormulario
                // uses it as is instead of looking in the active folder.
                if (RecuperaFormulario(nuevoNombreArchivo, ref formulario4115, ref credencial))
                {
                    credencial.Estado = Estado.Archivado;
                    // The path overload writes back to the archived file itself.
                    archivo = GuardarFormulario(nuevoNombreArchivo, formulario4115, credencial);
                }
                else if (RecuperaFormulario(nuevoNombreArchivo, ref formulario4116, ref credencial))
                {
                    credencial.Estado = Estado.Archivado;
                    archivo = GuardarFormulario(nuevoNombreArchivo, formulario4116, credencial);
                }
            }
            catch (Exception)
            {
                archivo = false;
            }
            return archivo;
        }

        /// <summary>
        /// Genera los archivos txt necesarios para crear el archivo .zip para enviar el formulario 4115 
        /// </summary>
        public bool GenerarArchivosPrimerEnvioTxt_4115(Formulario4115 formulario4115, CredencialFormulario credencial4115)
        {
            // Must be set before any file is written, for the same temporary-folder reason as the
            // 4116 version.
            NumeroOrdenFormulario = credencial4115.NumeroOrden;
            string[] cabeceraEncabezado = new string[11];
            string[] cabeceraDatos = new string[11];
            bool exitoso = false;
            try
            {
                //Cabecera
                cabeceraEncabezado[0] = "SEQ_GT_NB";
                cabeceraDatos[0] = string.Empty;
                cabeceraEncabezado[1] = "COD_FORMULARIO_NB";
                cabeceraDatos[1] = ConfigurationSettings.AppSettings["F4115"];
                cabeceraEncabezado[2] = "NOMBRE_RAZON_SOCIAL_VC";
                cabeceraDatos[2] = formulario4115.Cabecera.NombreRazonSocial;
                cabeceraEncabezado[3] = "NIT_NB";
                cabeceraDatos[3] = Convert.ToString(formulario4115.Cabecera.Nit);
                cabeceraEncabezado[4] = "NUMERO_ORDEN_NB";
                cabeceraDatos[4] = credencial4115.NumeroOrden;
                cabeceraEncabezado[5] = "COD_TIPO_ENVIO_NB";
                // The send type is "1" for the four PrimerEnvio states and "3" for every other
                // state.
                if (credencial4115.Estado == Estado.EnviadoPrimerEnvio || 
                    credencial4115.Estado == Estado.FinalizadoPrimerEnvio ||
                    credencial4115.Estado == Estado.GeneradoPrimerEnvio || 
                    credencial4115.Estado == Estado.PendientePrimerEnvio)
                {
                    cabeceraDatos[5] = "1";
                }
                else
                {
                    cabeceraDatos[5] = "3";
                }
                cabeceraEncabezado[6] = "NUMERO_RESOLUCION_ADM_VC";
                cabeceraDatos[6] = string.Empty;
                cabeceraEncabezado[7] = "NUMERO_ORDEN_RECTIFICA_NB";
                // As in the 4116 header, the rectified order number is blank only in
                // FinalizadoPrimerEnvio and GeneradoPrimerEnvio.
                cabeceraDatos[7] = (credencial4115.Estado == Estado.FinalizadoPrimerEnvio || credencial4115.Estado == Estado.GeneradoPrimerEnvio) ? string.Empty : Convert.ToString(formulario4115.Cabecera.NumeroOrdenRectificatoria);
                cabeceraEncabezado[8] = "MOTIVO_RECTIFICACION_VC";
                cabeceraDatos[8] = formulario4115.Cabecera.MotivoRectificacion;
                cabeceraEncabezado[9] = "FECHA_ENVIO_DH";
                cabeceraDatos[9] = string.Empty;
                cabeceraEncabezado[10] = "IFC_NB";
                cabeceraDatos[10] = string.Empty;
                string cabecera = string.Join("|", cabeceraEncabezado);
                string[] cuerpoRegistro = new string[1] { string.Join("|", cabeceraDatos) };
                GeneraArchivoFisico("4115_CABECERA.TXT", cabecera, cuerpoRegistro);

                //Tramo (Transporte)
                cabeceraEncabezado = new string[11];
                cabeceraDatos = new string[11];
                cabeceraEncabezado[0] = "SEQ_GT_NB";
                cabeceraDatos[0] = string.Empty;
                cabeceraEncabezado[1] = "SEQ_TRS_NB";
                cabeceraDatos[1] = "1";
                cabeceraEncabezado[2] = "CI_CONDUCTOR_VC";
                // Only the first transport entry is written. An empty collection throws here, so
                // the method returns false after writing only the header file.
                cabeceraDatos[2] = formulario4115.ColeccionTransporte[0].CI;
                cabeceraEncabezado[3] = "NOMBRE_COMPLETO_VC";
                cabeceraDatos[3] = formulario4115.ColeccionTransporte[0].Conductor;
                cabeceraEncabezado[4] = "NIT_EMPRESA_NB";
                cabeceraDatos[4] = Convert.ToString(formulario4115.ColeccionTransporte[0].NitEmpresaTransportadora);
                cabeceraEncabezado[5] = "NOMBRE_RAZON_SOCIAL_VC";
                cabeceraDatos[5] = formulario4115.ColeccionTransporte[0].EmpresaTransportadora;
                cabeceraEncabezado[6] = "TIPO_VEHICULO_VC";
                cabeceraDatos[6] = formulario4115.ColeccionTransporte[0].TipoVehiculo;
                cabeceraEncabezado[7] = "MARCA_VEHICULO_VC";
                cabeceraDatos[7] = formulario4115.ColeccionTransporte[0].Marca;
                cabeceraEncabezado[8] = "PLACA_VEHICULO_VC";
                cabeceraDatos[8] = formulario4115.ColeccionTransporte[0].Placa;
                cabeceraEncabezado[9] = "TRANSPORTA_VC";
                cabeceraDatos[9] = formulario4115.ColeccionTransporte[0].SeTransporta;
                cabeceraEncabezado[10] = "COD_TIPO_TRANSPORTE_NB";
                cabeceraDatos[10] = Convert.ToString(formulario4115.ColeccionTransporte[0].CodigoPorVia);
                cabecera = string.Join("|", cabeceraEncabezado);
                // Reuses the one-element array from the header section; its single slot is
                // overwritten with the transport line.
                cuerpoRegistro[0] = string.Join("|", cabeceraDatos);
                GeneraArchivoFisico("4115_TRAMO.TXT", cabecera, cuerpoRegistro);

                //PuntoDespacho
                cabeceraEncabezado = new string[27];
                cabeceraDatos = new string[27];
                cabeceraEncabezado[0] = "SEQ_GT_NB";
                cabeceraDatos[0] = string.Empty;
                cabeceraEncabezado[1] = "SEQ_PD_NB";
                cabeceraDatos[1] = "1";
                cabeceraEncabezado[2] = "COD_DEPARTAMENTO_SALIDA_NB";
                cabeceraDatos[2] = Convert.ToString(formulario4115.PuntoDespacho.PuntoSalida.CodigoDepartamento);
                cabeceraEncabezado[3] = "COD_PROVINCIA_SALIDA_NB";
                // Same modulo-999 rule as in the 4116 dispatch file; for example, 1001 becomes 2.
                cabeceraDatos[3] = Convert.ToString(formulario4115.PuntoDespacho.PuntoSalida.CodigoProvincia % 999);
                cabeceraEncabezado[4] = "COD_MUNICIPIO_SALIDA_NB";
                cabeceraDatos[4] = Convert.ToString(formulario4115.PuntoDespacho.PuntoSalida.CodigoMunicipio);
                cabeceraEncabezado[5] = "DISTRITO_SALIDA_VC";
                cabeceraDatos[5] = formulario4115.PuntoDespacho.PuntoSalida.Distrito;
                cabeceraEncabezado[6] = "LOCALIDAD_SALIDA_VC";
                cabeceraDatos[6] = formulario4115.PuntoDespacho.PuntoSalida.Localidad;
                cabeceraEncabezado[7] = "NOMBRE_VIA_SALIDA_VC";
                cabeceraDatos[7] = formulario4115.PuntoDespacho.PuntoSalida.CalleAvenida;
                cabeceraEncabezado[8] = "NUMERO_DIRECCION_SALIDA_VC";
                cabeceraDatos[8] = formulario4115.PuntoDespacho.PuntoSalida.NumeroDomicilio;
                cabeceraEncabezado[9] = "ZONA_BARRIO_SALIDA_VC";
                cabeceraDatos[9] = formulario4115.PuntoDespacho.PuntoSalida.Zona;
                cabeceraEncabezado[10] = "DIAS_VIGENCIA_TRANSITO_NB";
                cabeceraDatos[10] = Convert.ToString(formulario4115.PuntoDespacho.PorDia);
                cabeceraEncabezado[11] = "COD_TIPO_DOCUMENTO_ENVIO_NB";
                // Three fields hinge on NroFactura > 0: the document type is "3" or "2", the
                // invoice number is written or left empty, and the delivery type is "1" or "2".
                cabeceraDatos[11] = (formulario4115.PuntoDespacho.NroFactura > 0 ? "3" : "2");
                cabeceraEncabezado[12] = "NRO_FACTURA_NB";
                cabeceraDatos[12] = (formulario4115.PuntoDespacho.NroFactura > 0 ? Convert.ToString(formulario4115.PuntoDespacho.NroFactura) : string.Empty);
                cabeceraEncabezado[13] = "NRO_DUI_DUE_VC";
                cabeceraDatos[13] = formulario4115.PuntoDespacho.DuiDue;
                cabeceraEncabezado[14] = "COD_TIPO_ENTREGA_NB";
                cabeceraDatos[14] = (formulario4115.PuntoDespacho.NroFactura > 0 ? "1" : "2");
                cabeceraEncabezado[15] = "COD_DEPARTAMENTO_LLEGADA_NB";
                cabeceraDatos[15] = Convert.ToString(formulario4115.PuntoDespacho.PuntoLlegada.CodigoDepartamento);
                cabeceraEncabezado[16] = "COD_PROVINCIA_LLEGADA_NB";
                cabeceraDatos[16] = Convert.ToString(formulario4115.PuntoDespacho.PuntoLlegada.CodigoProvincia % 999);
                cabeceraEncabezado[17] = "COD_MUNICIPIO_LLEGADA_NB";
                cabeceraDatos[17] = Convert.ToString(formulario4115.PuntoDespacho.PuntoLlegada.CodigoMunicipio);
                cabeceraEncabezado[18] = "DISTRITO_LLEGADA_VC";
                cabeceraDatos[18] = formulario4115.PuntoDespacho.PuntoLlegada.Distrito;
                cabeceraEncabezado[19] = "LOCALIDAD_LLEGADA_VC";
                cabeceraDatos[19] = formulario4115.PuntoDespacho.PuntoLlegada.Localidad;
                cabeceraEncabezado[20] = "NOMBRE_VIA_LLEGADA_VC";
                cabeceraDatos[20] = formulario4115.PuntoDespacho.PuntoLlegada.CalleAvenida;
                cabeceraEncabezado[21] = "NUMERO_DIRECCION_LLEGADA_VC";
                cabeceraDatos[21] = formulario4115.PuntoDespacho.PuntoLlegada.NumeroDomicilio;
                cabeceraEncabezado[22] = "ZONA_BARRIO_LLEGADA_VC";
                cabeceraDatos[22] = formulario4115.PuntoDespacho.PuntoLlegada.Zona;
                cabeceraEncabezado[23] = "NOMBRE_RAZON_SOCIAL_RECEPTO_VC";
                cabeceraDatos[23] = formulario4115.PuntoDespacho.NombreRazonSocialComprador;
                cabeceraEncabezado[24] = "CI_NIT_RECEPTOR_NB";
                cabeceraDatos[24] = formulario4115.PuntoDespacho.NITCIComprador;
                cabeceraEncabezado[25] = "UNICODESTINATARIO_NB";
                // The boolean is written as "1" or "0".
                cabeceraDatos[25] = formulario4115.PuntoDespacho.UnicoDestinatario ? "1" : "0";
                cabeceraEncabezado[26] = "NOTA_DESPACHO_VC";
                cabeceraDatos[26] = formulario4115.PuntoDespacho.NotaDespacho;
                cabecera = string.Join("|", cabeceraEncabezado);
                cuerpoRegistro = new string[1];
                cuerpoRegistro[0] = string.Join("|", cabeceraDatos);
                GeneraArchivoFisico("4115_PUNTO_DESPACHO.TXT", cabecera, cuerpoRegistro);

                //TIPO PRODUCTOS
                cabeceraEncabezado = new string[12];
                cabeceraDatos = new string[12];
                int contador = 0;
                // Four product groups share one array and one counter. Lines go in the order
                // dispatched, delivered, picked up, returned, numbered 1 upward without gaps.
                cuerpoRegistro = new string[formulario4115.ColeccionProductoDespachado.Count + formulario4115.ColeccionProductoEntregado.Count + formulario4115.ColeccionProductoRecogido.Count + formulario4115.ColeccionRetornoProducto.Count];
                foreach (ProductoDespachado pd in formulario4115.ColeccionProductoDespachado)
                {
                    cabeceraEncabezado[0] = "SEQ_GT_NB";
                    cabeceraDatos[0] = string.Empty;
                    cabeceraEncabezado[1] = "SEQ_PR_NB";
                    cabeceraDatos[1] = Convert.ToString(contador + 1);
                    cabeceraEncabezado[2] = "RUBRO_NB";
                    cabeceraDatos[2] = "1"; //RUBRO 1 - DESPACHADO
                    cabeceraEncabezado[3] = "COD_TIPO_PRODUCTO_NB";
                    cabeceraDatos[3] = Convert.ToString(pd.Producto.CodigoBienInteresFiscal);
                    cabeceraEncabezado[4] = "NOMBRE_PRODUCTO_VC";
                    cabeceraDatos[4] = pd.Producto.Nombre;
                    cabeceraEncabezado[5] = "CAPACIDAD_ENVASE_NB";
                    // The capacity and total quantity of dispatched products go through the
                    // comma-to-dot replacement, so a culture-formatted "2,5" is written as "2.5".
                    cabeceraDatos[5] = Convert.ToString(pd.Producto.Capacidad).Replace(",", ".");
                    cabeceraEncabezado[6] = "CANTIDAD_POR_CONTENEDOR_NB";
                    cabeceraDatos[6] = Convert.ToString(pd.Producto.CantidadPorContenedor);
                    cabeceraEncabezado[7] = "CANTIDAD_CONTENEDORES_NB";
                    cabeceraDatos[7] = Convert.ToString(pd.Producto.CantidadContenedores);
                    cabeceraEncabezado[8] = "TOTAL_UNIDADES_PRODUCTO_NB";
                    cabeceraDatos[8] = Convert.ToString(pd.Producto.TotalUnidadesProducto);
                    cabeceraEncabezado[9] = "CANTIDAD_TOTAL_NB";
                    cabeceraDatos[9] = Convert.ToString(pd.Producto.Cantidad).Replace(",", ".");
                    cabeceraEncabezado[10] = "COD_UNIDAD_MEDIDA_NB";
                    cabeceraDatos[10] = Convert.ToString(pd.Producto.CodigoUnidadMedida);
                    cabeceraEncabezado[11] = "TIPO_ENVASE_VC";
                    cabeceraDatos[11] = Convert.ToString(pd.Producto.TipoEnvase);
                    cabecera = string.Join("|", cabeceraEncabezado);
                    cuerpoRegistro[contador++] = string.Join("|", cabeceraDatos);
                }

                foreach (ProductoEntregado pe in formulario4115.ColeccionProductoEntregado)
                {
                    cabeceraEncabezado[0] = "SEQ_GT_NB";
                    cabeceraDatos[0] = string.Empty;
                    cabeceraEncabezado[1] = "SEQ_PR_NB";
                    cabeceraDatos[1] = Convert.ToString(contador + 1);
                    cabeceraEncabezado[2] = "RUBRO_NB";
                    cabeceraDatos[2] = "4"; //RUBRO 4 - ENTREGADO
                    cabeceraEncabezado[3] = "COD_TIPO_PRODUCTO_NB";
                    cabeceraDatos[3] = Convert.ToString(pe.Producto.CodigoBienInteresFiscal);
                    cabeceraEncabezado[4] = "NOMBRE_PRODUCTO_VC";
                    cabeceraDatos[4] = pe.Producto.Nombre;
                    cabeceraEncabezado[5] = "CAPACIDAD_ENVASE_NB";
                    cabeceraDatos[5] = Convert.ToString(pe.Producto.Capacidad);
                    cabeceraEncabezado[6] = "CANTIDAD_POR_CONTENEDOR_NB";
                    cabeceraDatos[6] = Convert.ToString(pe.Producto.CantidadPorContenedor);
                    cabeceraEncabezado[7] = "CANTIDAD_CONTENEDORES_NB";
                    cabeceraDatos[7] = Convert.ToString(pe.Producto.CantidadContenedores);
                    cabeceraEncabezado[8] = "TOTAL_UNIDADES_PRODUCTO_NB";
                    cabeceraDatos[8] = Convert.ToString(pe.Producto.TotalUnidadesProducto);
                    cabeceraEncabezado[9] = "CANTIDAD_TOTAL_NB";
                    cabeceraDatos[9] = Convert.ToString(pe.Producto.Cantidad).Replace(",", ".");
                    cabeceraEncabezado[10] = "COD_UNIDAD_MEDIDA_NB";
                    cabeceraDatos[10] = Convert.ToString(pe.Producto.CodigoUnidadMedida);
                    cabeceraEncabezado[11] = "TIPO_ENVASE_VC";
                    cabeceraDatos[11] = Convert.ToString(pe.Producto.TipoEnvase);
                    cabecera = string.Join("|", cabeceraEncabezado);
                    cuerpoRegistro[contador++] = string.Join("|", cabeceraDatos);
                }

                foreach (ProductoRecogido pr in formulario4115.ColeccionProductoRecogido)
                {
                    cabeceraEncabezado[0] = "SEQ_GT_NB";
                    cabeceraDatos[0] = string.Empty;
                    cabeceraEncabezado[1] = "SEQ_PR_NB";
                    cabeceraDatos[1] = Convert.ToString(contador + 1);
                    cabeceraEncabezado[2] = "RUBRO_NB";
                    cabeceraDatos[2] = "3"; //RUBRO 3 - RECOGIDO
                    cabeceraEncabezado[3] = "COD_TIPO_PRODUCTO_NB";
                    cabeceraDatos[3] = Convert.ToString(pr.Producto.CodigoBienInteresFiscal);
                    cabeceraEncabezado[4] = "NOMBRE_PRODUCTO_VC";
                    cabeceraDatos[4] = pr.Producto.Nombre;
                    cabeceraEncabezado[5] = "CAPACIDAD_ENVASE_NB";
                    cabeceraDatos[5] = Convert.ToString(pr.Producto.Capacidad);
                    cabeceraEncabezado[6] = "CANTIDAD_POR_CONTENEDOR_NB";
                    cabeceraDatos[6] = Convert.ToString(pr.Producto.CantidadPorContenedor);
                    cabeceraEncabezado[7] = "CANTIDAD_CONTENEDORES_NB";
                    cabeceraDatos[7] = Convert.ToString(pr.Producto.CantidadContenedores);
                    cabeceraEncabezado[8] = "TOTAL_UNIDADES_PRODUCTO_NB";
                    cabeceraDatos[8] = Convert.ToString(pr.Producto.TotalUnidadesProducto);
                    cabeceraEncabezado[9] = "CANTIDAD_TOTAL_NB";
                    cabeceraDatos[9] = Convert.ToString(pr.Producto.Cantidad).Replace(",", ".");
                    cabeceraEncabezado[10] = "COD_UNIDAD_MEDIDA_NB";
                    cabeceraDatos[10] = Convert.ToString(pr.Producto.CodigoUnidadMedida);
                    cabeceraEncabezado[11] = "TIPO_ENVASE_VC";
                    cabeceraDatos[11] = Convert.ToString(pr.Producto.TipoEnvase);
                    cabecera = string.Join("|", cabeceraEncabezado);
                    cuerpoRegistro[contador++] = string.Join("|", cabeceraDatos);
                }

                foreach (RetornoProducto rp in formulario4115.ColeccionRetornoProducto)
                {
                    cabeceraEncabezado[0] = "SEQ_GT_NB";
                    cabeceraDatos[0] = string.Empty;
                    cabeceraEncabezado[1] = "SEQ_PR_NB";
                    cabeceraDatos[1] = Convert.ToString(contador + 1);
                    cabeceraEncabezado[2] = "RUBRO_NB";
                    cabeceraDatos[2] = "2"; //RUBRO 2 - RETORNO
                    cabeceraEncabezado[3] = "COD_TIPO_PRODUCTO_NB";
                    cabeceraDatos[3] = Convert.ToString(rp.Producto.CodigoBienInteresFiscal);
                    cabeceraEncabezado[4] = "NOMBRE_PRODUCTO_VC";
                    cabeceraDatos[4] = rp.Producto.Nombre;
                    cabeceraEncabezado[5] = "CAPACIDAD_ENVASE_NB";
                    cabeceraDatos[5] = Convert.ToString(rp.Producto.Capacidad);
                    cabeceraEncabezado[6] = "CANTIDAD_POR_CONTENEDOR_NB";
                    cabeceraDatos[6] = Convert.ToString(rp.Producto.CantidadPorContenedor);
                    cabeceraEncabezado[7] = "CANTIDAD_CONTENEDORES_NB";
                    cabeceraDatos[7] = Convert.ToString(rp.Producto.CantidadContenedores);
                    cabeceraEncabezado[8] = "TOTAL_UNIDADES_PRODUCTO_NB";
                    cabeceraDatos[8] = Convert.ToString(rp.Producto.TotalUnidadesProducto);
                    cabeceraEncabezado[9] = "CANTIDAD_TOTAL_NB";
                    cabeceraDatos[9] = Convert.ToString(rp.Producto.Cantidad).Replace(",", ".");
                    cabeceraEncabezado[10] = "COD_UNIDAD_MEDIDA_NB";
                    cabeceraDatos[10] = Convert.ToString(rp.Producto.CodigoUnidadMedida);
                    cabeceraEncabezado[11] = "TIPO_ENVASE_VC";
                    cabeceraDatos[11] = Convert.ToString(rp.Producto.TipoEnvase);
                    cabecera = string.Join("|", cabeceraEncabezado);
                    cuerpoRegistro[contador++] = string.Join("|", cabeceraDatos);
                }
                // One file holds all four groups, and the column-name line is the same in every
                // loop.
                GeneraArchivoFisico("4115_PRODUCTOS.TXT", cabecera, cuerpoRegistro);

                exitoso = true;
            }
            catch (Exception)
            {
                exitoso = false;
            }
            return exitoso;
        }

        /// <summary>
        /// Genera los archivos txt necesarios para crear el archivo .zip para enviar el formulario 4115 
        /// </summary>
        public bool GenerarArchivosSegundoEnvioTxt_4115(Formulario4115 formulario4115, CredencialFormulario credencial4115)
        {
            bool exitoso = false;
            // Uses the same per-order temporary folder as the first send.
            NumeroOrdenFormulario = credencial4115.NumeroOrden;
            string[] cabeceraEncabezado = new string[12];
            string[] cabeceraDatos = new string[12];
            try
            {
                int contador = 0;
                // Dispatched products are not written again; only delivered, picked-up and
                // returned products are.
                string[] cuerpoRegistro = new string[formulario4115.ColeccionProductoEntregado.Count + formulario4115.ColeccionProductoRecogido.Count + formulario4115.ColeccionRetornoProducto.Count];
                string cabecera = string.Empty;

                foreach (ProductoEntregado pe in formulario4115.ColeccionProductoEntregado)
                {
                    cabeceraEncabezado[0] = "SEQ_GT_NB";
                    // The acknowledgement number fills SEQ_GT_NB for each line of the second send.
                    cabeceraDatos[0] = Convert.ToString(credencial4115.NumeroAcuse);
                    cabeceraEncabezado[1] = "SEQ_PR_NB";
                    // Numbering is offset by the dispatched count so it matches the first send.
                    // With three dispatched products, the first delivered product here is 4, and
                    // the count continues through the next two groups.
                    cabeceraDatos[1] = Convert.ToString(formulario4115.ColeccionProductoDespachado.Count + contador + 1);
                    cabeceraEncabezado[2] = "RUBRO_NB";
                    cabeceraDatos[2] = "4"; //RUBRO 4 - ENTREGADO
                    cabeceraEncabezado[3] = "COD_TIPO_PRODUCTO_NB";
                    cabeceraDatos[3] = Convert.ToString(pe.Producto.CodigoBienInteresFiscal);
                    cabeceraEncabezado[4] = "NOMBRE_PRODUCTO_VC";
                    cabeceraDatos[4] = pe.Producto.Nombre;
                    cabeceraEncabezado[5] = "CAPACIDAD_ENVASE_NB";
                    cabeceraDatos[5] = Convert.ToString(pe.Producto.Capacidad);
                    cabeceraEncabezado[6] = "CANTIDAD_POR_CONTENEDOR_NB";
                    cabeceraDatos[6] = Convert.ToString(pe.Producto.CantidadPorContenedor);
                    cabeceraEncabezado[7] = "CANTIDAD_CONTENEDORES_NB";
                    cabeceraDatos[7] = Convert.ToString(pe.Producto.CantidadContenedores);
                    cabeceraEncabezado[8] = "TOTAL_UNIDADES_PRODUCTO_NB";
                    cabeceraDatos[8] = Convert.ToString(pe.Producto.TotalUnidadesProducto);
                    cabeceraEncabezado[9] = "CANTIDAD_TOTAL_NB";
                    cabeceraDatos[9] = Convert.ToString(pe.Producto.Cantidad).Replace(",", ".");
                    cabeceraEncabezado[10] = "COD_UNIDAD_MEDIDA_NB";
                    cabeceraDatos[10] = Convert.ToString(pe.Producto.CodigoUnidadMedida);
                    cabeceraEncabezado[11] = "TIPO_ENVASE_VC";
                    cabeceraDatos[11] = Convert.ToString(pe.Producto.TipoEnvase);
                    cabecera = string.Join("|", cabeceraEncabezado);
                    cuerpoRegistro[contador++] = string.Join("|", cabeceraDatos);
                }

                foreach (ProductoRecogido pr in formulario4115.ColeccionProductoRecogido)
                {
                    cabeceraEncabezado[0] = "SEQ_GT_NB";
                    cabeceraDatos[0] = Convert.ToString(credencial4115.NumeroAcuse);
                    cabeceraEncabezado[1] = "SEQ_PR_NB";
                    cabeceraDatos[1] = Convert.ToString(formulario4115.ColeccionProductoDespachado.Count + contador + 1);
                    cabeceraEncabezado[2] = "RUBRO_NB";
                    cabeceraDatos[2] = "3"; //RUBRO 3 - RECOGIDO
                    cabeceraEncabezado[3] = "COD_TIPO_PRODUCTO_NB";
                    cabeceraDatos[3] = Convert.ToString(pr.Producto.CodigoBienInteresFiscal);
                    cabeceraEncabezado[4] = "NOMBRE_PRODUCTO_VC";
                    cabeceraDatos[4] = pr.Producto.Nombre;
                    cabeceraEncabezado[5] = "CAPACIDAD_ENVASE_NB";
                    cabeceraDatos[5] = Convert.ToString(pr.Producto.Capacidad);
                    cabeceraEncabezado[6] = "CANTIDAD_POR_CONTENEDOR_NB";
                    cabeceraDatos[6] = Convert.ToString(pr.Producto.CantidadPorContenedor);
                    cabeceraEncabezado[7] = "CANTIDAD_CONTENEDORES_NB";
                    cabeceraDatos[7] = Convert.ToString(pr.Producto.CantidadContenedores);
                    cabeceraEncabezado[8] = "TOTAL_UNIDADES_PRODUCTO_NB";
                    cabeceraDatos[8] = Convert.ToString(pr.Producto.TotalUnidadesProducto);
                    cabeceraEncabezado[9] = "CANTIDAD_TOTAL_NB";
                    cabeceraDatos[9] = Convert.ToString(pr.Producto.Cantidad).Replace(",", ".");
                    cabeceraEncabezado[10] = "COD_UNIDAD_MEDIDA_NB";
                    cabeceraDatos[10] = Convert.ToString(pr.Producto.CodigoUnidadMedida);
                    cabeceraEncabezado[11] = "TIPO_ENVASE_VC";
                    cabeceraDatos[11] = Convert.ToString(pr.Producto.TipoEnvase);
                    cabecera = string.Join("|", cabeceraEncabezado);
                    cuerpoRegistro[contador++] = string.Join("|", cabeceraDatos);
                }

                foreach (RetornoProducto rp in formulario4115.ColeccionRetornoProducto)
                {
                    cabeceraEncabezado[0] = "SEQ_GT_NB";
                    cabeceraDatos[0] = Convert.ToString(credencial4115.NumeroAcuse);
                    cabeceraEncabezado[1] = "SEQ_PR_NB";
                    cabeceraDatos[1] = Convert.ToString(formulario4115.ColeccionProductoDespachado.Count + contador + 1);
                    cabeceraEncabezado[2] = "RUBRO_NB";
                    cabeceraDatos[2] = "2"; //RUBRO 2 - RETORNO
                    cabeceraEncabezado[3] = "COD_TIPO_PRODUCTO_NB";
                    cabeceraDatos[3] = Convert.ToString(rp.Producto.CodigoBienInteresFiscal);
                    cabeceraEncabezado[4] = "NOMBRE_PRODUCTO_VC";
                    cabeceraDatos[4] = rp.Producto.Nombre;
                    cabeceraEncabezado[5] = "CAPACIDAD_ENVASE_NB";
                    cabeceraDatos[5] = Convert.ToString(rp.Producto.Capacidad);
                    cabeceraEncabezado[6] = "CANTIDAD_POR_CONTENEDOR_NB";
                    cabeceraDatos[6] = Convert.ToString(rp.Producto.CantidadPorContenedor);
                    cabeceraEncabezado[7] = "CANTIDAD_CONTENEDORES_NB";
                    cabeceraDatos[7] = Convert.ToString(rp.Producto.CantidadContenedores);
                    cabeceraEncabezado[8] = "TOTAL_UNIDADES_PRODUCTO_NB";
                    cabeceraDatos[8] = Convert.ToString(rp.Producto.TotalUnidadesProducto);
                    cabeceraEncabezado[9] = "CANTIDAD_TOTAL_NB";
                    cabeceraDatos[9] = Convert.ToString(rp.Producto.Cantidad).Replace(",", ".");
                    cabeceraEncabezado[10] = "COD_UNIDAD_MEDIDA_NB";
                    cabeceraDatos[10] = Convert.ToString(rp.Producto.CodigoUnidadMedida);
                    cabeceraEncabezado[11] = "TIPO_ENVASE_VC";
                    cabeceraDatos[11] = Convert.ToString(rp.Producto.TipoEnvase);
                    cabecera = string.Join("|", cabeceraEncabezado);
                    cuerpoRegistro[contador++] = string.Join("|", cabeceraDatos);
                }

                // Overwrites the first send's product file in the same folder. With no products,
                // cabecera stays empty and the file starts with a blank line.
                GeneraArchivoFisico("4115_PRODUCTOS.TXT", cabecera, cuerpoRegistro);

                exitoso = true;
            }
            catch (Exception)
            {
                exitoso = false;
            }
            return exitoso;
        }

        /// <summary>
        /// Genera un archivo .zip de uso exclusivo para presentar el formulario 4115 para el primer envio 
        /// </summary>
        /// <param name="nombreArchivoZip">Ruta fisica donde se guardará el archivo</param>
        /// <returns>Devuelve true si todo salio bien, caso contrario retorna false</returns>
        public bool GenerarArchivoPrimerEnvioZip_4115(string nombreArchivoZip)
        {
            // Packs the four first-send TXT files of the current order into one BZip2 zip in
            // memory and writes it to nombreArchivoZip. A missing file or I/O error gives false
            // and no zip.
            bool exitoso = false;
            try
            {
                //Levantar los archivos a un arreglo de bytes
                const string nombreArchivoCabecera = "4115_CABECERA.TXT";
                // Reads from the folder chosen by NumeroOrdenFormulario, so
                // GenerarArchivosPrimerEnvioTxt_4115 must have run for the same order number.
                Byte[] archivoCabecera = LeerDisco(string.Format("{0}\\{1}", CarpetaTemporalFormulario, nombreArchivoCabecera)); 
                const string nombreArchivoProductos = "4115_PRODUCTOS.TXT";
                Byte[] archivoProductos = LeerDisco(string.Format("{0}\\{1}", CarpetaTemporalFormulario, nombreArchivoProductos));
                const string nombreArchivoPuntoDespacho = "4115_PUNTO_DESPACHO.TXT";
                Byte[] archivoPuntoDespacho = LeerDisco(string.Format("{0}\\{1}", CarpetaTemporalFormulario, nombreArchivoPuntoDespacho));
                const string nombreArchivoTramo = "4115_TRAMO.TXT";
                Byte[] archivoTramo = LeerDisco(string.Format("{0}\\{1}", CarpetaTemporalFormulario, nombreArchivoTramo));
                byte[] adata = null;

                //Guardar a un memoryStream
                using (var memoryStream = new MemoryStream())
                {
                    using (var zipFile = new ZipFile())
                    {
                        zipFile.CompressionLevel = Ionic.Zlib.CompressionLevel.Level9;
                        zipFile.CompressionMethod = CompressionMethod.BZip2;
                        zipFile.AddEntry(nombreArchivoCabecera, archivoCabecera);
                        zipFile.AddEntry(nombreArchivoProductos, archivoProductos);
                        zipFile.AddEntry(nombreArchivoPuntoDespacho, archivoPuntoDespacho);
                        zipFile.AddEntry(nombreArchivoTramo, archivoTramo);
                        // The zip is written only after it has been fully built, so a failure
                        // while zipping leaves the target path untouched.
                        zipFile.Save(memoryStream);
                    }
                    adata = memoryStream.ToArray();
                }

                //Grabar a nombreArchivoZip
                GrabarDisco(nombreArchivoZip, adata);
     
                exitoso = true;
            }
            catch (Exception)
            {
                exitoso = false;
            }
            return exitoso;
        }

        /// <summary>
        /// Genera un archivo .zip de uso exclusivo para presentar el formulario 4115 para el segundo envio 
        /// </summary>
        /// <param name="nombreArchivoZip">Ruta fisica donde se guardará el archivo</param>
        /// <returns>Devuelve true si todo salio bien, caso contrario retorna false</returns>
        public bool GenerarArchivoSegundoEnvioZip_4115(string nombreArchivoZip)
        {
            // Second-send zip: it contains only the product file written by
            // GenerarArchivosSegundoEnvioTxt_4115.
            bool exitoso = false;
            try
            {
                //Levantar los archivos a un arreglo de bytes
                const string nombreArchivoProductos = "4115_PRODUCTOS.TXT";
                Byte[] archivoProductos = LeerDisco(string.Format("{0}\\{1}", CarpetaTemporalFormulario, nombreArchivoProductos));
                byte[] adata = null;

                //Guardar a un memoryStream
                using (var memoryStream = new MemoryStream())
                {
                    using (var zipFile = new ZipFile())
                    {
                        zipFile.CompressionLevel = Ionic.Zlib.CompressionLevel.Level9;
                        zipFile.CompressionMethod = CompressionMethod.BZip2;
                        zipFile.AddEntry(nombreArchivoProductos, archivoProductos);
                        zipFile.Save(memoryStream);
                    }
                    adata = memoryStream.ToArray();
                }

                //Grabar a nombreArchivoZip
                GrabarDisco(nombreArchivoZip, adata);

                exitoso = true;
            }
            catch (Exception)
            {
                exitoso = false;
            }
            return exitoso;
        }

        #region AuxiliaresTxt

        /// <summary>
        /// Writes the column-name line and then each data line to a file of that name in the
        /// current order's temporary folder. Errors are rethrown so the calling GenerarArchivos*
        /// method stops and returns false; otherwise the result is true.
        /// </summary>
        private bool GeneraArchivoFisico(string nombreArchivo, string cabecera, string[] cuerpo)
        {
            bool exitoso = true;
            try
            {
                // File.CreateText replaces an existing file, so regenerating an order's TXT files
                // overwrites the earlier ones.
                using (StreamWriter sw = File.CreateText(string.Format("{0}\\{1}", CarpetaTemporalFormulario, nombreArchivo)))
                {
                    sw.WriteLine(cabecera);
                    foreach (string linea in cuerpo)
                    {
                        // A null entry in cuerpo is written as an empty line.
                        sw.WriteLine(linea);
                    }
                    sw.Close();
                }
            }
            catch (Exception)
            {
                throw;
            }

            return exitoso;
        }

        #endregion

        #region AuxiliarArchivoZip



        /// <summary>
        /// Allocates a buffer of the file's length and fills it with a single Read. The zip methods
        /// use this to load each TXT file, and a missing file throws up to their catch.
        /// </summary>
        private Byte[] LeerDisco(string path)
        {
            var f = File.Open(path, FileMode.Open, FileAccess.Read);
            var data = new Byte[f.Length];
            f.Read(data, 0, (int)f.Length);
            f.Close();
            return data;
        }

        /// <summary>
        /// File.Create replaces an existing file, so regenerating a zip overwrites the previous
        /// one.
        /// </summary>
        private void GrabarDisco(string path, Byte[] bytes)
        {
            var newFile = System.IO.File.Create(path);
            newFile.Write(bytes, 0, bytes.Length);
            newFile.Flush();
            newFile.Close();
        }

        #endregion

        #region EnlazadorTiposFormulario

        /// <summary>
        /// Deja que BinaryFormatter cree solo los tipos de los que se compone un formulario guardado: los
        /// de esta librería, sus listas y arreglos, y valores simples. Un archivo que nombra otro tipo no se lee.
        /// </summary>
        private sealed class EnlazadorTiposFormulario : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// Builds an assembly-qualified name from the two parts and resolves it with
            /// Type.GetType. A type that cannot be resolved, or that Permitido rejects, stops
            /// deserialization with a SerializationException; RecuperaFormulario turns that into
            /// false.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type tipo = Type.GetType(string.Format("{0}, {1}", typeName, assemblyName));
                if (tipo == null || !Permitido(tipo))
                {
                    throw new System.Runtime.Serialization.SerializationException(string.Format("El tipo '{0}' no es parte de un formulario.", typeName));
                }
                return tipo;
            }

            /// <summary>
            /// Decides recursively whether a type may be created. For example, Formulario4115[] is
            /// allowed through its element type, List&lt;int&gt; through List&lt;&gt; and int, and
            /// Dictionary&lt;string,int&gt; is rejected because only List&lt;&gt; and
            /// Nullable&lt;&gt; pass as generic definitions.
            /// </summary>
            private static bool Permitido(Type tipo)
            {
                // Arrays, including nested ones such as int[][], are judged by their element type,
                // one level per recursive call.
                if (tipo.IsArray)
                {
                    return Permitido(tipo.GetElementType());
                }
                // Every generic argument must pass as well, so a List<> of a type from another
                // assembly is rejected.
                if (tipo.IsGenericType)
                {
                    Type generico = tipo.GetGenericTypeDefinition();
                    return (generico == typeof(List<>) || generico == typeof(Nullable<>)) && tipo.GetGenericArguments().All(Permitido);
                }
                // The base cases are any type from the same assembly as RepositorioLocal,
                // primitives, string, decimal, DateTime and PropertyChangedEventHandler. Every
                // other type is refused.
                return tipo.Assembly == typeof(RepositorioLocal).Assembly || tipo.IsPrimitive || tipo == typeof(string) || tipo == typeof(decimal) ||
                       tipo == typeof(DateTime) || tipo == typeof(System.ComponentModel.PropertyChangedEventHandler);
            }
        }

        #endregion
    }
}
