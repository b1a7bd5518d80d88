/*
 * Builds the administration main window as an MDI container with two menu entries: Configuración
 * opens a FormConfiguracion child inside this window, and Salir closes it.
 */
using System;
using System.Windows.Forms;

namespace GestorGastos.Administracion
{
    /// <summary>
    /// Ventana principal de administración (MDI)
    /// </summary>
    public class MDIFormAdmin : FormBase
    {
        private int idUsuario;
        private MenuStrip menuPrincipal;
        private ToolStripMenuItem mnuConfiguracion;
        private ToolStripMenuItem mnuSalir;

        public MDIFormAdmin(int idUsuario)
        {
            this.idUsuario = idUsuario;

            menuPrincipal = new MenuStrip();
            // Passing the handler to the ToolStripMenuItem constructor wires it to Click, so no
            // separate subscription is needed.
            mnuConfiguracion = new ToolStripMenuItem("Configuración", Properties.Resources.configuracion_m, mnuConfiguracion_Click);
            mnuSalir = new ToolStripMenuItem("Salir", null, mnuSalir_Click);
            menuPrincipal.Items.AddRange(new ToolStripItem[] { mnuConfiguracion, mnuSalir });

            IsMdiContainer = true;
            // MainMenuStrip lets MDI children's menus merge into this strip, but it is shown only
            // because it is also added to Controls.
            MainMenuStrip = menuPrincipal;
            Controls.Add(menuPrincipal);
            ClientSize = new System.Drawing.Size(1260, 720);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Gestión gastos personales (Administración)";
        }

        private void mnuConfiguracion_Click(object sender, EventArgs e)
        {
            FormConfiguracion formConfiguracion = new FormConfiguracion();
            // MdiParent must be set before Show for the child to open inside this window; each
            // click creates another instance.
            formConfiguracion.MdiParent = this;
            formConfiguracion.Show();
        }

        private void mnuSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
