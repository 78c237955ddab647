/*
 * Lazily loads a raw image processing implementation from an assembly in the same directory as
 * this one, creating a single instance on first request and returning that cached instance
 * afterwards. Changing the assembly name only matters before the first request.
 */
using System;
using System.Reflection;
using System.IO;
using Rendario.ImageProcessing.Interface.Raw;

namespace Rendario.ImageProcessing {
    /// <summary>
    /// Provides an interface for various image processing functions.
    /// </summary>
    public static class ImgProc {
        /// <summary>
        /// Null until the first request; after that it holds the loaded instance.
        /// </summary>
        private static object rawImageImplInstance;
        public static string RawImageImplementationAssemblyName {
            get { return rawImageImplementationAssemblyName; }
            set { rawImageImplementationAssemblyName = value; }
        }

        public static string BitMapImplementationAssemblyName {
            get { return bitMapImplementationAssemblyName; }
            set { bitMapImplementationAssemblyName = value; }
        }

        static readonly object imageProcessingImplInstanceLock = new object();
        static string rawImageImplementationAssemblyName = "Rendario.ImageProcessing.RawImageImplementation.dll";
        static string bitMapImplementationAssemblyName = "Rendario.ImageProcessing.BitMapImplementation.dll";

        /// <summary>
        /// Gets a reference to the IRawImageProcessing that is being used by the application.
        /// </summary>
        /// <returns>A reference to a IRawImageProcessing.</returns>
        public static IRawImageProcessing GetIRawImageProcessing() {
            // Using "as" returns null instead of throwing if the loaded type does not implement
            // the interface.
            return GetRawImageInstance() as IRawImageProcessing;
        }

        private static object GetRawImageInstance() {
            // The lock keeps concurrent first callers from creating two instances.
            lock (imageProcessingImplInstanceLock) {
                if (rawImageImplInstance == null) {
                    CreateRawImageImpl();
                }
                return rawImageImplInstance;
            }
        }

        private static void CreateRawImageImpl() {
            // Resolves against this assembly's directory, not the working directory.
            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string location = Path.Combine(path, rawImageImplementationAssemblyName);
            Assembly assembly = Assembly.LoadFrom(location);
            // Passing true makes a missing type throw rather than return null.
            Type type = assembly.GetType("Rendario.ImageProcessing.RawImageImplementation.RawImageImplementation", true);
            // Requires the type to have a public parameterless constructor.
            rawImageImplInstance = Activator.CreateInstance(type);
        }
    }
}
