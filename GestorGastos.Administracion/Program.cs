using System;
using System.Windows.Forms;

namespace GestorGastos.Administracion
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Mono's WCF client hands its replies to the thread's synchronization context, which a
            // form blocked in a service call never runs: without it the calls complete.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Application.Run(new FormLogin());
        }
    }
}
