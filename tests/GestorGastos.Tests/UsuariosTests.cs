/*
 * Exercises the user operations of the service client on the shared fixture database: insertion
 * with a supervisor, reads, searches by NIF and name, supervisor changes, removal and re-enabling,
 * login and faults. Users come from fixture.NuevoUsuario, which gives each a distinct NIF,
 * username "u" plus that NIF, password "clave" and full name Nombre plus " Prueba". The assertions
 * rely on those values. Role 2 reads back as "Empleado", and role 3 users appear as supervisors.
 */
using System.Linq;
using System.ServiceModel;
using GestorGastos.App.GestorGastosService;
using Xunit;

namespace GestorGastos.Tests
{
    [Collection("Servicio")]
    public class UsuariosTests
    {
        private readonly ServicioFixture fixture;
        private readonly GestorGastosServiceClient cliente;

        public UsuariosTests(ServicioFixture fixture)
        {
            this.fixture = fixture;
            cliente = fixture.Cliente;
        }

        [Fact]
        public void InsertarConSupervisorYObtener()
        {
            var supervisor = fixture.NuevoUsuario("Sara", 3);
            var empleado = fixture.NuevoUsuario("Eloy", 2, supervisor.IdUsuario);

            // A read returns the supervisor's id and full name, the role description and Estado,
            // but never the password.
            var leido = cliente.ObtenerUsuario(empleado.IdUsuario);
            Assert.Equal(supervisor.IdUsuario, leido.IdUsuarioSupervisor);
            Assert.Equal("Sara Prueba", leido.NombreUsuarioSupervisor);
            Assert.Equal("Empleado", leido.DescRol);
            Assert.Equal("Activo", leido.Estado);
            Assert.Null(leido.Password);
            Assert.Null(cliente.ObtenerUsuario(supervisor.IdUsuario).IdUsuarioSupervisor);
            // An unknown id returns null rather than a fault.
            Assert.Null(cliente.ObtenerUsuario(-1));
        }

        [Fact]
        public void Busquedas()
        {
            var a = fixture.NuevoUsuario("Busca1", 2);
            var b = fixture.NuevoUsuario("Busca2", 2);

            Assert.Equal(new[] { a.IdUsuario }, cliente.ObtenerUsuariosPorNIF(a.NIF).Select(u => u.IdUsuario));
            // The NIF search is exact, so an unknown NIF gives an empty result.
            Assert.Empty(cliente.ObtenerUsuariosPorNIF("X0000000X"));
            // A name search matches partial text: "Busca" finds both users, in insertion order.
            Assert.Equal(new[] { a.IdUsuario, b.IdUsuario }, cliente.ObtenerUsuariosPorNombre("Busca").Select(u => u.IdUsuario));
            Assert.Equal(new[] { b.IdUsuario }, cliente.ObtenerUsuariosPorNombre("Busca2").Select(u => u.IdUsuario));
            // NIF or name: either one finds the user.
            Assert.Equal(new[] { a.IdUsuario, b.IdUsuario }, cliente.ObtenerUsuariosPorNIFNombre(a.NIF, "Busca2 Prueba").Select(u => u.IdUsuario));
        }

        [Fact]
        public void SupervisoresYCambioDeSupervisor()
        {
            var s1 = fixture.NuevoUsuario("Sup1", 3);
            var s2 = fixture.NuevoUsuario("Sup2", 3);
            var empleado = fixture.NuevoUsuario("Emilia", 2, s1.IdUsuario);

            // The supervisor list holds role-3 users and leaves out the role-2 employee.
            var supervisores = cliente.ObtenerUsuariosSupervisores().Select(u => u.IdUsuario).ToList();
            Assert.Contains(s1.IdUsuario, supervisores);
            Assert.Contains(s2.IdUsuario, supervisores);
            Assert.DoesNotContain(empleado.IdUsuario, supervisores);

            empleado.UsuarioSupervisor = new Usuario { IdUsuario = s2.IdUsuario };
            empleado.Email = "emilia@example.com";
            // The DTO returned at creation is sent back with a new supervisor and email, and both
            // changes must be stored.
            cliente.ActualizarUsuario(empleado);
            var leido = cliente.ObtenerUsuario(empleado.IdUsuario);
            Assert.Equal(s2.IdUsuario, leido.IdUsuarioSupervisor);
            Assert.Equal("emilia@example.com", leido.Email);

            // A supervisor who loses the role loses the users he supervised.
            s2.IdRol = 2;
            cliente.ActualizarUsuario(s2);
            // Changing s2 to role 2 clears the employee's link to s2.
            Assert.Null(cliente.ObtenerUsuario(empleado.IdUsuario).IdUsuarioSupervisor);

            // A user without a supervisor gets one.
            cliente.ActualizarUsuario(empleado);
            empleado.UsuarioSupervisor = new Usuario { IdUsuario = s1.IdUsuario };
            cliente.ActualizarUsuario(empleado);
            // Setting UsuarioSupervisor on an unlinked user creates the link.
            Assert.Equal(s1.IdUsuario, cliente.ObtenerUsuario(empleado.IdUsuario).IdUsuarioSupervisor);

            // A user sent back as it was read keeps the supervisor and the password.
            cliente.ActualizarUsuario(cliente.ObtenerUsuario(empleado.IdUsuario));
            // The read DTO has a null Password, yet the supervisor is kept and the login with
            // "clave" still works.
            Assert.Equal(s1.IdUsuario, cliente.ObtenerUsuario(empleado.IdUsuario).IdUsuarioSupervisor);
            Assert.Equal(empleado.IdUsuario, cliente.ValidarLoginUsuario(empleado.Username, "clave").IdUsuario);

            // Without a supervisor in the data, the link is removed.
            empleado.UsuarioSupervisor = null;
            empleado.IdUsuarioSupervisor = null;
            cliente.ActualizarUsuario(empleado);
            // Both supervisor fields must be null for the link to be removed.
            Assert.Null(cliente.ObtenerUsuario(empleado.IdUsuario).IdUsuarioSupervisor);
        }

