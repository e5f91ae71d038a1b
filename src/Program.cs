using System;
using System.Windows.Forms;

namespace WebConfigEditor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FormMain());
        }
    }
}
