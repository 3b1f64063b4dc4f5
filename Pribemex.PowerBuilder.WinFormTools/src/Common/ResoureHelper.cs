/*
 * Wraps a native resource module, reached through ResourceInterfacesImport, to list the bitmaps,
 * icons, cursors and PNGs it holds and to turn a chosen entry into a managed Bitmap. A caller
 * starts the module with InitResource and gets flat ResoureImageModel lists from GetResoureInfo.
 * GetResouresCategory can fold those lists' pipe-separated category strings into a tree.
 * GetResoureImage loads a picture by switching on the FileFormat text written during listing and
 * passing back the native name pointer recorded then. So listing comes before loading, and both
 * come before Dispose shuts the module down.
 */
using Pribemex.PowerBuilder.WinFormTools.Common;
using Pribemex.PowerBuilder.WinFormTools.ImageSelector;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;

namespace Pribemex.PowerBuilder.WinFormTools.Common
{
    /// <summary>
    /// pbr工具助手类
    /// </summary>
    public class ResoureHelper : IDisposable
    {
        /// <summary>
        /// 初始化资源模块
        /// </summary>
        public bool InitResource()
        {
            // Returns the native module's success flag unchanged; the listing and loading methods
            // below call into this same module.
            return ResourceInterfacesImport.InitResourceModule();
        }

        /// <summary>
        /// UI-PB Run pbl文件  后缀加！ 导出打开资源器pbl文件 不用加！
        /// </summary>
        /// <param name="strFileImage"></param>
        /// <returns></returns>
        public bool GetIsLocal(string strFileImage)
        {
            // A null, empty or whitespace-only path counts as not local.
            if (!string.IsNullOrWhiteSpace(strFileImage))
            {
                // Only the last character decides: "lib.pbl!" gives false, "lib.pbl" gives true.
                if (strFileImage[strFileImage.Length - 1] == '!') return false;
                else return true;
            }
            return false;
        }

        /// <summary>
        /// 层次递归获取资源分类
        /// </summary>
        /// <param name="listModel"></param>
        public List<ImageCategory> GetResouresCategory(List<ResoureImageModel> listModel)
        {
            // Holds the roots of the tree; each node's Children list holds the next level down.
            List<ImageCategory> categoryCollection = new List<ImageCategory>();

            // Distinct removes repeated category strings so each path is walked once, and the sort
            // puts "A" before "A|B", so a parent path is seen before paths that extend it.
            var tmpCategorySource = listModel.Select(item => item.Category).Distinct();

            foreach (var strCategory in tmpCategorySource.OrderBy(item => item))
            {
                // Entries without a category are left out of the tree.
                if (strCategory == null) continue;

                var lstCategoryItem = strCategory.Split('|');

                // This cursor starts at the roots and moves down one level for each path segment.
                var categories = categoryCollection;

                for (int i = 0; i < lstCategoryItem.Length; i++)
                {
                    string? strItem = lstCategoryItem[i];
                    // Matching is by segment name within the current level only, so "A|X" and
                    // "B|X" give two separate X nodes.
                    var itemCategory = categories.Where(category => category.CategoryName == strItem).FirstOrDefault();

                    //一级和子级都只有一个分类Item 
                    if (itemCategory == null)
                    {
                        string strFullString = "";
                        // Rebuilds the path up to this segment: for "A|B|C" at i = 1 this gives
                        // "A|B|", which is trimmed to "A|B" below.
                        for (int j = 0; j <= i; j++)
                        {
                            strFullString += lstCategoryItem[j] + "|";
                        }

                        strFullString = strFullString.TrimEnd('|');
                        // Only top-level nodes start expanded, because i < 1 holds just for i = 0.
                        var newCategory = new ImageCategory { CategoryFull = strFullString, CategoryName = strItem, IsExpanded = i < 1 };
                        categories.Add(newCategory);
                        // Later segments of the same path go under the node just created.
                        categories = newCategory.Children;
                    }
                    else
                    {
                        categories = itemCategory.Children;
                    }
                }
            }
            return categoryCollection;
        }


        /// <summary>
        /// 获取资源信息
        /// </summary>
        /// <param name="strResouresTypes"></param>
        public List<ResoureImageModel> GetResoureInfo(string strResouresTypes)
        {
            // Each character selects one kind, ignoring case. "bi" returns all bitmaps followed by
            // all icons, unknown letters are skipped, and a repeated letter appends that kind
            // twice.
            strResouresTypes = strResouresTypes.ToUpper();
            var listModel = new List<ResoureImageModel>();
            foreach (var resoureType in strResouresTypes)
            {
                switch (resoureType)
                {
                    case 'B'://位图
                        listModel.AddRange(GetALLBitmapName());
                        break;
                    case 'I'://图标
                        listModel.AddRange(GetALLIconName());
                        break;
                    case 'C'://光标
                        listModel.AddRange(GetALLCursorName());
                        break;
                    case 'P'://Png
                        listModel.AddRange(GetALLPngName());
                        break;
                    default:
                        break;
                }
            }
            return listModel;
        }



