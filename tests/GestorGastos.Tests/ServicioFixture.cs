using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using GestorGastos.App.GestorGastosService;
using Npgsql;
using Xunit;

namespace GestorGastos.Tests
{
    /// <summary>
    /// A fresh database from the shipped SQL, GestorGastosService hosted as the host program hosts
    /// it (App.config of this project) and the 002 client that the admin program uses.
    /// </summary>
    public class ServicioFixture : IDisposable
    {
        private readonly ServiceHost host;
        public GestorGastosServiceClient Cliente { get; private set; }

        /// <summary>An expense type with a free amount, for the tests that record expenses.</summary>
        public int IdGastoTipo { get; private set; }

        public ServicioFixture()
        {
            using (var conexion = new NpgsqlConnection("Host=localhost;Database=postgres;Username=gestorgastos;Password=gestorgastos"))
            {
                conexion.Open();
                new NpgsqlCommand("DROP DATABASE IF EXISTS gestorgastos_test WITH (FORCE)", conexion).ExecuteNonQuery();
                new NpgsqlCommand("CREATE DATABASE gestorgastos_test", conexion).ExecuteNonQuery();
            }
            using (var conexion = new NpgsqlConnection("Host=localhost;Database=gestorgastos_test;Username=gestorgastos;Password=gestorgastos"))
            {
                conexion.Open();
                var sql = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GestorGastosBD.sql"));
                new NpgsqlCommand(sql, conexion).ExecuteNonQuery();
            }
            host = new ServiceHost(typeof(GestorGastosWCFServiceLibrary.GestorGastosService));
            host.Open();
            Cliente = new GestorGastosServiceClient();
            Cliente.ActualizarGastoTipo(new GastoTipoDTO { DescGastoTipo = "Tipo hojas", IndImporteLibre = true });
            IdGastoTipo = Cliente.ObtenerGastosTipos().Single(t => t.DescGastoTipo == "Tipo hojas").IdGastoTipo;
        }

        private int contador;

        /// <summary>A NIF (9 characters) that no other test uses.</summary>
        public string NuevoNif()
        {
            return (++contador).ToString("D8") + "T";
        }

        /// <summary>Inserts a user through the service and reads it back by NIF.</summary>
        public UsuarioDTO NuevoUsuario(string nombre, int idRol, int? idSupervisor = null)
        {
            var nif = NuevoNif();
            Cliente.InsertarUsuario(new UsuarioDTO
            {
                Nombre = nombre, NombreCompleto = nombre + " Prueba", NIF = nif, IdRol = idRol,
                Username = "u" + nif, Password = "clave",
                UsuarioSupervisor = idSupervisor.HasValue ? new Usuario { IdUsuario = idSupervisor.Value } : null
            });
            return Cliente.ObtenerUsuariosPorNIF(nif)[0];
        }

        public void Dispose()
        {
            Cliente.Close();
            host.Close();
        }
    }

    [CollectionDefinition("Servicio")]
    public class ServicioCollection : ICollectionFixture<ServicioFixture>
    {
    }
}
