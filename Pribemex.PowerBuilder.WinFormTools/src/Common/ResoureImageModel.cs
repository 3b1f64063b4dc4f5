/*
 * Plain data holder for one image resource: a pointer-typed name, the text name, an index, format,
 * category, size as text and the bitmap.
 */
namespace Pribemex.PowerBuilder.WinFormTools.Common
{
    /// <summary>
    /// 资源图片信息
    /// </summary>
    public class ResoureImageModel
    {
        public IntPtr IntPtrName { get; set; }
        public string Name { get; set; }
        public int Index { get; set; }
        public string FileFormat { get; set; }
        public string Category { get; set; }
        public string FileSize { get; set; }
        public Bitmap Image { get; set; }
    }
}
