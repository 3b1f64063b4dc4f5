/*
 * Extension methods that render models as C#-like text with short type names and no namespaces.
 * The same strings serve as comparison keys in MethodModel.IsEquals and in MethodCheck.
 */
using System;

namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator
{
    public static class DotNetDisplayExpansion
    {
        /// <summary>
        /// For example, a method TryGet(string key, out int value) that returns bool becomes
        /// "Boolean TryGet(String key,out Int32 value)". A by-ref parameter not marked out,
        /// including an in parameter, gets "ref". With no parameters, trimming leaves "(", so the
        /// result ends in "()".
        /// </summary>
        public static string ToMethodBody(this MethodModel methodModel)
        {
            string returnType = methodModel.ReturnType.GetFullName();
            string methodName = methodModel.Name;
            string parameterBody = "(";
            foreach (var parameterModel in methodModel.ParameterModels)
            {
                string argumentType = parameterModel.Type.GetFullName();
                if (parameterModel.Type.IsByRef)
                {
                    if (parameterModel.IsByOut)
                    {
                        argumentType = "out " + argumentType;
                    }
                    else
                    {
                        argumentType = "ref " + argumentType;
                    }
                }
                parameterBody += argumentType + " " + parameterModel.Name + ",";
            }
            parameterBody = parameterBody.TrimEnd(',');
            parameterBody += ")";
            return returnType + " " + methodName + parameterBody;
        }
        public static string GetFullName(this TypeModel typeModel)
        {
            if (typeModel.IsVoid)
            {
                return "void";
            }
            else if (typeModel.IsArray)
            {
                // Rank n adds n-1 commas, so rank 2 gives "[,]". Nested arrays recurse on the
                // element, so int[][] reads "Int32[][]".
                string arrayStr = "[";
                for (int i = 0; i < typeModel.ArrayRank - 1; i++)
                {
                    arrayStr += ",";
                }
                arrayStr += "]";
                return typeModel.ElementType.GetFullName() + arrayStr;
            }
            else if (typeModel.IsGenericType)
            {
                // Arguments are joined with commas and no spaces, for example
                // "Dictionary<String,Int32>"; ParseType has already removed the arity suffix from
                // the name.
                string str = "";
                foreach (var item in typeModel.GenericArguments)
                {
                    str += item.GetFullName();
                    str += ",";
                }
                str = str.TrimEnd(',');
                return typeModel.Name + "<" + str + ">";
            }
            else
            {
                return typeModel.GetCSharpTypeName();
            }
        }
        private static string GetCSharpTypeName(this TypeModel type)
        {
            return type.Name;
        }
    }
}
