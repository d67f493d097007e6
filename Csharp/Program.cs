/*
 * Enables visual styles, then runs the Link form on an STA thread until the form closes.
 */
using System;
using System.Windows.Forms;

namespace Csharp
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Link());
        }
    }
}
