/*
 * Exercises the expense-sheet operations of the service client against the shared fixture
 * database: recording expenses, the sheet they open, totals, permission flags, approval, denial,
 * deletion and the supervisor's filtered list. Each test creates its own users with
 * fixture.NuevoUsuario, so sheets from other tests in the collection do not show up in its lists.
 * HojaConGasto is the usual way to get an open sheet: save one expense, then fetch the user's
 * current sheet. Every expense uses the fixture's free-amount type, whose description "Tipo hojas"
 * is also checked on the returned expenses.
 */
using System;
using System.Linq;
using GestorGastos.App.GestorGastosService;
using Xunit;

namespace GestorGastos.Tests
{
    [Collection("Servicio")]
    public class HojasGastosTests
    {
        private readonly ServicioFixture fixture;
        private readonly GestorGastosServiceClient cliente;
        private readonly int idGastoTipo;

        public HojasGastosTests(ServicioFixture fixture)
        {
            this.fixture = fixture;
            cliente = fixture.Cliente;
            idGastoTipo = fixture.IdGastoTipo;
        }

        /// <summary>
        /// Saves one unit at the given price, dated today, for the user, then returns that user's
        /// current sheet. Saving is expected to open a sheet when none is open.
        /// </summary>
        private HojaDTO HojaConGasto(UsuarioDTO usuario, decimal importe = 10m)
        {
            cliente.ActualizarGasto(new GastoDTO { IdGastoTipo = idGastoTipo, Fecha = DateTime.Today, Unidades = 1, ImporteUnidad = importe }, usuario.IdUsuario);
            return cliente.ObtenerHojaVigente(usuario.IdUsuario);
        }

        [Fact]
        public void GuardarGastoAbreHojaYCalculaTotales()
        {
            var usuario = fixture.NuevoUsuario("Gema", 2);
            // A brand-new user has no current sheet yet.
            Assert.Null(cliente.ObtenerHojaVigente(usuario.IdUsuario));

            cliente.ActualizarGasto(new GastoDTO { IdGastoTipo = idGastoTipo, Fecha = DateTime.Today, Unidades = 3, ImporteUnidad = 2.5m }, usuario.IdUsuario);
            var hoja = cliente.ObtenerHojaVigente(usuario.IdUsuario);
            // 3 units × 2.5 = 7.5.
            Assert.Equal(7.5m, hoja.Importe);
            Assert.Equal("Abierta", hoja.Estado);
            // The reference is the month and year with no padding, so month 3 gives "3/" followed
            // by the year.
            Assert.Equal(DateTime.Today.Month + "/" + DateTime.Today.Year, hoja.Referencia);

            // The second expense lands on the same open sheet: 2 × 10 = 20.
            cliente.ActualizarGasto(new GastoDTO { IdGastoTipo = idGastoTipo, Fecha = DateTime.Today, Unidades = 2, ImporteUnidad = 10m }, usuario.IdUsuario);
            var gastos = cliente.ObtenerGastosDeHoja(hoja.IdHoja);
            // Sorted so the assertion does not depend on the order the service returns expenses.
            // .Value throws if a total comes back null.
            Assert.Equal(new[] { 7.5m, 20m }, gastos.Select(g => g.ImporteTotal.Value).OrderBy(i => i));
            Assert.All(gastos, g => Assert.Equal("Tipo hojas", g.DescGastoTipo));
            // The sheet total is the sum of its expenses: 7.5 + 20 = 27.5.
            Assert.Equal(27.5m, cliente.ObtenerHoja(hoja.IdHoja).Importe);
            Assert.Single(cliente.ObtenerHojasUsuario(usuario.IdUsuario));

            // The returned DTO is edited and sent back with the same IdGasto, which updates the
            // expense instead of adding one.
            var gasto = gastos.Single(g => g.ImporteTotal == 20m);
            gasto.Unidades = 1;
            cliente.ActualizarGasto(gasto, usuario.IdUsuario);
            // Dropping 2 units to 1 turns 20 into 10, so the total is 7.5 + 10 = 17.5.
            Assert.Equal(17.5m, cliente.ObtenerHoja(hoja.IdHoja).Importe);

            Assert.True(cliente.EliminarGasto(gasto.IdGasto));
            Assert.Single(cliente.ObtenerGastosDeHoja(hoja.IdHoja));
            Assert.Equal(7.5m, cliente.ObtenerHoja(hoja.IdHoja).Importe);
            // An unknown id is expected to return false rather than fault.
            Assert.False(cliente.EliminarGasto(-1));
        }