        /// <summary>
        /// 获取所有Bitmap
        /// </summary>
        /// <returns></returns>
        private List<ResoureImageModel> GetALLBitmapName()
        {
            // Walks indices 0 to count-1, so a count of zero gives an empty list; name, category
            // and size come back as native string pointers.
            uint resourceCount = ResourceInterfacesImport.GetBitmapCount();

            var listModel = new List<ResoureImageModel>();
            for (uint i = 0; i < resourceCount; i++)
            {
                ResoureImageModel model = new ResoureImageModel();
                IntPtr ptrName = ResourceInterfacesImport.GetBitmapName(i);
                IntPtr ptrCategory = ResourceInterfacesImport.GetBitmapCategory(i);
                IntPtr ptrFileSize = ResourceInterfacesImport.GetBitmapSize(i);

                // PtrToStringAuto copies the native text into managed strings; only the name
                // pointer itself is kept on the model, for loading the image later.
                string strName = Marshal.PtrToStringAuto(ptrName);
                string strCategory = Marshal.PtrToStringAuto(ptrCategory);
                string strSize = Marshal.PtrToStringAuto(ptrFileSize);

                model.IntPtrName = ptrName;
                model.Name = strName;
                // Index is the position within this kind only, so a bitmap and an icon can share
                // the same Index.
                model.Index = (int)i;
                // GetResoureImage switches on this exact text, so the two spellings must stay the
                // same.
                model.FileFormat = "Bitmap";
                model.Category = strCategory;
                model.FileSize = strSize;
                listModel.Add(model);
            }
            return listModel;
        }


        /// <summary>
        /// 获取所有Icon
        /// </summary>
        /// <returns></returns>
        private List<ResoureImageModel> GetALLIconName()
        {
            // Same steps as GetALLBitmapName over the icon entries; the FileFormat "Icon" sends
            // loading to GetIconResource.
            uint resourceCount = ResourceInterfacesImport.GetIconCount();

            var listModel = new List<ResoureImageModel>();
            for (uint i = 0; i < resourceCount; i++)
            {
                ResoureImageModel model = new ResoureImageModel();
                IntPtr ptrName = ResourceInterfacesImport.GetIconName(i);
                IntPtr ptrCategory = ResourceInterfacesImport.GetIconCategory(i);
                IntPtr ptrFileSize = ResourceInterfacesImport.GetIconSize(i);

                string strName = Marshal.PtrToStringAuto(ptrName);
                string strCategory = Marshal.PtrToStringAuto(ptrCategory);
                string strSize = Marshal.PtrToStringAuto(ptrFileSize);

                model.IntPtrName = ptrName;
                model.Name = strName;
                model.Index = (int)i;
                model.FileFormat = "Icon";
                model.Category = strCategory;
                model.FileSize = strSize;
                listModel.Add(model);
            }
            return listModel;
        }


        /// <summary>
        /// 获取所有Cursor
        /// </summary>
        /// <returns></returns>
        private List<ResoureImageModel> GetALLCursorName()
        {
            // Same steps as GetALLBitmapName over the cursor entries; the FileFormat "Cursor"
            // sends loading to GetCursorResource.
            uint resourceCount = ResourceInterfacesImport.GetCursorCount();

            var listModel = new List<ResoureImageModel>();
            for (uint i = 0; i < resourceCount; i++)
            {
                ResoureImageModel model = new ResoureImageModel();
                IntPtr ptrName = ResourceInterfacesImport.GetCursorName(i);
                IntPtr ptrCategory = ResourceInterfacesImport.GetCursorCategory(i);
                IntPtr ptrFileSize = ResourceInterfacesImport.GetCursorSize(i);

                string strName = Marshal.PtrToStringAuto(ptrName);
                string strCategory = Marshal.PtrToStringAuto(ptrCategory);
                string strSize = Marshal.PtrToStringAuto(ptrFileSize);

                model.IntPtrName = ptrName;
                model.Name = strName;
                model.Index = (int)i;
                model.FileFormat = "Cursor";
                model.Category = strCategory;
                model.FileSize = strSize;
                listModel.Add(model);
            }
            return listModel;
        }

        /// <summary>
        /// 获取所有Png
        /// </summary>
        /// <returns></returns>
        private List<ResoureImageModel> GetALLPngName()
        {
            // Same steps as GetALLBitmapName over the PNG entries; the FileFormat "Png" sends
            // loading to GetPngResource.
            uint resourceCount = ResourceInterfacesImport.GetPngCount();

            var listModel = new List<ResoureImageModel>();
            for (uint i = 0; i < resourceCount; i++)
            {
                ResoureImageModel model = new ResoureImageModel();
                IntPtr ptrName = ResourceInterfacesImport.GetPngName(i);
                IntPtr ptrCategory = ResourceInterfacesImport.GetPngCategory(i);
                IntPtr ptrFileSize = ResourceInterfacesImport.GetPngSize(i);

                string strName = Marshal.PtrToStringAuto(ptrName);
                string strCategory = Marshal.PtrToStringAuto(ptrCategory);
                string strSize = Marshal.PtrToStringAuto(ptrFileSize);

                model.IntPtrName = ptrName;
                model.Name = strName;
                model.Index = (int)i;
                model.FileFormat = "Png";
                model.Category = strCategory;
                model.FileSize = strSize;
                listModel.Add(model);
            }
            return listModel;
        }

