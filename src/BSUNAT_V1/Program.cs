using System;
using System.Windows.Forms;

namespace BSUNAT_V1
{
    static class Program
    {
        /// <summary>
        /// The RUC comes from the first argument of the command line.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new BSUNAT(args.Length > 0 ? args[0] : ""));
        }
    }
}
