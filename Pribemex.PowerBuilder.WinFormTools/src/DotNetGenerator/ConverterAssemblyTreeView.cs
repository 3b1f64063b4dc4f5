/*
 * Builds WinForms tree views from loaded assembly models, arranged as assembly, then namespace,
 * then type, then members, with property accessors nested under their property.
 * ToAssemblyTreeView(IList) keeps only items that pass the
 * ClassCheck/MethodCheck/PropertyCheck/EventCheck tests, and ToErrorTreeView keeps only those that
 * fail, each with its messages attached as child nodes. Both share one message list, passed by ref
 * through every check in a single call. The single-item helpers build each node with a fixed image
 * index per kind: 0 assembly, 1 namespace, 2 type, 3 method, 4 property, 5 event, 6 message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator;

public class ConverterAssemblyTreeView
  {
    /// <summary>
    /// Key selector that groups an assembly's classes by namespace name, so each distinct namespace
    /// becomes one namespace node.
    /// </summary>
    static Func<ClassModel, string> _groupingClassModels = item => item.NamespaceName;

    public static List<TreeNode> ToAssemblyTreeView(IList<AssemblyModel> listAssembly)
    {
      List<string> listMessage = new();
      List<TreeNode> listAssemblyView = new();
      foreach (AssemblyModel item in listAssembly)
      {
        // The assembly node is added to the result even if no namespace survives, so every input
        // assembly appears in this view.
        TreeNode assemblyView = ToAssemblyTreeView(item);
        foreach (var items in item.ClassModels.GroupBy(_groupingClassModels))
        {
          var namespaceView = ToNamespaceTreeView(items.Key);
          foreach (var itemType in items)
          {
            if (!ClassCheck.IsError(itemType, ref listMessage))
            {
              // A type that fails ClassCheck is skipped entirely, members included; a member that
              // fails its own check is skipped on its own.
              TreeNode typeView = ToTypeTreeView(itemType);
              foreach (var itemMethod in itemType.MethodModels)
              {
                if (!MethodCheck.IsError(itemMethod, ref listMessage))
                {
                  TreeNode methodView = ToMethodTreeView(itemMethod);
                  typeView.Nodes.Add(methodView);
                }
              }

              foreach (PropertyModel itemProperty in itemType.PropertyModels)
              {
                if (!PropertyCheck.IsError(itemProperty, ref listMessage))
                {
                  TreeNode propertyView = ToPropertyTreeView(itemProperty);
                  typeView.Nodes.Add(propertyView);

                  // Get and set accessors become children of the property node;
                  // ConverterPreTreeView reads these children, not the property node itself, to
                  // build getter and setter functions.
                  var getMethod = itemProperty.GetGetMethod();
                  var setMethod = itemProperty.GetSetMethod();
                  if (getMethod != null)
                  {
                    var accessorView = ToMethodTreeView(getMethod);
                    propertyView.Nodes.Add(accessorView);
                  }

                  if (setMethod != null)
                  {
                    var accessorView = ToMethodTreeView(setMethod);
                    propertyView.Nodes.Add(accessorView);
                  }
                }
              }

              foreach (EventModel itemEvent in itemType.EventModels)
              {
                if (!EventCheck.IsError(itemEvent, ref listMessage))
                {
                  TreeNode eventView = ToEventTreeView(itemEvent);
                  typeView.Nodes.Add(eventView);
                }
              }

              // A type whose methods, properties and events were all rejected or absent is
              // dropped, and a namespace left with no types is dropped just below.
              if (typeView.Nodes.Count > 0)
              {
                namespaceView.Nodes.Add(typeView);
              }
            }
          }

          if (namespaceView.Nodes.Count > 0)
          {
            assemblyView.Nodes.Add(namespaceView);
          }
        }

        listAssemblyView.Add(assemblyView);
      }

      return listAssemblyView;
    }

    public static List<TreeNode> ToErrorTreeView(IList<AssemblyModel> listAssemblyModel)
    {
      List<TreeNode> listErrorView = new();
      List<string> listMessage = new();
      foreach (AssemblyModel item in listAssemblyModel)
      {
        TreeNode errorAssemblyView = ToAssemblyTreeView(item);
        foreach (var items in item.ClassModels.GroupBy(_groupingClassModels))
        {
          var namespaceView = ToNamespaceTreeView(items.Key);
          foreach (var itemType in items)
          {
            // The type node is created up front so that failing members can be collected under it;
            // it is kept only if it or a member has errors.
            TreeNode typeView = ToTypeTreeView(itemType);
            if (ClassCheck.IsError(itemType, ref listMessage))
            {
              // Hangs every string currently in the shared message list under the failing node;
              // the type's members are then not examined.
              SetErrorTreeView(typeView, listMessage);
              namespaceView.Nodes.Add(typeView);
              continue;
            }
            foreach (var itemMethod in itemType.MethodModels)
            {
              TreeNode methodView = ToMethodTreeView(itemMethod);
              if (MethodCheck.IsError(itemMethod, ref listMessage))
              {
                SetErrorTreeView(methodView, listMessage);
                typeView.Nodes.Add(methodView);
              }
            }


            foreach (PropertyModel itemProperty in itemType.PropertyModels)
            {
              TreeNode propertyView = ToPropertyTreeView(itemProperty);
              if (PropertyCheck.IsError(itemProperty, ref listMessage))
              {
                SetErrorTreeView(propertyView, listMessage);
                typeView.Nodes.Add(propertyView);
              }
            }

            foreach (EventModel itemEvent in itemType.EventModels)
            {
              TreeNode eventView = ToEventTreeView(itemEvent);
              if (EventCheck.IsError(itemEvent, ref listMessage))
              {
                SetErrorTreeView(eventView, listMessage);
                typeView.Nodes.Add(eventView);
              }
            }

            if (typeView.Nodes.Count > 0)
            {
              namespaceView.Nodes.Add(typeView);
            }
          }

          if (namespaceView.Nodes.Count > 0)
          {
            errorAssemblyView.Nodes.Add(namespaceView);
          }
        }

        // Unlike the valid-item view, an assembly with no errors is left out of the result.
        if (errorAssemblyView.Nodes.Count > 0)
        {
          listErrorView.Add(errorAssemblyView);
        }
      }

      return listErrorView;
    }

    public static TreeNode ToAssemblyTreeView(AssemblyModel assemblyModel)
    {
      TreeNode assemblyView = new()
      {
        Tag = assemblyModel, Text = assemblyModel.FileName, ToolTipText = assemblyModel.FileName, ImageIndex = 0, SelectedImageIndex = 0, StateImageIndex = 0
      };
      assemblyView.Expand();
      return assemblyView;
    }

    public static TreeNode ToTypeTreeView(ClassModel classModel)
    {
      string strName;
      // Example: FullName "A.B.Foo" with NamespaceName "A.B" gives IndexOf("A.B.") = 0, plus
      // length 3, so index = 3, and Remove(0, 4) leaves "Foo". With no namespace the full name is
      // shown as is.
      if (string.IsNullOrEmpty(classModel.NamespaceName))
      {
        strName = classModel.FullName;
      }
      else
      {
        var index = classModel.FullName.IndexOf(classModel.NamespaceName + ".") + classModel.NamespaceName.Length;
        strName = classModel.FullName.Remove(0, index + 1);
      }

      TreeNode typeView = new()
      {
        Tag = classModel, Text = strName, ToolTipText = strName, ImageIndex = 2, SelectedImageIndex = 2, StateImageIndex = 0
      };

      return typeView;
    }

    public static TreeNode ToNamespaceTreeView(string strNamespaceName)
    {
      TreeNode namespaceView = new()
      {
        Text = strNamespaceName, ToolTipText = strNamespaceName, ImageIndex = 1, SelectedImageIndex = 1, StateImageIndex = 0
      };
      namespaceView.Expand();
      return namespaceView;
    }

    public static TreeNode ToMethodTreeView(MethodModel methodModel)
    {
      // The label is the method text from DotNetDisplayExpansion.ToMethodBody, and the model is
      // stored in Tag for later conversion.
      var methodBody = DotNetDisplayExpansion.ToMethodBody(methodModel);
      TreeNode methodView = new()
      {
        Tag = methodModel, Text = methodBody, ToolTipText = methodBody, ImageIndex = 3, SelectedImageIndex = 3, StateImageIndex = 0
      };

      return methodView;
    }

    public static TreeNode ToPropertyTreeView(PropertyModel propertyModel)
    {
      var propertyBody = DotNetDisplayExpansion.GetFullName(propertyModel.Type) + " " + propertyModel.Name;
      TreeNode propertyView = new()
      {
        Tag = propertyModel, Text = propertyBody, ToolTipText = propertyBody, ImageIndex = 4, SelectedImageIndex = 4, StateImageIndex = 0
      };

      return propertyView;
    }

    private static TreeNode ToEventTreeView(EventModel eventModel)
    {
      // Event labels use the event type's string form, while property labels go through
      // DotNetDisplayExpansion.GetFullName.
      var eventBody = eventModel.Type + " " + eventModel.Name;
      TreeNode eventView = new()
      {
        Tag = eventModel, Text = eventBody, ToolTipText = eventBody, ImageIndex = 5, SelectedImageIndex = 5, StateImageIndex = 0
      };

      return eventView;
    }

    private static void SetErrorTreeView(TreeNode parent, IList<string> messAges)
    {
      // One child node per message, in list order; an empty list adds nothing.
      foreach (string item in messAges)
      {
        TreeNode messAgeView = new()
        {
          Text = item, ToolTipText = item, ImageIndex = 6, SelectedImageIndex = 6, StateImageIndex = 0
        };
        parent.Nodes.Add(messAgeView);
      }
    }
  }
