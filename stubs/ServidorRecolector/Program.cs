// Starts the stand-in of the tax authority's collector service (see ServicioRecolector.cs) at the
// loopback address of its App.config, and serves until the process is ended.
using System;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector;

namespace ServidorRecolector
{
    public static class Program
    {
        public static void Main()
        {
            var servicio = new ServicioRecolector(Registro("NitsActivos"), Registro("ContribuyentesICE"));
            var host = new ServiceHost(servicio);
            host.AddServiceEndpoint(typeof(RepositorioContrato), new BasicHttpBinding(), new Uri(ConfigurationManager.AppSettings["Direccion"]));
            host.Open();
            Console.WriteLine("Servicio recolector (stand-in) en " + ConfigurationManager.AppSettings["Direccion"]);
            Thread.Sleep(Timeout.Infinite);
        }

        private static long[] Registro(string clave)
        {
            return ConfigurationManager.AppSettings[clave].Split(',').Select(long.Parse).ToArray();
        }
    }
}
