using System;
using System.Windows.Forms;

namespace Matrix_Serial
{
    static class Program
    {
        /// <summary>
        /// The first argument picks the model: 0 (the default) is the 4x4, 1 the 8x8.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            int ID = 0;
            if (args.Length > 0)
                int.TryParse(args[0], out ID);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Matrix(ID));
        }
    }
}