        [Fact]
        public void PuedeEditarGasto()
        {
            var usuario = fixture.NuevoUsuario("Edita", 2);
            var otro = fixture.NuevoUsuario("Otro", 2);
            var hoja = HojaConGasto(usuario);
            var gasto = cliente.ObtenerGastosDeHoja(hoja.IdHoja).Single();

            Assert.True(cliente.ObtenerGastoPorUsuario(gasto.IdGasto, usuario.IdUsuario).PuedeEditarGasto);
            // Only the owner may edit. Even after approval, the owner's flag must turn false.
            Assert.False(cliente.ObtenerGastoPorUsuario(gasto.IdGasto, otro.IdUsuario).PuedeEditarGasto);
            cliente.AprobarHoja(hoja.IdHoja, otro.IdUsuario);
            Assert.False(cliente.ObtenerGastoPorUsuario(gasto.IdGasto, usuario.IdUsuario).PuedeEditarGasto);
        }

        [Fact]
        public void HojasDeUsuarioPorEstado()
        {
            // State ids in order are Abierta, Aprobada, Denegada. The tests below rely on 1
            // meaning open and 2 meaning approved.
            Assert.Equal(new[] { "Abierta", "Aprobada", "Denegada" }, cliente.ObtenerHojaEstadoTipos().OrderBy(e => e.IdHojaEstadoTipo).Select(e => e.DescHojaEstadoTipo));

            var usuario = fixture.NuevoUsuario("Estados", 2);
            var hoja = HojaConGasto(usuario);
            Assert.Equal(new[] { hoja.IdHoja }, cliente.ObtenerHojasUsuarioByEstado(usuario.IdUsuario, 1).Select(h => h.IdHoja));
            Assert.Empty(cliente.ObtenerHojasUsuarioByEstado(usuario.IdUsuario, 2));
        }

        [Fact]
        public void AprobarDenegarYEliminarHojas()
        {
            var supervisor = fixture.NuevoUsuario("Superv", 3);
            // Role 3 is used for supervisors and role 2 for employees. The employee is linked to
            // the supervisor at creation.
            var empleado = fixture.NuevoUsuario("Empl", 2, supervisor.IdUsuario);
            var hoja = HojaConGasto(empleado);

            var delEmpleado = cliente.ObtenerHojaPorUsuario(hoja.IdHoja, empleado.IdUsuario);
            // The owner may delete but not supervise the sheet, and the supervisor gets the
            // reverse.
            Assert.True(delEmpleado.PuedeEliminarHoja);
            Assert.False(delEmpleado.PuedeSupervisarHoja);
            var delSupervisor = cliente.ObtenerHojaPorUsuario(hoja.IdHoja, supervisor.IdUsuario);
            Assert.False(delSupervisor.PuedeEliminarHoja);
            Assert.True(delSupervisor.PuedeSupervisarHoja);

            Assert.True(cliente.AprobarHoja(hoja.IdHoja, supervisor.IdUsuario));
            var aprobada = cliente.ObtenerHojaPorUsuario(hoja.IdHoja, supervisor.IdUsuario);
            Assert.Equal("Aprobada", aprobada.Estado);
            // The approver's name is the full name the fixture builds: Nombre plus " Prueba".
            Assert.Equal("Superv Prueba", aprobada.NombreUsuarioAprobador);
            Assert.False(aprobada.PuedeSupervisarHoja);
            // An approved sheet is no longer current, so the employee has none until the next
            // expense.
            Assert.Null(cliente.ObtenerHojaVigente(empleado.IdUsuario));

            // The next expense opens a new sheet.
            var segunda = HojaConGasto(empleado);
            Assert.NotEqual(hoja.IdHoja, segunda.IdHoja);
            Assert.True(cliente.DenegarHoja(segunda.IdHoja, "Falta el justificante", supervisor.IdUsuario));
            var denegada = cliente.ObtenerHoja(segunda.IdHoja);
            Assert.Equal("Denegada", denegada.Estado);
            Assert.Equal("Falta el justificante", denegada.DesMotivoDenegada);

            var tercera = HojaConGasto(empleado);
            Assert.True(cliente.EliminarHoja(tercera.IdHoja));
            // The deleted third sheet is gone. The remaining two are expected with the later sheet
            // first.
            Assert.Equal(new[] { segunda.IdHoja, hoja.IdHoja }, cliente.ObtenerHojasUsuario(empleado.IdUsuario).Select(h => h.IdHoja));
            Assert.False(cliente.AprobarHoja(-1, supervisor.IdUsuario));
            // Unknown ids give false for approve and delete.
            Assert.False(cliente.EliminarHoja(-1));
        }

