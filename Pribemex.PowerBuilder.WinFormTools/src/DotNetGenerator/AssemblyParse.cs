/*
 * Turns a loaded assembly into a tree of models by reflection. Parse reads the exported types,
 * ParseClasss builds one ClassModel per type, and the member parsers fill in methods, properties
 * and events. ParseType is called for every return, parameter and property type, and calls itself
 * for array elements and generic arguments. Each type therefore becomes a TypeModel of names and
 * flags, with no reflection objects kept. Methods and properties are deduplicated by their
 * IsEquals rules, and the first one seen is kept.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;

namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator
{
    public class AssemblyParse
    {
        public static AssemblyModel Parse(Assembly assembly)
        {
            AssemblyModel assemblyModel = new AssemblyModel();
            // Location is the path the assembly was loaded from; AssemblyModel derives FileName
            // from it.
            string filePath = assembly.Location;
            assemblyModel.FullName = assembly.FullName!;
            assemblyModel.FilePath = filePath;
            try
            {
              
                // GetExportedTypes lists only types visible outside the assembly, including public
                // types nested inside public types.
                var types = assembly.GetExportedTypes();
                assemblyModel.ClassModels=ParseClasss(types);             
            }
            catch (Exception)
            {
                throw;
            }
            return assemblyModel;
        }
        private static List<ClassModel> ParseClasss(Type[] types)
        {
            if(types==null)
            {
                return null!;
            }
            List<ClassModel> classModels = new List<ClassModel>();
            foreach (var type in types)
            {
                if (type.IsNotPublic)
                {
                    continue;
                }
                ClassModel classModel = new ClassModel();
                classModel.Name = type.Name;
                classModel.NamespaceName=type.Namespace!;
                classModel.FullName = type.FullName!;
                classModel.IsInterface = type.IsInterface;
                classModel.IsAbstract = type.IsAbstract;
                classModel.IsSealed = type.IsSealed;
                classModel.IsValueType = type.IsValueType;
                classModel.IsEnum = type.IsEnum;
                ConstructorInfo[] constructors = type.GetConstructors();
                // GetConstructors without flags returns only public instance constructors. A type
                // whose constructors are all private, protected or internal therefore counts as
                // not instantiable, and so does a static class or an interface.
                classModel.IsNotInstance = constructors.Count() == 0;
                if (type.IsGenericType)
                {
                    classModel.IsGenericType = type.IsGenericType;
                    // For a generic type definition, the arguments are its type parameters.
                    // ParseType and GetFullName therefore name an exported "Cache`2" as
                    // "Cache<TKey,TValue>", while FullName keeps the reflection form.
                    var tempModel = ParseType(type);
                    classModel.Name = tempModel.GetFullName();
                }
                else
                {
                    classModel.IsGenericType = type.IsGenericType;
                }
                //继承委托
                classModel.IsDelegate = type.IsSubclassOf(typeof(Delegate));
                // These flags collect public instance and static members, including inherited
                // instance methods; ParseMethods then drops the methods declared in other
                // assemblies.
                var methodInfos = type.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public);
                var propertyInfos = type.GetProperties(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.GetProperty | BindingFlags.SetProperty);
                var eventInfos = type.GetEvents(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public);
                classModel.MethodModels = ParseMethods(methodInfos);
                classModel.PropertyModels = ParsePropertys(propertyInfos);
                classModel.EventModels = ParseEvents(eventInfos);
                classModels.Add(classModel);
            }
            return classModels;
        }
        private static List<MethodModel> ParseMethods(MethodInfo[] methodInfos)
        {
            if (methodInfos == null)
            {
                return null!;
            }
            var methods = new List<MethodModel>();
            foreach (var method in methodInfos)
            {
                // Special names cover compiler-made accessors such as get_X, set_X, add_E and
                // remove_E, as well as operator methods, so properties and events do not appear a
                // second time as methods.
                if (method.IsSpecialName)
                {
                    continue;
                }
                // For example, ToString and GetHashCode inherited from System.Object are dropped,
                // while methods inherited from a base class in the same assembly are kept.
                if (method.DeclaringType!.Assembly != method.ReflectedType!.Assembly)//忽略继承父类方法
                {
                    continue;
                }
                MethodModel methodModel = new MethodModel();
                methodModel.Name = method.Name;
                methodModel.ReturnType = ParseType(method.ReturnType);
                var parameterInfos = method.GetParameters();
                methodModel.ParameterModels = ParseParameters(parameterInfos);
                // Exists runs IsEquals against every method already kept. Of two methods that
                // match by case-insensitive name and display types, the first one wins.
                var exist = methods.Exists(model => model.IsEquals(methodModel));
                if (!exist)
                {
                    methods.Add(methodModel);
                }
            }
            return methods;

        }
        private static List<ParameterModel> ParseParameters(ParameterInfo[] parameters)
        {
            if (parameters == null)
            {
                return null!;
            }
            var parameterModels = new List<ParameterModel>();
            foreach (var item in parameters)
            {
                ParameterModel parameterModel = new ParameterModel();
                parameterModel.Name = item.Name!;
                // ParameterInfo.IsOut is set for out parameters but not for ref ones, and
                // ToMethodBody relies on this to tell "out" from "ref" when Type.IsByRef is set;
                // IsIn is set for in parameters.
                parameterModel.IsByOut = item.IsOut;
                parameterModel.IsByIn = item.IsIn;
                parameterModel.Type = ParseType(item.ParameterType);
                parameterModels.Add(parameterModel);
            }
            return parameterModels;

        }
        private static List<PropertyModel> ParsePropertys(PropertyInfo[] propertyInfos)
        {
            if (propertyInfos == null)
            {
                return null!;
            }
            var propertys = new List<PropertyModel>();
            foreach (var item in propertyInfos)
            {
                if (item.IsSpecialName)
                {
                    continue;
                }
                // Indexers are skipped, since a property with index parameters has no single value
                // to read or write.
                if (item.GetIndexParameters().Length != 0)//是否带参
                {
                    continue;
                }
                PropertyModel propertyModel = new PropertyModel();
                propertyModel.Name = item.Name!;
                propertyModel.Type = ParseType(item.PropertyType);
              
                    
                // Passing true also returns non-public accessors. "int X { get; private set; }" is
                // found with a setter that fails the IsPublic test, which gives IsReader true and
                // IsWrite false.
                var getMedhod = item.GetGetMethod(true);
                var setMethod = item.GetSetMethod(true);
                if (getMedhod != null && getMedhod.IsPublic)
                {
                    propertyModel.IsReader = true;
                }
                if (setMethod != null && setMethod.IsPublic)
                {
                    propertyModel.IsWrite = true;
                }
                // Properties are compared by case-insensitive name only. Of "Value" and "value",
                // or of a hiding property with another type, the first one is kept. Unlike
                // ParseMethods, nothing here filters on the declaring assembly.
                var exist = propertys.Exists(model => model.IsEquals(propertyModel));
                if (!exist)
                {
                    propertys.Add(propertyModel);
                }
            }
            return propertys;
        }
        private static List<EventModel> ParseEvents(EventInfo[] eventinfos)
        {
            if (eventinfos == null)
            {
                return null!;
            }
            var eventModels=new List<EventModel>();
            foreach (var eventInfo in eventinfos)
            {
                EventModel eventModel = new EventModel();
                eventModel.Name = eventInfo.Name;
                // The Name of a constructed generic keeps its arity suffix, so EventHandler<T>
                // gives "EventHandler`1"; no namespace is stored.
                eventModel.Type =eventInfo.EventHandlerType!.Name;
                eventModels.Add (eventModel);
            }
            return eventModels;
        }
        /// <summary>
        /// Builds a TypeModel by peeling wrappers in order. Void returns at once. A by-ref type is
        /// flagged and unwrapped. An array records its rank and recurses into its element. A
        /// generic type recurses into its arguments. Any other type keeps its namespace and name.
        /// </summary>
        public static TypeModel ParseType(Type type)
        {
            if (type == null)
            {
                return null!;
            }
            TypeModel typeModel = new TypeModel();
            if (type == typeof(void))
            {
                typeModel.IsVoid = true;
                return typeModel;
            }


            // The flag stays on the outer model while parsing continues on the element, so "ref
            // int" yields one model with IsByRef set and the Int32 name.
            if (type.IsByRef)
            {
                typeModel.IsByRef = type.IsByRef;
                type = type.GetElementType()!;
            }


            // Jagged arrays nest: int[][] becomes a rank-1 array whose element is another rank-1
            // array of Int32, while int[,] is a single model of rank 2.
            if (type.IsArray)
            {
                typeModel.IsArray = type.IsArray;
                typeModel.ArrayRank=type.GetArrayRank();
                typeModel.ElementType = ParseType(type.GetElementType()!);
                return typeModel;
            }

            // These flags can overlap. An enum is both IsValueType and IsEnum, and a Nullable<int>
            // is both IsValueType and IsGenericType, which TypeModel.ToString depends on.
            if (type.IsValueType)
            {
                typeModel.IsValueType = true;
            }
            if (type.IsClass)
            {
                typeModel.IsClass = true;
            }
            if (type.IsInterface)
            {
                typeModel.IsInterface = true;
            }
            if(type.IsEnum)
            {
                typeModel.IsEnum = true;
            }
            if (type.IsGenericType)
            {
                typeModel.IsGenericType = true;
                // The definition supplies the open type's name and namespace, so
                // Dictionary<string,int> gets Namespace "System.Collections.Generic" and the
                // arguments String and Int32.
                var genericType = type.GetGenericTypeDefinition();
                var argumentsType = type.GetGenericArguments();
                // This removes the arity suffix from the name, so "Dictionary`2" becomes
                // "Dictionary". A nested type of a generic class, such as KeyCollection, has none.
                var typeName = genericType.Name;
                typeName = typeName.Split('`')[0];               
                typeModel.Name = typeName;
                typeModel.Namespace = genericType.Namespace!;
                typeModel.GenericArguments = new List<TypeModel>();
                foreach (var item in argumentsType)
                {
                    typeModel.GenericArguments.Add(ParseType(item));
                }
                return typeModel;
            }
            // Name is the short name only; a nested type's name does not include its enclosing
            // type.
            typeModel.Namespace = type.Namespace!;
            typeModel.Name = type.Name!;
            return typeModel;
        }
    }
}
