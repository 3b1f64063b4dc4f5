/*
 * Keeps the importer dialog's bindable state and sends every change through one Change helper,
 * which stores a value and raises PropertyChanged only when the value differs. Choosing targets
 * cascades: PBTFileNames picks SelectPBTFile, which refills PBLFileNames from PBDirectory and
 * picks SelectPBLFile, which in turn notifies the registered handlers. Setting FileName loads the
 * assembly, rebuilds the tree lists and raises events for the view. Naming options are read and
 * written through DotNetSettings, and a changed prefix notifies the handlers with the element kind
 * it touches. PBDirectory and DefaultPBTPath must be set before target names are assigned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Pribemex.PowerBuilder.WinFormTools.Common.MVVM;

namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator
{
    public delegate void NotifyEventHandler(PBElementEnum value, DotNetGeneratorViewModel model);

    /// <summary>
    /// State of the importer dialog. The naming options are kept in DotNetSettings.
    /// </summary>
    public class DotNetGeneratorViewModel : NotifyPropertyChanged
    {
        /// <summary>
        /// Handlers are kept in a plain list rather than an event; NotifyPB calls them in the order
        /// they were added, and a handler added twice runs twice.
        /// </summary>
        private readonly List<NotifyEventHandler> _notifyPBs = new List<NotifyEventHandler>();
        private string[] _pbtFileNames;
        private string[] _pblFileNames;
        private string _selectPBTFile;
        private string _selectPBLFile;
        private string _fileName;
        private string _error;
        /// <summary>
        /// The import, advanced and select flags start true; the two message flags start false.
        /// </summary>
        private bool _isImport = true;
        private bool _isAdvanced = true;
        private bool _isSelect = true;
        private bool _isMessageShow;
        private bool _isErrorHidden;

        /// <summary>
        /// Receives the formatted load error, or an empty string after a successful or skipped load
        /// so the view can clear an older message.
        /// </summary>
        public event Action<string> OnSrcDllError;
        /// <summary>
        /// Raised after FileName has replaced both tree lists and cleared the preview.
        /// </summary>
        public event Action OnAssemblyTreeNode;
        /// <summary>
        /// Raised only when IsDistingObject changes, in place of a handler notice.
        /// </summary>
        public event Action OnRefushPreTreeView;

        public string DefaultPBTPath { get; set; }

        /// <summary>
        /// Maps a target path to its library names. SelectPBTFile reads it, so it must be assigned
        /// before a non-null target is selected.
        /// </summary>
        public Dictionary<string, string[]> PBDirectory { get; set; }

        /// <summary>
        /// Selects the default target when it is listed, else the first one.
        /// </summary>
        public string[] PBTFileNames
        {
            get => _pbtFileNames;
            set
            {
                _pbtFileNames = value;
                // Announces the new list before the selection changes, so the list is current when
                // the selection notice arrives.
                OnPropertyChanged(nameof(PBTFileNames));
                // The value must not be null. Example: with {a.pbt, b.pbt} and a default of b.pbt,
                // the target becomes b.pbt; with a default of c.pbt it becomes a.pbt; an empty
                // array gives null.
                SelectPBTFile = value.Contains(DefaultPBTPath) ? DefaultPBTPath : value.FirstOrDefault();
            }
        }

        public string[] PBLFileNames
        {
            get => _pblFileNames;
            set => Change(_pblFileNames, value, v => _pblFileNames = v, nameof(PBLFileNames));
        }

        /// <summary>
        /// A new target lists its libraries and selects the first one.
        /// </summary>
        public string SelectPBTFile
        {
            get => _selectPBTFile;
            set
            {
                // Refills only on a real change, so re-assigning the same target keeps the chosen
                // library.
                if (Change(_selectPBTFile, value, v => _selectPBTFile = v, nameof(SelectPBTFile)))
                {
                    // A null target, or one missing from PBDirectory, yields an empty list, and
                    // SelectPBLFile then becomes null.
                    PBLFileNames = value != null && PBDirectory.TryGetValue(value, out var pbls) ? pbls : new string[0];
                    SelectPBLFile = PBLFileNames.FirstOrDefault();
                }
            }
        }

        public string SelectPBLFile
        {
            get => _selectPBLFile;
            set
            {
                if (Change(_selectPBLFile, value, v => _selectPBLFile = v, nameof(SelectPBLFile)))
                {
                    NotifyPB(PBElementEnum.PBL);
                }
            }
        }

        /// <summary>
        /// Loads the assembly, rebuilds both trees and drops the old preview.
        /// </summary>
        public string FileName
        {
            get => _fileName;
            set
            {
                // For the same name nothing is reloaded and no events fire.
                if (!Change(_fileName, value, v => _fileName = v, nameof(FileName)))
                {
                    return;
                }

                var context = new AssemblyContext();
                // A null or empty name skips loading and keeps the result at 0, so the error event
                // sends an empty string; GetAssemblyInfo is still asked for a model.
                int result = string.IsNullOrEmpty(value) ? 0 : context.LoadFrom(value, true);
                AssemblyModel assemblyModel = null;
                context.GetAssemblyInfo(ref assemblyModel);
                // With no model, both lists are empty, so both trees come out empty and
                // IsMessageShow becomes false.
                var assemblyModels = assemblyModel == null ? new List<AssemblyModel>() : new List<AssemblyModel> { assemblyModel };
                AssemblyTreeView = ConverterAssemblyTreeView.ToAssemblyTreeView(assemblyModels);
                AssemblyErrorTreeView = ConverterAssemblyTreeView.ToErrorTreeView(assemblyModels);
                // The preview belongs to the old assembly, so it is dropped. These tree properties
                // raise no change notice, which is why OnAssemblyTreeNode follows.
                PreTreeView = null;
                IsMessageShow = AssemblyErrorTreeView.Count > 0;
                // A negative load result counts as failure and fills the message template with the
                // context's error text.
                OnSrcDllError?.Invoke(result < 0 ? string.Format(DotNetGeneratorLang.LalErrorImportDLL, context.GetErrorMessage()) : "");
                OnAssemblyTreeNode?.Invoke();
            }
        }

        public bool IsImport
        {
            get => _isImport;
            set => Change(_isImport, value, v => _isImport = v, nameof(IsImport));
        }

        public bool IsAdvanced
        {
            get => _isAdvanced;
            set => Change(_isAdvanced, value, v => _isAdvanced = v, nameof(IsAdvanced));
        }

        public bool IsSelect
        {
            get => _isSelect;
            set => Change(_isSelect, value, v => _isSelect = v, nameof(IsSelect));
        }

        /// <summary>
        /// True when some item of the assembly cannot be imported.
        /// </summary>
        public bool IsMessageShow
        {
            get => _isMessageShow;
            set => Change(_isMessageShow, value, v => _isMessageShow = v, nameof(IsMessageShow));
        }

        /// <summary>
        /// True shows the error row.
        /// </summary>
        public bool IsErrorHidden
        {
            get => _isErrorHidden;
            set => Change(_isErrorHidden, value, v => _isErrorHidden = v, nameof(IsErrorHidden));
        }

        public string Error
        {
            get => _error;
            set => Change(_error, value, v => _error = v, nameof(Error));
        }

        public List<TreeNode> AssemblyTreeView { get; set; }

        public List<TreeNode> AssemblyErrorTreeView { get; set; }

        public List<TreeNode> PreTreeView { get; set; }

        public string PrefixClass
        {
            get => DotNetSettings.PrefixClass;
            set
            {
                // Compares with the current DotNetSettings value, read through the getter, and
                // writes the new value straight back to DotNetSettings.
                if (Change(PrefixClass, value, v => DotNetSettings.PrefixClass = v, nameof(PrefixClass)))
                {
                    NotifyPB(PBElementEnum.Object);
                }
            }
        }

        public string PrefixFunction
        {
            get => DotNetSettings.PrefixFunction;
            set
            {
                if (Change(PrefixFunction, value, v => DotNetSettings.PrefixFunction = v, nameof(PrefixFunction)))
                {
                    NotifyPB(PBElementEnum.Function);
                }
            }
        }

        public string PrefixGetFunction
        {
            get => DotNetSettings.PrefixGetFunction;
            set
            {
                if (Change(PrefixGetFunction, value, v => DotNetSettings.PrefixGetFunction = v, nameof(PrefixGetFunction)))
                {
                    NotifyPB(PBElementEnum.PropertyGet);
                }
            }
        }

        public string PrefixSetFunction
        {
            get => DotNetSettings.PrefixSetFunction;
            set
            {
                if (Change(PrefixSetFunction, value, v => DotNetSettings.PrefixSetFunction = v, nameof(PrefixSetFunction)))
                {
                    NotifyPB(PBElementEnum.PropertySet);
                }
            }
        }

        public bool IsDistingObject
        {
            get => DotNetSettings.IsDistingObject;
            set
            {
                if (Change(IsDistingObject, value, v => DotNetSettings.IsDistingObject = v, nameof(IsDistingObject)))
                {
                    OnRefushPreTreeView?.Invoke();
                }
            }
        }

        public bool IsArgumentPrefix
        {
            get => DotNetSettings.IsArgumentPrefix;
            set
            {
                if (Change(IsArgumentPrefix, value, v => DotNetSettings.IsArgumentPrefix = v, nameof(IsArgumentPrefix)))
                {
                    // Function and both property accessor kinds are sent together as one combined
                    // value.
                    NotifyPB(PBElementEnum.Function | PBElementEnum.PropertyGet | PBElementEnum.PropertySet);
                }
            }
        }

        /// <summary>
        /// This option and IsTryCatch only store and announce; no handler or view event follows.
        /// </summary>
        public bool IsPackAgeObject
        {
            get => DotNetSettings.IsPackAgeObject;
            set => Change(IsPackAgeObject, value, v => DotNetSettings.IsPackAgeObject = v, nameof(IsPackAgeObject));
        }

        public bool IsTryCatch
        {
            get => DotNetSettings.IsTryCatch;
            set => Change(IsTryCatch, value, v => DotNetSettings.IsTryCatch = v, nameof(IsTryCatch));
        }

        public void AddNotifyPB(NotifyEventHandler handler)
        {
            _notifyPBs.Add(handler);
        }

        public void ClearNotifyPB()
        {
            _notifyPBs.Clear();
        }

        private void NotifyPB(PBElementEnum value)
        {
            // Handlers run synchronously, and adding or clearing handlers from inside one modifies
            // the list during enumeration, which throws InvalidOperationException.
            foreach (var handler in _notifyPBs)
            {
                handler(value, this);
            }
        }

        /// <summary>
        /// Stores and announces a value only when it differs from the current one.
        /// </summary>
        private bool Change<T>(T current, T value, Action<T> store, string propertyName)
        {
            // Default equality compares strings by value and treats null as equal to null, so
            // assigning null again is ignored.
            if (EqualityComparer<T>.Default.Equals(current, value))
            {
                return false;
            }

            store(value);
            OnPropertyChanged(propertyName);
            return true;
        }
    }
}
