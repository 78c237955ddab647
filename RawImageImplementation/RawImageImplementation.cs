using Rendario.ImageProcessing.Interface.Raw;

namespace Rendario.ImageProcessing.RawImageImplementation {
    /// <summary>
    /// The raw image processing implementation that ImgProc loads by name.
    /// </summary>
    public class RawImageImplementation : IRawImageProcessing {
    }
}
