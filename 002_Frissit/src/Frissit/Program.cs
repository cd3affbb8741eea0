/*
 * Entry point that needs exactly four arguments (package path, target folder, program to restart,
 * label text) and passes them in that order to FrissitForm.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Security.Principal;

namespace Frissit
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(String[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Any other count shows an error and returns without opening the form.
            if (args.Count() != 4)
            {
                MessageBox.Show("A frissítő alkalmazás rossz paramétereket kapott!", "Hiba", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Application.Exit();
                return;
            }
            try
            {
                // Exceptions escaping the message loop produce only a generic error message.
                Application.Run(new FrissitForm(args[0], args[1], args[2], args[3]));
            }
            catch 
            {
                MessageBox.Show("Frissítési hiba!", "Hiba!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reports whether the current Windows identity is in the built-in Administrators role.
        /// </summary>
        static bool IsAdministrator()
        {
            WindowsIdentity Identity = WindowsIdentity.GetCurrent();
            WindowsPrincipal Principal = new WindowsPrincipal(Identity);

            return Principal.IsInRole(WindowsBuiltInRole.Administrator);
        }
    }
}
