/*
 * Contract to open an image chooser that updates the image path by reference, and later to close
 * it.
 */
namespace Pribemex.PowerBuilder.WinFormTools.ImageSelector
{
    public interface IImageSelector
    {
        void Open(ref string strFileImage, string strResourcesType, string strTitle, string strFilter);

        void Close();
    }
}