        [Fact]
        public void EliminarYRehabilitar()
        {
            var jefa = fixture.NuevoUsuario("Jefa", 3);
            var empleado = fixture.NuevoUsuario("Ernesto", 2, jefa.IdUsuario);
            // The supervisor records an expense so she owns one sheet before she is removed.
            cliente.ActualizarGasto(new GastoDTO { IdGastoTipo = fixture.IdGastoTipo, Unidades = 1, ImporteUnidad = 5m }, jefa.IdUsuario);
            Assert.Single(cliente.ObtenerHojasUsuario(jefa.IdUsuario));

            // Removal marks her "Baja", deletes her sheets, unlinks the users she supervised and
            // blocks her login.
            cliente.EliminarUsuario(jefa.IdUsuario);
            var eliminada = cliente.ObtenerUsuario(jefa.IdUsuario);
            Assert.Equal("Baja", eliminada.Estado);
            Assert.Empty(cliente.ObtenerHojasUsuario(jefa.IdUsuario));
            Assert.Null(cliente.ObtenerUsuario(empleado.IdUsuario).IdUsuarioSupervisor);
            Assert.Null(cliente.ValidarLoginUsuario(jefa.Username, "clave"));

            // IdUsuario is zeroed before re-enabling, so the user is not identified by that id.
            // The error test shows that an unknown NIF makes this call fault.
            eliminada.IdUsuario = 0;
            cliente.RehabilitarUsuario(eliminada);
            Assert.Equal("Activo", cliente.ObtenerUsuario(jefa.IdUsuario).Estado);
            // Re-enabling restores "Activo" and the original id, and the old password works again.
            Assert.Equal(jefa.IdUsuario, cliente.ValidarLoginUsuario(jefa.Username, "clave").IdUsuario);
        }

        [Fact]
        public void Login()
        {
            var admin = fixture.NuevoUsuario("Luis", 1);

            var usuario = cliente.ValidarLoginUsuario(admin.Username, "clave");
            Assert.Equal(admin.IdUsuario, usuario.IdUsuario);
            Assert.Equal(1, usuario.IdRol);
            // A wrong password, an empty password or an empty username returns null rather than a
            // fault.
            Assert.Null(cliente.ValidarLoginUsuario(admin.Username, "otra"));
            Assert.Null(cliente.ValidarLoginUsuario(admin.Username, ""));
            Assert.Null(cliente.ValidarLoginUsuario("", "clave"));

            Assert.Equal(admin.IdUsuario, cliente.ObtenerUsuarioPorUsername(admin.Username).IdUsuario);
            // An unknown username also gives null.
            Assert.Null(cliente.ObtenerUsuarioPorUsername("nadie"));
        }

        [Fact]
        public void ErroresDeUsuario()
        {
            var existente = fixture.NuevoUsuario("Repetido", 2);
            // Inserting the same user again, with its NIF and username already taken, faults.
            // ThrowsAny also accepts derived types such as FaultException<T>.
            Assert.ThrowsAny<FaultException>(() => cliente.InsertarUsuario(existente));
            // Updating id -1 and re-enabling an unknown NIF must both fault.
            Assert.ThrowsAny<FaultException>(() => cliente.ActualizarUsuario(new UsuarioDTO { IdUsuario = -1 }));
            Assert.ThrowsAny<FaultException>(() => cliente.RehabilitarUsuario(new UsuarioDTO { NIF = "X0000000X" }));
        }
    }
}
