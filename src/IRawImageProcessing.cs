namespace Rendario.ImageProcessing.Interface.Raw {
    /// <summary>
    /// The raw image processing implementation that ImgProc loads and hands out.
    /// </summary>
    public interface IRawImageProcessing {
    }
}
