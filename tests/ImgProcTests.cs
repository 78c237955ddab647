using System;
using Xunit;

namespace Rendario.ImageProcessing.Tests {
    /// <summary>
    /// One test, since the loaded instance lives in a static for the whole process.
    /// </summary>
    public class ImgProcTests {
        [Fact]
        public void LoadsTheNamedAssemblyOnceAndRetriesAfterAMissingType() {
            ImgProc.RawImageImplementationAssemblyName = "Rendario.ImageProcessing.dll";
            Assert.Throws<TypeLoadException>(() => ImgProc.GetIRawImageProcessing());
            ImgProc.RawImageImplementationAssemblyName = "Rendario.ImageProcessing.RawImageImplementation.dll";
            var first = ImgProc.GetIRawImageProcessing();
            Assert.IsType<RawImageImplementation.RawImageImplementation>(first);
            Assert.Same(first, ImgProc.GetIRawImageProcessing());
        }
    }
}
