/*
 * Builds an object from a type name through reflection and turns an array held as a plain object
 * into an object[]; both methods return null rather than throw on unusable input and share no
 * state.
 */
using System;
using System.Linq;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library
{
    public class Instance
    {
        public Instance()
        { }

        public object Create(string name)
        {
            try
            {
                // Without an assembly-qualified name, only the calling assembly and mscorlib are
                // searched.
                Type MyClassType = Type.GetType(name);
                if (MyClassType == null)
                {
                    return null;
                }
                //クラスを作る
                return MyClassType.InvokeMember(null,
                           BindingFlags.CreateInstance,
                           null,
                           null,
                           null);
            }
            catch
            {
                // Any failure, such as a type lacking a public parameterless constructor, also
                // yields null.
                return null;
            }

        }

        public object[] Separate(object obj)
        {
            if (obj == null)
            {
                return null;
            }

            // Collections that are not arrays, such as List, give null.
            if (!obj.GetType().IsArray)
            {
                return null;
            }

            // An array of reference types is returned as is; other arrays, such as int[], are
            // copied element by element.
            return obj as object[] ?? ((Array)obj).Cast<object>().ToArray();
        }
    }
}
