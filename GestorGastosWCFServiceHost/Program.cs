using System;
using System.ServiceModel;
using System.Threading;
using GestorGastosWCFServiceLibrary;

namespace GestorGastosWCFServiceHost
{
    /// <summary>
    /// Aloja GestorGastosService con la dirección, el enlace y la base de datos de App.config,
    /// hasta que se detiene el proceso.
    /// </summary>
    class Program
    {
        static void Main()
        {
            using (ServiceHost host = new ServiceHost(typeof(GestorGastosService)))
            {
                host.Open();
                foreach (var endpoint in host.Description.Endpoints)
                    Console.WriteLine("GestorGastosService escuchando en " + endpoint.Address);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
