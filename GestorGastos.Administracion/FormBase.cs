using System.Windows.Forms;

namespace GestorGastos.Administracion
{
    /// <summary>
    /// Formulario base de la aplicación: mensajes comunes de error e información
    /// </summary>
    public class FormBase : Form
    {
        protected void MostrarError(string mensaje)
        {
            MessageBox.Show(mensaje, "GestorGastos", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        protected void MostrarInformacion(string mensaje)
        {
            MessageBox.Show(mensaje, "GestorGastos", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
