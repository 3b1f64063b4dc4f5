/*
 * Opens the image selector modally for a PowerBuilder caller and writes the chosen path back
 * through a ref parameter. Open builds a fresh view, shows it through the dialog helper, disposes
 * it and then reads its result. Close lets another caller end a view that is still showing.
 * IsViewClosed records whether a view is up. A static help hook falls back to the built-in help
 * dialog when no handler is attached.
 */
using Pribemex.PowerBuilder.WinFormTools.Common;
using Helper = Pribemex.PowerBuilder.WinFormTools.Common.Helper;
using System;
using System.Windows.Forms;

namespace Pribemex.PowerBuilder.WinFormTools.ImageSelector
{
    public class ImageSelectorReal : MarshalByRefObject, IImageSelector
    {
        /// <summary>
        /// 控制图片ImageSelector不显示RibbonBar图片
        /// 默认把RibbonBar过虑掉不显示，如果需要可以设置为false，显示RibbonBar
        /// </summary>
        public static bool IsRibbonBarfiltering { get; set; } = true;

        static public event Action HelpDialog;

        static public void OnHelpDialog()
        {
            // With no subscriber, the shared image selector help page is shown instead.
            if (HelpDialog == null)
            {
                PBHelpDialogHelper.HelpDialog(HelpDialogEnum.ImageSelector);
            }
            else
            {
                HelpDialog();
            }
        }

        public bool IsViewClosed = true;
        private ImageSelectorView _imageSelectorView;


        /// <summary>
        /// 公开接口，由pb调用来显示图片浏览器
        /// </summary>
        public void Open(ref string strFileImage, string strResourcesType, string strTitle, string strFilter)
        {
            // Clears any folder remembered from an earlier browse before the new view is built.
            WindowGeneric.InitialDirectory = null;

            _imageSelectorView = new ImageSelectorView(strFileImage, strResourcesType, strTitle, strFilter);
            IsViewClosed = false;
           
            var dialogResult = Helper.DialogHelper.ShowDialog(_imageSelectorView);
            // The view is disposed before IsStatusResult and ImageFilePath are read, so both must
            // stay readable after Dispose.
            _imageSelectorView.Dispose();
            IsViewClosed = true;
            if (_imageSelectorView.IsStatusResult && !string.IsNullOrEmpty(_imageSelectorView.ImageFilePath))
            {
                // On cancel or an empty path the caller's value is left untouched; otherwise
                // leading spaces are trimmed.
                strFileImage = _imageSelectorView.ImageFilePath.TrimStart();
            }
        }


        /// <summary>
        /// 关闭窗口
        /// </summary>

        public void Close()
        {
            // Does nothing if Open was never called.
            if (_imageSelectorView!=null)
            {
               
                IsViewClosed = true;
                _imageSelectorView.Close();
            }
        }
    }
}
