/*
 * Shows the licence dialog modally. Only if it set validou does the program store a new main
 * window in Funcoes.INSTANCIA_PRINCIPAL and run it.
 */
using System;
using System.Windows.Forms;

namespace FingerPrintServer
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            LicencaSW licenca = new LicencaSW();
            licenca.ShowDialog();
            if (licenca.validou)
            {
                Funcoes.INSTANCIA_PRINCIPAL = new frMPrincipal();
                Application.Run(Funcoes.INSTANCIA_PRINCIPAL);
            }
        }
    }
}
