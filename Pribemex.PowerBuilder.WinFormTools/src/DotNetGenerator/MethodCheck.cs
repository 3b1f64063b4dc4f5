/*
 * Checks a method's return type and parameter types against the TypeCheck rules, adds messages for
 * rejected types, and returns true if any type is rejected.
 */
using System.Collections.Generic;
namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator
{
    internal class MethodCheck
    {
        public static bool IsError(MethodModel method,ref List<string> listMessage)
        {
            bool isError = false;
            listMessage.Clear();
            bool isReturnTypeError = TypeCheck.IsErrorReturn(method.ReturnType, ref listMessage);
            if (isReturnTypeError)
            {
                isError = true;
                listMessage.Add(string.Format(DotNetGeneratorLang.ReturnTypeErrorMessage, DotNetDisplayExpansion.GetFullName(method.ReturnType)));
            }
            // Messages for rejected parameter types are keyed by display name. A method with two
            // Guid parameters gets one message, although both parameters set isError.
            HashSet<string> existNames = new HashSet<string>();
            foreach (var parameterModel in method.ParameterModels)
            {
                if (TypeCheck.IsErrorParameter(parameterModel.Type, ref listMessage))
                {
                    isError = true;
                    if (existNames.Add(DotNetDisplayExpansion.GetFullName(parameterModel.Type)))
                    {
                        listMessage.Add(string.Format(DotNetGeneratorLang.ParameterMessageBox, DotNetDisplayExpansion.GetFullName(parameterModel.Type)));
                    }
                }
            }
            return isError;
        }
    }
}
