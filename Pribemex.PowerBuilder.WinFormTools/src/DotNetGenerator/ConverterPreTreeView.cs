/*
 * Turns the checked nodes of the assembly tree into a preview tree of the PowerBuilder library to
 * be generated. The root is a single PBL node; under it go one object per checked class, one
 * function per checked method and one function per checked property accessor. A node counts as
 * checked when its StateImageIndex is not 0. Each preview node registers a callback with the view
 * model through AddNotifyPB and recomputes its own label when the matching PBElementEnum flag is
 * raised, so naming settings can change after the preview is built.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator;

internal class ConverterPreTreeView
  {
    public static List<TreeNode> ToPreTreeView(DotNetGeneratorViewModel viewModel)
    {
      // Runs before any AddNotifyPB call made while building this preview.
      viewModel.ClearNotifyPB();

      List<TreeNode> listViewAssembly = viewModel.AssemblyTreeView;

      if (viewModel.AssemblyTreeView == null || viewModel.AssemblyTreeView.Count == 0)
      {
        return null;
      }

      // Only the first assembly's children are checked here; if it has none, no preview is
      // produced even when later assemblies have content.
      if (viewModel.AssemblyTreeView[0].Nodes.Count == 0)
      {
        return null;
      }

      // Returns null when no assembly node is checked.
      if (listViewAssembly.Count(item => item.StateImageIndex != 0) == 0)
      {
        return null;
      }

      List<TreeNode> listViewPB = new();
      var pblView = GetPBL(viewModel);
      listViewPB.Add(pblView);

      //Construct the view
      foreach (TreeNode item in listViewAssembly)
      {
        if (item.StateImageIndex == 0)
        {
          continue;
        }

        if (item.Nodes == null)
        {
          return null;
        }

        TreeNodeCollection itemNamespaces = item.Nodes;
        for (int iNamespace = 0; iNamespace < itemNamespaces.Count; iNamespace++)
        {
          TreeNode itemNameSpace = itemNamespaces[iNamespace];

          if (itemNameSpace.StateImageIndex == 0)
          {
            continue;
          }

          var treeNodeCollection = itemNameSpace.Nodes;
          for (int iClass = 0; iClass < treeNodeCollection.Count; iClass++)
          {
            TreeNode itemClassView = treeNodeCollection[iClass];
            if (itemClassView.StateImageIndex == 0)
            {
              continue;
            }

            ClassModel classModel = (ClassModel)itemClassView.Tag;
            string suffix = "";
            int index = 0;

            if (pblView.Nodes.Count > 0)
            {
              foreach (TreeNode pbitem in pblView.Nodes)
              {
                // Counts existing objects whose names match case-insensitively. Example: a second
                // checked class named "foo" after "Foo" finds 1 match and gets suffix "1".
                if (((PBObjectModel)pbitem.Tag).Name.ToLower() == classModel.Name.ToLower())
                {
                  index++;
                }
              }

              if (index > 0)
              {
                suffix = index.ToString();
              }
            }

            var objectView = GetObjectView(viewModel, classModel, suffix);

            // A duplicate name is added to the PBL only when IsDistingObject is set; otherwise its
            // members are still built into a node that is not attached to the preview.
            if (index > 0)
            {
              if (viewModel.IsDistingObject)
              {
                pblView.Nodes.Add(objectView);
              }
            }
            else
            {
              pblView.Nodes.Add(objectView);
            }

            var nodeCollection = itemClassView.Nodes;
            for (int iMember = 0; iMember < nodeCollection.Count; iMember++)
            {
              TreeNode itemMember = nodeCollection[iMember];
              if (itemMember.StateImageIndex == 0)
              {
                continue;
              }

              // Events are not turned into preview nodes; only MethodModel and PropertyModel tags
              // are handled.
              object treeTag = itemMember.Tag;
              if (treeTag is MethodModel)
              {
                GetFunctionView(viewModel, itemMember, objectView);
              }

              if (treeTag is PropertyModel)
              {
                var collection = itemMember.Nodes;
                // Each checked accessor child becomes its own function under the object; the
                // property node is only a grouping node.
                for (int i = 0; i < collection.Count; i++)
                {
                  TreeNode itemAccessor = collection[i];
                  if (itemAccessor.StateImageIndex == 0)
                  {
                    continue;
                  }

                  var propertyView = GetPropertyView(viewModel, itemAccessor);
                  objectView.Nodes.Add(propertyView);
                }
              }
            }

          }
        }
      }
      return listViewPB;
    }

    private static TreeNode GetPropertyView(DotNetGeneratorViewModel viewModel, TreeNode itemMethod)
    {
      MethodModel methodModel = (MethodModel)itemMethod.Tag;
      PBFunctionModel pbFunctionModel = methodModel.ToPBMethod();
      string method = pbFunctionModel.GetDispaly(viewModel);
      TreeNode functionView = new()
      {
        Tag = pbFunctionModel, Text = method, ToolTipText = method, SelectedImageIndex = 2, ImageIndex = 2
      };
      // The getter's label is refreshed on the PropertyGet flag and the setter's on PropertySet,
      // matching the accessor kind read from the method model.
      viewModel.AddNotifyPB((value, model) =>
      {
        var propertyEnum = methodModel.GetPropertyEnum();
        if (propertyEnum == PropertyEnum.Get)
        {
          if (value.HasFlag(PBElementEnum.PropertyGet))
          {
            string newText = pbFunctionModel.GetDispaly(viewModel);
            functionView.Text = newText;
            functionView.ToolTipText = newText;
          }
        }
        else if (propertyEnum == PropertyEnum.Set)
        {
          if (value.HasFlag(PBElementEnum.PropertySet))
          {
            string newText = pbFunctionModel.GetDispaly(viewModel);
            functionView.Text = newText;
            functionView.ToolTipText = newText;
          }
        }
      });
      return functionView;
    }

    private static TreeNode GetObjectView(DotNetGeneratorViewModel viewModel, ClassModel classModel, string strSuffixClass)
    {
      PBObjectModel pbObjectModel = classModel.ToPBObjcet(strSuffixClass);
      string strName = pbObjectModel.GetDispaly(viewModel);

      TreeNode objectView = new()
      {
        Tag = pbObjectModel, Text = strName, ToolTipText = strName, SelectedImageIndex = 1, ImageIndex = 1
      };

      viewModel.AddNotifyPB((value, model) =>
      {
        if (value.HasFlag(PBElementEnum.Object))
        {
          string strNewName = pbObjectModel.GetDispaly(viewModel);
          objectView.Text = strNewName;
          objectView.ToolTipText = strNewName;
        }
      });

      return objectView;
    }

    private static void GetFunctionView(DotNetGeneratorViewModel viewModel, TreeNode itemMember, TreeNode parent)
    {
      string strSuffixMethod = "";
      int iMethodIndex = 0;
      MethodModel methodModel = (MethodModel)itemMember.Tag;
      PBFunctionModel pbFunctionModel = methodModel.ToPBMethod();

      // Siblings that IsEquals reports as equal to this function, property accessor functions
      // included, are counted, and the count becomes Lastfix. Example: a third matching overload
      // finds 2 and gets "2"; the first gets no suffix.
      if (parent.Nodes.Count > 0)
      {
        foreach (TreeNode pbitem in parent.Nodes)
        {
          if (((PBFunctionModel)pbitem.Tag).IsEquals(pbFunctionModel))
          {
            iMethodIndex++;
          }
        }

        if (iMethodIndex > 0)
        {
          strSuffixMethod = iMethodIndex.ToString();
        }
      }

      pbFunctionModel.Lastfix = strSuffixMethod;

      var method = pbFunctionModel.GetDispaly(viewModel);
      TreeNode functionView = new()
      {
        Tag = pbFunctionModel, Text = method, ToolTipText = method, SelectedImageIndex = 2, ImageIndex = 2
      };

      viewModel.AddNotifyPB((value, model) =>
      {
        if (value.HasFlag(PBElementEnum.Function))
        {
          var newText = pbFunctionModel.GetDispaly(viewModel);
          functionView.Text = newText;
          functionView.ToolTipText = newText;
        }
      });
      parent.Nodes.Add(functionView);
    }

    private static TreeNode GetPBL(DotNetGeneratorViewModel viewModel)
    {
      string strName = ToPBLDispaly(viewModel.SelectPBLFile);
      TreeNode pblView = new()
      {
        Text = strName, ToolTipText = strName, SelectedImageIndex = 0, ImageIndex = 0
      };
      pblView.Expand();
      // Uses the model passed to the callback, not the captured view model, to read the new PBL
      // file path.
      viewModel.AddNotifyPB((value, model) =>
      {
        if (value.HasFlag(PBElementEnum.PBL))
        {
          string strNewName = ToPBLDispaly(model.SelectPBLFile);
          pblView.Text = strNewName;
          pblView.ToolTipText = strNewName;
        }
      });
      return pblView;
    }

    public static string ToPBLDispaly(string strPath)
    {
      // Example: "C:\work\app.pbl" is shown as "app.pbl(C:\work)".
      return $"{Path.GetFileName(strPath)}({Path.GetDirectoryName(strPath)})";
    }
  }
