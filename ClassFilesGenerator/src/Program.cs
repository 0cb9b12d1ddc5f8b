/*
 * Entry point that runs the generator's main form on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace ClassFilesGenerator
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new ClassFilesGeneratorForm());
        }
    }
}
