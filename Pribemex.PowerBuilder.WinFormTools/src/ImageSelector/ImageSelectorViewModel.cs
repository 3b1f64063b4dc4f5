/*
 * Holds the image selector's state: a choice between a local file and built-in resource images, a
 * category tree of the resources, the filtered image list and the preview bitmap. ImageCategory is
 * the tree model, which Convert or ImageCategoryTreeNode turn into WinForms nodes. In the view
 * model, setters drive each other in a chain. Choosing a category filters ResoureImageInfo into
 * ResoureImageCategoryInfo, which rebuilds the size options and resets the search, and each of
 * those reruns SearchWhere to refill QureyResoureImageInfo. Choosing an image loads its bitmap
 * into ImageFile, whose size decides the preview mode. The constructor reads the initial value as
 * a local path or a resource name and preselects that image's category.
 */
using Pribemex.PowerBuilder.WinFormTools.Common;
using Pribemex.PowerBuilder.WinFormTools.Common.MVVM;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Pribemex.PowerBuilder.WinFormTools.ImageSelector
{
    /// <summary>
    /// 数据模型类
    /// </summary>
    public class ImageCategory : NotifyPropertyChanged
    {
        string _categoryName;
        bool _isExpanded;
        bool _isSelected;
        List<ImageCategory> _children;
        /// <summary>
        /// Children starts empty, so the recursive methods need no null check on a new node.
        /// </summary>
        public ImageCategory()
        {
            Children = new List<ImageCategory>();
        }
        /// <summary>
        /// Builds a plain TreeNode subtree recursively, copying only the name and expand state.
        /// Unlike ImageCategoryTreeNode, it keeps no link back to the model and sets no Name key.
        /// </summary>
        public TreeNode Convert()
        {
            TreeNode node = new TreeNode(CategoryName);
            if (IsExpanded)
            {
                node.Expand();
            }
            else
            {
                node.Collapse();
            }

            foreach (var sub in Children)
            {
                node.Nodes.Add(sub.Convert());
            }

            return node;
        }
        /// <summary>
        /// 将 目录展开、并设置 选中
        /// </summary>
        /// <param name="strCategory"></param>
        public void CategoryExpanded(string strCategory)
        {
            // A null or empty path leaves the whole subtree unchanged. This also stops the
            // recursion below a node that was itself selected.
            if (string.IsNullOrEmpty(strCategory))
            {
                return;
            }

            // Matches whole segments, so with names A and AB, a path starting with AB matches AB
            // only. The path segments are separated by '|', for example "Root|Icons" expands Root,
            // then passes "Icons" down to the children.
            if ((strCategory + "|").IndexOf(CategoryName + "|") == 0)
            {
                IsExpanded = true;
                // For "Root|Icons", Root keeps "Icons" and passes it to every child. The child
                // named Icons then keeps "" and marks itself selected, while its siblings do not
                // match and stay as they are. IsSelected is only ever set to true here, never
                // cleared.
                strCategory = strCategory.Substring(CategoryName.Length).TrimStart('|');
                if (strCategory == "")
                {
                    IsSelected = true;
                }
                foreach (var sub in Children)
                {
                    sub.CategoryExpanded(strCategory);
                }
            }
        }

        /// <summary>
        /// Applies one expand state to this node and its entire subtree.
        /// </summary>
        public void Expanded(bool isExpanded)
        {
            IsExpanded = isExpanded;

            foreach (var sub in Children)
            {
                sub.Expanded(isExpanded);
            }
        }
        public string CategoryName
        {
            get
            {
                return _categoryName;
            }
            set
            {
                if (_categoryName != value)
                {
                    _categoryName = value;
                    OnPropertyChanged("CategoryName");
                }
            }
        }
        /// <summary>
        /// 树形结构 目录是否展开
        /// </summary>
        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                if (_isExpanded != value)
                {
                    _isExpanded = value;
                    OnPropertyChanged("IsExpanded");
                }
            }
        }
        /// <summary>
        /// 树形结构 目录是否被选中
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                if (_isSelected != value)
                {
                    _isSelected = value;
                    OnPropertyChanged("IsSelected");
                }
            }
        }
        /// <summary>
        /// 当前目录全路径
        /// </summary>
        public string CategoryFull { get; set; }
        public List<ImageCategory> Children
        {
            get
            {
                return _children;
            }
            set
            {
                _children = value;
            }
        }
    }
    /// <summary>
    /// 自动展开树节点
    /// </summary>
    public class ImageCategoryTreeNode : TreeNode
    {
        public ImageCategory _imageCategory;
        /// <summary>
        /// Builds one node per category recursively. Name holds the full path, so a node can be
        /// found by key, and the tooltip repeats the display text.
        /// </summary>
        public ImageCategoryTreeNode(ImageCategory imageCategory)
        {
            _imageCategory = imageCategory;

            this.Name = imageCategory.CategoryFull;
            this.Text = imageCategory.CategoryName;
            ToolTipText = this.Text;

            if (imageCategory.IsExpanded)
            {
                this.Expand();
            }
            else
            {
                this.Collapse();
            }

            foreach (var sub in imageCategory.Children)
            {
                ImageCategoryTreeNode node = new ImageCategoryTreeNode(sub);
                this.Nodes.Add(node);
            }
        }
        public ImageCategory ImageCategory
        {
            get
            {
                return _imageCategory;
            }
        }
    }
    public class ImageSelectorViewModel : NotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Dispose releases the resource helper only when this is true.
        /// </summary>
        public bool IsInitResource { get; private set; } = false;
        public string OpenFileDialogTitle { get; set; }
        public string OpenFileDialogFilter { get; set; }
        public string ImageType { private get; set; }
        ResoureHelper resoureHelper = new ResoureHelper();
        /// <summary>
        /// Initialization order matters: the local or resource flag is set first, then the resource
        /// list is loaded, then the category filter and the preselection run.
        /// </summary>
        public ImageSelectorViewModel(string strFileImage, string strImageType)
        {
            try
            {
                //定义是否使用本地文件
                IsLocal = resoureHelper.GetIsLocal(strFileImage);
                // Setting IsLocal already ran SetImageFile with LocalFile still null. The preview
                // is filled when LocalFile is assigned next, which loads it again.
                if (IsLocal)
                {
                    LocalFile = strFileImage;
                }
                else
                {
                    // This clears the preview for now, because no resource image is selected yet.
                    IsResources = !IsLocal;
                }

                IsInitResource = resoureHelper.InitResource();
                if (IsInitResource)
                {
                    //获取 PB 系统的所有资源
                    ResoureImageInfo = resoureHelper.GetResoureInfo(strImageType);

                    if (ImageSelectorReal.IsRibbonBarfiltering)
                    {
                        // Expects every Category to have at least two '|' segments. An item is
                        // dropped when its second segment is "RibbonBar", as in "X|RibbonBar|Y".
                        ResoureImageInfo.RemoveAll(item => item.Category.Split('|')[1] == "RibbonBar");
                    }


                    ResourcesCategoryList = resoureHelper.GetResouresCategory(ResoureImageInfo);
                    // Requires at least one root category. This marks the model node as selected
                    // but does not set SelectedResourcesCategory.
                    ResourcesCategoryList[0].IsSelected = true;

                    // Assigning the full list runs SetQureyResoureImageInfo, so before any
                    // category is chosen the size options and the result list cover every image.
                    ResoureImageCategoryInfo = ResoureImageInfo;

                    //选中用户输入的资源文件名
                    if (IsResources)
                    {
                        // The name match is exact and case-sensitive; if names repeat, the first
                        // image in the list wins.
                        var ri = ResoureImageInfo
                             .Where(item => item.Name == strFileImage)
                            .FirstOrDefault();
                        if (ri != null)
                        {
                            // Every root receives the full category path, but only the root whose
                            // name equals the first segment expands. Only the first
                            // SelectedResoureImage assignment has an effect, and it loads the
                            // bitmap because IsResources is true.
                            foreach (var cat in ResourcesCategoryList)
                            {
                                cat.CategoryExpanded(ri.Category);
                                SelectedResoureImage = ri;
                            }
                        }
                    }
                }
            }

            catch (System.Exception)
            {
                throw;
            }
        }

        public void Dispose()
        {
            if (IsInitResource)
            {
                resoureHelper.Dispose();
            }
        }

        /// <summary>
        /// Always reloads from the helper, unlike ChangreResourcesImage, which keeps an image once
        /// loaded.
        /// </summary>
        public void SetResoureImage(ResoureImageModel resoureImageModel)
        {
            resoureImageModel.Image = resoureHelper.GetResoureImage(resoureImageModel);
        }

        System.Drawing.Bitmap imageFile;
        public System.Drawing.Bitmap ImageFile
        {
            get
            {
                return imageFile;
            }
            set
            {
                if (imageFile != value)
                {
                    imageFile = value;
                    if (value != null)
                    {
                        // The limit is strict: a 65x65 or 32x32 bitmap is centered at natural
                        // size, while a 100x40 one is zoomed. A null bitmap leaves the previous
                        // mode in place.
                        if (value.Height > 65 || value.Width > 65)
                        {
                            ImageStretch = PictureBoxSizeMode.Zoom;
                        }
                        else
                        {
                            ImageStretch = PictureBoxSizeMode.CenterImage;
                        }
                    }
                    OnPropertyChanged("ImageFile");
                }
            }
        }
        PictureBoxSizeMode _imageStretch;
        /// <summary>
        /// Raises no change notification of its own. It is set before ImageFile's notification, so
        /// listeners of ImageFile see the new mode.
        /// </summary>
        public PictureBoxSizeMode ImageStretch
        {
            get
            {
                return _imageStretch;
            }
            set
            {
                if (_imageStretch != value)
                {
                    _imageStretch = value;
                }
            }
        }
        #region 根据用户使用的图片类型，判断当前选项
        /// <summary>
        /// 是否显示本地文件
        /// </summary>
        bool _isLocal;
        public bool IsLocal
        {
            get
            {
                return _isLocal;
            }
            set
            {
                if (_isLocal != value)
                {
                    _isLocal = value;
                    // Raises no PropertyChanged for IsLocal itself, only a preview refresh.
                    SetImageFile(true);
                }
            }
        }
        string _localFile;
        public string LocalFile
        {
            get
            {
                return _localFile;
            }
            set
            {
                if (_localFile != value)
                {
                    _localFile = value;
                    OnPropertyChanged("LocalFile");
                    SetImageFile(true);
                }
            }
        }

        /// <summary>
        /// The true branch acts only while IsLocal is set, and the false branch only while
        /// IsResources is set. The two flags are independent, so setting one never clears the
        /// other.
        /// </summary>
        void SetImageFile(bool fromLocalFile)
        {
            if (fromLocalFile)
            {
                if (IsLocal)
                {
                    if (string.IsNullOrWhiteSpace(LocalFile))
                    {
                        ImageFile = null;
                        return;
                    }
                    if (File.Exists(LocalFile))
                    {
                        try
                        {
                            // A file that exists but cannot be read as a bitmap gives an empty
                            // preview instead of an error.
                            ImageFile = new System.Drawing.Bitmap(LocalFile);
                        }
                        catch (Exception)
                        {
                            ImageFile = null;
                        }
                        

                    }
                    else
                    {
                        ImageFile = null;
                        return;
                    }
                }
            }
            else
            {
                if (IsResources)
                {
                    if (SelectedResoureImage != null)
                    {
                        ImageFile = SelectedResoureImage.Image;
                    }
                    else
                    {
                        ImageFile = null;
                    }

                }
                
            }
           
        }
        /// <summary>
        /// 是否显示预设资源
        /// </summary>
        bool _isResources;
        public bool IsResources
        {
            get
            {
                return _isResources;
            }
            set
            {
                if (_isResources != value)
                {
                    _isResources = value;
                    OnPropertyChanged("IsResources");
                    // Switching to resources shows the currently selected resource image, or
                    // nothing if there is none.
                    SetImageFile(false);
                }
            }
        }
        #endregion

        #region 图片目录
        List<ImageCategory> _resourcesCategoryList;
        public List<ImageCategory> ResourcesCategoryList
        {
            get
            {
                return _resourcesCategoryList;
            }
            set
            {
                if (_resourcesCategoryList != value)
                {
                    _resourcesCategoryList = value;
                    OnPropertyChanged("ResourcesCategoryList");
                }
            }
        }

        ImageCategory _selectedResourcesCategory;
        public ImageCategory SelectedResourcesCategory
        {
            get
            {
                return _selectedResourcesCategory;
            }
            set
            {
                if (_selectedResourcesCategory != value)
                {
                    _selectedResourcesCategory = value;
                    // Raises no PropertyChanged; it only refilters the images.
                    ChangreResourcesCategory();

                }
            }
        }
        #endregion
        /// <summary>
        /// The full resource list after the RibbonBar filter; the category filter always starts
        /// from it.
        /// </summary>
        public List<ResoureImageModel> ResoureImageInfo { get; set; }




        /// <summary>
        /// 当前的 图片目录下 所有的图片列表
        /// </summary>
        List<ResoureImageModel> _resoureImageCategoryInfo;
        public List<ResoureImageModel> ResoureImageCategoryInfo
        {
            get
            {
                return _resoureImageCategoryInfo;
            }
            set
            {
                if (_resoureImageCategoryInfo != value)
                {
                    _resoureImageCategoryInfo = value;
                    // Assigning the same list instance skips the size and search reset.
                    SetQureyResoureImageInfo();
                }
            }
        }

        /// <summary>
        /// // 列出 Size 选项的内容
        /// </summary>
        void SetQureyResoureImageInfo()
        {
            if (ResoureImageCategoryInfo != null)
            {
                // 列出 Size 选项的内容
                var sizeGroups = ResoureImageCategoryInfo.GroupBy(item => item.FileSize);
                List<ImageSizeModel> imageSize = new List<ImageSizeModel>();
                var imageSizeAll = new ImageSizeModel() { DispalyValue = "All", ItemValue = "All" };
                imageSize.Add(imageSizeAll);
                foreach (var sizeGroup in sizeGroups)
                {
                    if (sizeGroup.Key != null)
                    {
                        var ims = new ImageSizeModel() { DispalyValue = sizeGroup.Key + " pixels", ItemValue = sizeGroup.Key };
                        imageSize.Add(ims);
                    }
                }

                ImageSizes = imageSize;
                // A new "All" object is assigned each time, so the setter always runs SearchWhere
                // with the current search text. Setting SearchName to "" filters again only if the
                // text was not empty.
                SelectedImageSize = imageSize[0];
                SearchName = "";

            }

        }
        /// <summary>
        /// 列表显示的图片
        /// </summary>
        List<ResoureImageModel> _qureyResoureImageInfo;
        public List<ResoureImageModel> QureyResoureImageInfo
        {
            get
            {
                return _qureyResoureImageInfo;
            }
            set
            {
                if (_qureyResoureImageInfo != value)
                {
                    _qureyResoureImageInfo = value;
                    OnPropertyChanged("QureyResoureImageInfo");
                }
            }
        }

        ResoureImageModel _selectedResoureImage;
        public ResoureImageModel SelectedResoureImage
        {
            get
            {
                return _selectedResoureImage;
            }
            set
            {
                if (_selectedResoureImage != value)
                {
                    _selectedResoureImage = value;
                    OnPropertyChanged("SelectedResoureImage");
                    ChangreResourcesImage();
                }
            }
        }



        /// <summary>
        /// 用户选中一个新的目录处理
        /// </summary>
        void ChangreResourcesCategory()
        {
            if (ResoureImageInfo != null)
            {
                // Prefix match on the full path, by whole segments, so a category's list also holds
                // the images of all its subcategories, sorted by name.
                ResoureImageCategoryInfo = ResoureImageInfo
                    .Where(item => (item.Category == null) ? false : (item.Category + "|").IndexOf(SelectedResourcesCategory.CategoryFull + "|") == 0)
                    .OrderBy(by => by.Name)
                    .ToList();
            }
        }
        /// <summary>
        /// The bitmap is loaded on first selection and cached on the model, so choosing the same
        /// image again skips the helper. Nothing happens while resources are not the active source.
        /// </summary>
        private void ChangreResourcesImage()
        {
            if (!IsResources)
            {
                return;
            }
            if (SelectedResoureImage == null)
            {
                ImageFile = null;
                return;
            }
            if (SelectedResoureImage.Image == null)
            {
                SelectedResoureImage.Image = resoureHelper.GetResoureImage(SelectedResoureImage);
            }
            ImageFile = SelectedResoureImage.Image;
        }

        List<ImageSizeModel> _imageSizes;
        public List<ImageSizeModel> ImageSizes
        {
            get
            {
                return _imageSizes;
            }
            set
            {
                if (_imageSizes != value)
                {
                    _imageSizes = value;
                    OnPropertyChanged("ImageSizes");
                }
            }
        }
        ImageSizeModel _selectedImageSize;
        public ImageSizeModel SelectedImageSize
        {
            get
            {
                return _selectedImageSize;
            }
            set
            {
                if (_selectedImageSize != value)
                {
                    _selectedImageSize = value;
                    OnPropertyChanged("selectedImageSize");
                    SearchWhere();
                }
            }
        }



        string _searchName;
        public string SearchName
        {
            get
            {
                return _searchName;
            }
            set
            {
                if (_searchName != value)
                {
                    _searchName = value;
                    OnPropertyChanged("SearchName");
                    SearchWhere();
                }
            }
        }

        /// <summary>
        /// 查询匹配
        /// </summary>
        void SearchWhere()
        {
            if (ResoureImageCategoryInfo == null)
            {
                return;
            }
            // Nothing is filtered until both a size and a search text exist, so the first size
            // assignment, made while SearchName is still null, is a no-op.
            if (SearchName == null || SelectedImageSize == null)
            {
                return;
            }
            QureyResoureImageInfo = ResoureImageCategoryInfo.Where(item =>
            {
                // A case-insensitive substring match on the name, combined with the size filter;
                // an empty search text matches every name.
                if (SelectedImageSize.ItemValue == "All" || SelectedImageSize.ItemValue == item.FileSize)
                {
                    if (item.Name.ToUpper().IndexOf(SearchName.ToUpper()) > -1)
                    {
                        return true;
                    }
                }
                return false;
            })

                .ToList();
        }
    }

    /// <summary>
    /// DispalyValue is the text shown to the user. ItemValue is compared with an image's FileSize,
    /// except for the value "All", which matches every size.
    /// </summary>
    public class ImageSizeModel
    {
        public string DispalyValue { get; set; }
        public string ItemValue { get; set; }
    }
}
