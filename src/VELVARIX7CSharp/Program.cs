using System;
using System.Windows.Forms;

namespace VELVARIX7CSharp
{
    static class Program
    {
        /// <summary>The program's start: the main window.</summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new FormMain());
        }
    }
}
