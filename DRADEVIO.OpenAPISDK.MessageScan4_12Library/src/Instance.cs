/*
 * Creates objects from a type name through reflection and turns any array into an object array.
 * Both methods return null rather than a result when the input can't be used.
 */
using System;
using System.Linq;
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
                // An unqualified name resolves only in this assembly and the core library; GetType
                // returns null when nothing matches.
                Type t = Type.GetType(name);
                if (t == null)
                {
                    return null;
                }
                // CreateInstance with no arguments calls the parameterless constructor.
                return t.InvokeMember(null,
                    BindingFlags.CreateInstance, null, null, null);
            }
            catch
            {
                // Any failure, such as an abstract type or a missing parameterless constructor,
                // gives null.
                return null;
            }



        }

        public object[] Separate(object obj)
        {
            
            if (obj == null)
            {
                return null;
            }

            // Non-array collections such as a List also give null.
            if (obj.GetType().IsArray == false)
            {
                return null;
            }

            // A value-type array such as an enum array is copied element by element, since it
            // cannot be cast to object[].
            return obj as object[] ?? ((Array)obj).Cast<object>().ToArray();

        }
    }
}
