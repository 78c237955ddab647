using System;

namespace Rendario.ImageProcessing.Example {
    /// <summary>
    /// Loads the raw image implementation, from the file named by the first argument if given.
    /// </summary>
    public static class Program {
        public static void Main(string[] args) {
            if (args.Length > 0) {
                ImgProc.RawImageImplementationAssemblyName = args[0];
            }
            Console.WriteLine(ImgProc.GetIRawImageProcessing());
        }
    }
}
