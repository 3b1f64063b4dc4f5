/*
 * Decides whether a parsed type can be used as a parameter or as a return type; true means the
 * type is rejected. Both public checks follow the same order: void is settled first, then two
 * named proxy types are accepted, then IsClassType applies the general rules. The two checks
 * differ only in that void is a valid return but an invalid parameter. The listMessage argument is
 * passed down, but no message is added in this class.
 */
using System.Collections.Generic;
namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator
{
    public class TypeCheck
    {
        public static bool IsErrorParameter(TypeModel typeModel,ref List<string> listMessage)
        {
            var isVoid = typeModel.IsVoid;
            if (isVoid)
            {
                return true;
            }
            var isSupport = IsSupportType(typeModel, listMessage);
            if(isSupport)
            {
                return false;
            }
            var isClassType = IsClassType(typeModel, listMessage);
            if (isClassType)
            {
                return false;
            }
            return true;
        }
        public static bool IsErrorReturn(TypeModel typeModel, ref List<string> listMessage)
        {
            var isVoid = typeModel.IsVoid;
            if (isVoid)
            {
                
                return false;
            }
            var isSupport = IsSupportType(typeModel, listMessage);
            if (isSupport)
            {
                return false;
            }
            var isClassType = IsClassType(typeModel, listMessage);
            if (isClassType)
            {
             
                return false;
            }
            return true;
        }
        private static bool IsSupportType(TypeModel typeModel, List<string> listMessage)
        {
            bool result = false;
            // The match is on the exact full name; arrays or generic forms of these types are not
            // accepted here.
            var strValue = typeModel.Namespace + "." + typeModel.Name;
            if (!typeModel.IsArray && !typeModel.IsGenericType)
            {
                if (strValue == "Sybase.PowerBuilder.DataSource.Sharing.AdoConnectionProxy" ||
                  strValue == "Sybase.PowerBuilder.DataSource.Sharing.IAdoConnectionProxy")
                {
                    result = true;
                }
            }
            return result;
        }
        private static bool IsClassType(TypeModel typeModel, List<string> listMessage)
        {
            // The two-level jagged byte array, byte[][], is accepted before the array rules below,
            // which would reject its nesting.
            var isByteTow=typeModel.IsByteTow();
            if (isByteTow)
            {
                return true;
            }
            if (typeModel.IsArray)
            {
                // Apart from byte[][], only single-level arrays of rank 1 or 2 pass, and checking
                // then continues on their element type.
                if(typeModel.ArrayRank>2)
                {
                    return false;
                }
                if(typeModel.GetArrayCount()>1)
                {
                    
                    return false;
                }
                // From here the element is checked without the class and interface branch. So
                // string[] passes through the name list, but object[] or any other class array is
                // rejected.
                typeModel=typeModel.ElementType;
            }
            else
            {
                // A non-array class or interface passes at once, including generic classes such as
                // List<int>. The generic branch below therefore only sees generic value types and
                // arrays of generic types.
                if(typeModel.IsClass)
                {
                    return true;
                }
                if(typeModel.IsInterface)
                {
                    return true;
                }
            }
            // Enums pass, whether they stand alone or are array elements.
            if(typeModel.IsEnum){
                    return true;
            }
            else if (typeModel.IsGenericType)
            {
                // Nullable types fall through to the name list, where ToString yields the
                // underlying type: Nullable<int> passes as "System.Int32", and Nullable<Guid>
                // fails as "System.Guid". Any other generic, such as KeyValuePair<int,string>, is
                // rejected.
                if (typeModel.IsNullable())
                {

                }
                else
                {
                    return false;
                }
            }
            // Only these value types and String pass; others, such as Guid, SByte or IntPtr, reach
            // the default and are rejected.
            var typeName = typeModel.ToString();
            switch (typeName)
            {
                case "System.Int16":
                    return true;
                case "System.UInt16":
                    return true;
                case "System.Int32":
                    return true;
                case "System.UInt32":
                    return true;
                case "System.Int64":
                    return true;
                case "System.UInt64":
                    return true;
                case "System.Byte":
                    return true;
                case "System.Boolean":
                    return true;
                case "System.Char":
                    return true;
                case "System.Single":
                    return true;
                case "System.Double":
                    return true;
                case "System.Decimal":
                    return true;
                case "System.DateTime":
                    return true;
                case "System.String":
                    return true;
                default:
                    return false;
            }
        }
    }
}