        [Fact]
        public void ResponsableDeNominaSupervisaHojasSinSupervisor()
        {
            var nomina = fixture.NuevoUsuario("Nomina", 4);
            var ajeno = fixture.NuevoUsuario("Ajeno", 3);
            var sinSupervisor = fixture.NuevoUsuario("Solo", 2);
            var hoja = HojaConGasto(sinSupervisor);

            // For a sheet whose owner has no supervisor, the role-4 user may supervise it, but an
            // unlinked role-3 user may not.
            Assert.True(cliente.ObtenerHojaPorUsuario(hoja.IdHoja, nomina.IdUsuario).PuedeSupervisarHoja);
            Assert.False(cliente.ObtenerHojaPorUsuario(hoja.IdHoja, ajeno.IdUsuario).PuedeSupervisarHoja);
            // Passing null for state, NIF and name means no filter.
            Assert.Contains(cliente.ObtenerHojasASupervisar(nomina.IdUsuario, null, null, null), h => h.IdHoja == hoja.IdHoja);
            Assert.DoesNotContain(cliente.ObtenerHojasASupervisar(ajeno.IdUsuario, null, null, null), h => h.IdHoja == hoja.IdHoja);
        }

        [Fact]
        public void HojasASupervisarConFiltros()
        {
            var supervisor = fixture.NuevoUsuario("Filtra", 3);
            var e1 = fixture.NuevoUsuario("Primero", 2, supervisor.IdUsuario);
            var e2 = fixture.NuevoUsuario("Segundo", 2, supervisor.IdUsuario);
            var h1 = HojaConGasto(e1);
            var h2 = HojaConGasto(e2);
            Func<int?, string, string, int[]> hojas = (estado, nif, nombre) =>
                cliente.ObtenerHojasASupervisar(supervisor.IdUsuario, estado, nif, nombre).Select(h => h.IdHoja).ToArray();

            Assert.Equal(new[] { h1.IdHoja, h2.IdHoja }, hojas(null, null, null));
            // State 1 with empty strings gives the same result as no filters, so empty text does
            // not narrow the search.
            Assert.Equal(new[] { h1.IdHoja, h2.IdHoja }, hojas(1, "", ""));
            // State 2 is approved, and both sheets are still open, so the result is empty.
            Assert.Empty(hojas(2, null, null));
            Assert.Equal(new[] { h1.IdHoja }, hojas(null, e1.NIF, null));
            // The name filter matches e2's Nombre.
            Assert.Equal(new[] { h2.IdHoja }, hojas(null, null, "Segundo"));
        }
    }
}
