using System;
using System.Windows.Forms;

namespace ITL_Feature_Mapper
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // The component mapping file comes first and the point mapping file second, the order
            // of Form1's constructor.
            if (args.Length < 2) {
                MessageBox.Show("Usage: ITL_Feature_Mapper <component mapping file> <point mapping file>",
                    "ITL Feature Mapping Tool");
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1(args[0], args[1]));
        }
    }
}