        /// <summary>
        /// 获取资源图片
        /// </summary>
        /// <param name="model"></param>
        public Bitmap? GetResoureImage(ResoureImageModel model)
        {
            // Any other FileFormat gives null, and each loader also returns null when its native
            // load gives no handle.
            switch (model.FileFormat)
            {
                case "Bitmap":
                    return GetBitmapResource(model.IntPtrName);
                case "Icon":
                    return GetIconResource(model.IntPtrName);
                case "Cursor":
                    return GetCursorResource(model.IntPtrName);
                case "Png":
                    return GetPngResource(model.IntPtrName);
                default:
                    return null;
            }
        }


        /// <summary>
        /// 获取Bitmap对象
        /// </summary>
        private Bitmap? GetBitmapResource(IntPtr ptrName)
        {
            // A zero handle means the native load gave nothing, and the method then returns null.
            var loadPtr = ResourceInterfacesImport.LoadBitmaps(ptrName);

            if (loadPtr.ToInt32() is 0) return null;

            // FromHbitmap builds a GDI+ bitmap from the handle's pixels, so the native handle is
            // deleted once the bitmap exists.
            var bitmap = Image.FromHbitmap(loadPtr);
            //查看资源里参照器把背景设置为透明色(R:192,G:192,B:192)
            Color color = Color.FromArgb(255, 192, 192, 192);//(R:192,G:192,B:192)
            // Pixels of exactly R 192, G 192, B 192 become fully transparent, matching the
            // background the resource viewer shows.
            bitmap.MakeTransparent(color);

            ResourceInterfacesImport.DeleteBitmap(loadPtr);
            return bitmap;
        }



        /// <summary>
        /// 获取Icon图片
        /// </summary>
        /// <param name="ptrName"></param>
        private Bitmap? GetIconResource(IntPtr ptrName)
        {
            var loadPtr = ResourceInterfacesImport.LoadIcons(ptrName);

            if (loadPtr.ToInt32() is 0) return null;

            // ToBitmap draws the icon into a new bitmap, so bmp stays usable after DeleteIcon
            // releases the handle below.
            Icon icon = Icon.FromHandle(loadPtr);
            Bitmap bmp = icon.ToBitmap();
            Bitmap bitmap;

            // Icons with the system flag are redrawn at 16 by 16 with bicubic scaling; other icons
            // keep the size ToBitmap produced.
            bool systemBitmaps = ResourceInterfacesImport.GetIconSystemFlag(ptrName);
            if (systemBitmaps)
            {
                bitmap = new Bitmap(16, 16);
                Graphics graphics = Graphics.FromImage(bitmap);
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.DrawImage(bmp, 0, 0, 16, 16);
                // The Graphics and the unscaled copy are disposed here because only the 16 by 16
                // copy is returned.
                graphics.Dispose();
                bmp.Dispose();
            }
            else
            {
                bitmap = bmp;
            }

            ResourceInterfacesImport.DeleteIcon(loadPtr);
            return bitmap;
        }

        /// <summary>
        /// 获取Cursor图片
        /// </summary>
        /// <param name="ptrName"></param>
        private Bitmap? GetCursorResource(IntPtr ptrName)
        {
            var loadPtr = ResourceInterfacesImport.LoadCursors(ptrName);

            if (loadPtr.ToInt32() is 0) return null;

            Icon icon = Icon.FromHandle(loadPtr);
            Bitmap bmp = icon.ToBitmap();
            // The cursor handle is released with DeleteIcon, as for icons, after ToBitmap has
            // already drawn its own copy.
            ResourceInterfacesImport.DeleteIcon(loadPtr);
            return bmp;
        }

        /// <summary>
        /// 获取Png图片
        /// </summary>
        /// <param name="ptrName"></param>
        private Bitmap? GetPngResource(IntPtr ptrName)
        {
            int byteCount = 0;
            // LoadPngByte sets byteCount to the length of the buffer whose pointer it returns.
            var loadPtr = ResourceInterfacesImport.LoadPngByte(ptrName, ref byteCount);

            if (loadPtr == IntPtr.Zero) return null;

            var bytes = new byte[byteCount];
            // Copies the native bytes into a managed array so the Bitmap reads only managed
            // memory.
            Marshal.Copy(loadPtr, bytes, 0, bytes.Length);

            // GDI+ may read the stream for the bitmap's whole lifetime, so it is left open with it.
            MemoryStream ms = new MemoryStream(bytes);
            return new Bitmap(ms);
        }

        /// <summary>
        /// 资源析构函数
        /// </summary>
        public void Dispose()
        {
            // Shuts down the native module; images already made stay usable, but GetResoureImage
            // calls after this go to a shut-down module.
            ResourceInterfacesImport.DeInitResourceModule();
        }
    }
}
