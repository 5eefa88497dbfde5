using System;
using System.Linq;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.MessageScan4_9Library
{
    using System;

    /// <summary>
    /// class for Instance
    /// </summary>
    public class Instance
    {
        /// <summary>
        /// Constructor of Instance.
        /// </summary>
        public Instance()
        {
        }

        /// <summary>
        /// Create a new instance which uses specified name
        /// </summary>
        public object Create(string name)
        {
            try
            {
                // Without an assembly-qualified name, only the calling assembly and mscorlib are
                // searched. An unknown name gives null here rather than throwing.
                Type t = Type.GetType(name);
                if (t == null)
                {
                    return null;
                }
                // Passing no arguments selects the parameterless constructor.
                return t.InvokeMember(
                    null,
                    BindingFlags.CreateInstance,
                    null,
                    null,
                    null);
            }
            catch
            {
                // Any failure, including one thrown by the constructor, yields null.
                return null;
            }
        }

        /// <summary>
        /// Separate an object into array.
        /// </summary>
        public object[] Separate(object obj)
        {
            if (obj == null) { return null; }
            if (!obj.GetType().IsArray) { return null; }
            // Arrays of reference types convert through covariance; a value-type array such as
            // an enum array is copied element by element.
            return obj as object[] ?? ((Array)obj).Cast<object>().ToArray();
        }
    }
}
