/*
 * xUnit tests that drive the service's catalog operations through the client held by
 * ServicioFixture: holidays, expense types, departments, professional categories and roles. Being
 * in the Servicio collection, they share one fixture and do not run in parallel with each other,
 * so rows one test writes may be visible to another; each test therefore uses its own dates and
 * descriptions and finds its rows by them. Removing a type, department or category is checked
 * against the list calls, with types and departments still readable by id afterwards.
 */
using System;
using System.Linq;
using GestorGastos.App.GestorGastosService;
using Xunit;

namespace GestorGastos.Tests
{
    /// <summary>Holidays, expense types, departments, categories and roles through the client.</summary>
    [Collection("Servicio")]
    public class CatalogosTests
    {
        private readonly ServicioFixture fixture;
        private readonly GestorGastosServiceClient cliente;

        public CatalogosTests(ServicioFixture fixture)
        {
            this.fixture = fixture;
            cliente = fixture.Cliente;
        }

        [Fact]
        public void Festividades()
        {
            var fecha = new DateTime(2030, 1, 6);
            Assert.True(cliente.AgregarFestividad(fecha));
            // A second add of the same date returns false, so the service rejects a duplicate
            // holiday.
            Assert.False(cliente.AgregarFestividad(fecha));
            Assert.True(cliente.EsFechaFestiva(fecha));
            // The following day is not a holiday, so the match is on the exact date.
            Assert.False(cliente.EsFechaFestiva(fecha.AddDays(1)));

            // Single would throw if the rejected add had still created a row.
            var festivo = cliente.ObtenerFestividades().Single(c => c.FechaFestiva == fecha);
            cliente.EliminarFecha(festivo.IdCalendario);
            Assert.False(cliente.EsFechaFestiva(fecha));
            Assert.DoesNotContain(cliente.ObtenerFestividades(), c => c.FechaFestiva == fecha);
        }

        [Fact]
        public void FestividadesOrdenadasPorFecha()
        {
            // The later date is added first, so results returned in insertion order fail; Equal
            // compares the list with its own sorted copy element by element.
            cliente.AgregarFestividad(new DateTime(2031, 8, 15));
            cliente.AgregarFestividad(new DateTime(2031, 5, 1));
            var fechas = cliente.ObtenerFestividades().Select(c => c.FechaFestiva.Value).ToList();
            Assert.Equal(fechas.OrderBy(f => f), fechas);
        }

        [Fact]
        public void TiposDeGasto()
        {
            cliente.ActualizarGastoTipo(new GastoTipoDTO { DescGastoTipo = "Zz comida", Importe = 12.5m, IndImporteLibre = false, IndImporteDiferenteFestivo = true, ImporteFestivo = 20m });
            cliente.ActualizarGastoTipo(new GastoTipoDTO { DescGastoTipo = "Zy aparcamiento", IndImporteLibre = true });
            var tipos = cliente.ObtenerGastosTipos();
            // Ordinal order compares raw character codes: "Zy aparcamiento" precedes "Zz comida",
            // and uppercase sorts before lowercase.
            Assert.Equal(tipos.Select(t => t.DescGastoTipo).OrderBy(d => d, StringComparer.Ordinal), tipos.Select(t => t.DescGastoTipo));
            var comida = tipos.Single(t => t.DescGastoTipo == "Zz comida");

            var leido = cliente.ObtenerGastoTipo(comida.IdGastoTipo);
            Assert.Equal(12.5m, leido.Importe);
            Assert.Equal(20m, leido.ImporteFestivo);
            Assert.True(leido.IndImporteDiferenteFestivo);

            leido.DescGastoTipo = "Zz comida y cena";
            leido.Importe = 25m;
            // The DTOs above had IdGastoTipo 0 and were created; this one carries the read id and
            // replaces that row, as the Single check confirms.
            cliente.ActualizarGastoTipo(leido);
            Assert.Equal(25m, cliente.ObtenerGastoTipo(comida.IdGastoTipo).Importe);
            Assert.Single(cliente.ObtenerGastosTipos(), t => t.IdGastoTipo == comida.IdGastoTipo);

            cliente.EliminarGastoTipo(comida.IdGastoTipo);
            Assert.DoesNotContain(cliente.ObtenerGastosTipos(), t => t.IdGastoTipo == comida.IdGastoTipo);
            // Deletion only marks the type: reading it by id still works.
            Assert.True(cliente.ObtenerGastoTipo(comida.IdGastoTipo).IndBaja);
        }

