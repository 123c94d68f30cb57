using System;
using System.Windows.Forms;
using System.IO.Compression;
using System.Security.Cryptography;
namespace DorvoNo
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles must be switched on before any form or control is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // This blocks until Form1 closes, which ends the program.
            Application.Run(new Form1());
        }
    }
}
