/*
 * Decides whether a parsed class is rejected and puts exactly one reason into listMessage. The
 * checks run in a fixed order, and the first match returns true. The result is false only for a
 * class that is not an interface, abstract, a value type, generic or a delegate, and that has a
 * public constructor.
 */
using System.Collections.Generic;
namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator
{
    internal class ClassCheck
    {
        public static bool IsError(ClassModel type, ref List<string> listMessage)
        {
            listMessage.Clear();
            // Interfaces are also abstract, so this test must come before the abstract test to
            // produce its own message.
            if(type.IsInterface)
            {
                listMessage.Add(DotNetGeneratorLang.InterfaceErrorMessage);
                return true;
            }
            if (type.IsAbstract)
            {
                // Static classes are compiled as abstract and sealed, so the sealed flag is what
                // tells a static class apart from an ordinary abstract one.
                if (!type.IsSealed)
                {
                    listMessage.Add(DotNetGeneratorLang.AbstractErrorMessage);
                    return true;
                   
                }
                else
                {
                    listMessage.Add(DotNetGeneratorLang.StaticErrorMessage);
                    return true;
                }
            }
            if(type.IsValueType)
            {
                // Enums are value types too, so they are separated from structs here.
                if(type.IsEnum)
                {
                    listMessage.Add(DotNetGeneratorLang.EnumErrorMessage);
                }
                else
                {
                    listMessage.Add(DotNetGeneratorLang.StructErrorMessage);
                }
                
                return true;
                
            }
            if(type.IsGenericType)
            {
                listMessage.Add(DotNetGeneratorLang.GenericErrorMessage);
                return true;
                
            }
            if(type.IsDelegate)
            {
                listMessage.Add(DotNetGeneratorLang.DelegateErrorMessage);
                return true;
                
            }
            if(type.IsNotInstance)
            {
                listMessage.Add(DotNetGeneratorLang.NotInstantErrorMessage);
                return true;
            }
            return false;
        }
    }
}
