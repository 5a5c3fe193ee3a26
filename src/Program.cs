using System;
using System.Windows.Forms;

namespace GarviVik
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmProgrammer());
        }
    }
}
