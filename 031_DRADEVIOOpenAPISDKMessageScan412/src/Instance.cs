using System;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.MessageScan4_12Library
{
    public class Instance
    {
        public Instance() { }

        public object Create(string name)
        {

            try
            {
                // Without an assembly-qualified name, Type.GetType only searches the calling
                // assembly and mscorlib, so other types yield null.
                Type t = Type.GetType(name);
                if (t == null)
                {
                    return null;
                }
                // Null arguments select the parameterless constructor.
                return t.InvokeMember(null,
                    BindingFlags.CreateInstance, null, null, null);
            }
            catch
            {
                return null;
            }



        }

        public object[] Separate(object obj)
        {
            
            if (obj == null)
            {
                return null;
            }

            // Non-array values return null rather than being wrapped.
            if (obj.GetType().IsArray == false)
            {
                return null;
            }

            // A value-type array such as an enum array is copied element by element, since it
            // cannot be cast to object[].
            object[] objs = obj as object[];
            if (objs == null)
            {
                Array arr = (Array)obj;
                objs = new object[arr.Length];
                int i = 0;
                foreach (object item in arr)
                {
                    objs[i++] = item;
                }
            }
            return objs;

        }
    }
}
