/*
 * Converts reflected .NET class, method and parameter models into the PowerBuilder-side object,
 * function and argument models. ToPBMethod builds the return model and one argument per parameter
 * through ToPBArument. Both map the .NET type name to a PowerBuilder type string with
 * ToSupportType and derive a variable-name prefix from that string with ToSupportTypePrefix. A
 * method that belongs to a property takes the property's name and its get/set kind.
 */
using System;
using System.Collections.Generic;

namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator;

internal static class ConverterAssemlbyExtansion
  {
    public static PBObjectModel ToPBObjcet(this ClassModel classModel, string suffix = "")
    {
      // The suffix distinguishes classes whose names collide; an empty suffix means the name is
      // used as is.
      return new()
      {
        Name = classModel.Name, Suffix = suffix, ClassFull = classModel.FullName
      };
    }

    public static PBFunctionModel ToPBMethod(this MethodModel methodModel)
    {
      PBFunctionModel pBfunctionModel = new();
      PropertyModel propertyModel = methodModel.GetPropertyModel();

      // A method with no owning property keeps its own name; an accessor is named after its
      // property so the getter and the setter share one name.
      if (propertyModel == null)
      {
        pBfunctionModel.Name = methodModel.Name;
      }
      else
      {
        pBfunctionModel.Name = propertyModel.Name;
        pBfunctionModel.PropertyEnum = methodModel.GetPropertyEnum();
      }

      TypeModel typeModel = methodModel.ReturnType;
      pBfunctionModel.ReturnModel = new PBReturnModel
      {
        ArrayCount = typeModel.GetArrayCount(), Type = ToSupportType(typeModel), ArrayRank = typeModel.ArrayRank, IsVoid = typeModel.IsVoid
      };
      // The prefix is taken from the converted type string, so the return value and the arguments
      // share one type-to-prefix table.
      pBfunctionModel.ReturnModel.Prefix = ToSupportTypePrefix(pBfunctionModel.ReturnModel.Type);
      List<PBArumentModel> listArument = new();
      foreach (var itemParameter in methodModel.ParameterModels)
      {
        listArument.Add(itemParameter.ToPBArument());
      }

      pBfunctionModel.ArumentModels = listArument;
      return pBfunctionModel;
    }

    public static PBArumentModel ToPBArument(this ParameterModel parameterModel)
    {
      PBArumentModel pBArumentModel = new()
      {
        Name = parameterModel.Name ?? (parameterModel.Type.Name != null ? parameterModel.Type.Name.Substring(parameterModel.Type.Name.LastIndexOf("_") + 1) : "param")
      };
      TypeModel typeModel = parameterModel.Type;

      pBArumentModel.ArrayCount = typeModel.GetArrayCount();
      pBArumentModel.Type = ToSupportType(typeModel);
      pBArumentModel.ArrayRank = typeModel.ArrayRank;
      pBArumentModel.IsByRef = typeModel.IsByRef;
      pBArumentModel.Prefix = ToSupportTypePrefix(pBArumentModel.Type);
      return pBArumentModel;
    }

    /// <summary>
    /// Matches on the type model's string form. Both Int64 and UInt64 map to "longlong", and Int32
    /// maps to "long". Classes, interfaces and arrays of either become "dotnetobject", enums become
    /// "long", and any other type gives "", which callers get as an empty type.
    /// </summary>
    private static string ToSupportType(TypeModel typeModel)
    {
      string strType = typeModel.ToString();
      switch (strType)
      {
        case "System.Int16":
          return "int";
        case "System.UInt16":
          return "uint";
        case "System.Int32":
          return "long";
        case "System.UInt32":
          return "ulong";
        case "System.Int64":
          return "longlong";
        case "System.UInt64":
          return "longlong";
        case "System.Byte":
          return "byte";
        case "System.Boolean":
          return "boolean";
        case "System.Char":
          return "char";
        case "System.String":
          return "string";
        case "System.Single":
          return "real";
        case "System.Double":
          return "double";
        case "System.Decimal":
          return "decimal";
        case "System.DateTime":
          return "datetime";
        case "Sybase.PowerBuilder.DataSource.Sharing.AdoConnectionProxy":
          return "OleObject";
        case "Sybase.PowerBuilder.DataSource.Sharing.IAdoConnectionProxy":
          return "OleObject";
        default:
          {
            if (typeModel.IsClass || typeModel.IsInterface || typeModel.IsArray && typeModel.ElementType.IsClass
                                                           || typeModel.IsArray && typeModel.ElementType.IsInterface)
            {
              return "dotnetobject";
            }

            if (typeModel.IsEnum)
            {
              return "long";
            }

            return "";
          }
      }
    }

    /// <summary>
    /// Every string ToSupportType can return has a case here, so its results never reach the
    /// throwing default; any other input throws.
    /// </summary>
    public static string ToSupportTypePrefix(string strType)
    {
      switch (strType)
      {
        case "int":
          return "i_";
        case "uint":
          return "ui_";
        case "long":
          return "l_";
        case "ulong":
          return "ul_";
        case "longlong":
          return "ll_";
        case "byte":
          return "byt_";
        case "boolean":
          return "bln_";
        case "char":
          return "ch_";
        case "string":
          return "s_";
        case "real":
          return "r_";
        case "double":
          return "db_";
        case "decimal":
          return "dec_";
        case "datetime":
          return "dt_";
        case "OleObject":
          return "ado_";
        case "dotnetobject":
          return "nv_";
        // An unsupported type gets no prefix rather than an exception.
        case "":
          return "";
        default:
          throw new Exception("PBTypeConverter Bug");
      }
    }
  }
