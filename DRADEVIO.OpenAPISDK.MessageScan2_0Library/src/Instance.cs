using System;
using System.Linq;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.MessageScan2_0Library
{
    /// <summary>
    /// This Class contains all the functions used for instance creation and for retrieving data from an instance.
    /// </summary>
    public class Instance
    {
        /// <summary>
        /// This is a Default Constructor
        /// </summary>
        public Instance()
        {
        }

        /// <summary>
        /// This method is used for creating an Instance of the given Type.
        /// </summary>
        /// <param name="name">Name of the Type</param>
        /// <returns>An instance of the Given Type</returns>
        /// <example>
        /// <code>
        /// Instance Instance = new Instance();
        /// object obj = Instance.Create("DRADEVIO.OpenAPISDK.MessageScan2_0Library.Test");
        /// </code>
        /// </example>
        public Object Create(String name)
        {
            Type type;
            try
            {
                // Without an assembly-qualified name, only the calling assembly and mscorlib are
                // searched, so types from other assemblies yield null here.
                type = Type.GetType(name);
                if (type == null)
                    return null;
                // This needs a parameterless constructor; if there is none, or the constructor
                // throws, the exception is caught below and null is returned.
                return type.InvokeMember(
                    null,                  // No member name needed since it's a default constructor
                    BindingFlags.CreateInstance,
                    null,                  // No binder
                    null,                  // No target object (for static members)
                    null);                 // No arguments for the default constructor
            }
            catch
            {
                // Every failure, including a null name, ends as null, so callers cannot tell an
                // unknown type from a failed construction.
                return null;
            }
        }

        /// <summary>
        /// This method Separates any Object into multiple Objects.
        /// </summary>
        /// <param name="obj">object of any type</param>
        /// <returns>array of objects. Each element of the array contains one object of the input object.</returns>
        /// <example>
        /// <code>
        /// Instance Instance = new Instance();
        /// object[] obj = Instance.Separate(MessageScanMessage.SubElements[CheckTag.SCAN_MESSAGE_SCANENT]);
        /// </code>
        /// </example>
        public object[] Separate(Object obj)
        {
            if (obj == null)
                return null;
            if (!obj.GetType().IsArray)
                return null;
            // An array of reference types is returned as is, so changes to its elements are seen
            // by the caller's object. Other arrays, such as int[], are copied element by element.
            return obj as Object[] ?? ((Array)obj).Cast<Object>().ToArray();
        }

    }
}
