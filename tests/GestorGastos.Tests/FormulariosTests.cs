/*
 * Drives the admin program's WinForms forms in-process against the shared service fixture,
 * reaching private controls and handlers by reflection and firing them with PerformClick or a
 * direct handler call. Each test shows a form, sets control values, triggers an action, then
 * asserts on control state or on data read back through the fixture's service client. The
 * constructor turns off the synchronization context before any form exists. The culture test
 * restores the thread culture and disposes its timer in a finally block, so later tests in the
 * collection run with the original settings.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GestorGastos.Administracion;
using Xunit;

namespace GestorGastos.Tests
{
    /// <summary>
    /// The admin program's forms, built as the program builds them (Program.Main turns off the
    /// WinForms synchronization context first). Needs a display: the README runs the tests under
    /// xvfb-run.
    /// </summary>
    [Collection("Servicio")]
    public class FormulariosTests
    {
        /// <summary>
        /// One fixture instance serves the whole "Servicio" collection, so every test shares one
        /// database and client. Records created here therefore use descriptions that no other test
        /// uses.
        /// </summary>
        private readonly ServicioFixture fixture;

        public FormulariosTests(ServicioFixture fixture)
        {
            this.fixture = fixture;
            // xUnit builds a new instance for each test, so this runs before any form of that test
            // is created. The property is static and stays false afterwards.
            WindowsFormsSynchronizationContext.AutoInstall = false;
        }

        private static T Campo<T>(object formulario, string nombre)
        {
            // GetField returns null for an unknown name, so a misspelt control name fails here
            // with a NullReferenceException, and a wrong T fails with an InvalidCastException.
            return (T)formulario.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(formulario);
        }

        [Fact]
        public void LoginConCamposVaciosMarcaLosQueFaltan()
        {
            using (var login = new FormLogin())
            {
                // Shown first because a control's Visible getter stays false while its parent form
                // is hidden, which would make the label assertions meaningless.
                login.Show();
                // Only the user name is filled and the password is left empty. The name error
                // label must stay hidden, the password error label must show, and the
                // still-visible form proves the login did not proceed.
                Campo<TextBox>(login, "txtNombre").Text = "admin";
                Campo<Button>(login, "btnEntrar").PerformClick();

                Assert.False(Campo<Label>(login, "lblNombreUsuarioError").Visible);
                Assert.True(Campo<Label>(login, "lblContrasenaError").Visible);
                Assert.True(login.Visible);
            }
        }

        [Fact]
        public void VentanaPrincipalAbreLaConfiguracionConSusTresListas()
        {
            fixture.Cliente.ActualizarGastoTipo(new App.GestorGastosService.GastoTipoDTO { DescGastoTipo = "Tipo formulario", IndImporteLibre = true });
            fixture.Cliente.ActualizarDepartamento(new App.GestorGastosService.DepartamentoDTO { DescDepartamento = "Dep formulario" });
            fixture.Cliente.ActualizarCategoria(new App.GestorGastosService.CategoriaProfesionalDTO { DescCategoriaProfesional = "Cat formulario" });
            // A role-1 user, the role the Login test uses for its admin, is passed to the main
            // window.
            var admin = fixture.NuevoUsuario("Admin", 1);

            using (var mdi = new MDIFormAdmin(admin.IdUsuario))
            {
                mdi.Show();
                Campo<ToolStripMenuItem>(mdi, "mnuConfiguracion").PerformClick();
                // Single fails unless the menu click opened exactly one MDI child.
                var configuracion = Assert.IsType<FormConfiguracion>(mdi.MdiChildren.Single());

                // Reads the named column of every row as a string; a non-string cell value would
                // throw on the cast.
                Func<string, string, string[]> filas = (grid, columna) =>
                    Campo<DataGridView>(configuracion, grid).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[columna].Value).ToArray();
                Assert.Contains("Tipo formulario", filas("dtgGastosTipo", "DescGastoTipo"));
                Assert.Contains("Dep formulario", filas("dtgDepartamentos", "DescDepartamento"));
                Assert.Contains("Cat formulario", filas("dtgCategorias", "DescCategoriaProfesional"));

                // A double-click on a department row loads it into the edit panel.
                var departamentos = Campo<DataGridView>(configuracion, "dtgDepartamentos");
                var fila = departamentos.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["DescDepartamento"].Value == "Dep formulario");
                // The double-click handler is invoked directly with column 1 and the row found
                // above.
                typeof(FormConfiguracion).GetMethod("dtgDepartamentos_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(configuracion, new object[] { departamentos, new DataGridViewCellEventArgs(1, fila.Index) });
                Assert.True(Campo<Panel>(configuracion, "pnlEdicionDepartamento").Visible);
                Assert.Equal("Dep formulario", Campo<TextBox>(configuracion, "txtDescripcionDepartamento").Text);
                // While a department is being edited, the expense-type panel is expected to be
                // disabled.
                Assert.False(Campo<Panel>(configuracion, "pnlGastoTipo").Enabled);
            }
        }

        [Fact]
        public void ImporteConPuntoDecimalEnCulturaInglesa()
        {
            // Saved so the finally block can restore the culture.
            var cultura = Thread.CurrentThread.CurrentCulture;
            // en-US uses a period as the decimal separator, matching the "12.50" typed below.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            // Closes the confirmation message box that Aceptar shows.
            var cierre = new System.Windows.Forms.Timer { Interval = 200 };
            // Closes each open modal form. ToList copies the list first, because closing forms
            // changes OpenForms during enumeration.
            cierre.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close(); };
            try
            {
                using (var configuracion = new FormConfiguracion())
                {
                    configuracion.Show();
                    Campo<Button>(configuracion, "btnNuevoGastoTipo").PerformClick();
                    Campo<TextBox>(configuracion, "txtDescripcionGastoTipo").Text = "Tipo importe";
                    Campo<CheckBox>(configuracion, "chkImporteFijo").Checked = true;
                    Campo<TextBox>(configuracion, "txtImporte").Text = "12.50";
                    // Started just before the click whose modal box blocks PerformClick. The
                    // WinForms timer ticks inside that box's message loop and lets the call
                    // return.
                    cierre.Start();
                    Campo<Button>(configuracion, "btnAceptarGastoTipo").PerformClick();
                }
            }
            finally
            {
                cierre.Dispose();
                Thread.CurrentThread.CurrentCulture = cultura;
            }
            // Read back through the service after the form is disposed. Single expects exactly one
            // type with this description, and the stored amount must be 12.50.
            Assert.Equal(12.50m, fixture.Cliente.ObtenerGastosTipos().Single(t => t.DescGastoTipo == "Tipo importe").Importe);
        }
    }
}
