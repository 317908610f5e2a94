using System;
using System.Configuration;
using System.IO;

namespace EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.CP
{
    /// <summary>
    /// Catálogos paramétricos (ProductosIce, ProductosInteresFiscal, UnidadMedidaIce, TipoEnvase,
    /// ProductoPara) leídos del archivo Parametricas.txt de la carpeta CarpetaMetadata junto al programa:
    /// una línea "PARAMETRICA|CODIGO|VALOR" por valor, tras la línea de encabezado.
    /// </summary>
    public class Parametrica
    {
        private string[] lineas;

        /// <summary>
        /// Código del valor en el catálogo nombrado, o cadena vacía si el valor no está en él.
        /// </summary>
        public string BuscarCodigoPorValor(string nombreParametrica, string valor)
        {
            if (lineas == null)
            {
                string carpeta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["CarpetaMetadata"]);
                lineas = File.ReadAllLines(Path.Combine(carpeta, "Parametricas.txt"));
            }
            for (int i = 1; i < lineas.Length; i++)
            {
                string[] campos = lineas[i].Split('|');
                if (campos.Length == 3 && campos[0] == nombreParametrica && campos[2] == valor)
                {
                    return campos[1];
                }
            }
            return string.Empty;
        }
    }
}
