/*
 * Serializable description of a type built by AssemblyParse.ParseType. Arrays and generics nest
 * further TypeModel objects through ElementType and GenericArguments, and the helper methods walk
 * that nesting to give the name and array shape that TypeCheck tests.
 */
using System;
using System.Collections.Generic;

namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator
{
    [Serializable]
    public class TypeModel
    {
        public string? Name { get; set; }
        public bool IsByRef { get; set; }
        public bool IsArray { get; set; }
        public bool IsVoid { get; set; }
        public bool IsGenericType { get; set; }
        public bool IsValueType { get; set; }
        public bool IsClass { get; set; }
        public bool IsInterface { get; set; }
        public bool IsEnum { get; set; }
        public int ArrayRank { get; set; }      
        public TypeModel? ElementType { get; set; }
        public List<TypeModel>? GenericArguments { get; set; }
        public string Namespace { get; set; } = null!;
       
        /// <summary>
        /// Arrays report their innermost element, so int[][] gives "System.Int32". A generic value
        /// type reports its first argument, so Nullable&lt;int&gt; also gives "System.Int32". Other
        /// generics give the name without arguments, for example "System.Collections.Generic.List".
        /// </summary>
        public override string ToString()
        {
            if (IsArray)
            {
             
                return ElementType!.ToString();                
            }
            if (IsGenericType && IsValueType)
            {
                return GenericArguments![0].Namespace + "." + GenericArguments[0].Name;
            }
            return Namespace + "." + Name;
        }
        public bool IsNullable()
        {
            if (IsArray)
            {
                return ElementType!.IsNullable();
            }
            if (IsGenericType)
            {
                // Only the name is tested; ParseType has already stripped the arity suffix from
                // it, and the namespace is not checked.
                if (Name == "Nullable")
                {
                    return true;
                }
                return false;
            }
            return false;
        }
        public bool IsByteTow()
        {
            // Any level with rank above 1 rules the type out. After that, exactly two array levels
            // over Byte are needed: byte[][] yields true, while byte[] and byte[][][] yield false.
            if(GetArrayRankCount()>0)
            {
                return false;
            }
            var typeString = ToString();
            if(GetArrayCount()==2&& typeString=="System.Byte")
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Counts the nested array levels whose rank is above 1: int[,] gives 1 and int[][] gives
        /// 0.
        /// </summary>
        public int GetArrayRankCount()
        {
            if(IsArray)
            {
                int count = 0;
                if(ArrayRank>1)
                {
                    count++;
                }
                count+=(ElementType!.GetArrayRankCount());
                return count;
            }
            return 0;
        }
        /// <summary>
        /// Counts array nesting depth regardless of rank: int gives 0, int[] and int[,] give 1, and
        /// int[][] gives 2.
        /// </summary>
        public int GetArrayCount()
        {
            int count = 0;
            if (IsArray)
            {               
                count++;
                return count+ ElementType!.GetArrayCount();
            }
            return count;
        }
    }
}