        [Fact]
        public void TipoDeGastoInexistente()
        {
            // An unknown id reads as null, and deleting it must return without a fault.
            Assert.Null(cliente.ObtenerGastoTipo(-1));
            cliente.EliminarGastoTipo(-1);
        }

        [Fact]
        public void Departamentos()
        {
            cliente.ActualizarDepartamento(new DepartamentoDTO { DescDepartamento = "Dep ventas" });
            var departamento = cliente.ObtenerDepartamentos().Single(d => d.DescDepartamento == "Dep ventas");
            Assert.False(departamento.IndBaja);

            departamento.DescDepartamento = "Dep ventas norte";
            cliente.ActualizarDepartamento(departamento);
            Assert.Equal("Dep ventas norte", cliente.ObtenerDepartamento(departamento.IdDepartamento).DescDepartamento);

            var usuario = fixture.NuevoUsuario("Dora", 2);
            usuario.IdDepartamento = departamento.IdDepartamento;
            cliente.ActualizarUsuario(usuario);
            Assert.Equal("Dep ventas norte", cliente.ObtenerUsuario(usuario.IdUsuario).DescDepartamento);

            cliente.EliminarDepartamento(departamento.IdDepartamento);
            Assert.DoesNotContain(cliente.ObtenerDepartamentos(), d => d.IdDepartamento == departamento.IdDepartamento);
            Assert.True(cliente.ObtenerDepartamento(departamento.IdDepartamento).IndBaja);
            // Deleting the department clears the user's IdDepartamento but leaves the user active.
            var sinDepartamento = cliente.ObtenerUsuario(usuario.IdUsuario);
            Assert.Null(sinDepartamento.IdDepartamento);
            Assert.False(sinDepartamento.IndBaja);
        }

        [Fact]
        public void CategoriasProfesionales()
        {
            cliente.ActualizarCategoria(new CategoriaProfesionalDTO { DescCategoriaProfesional = "Cat analista" });
            var categoria = cliente.ObtenerCategorias().Single(c => c.DescCategoriaProfesional == "Cat analista");

            categoria.DescCategoriaProfesional = "Cat analista senior";
            cliente.ActualizarCategoria(categoria);
            Assert.Equal("Cat analista senior", cliente.ObtenerCategoria(categoria.IdCategoriaProfesional).DescCategoriaProfesional);

            var supervisor = fixture.NuevoUsuario("Ciro", 3);
            var usuario = fixture.NuevoUsuario("Cata", 2, supervisor.IdUsuario);
            usuario.IdCategoriaProfesional = categoria.IdCategoriaProfesional;
            // The supervisor is also sent as a nested Usuario carrying only its id.
            usuario.UsuarioSupervisor = new Usuario { IdUsuario = supervisor.IdUsuario };
            cliente.ActualizarUsuario(usuario);
            Assert.Equal("Cat analista senior", cliente.ObtenerUsuario(usuario.IdUsuario).DescCategoriaProfesional);

            cliente.EliminarCategoria(categoria.IdCategoriaProfesional);
            Assert.DoesNotContain(cliente.ObtenerCategorias(), c => c.IdCategoriaProfesional == categoria.IdCategoriaProfesional);
            var sinCategoria = cliente.ObtenerUsuario(usuario.IdUsuario);
            Assert.Null(sinCategoria.IdCategoriaProfesional);
            // Deleting the category nulls only IdCategoriaProfesional; the supervisor link
            // survives.
            Assert.Equal(supervisor.IdUsuario, sinCategoria.IdUsuarioSupervisor);
        }

        [Fact]
        public void Roles()
        {
            var roles = cliente.ObtenerRoles();
            // Roles come sorted by DescRol, not by id: Supervisor has id 3 yet follows Responsable
            // de nómina with id 4.
            Assert.Equal(new[] { "Administrador", "Empleado", "Responsable de nómina", "Supervisor" }, roles.Select(r => r.DescRol));
            Assert.Equal(new[] { 1, 2, 4, 3 }, roles.Select(r => r.IdRol));
        }
    }
}
