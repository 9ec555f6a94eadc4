/*
 * Starts the application by running Form1 on the Windows Forms message loop.
 */
using System.Windows.Forms;

namespace Calculator_With_Browser
{
    static class Program
    {
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
