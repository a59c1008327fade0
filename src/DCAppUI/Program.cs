/*
 * Opens the new-profile wizard on an empty profile, with a new profile store.
 */
using System;
using System.Windows.Forms;
using Pritebex.DCWlan;
using DCAppUI.ACUVista;

namespace DCAppUI
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FrmNewProfile(new DCApiHelper(), new DCProfile()));
        }
    }
}
