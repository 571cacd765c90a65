using System;
using System.Windows.Forms;
using SUSI_Power_Manager;

namespace SusiFPGADemo
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            // Blocks in the message loop until FormMain closes.
            Application.Run(new FormMain());
        }
    }
}
