using System;
using System.Linq;
using System.Xml;

using DRADEVIO.OpenAPISDK.Common;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.MessageScan2_1Library
{
    public class Instance
    {
        /// <summary>
        /// Since MessageScan2.1 has no unique class, newly prepared.
        /// </summary>
        ///<param name="name">1: Name of class name</param>
        ///<returns>Generated instance</returns>
        public Object Create(String name)
        {
            try
            {
                // An unqualified name is resolved only in the calling assembly and mscorlib,
                // otherwise null is returned.
                Type type = Type.GetType(name);
                if (type == null)
                {
                    return null;
                }

                // Runs the public parameterless constructor; a type without one throws, and the
                // catch turns that into null.
                return type.InvokeMember(null, BindingFlags.CreateInstance, null, null, null);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Since MessageScan2.1 has no unique class, newly prepared.
        /// </summary>
        ///<param name="obj">1: Object obtained from Xml</param>
        ///<returns>Object array obtained from the object obtained from Xml</returns>
        public object[] Separate(Object obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (!obj.GetType().IsArray)
            {
                return null;
            }

            // An array of reference types is returned as is; other arrays, such as int[], are
            // copied element by element.
            return obj as Object[] ?? ((Array)obj).Cast<Object>().ToArray();
        }
    }
}
