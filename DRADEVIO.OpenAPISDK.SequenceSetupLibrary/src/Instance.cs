/*
 * Creates an object from a type name by reflection and turns any array into an object[], returning
 * null when the input can't be used.
 */
using System;
using System.Linq;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
    internal class Instance
    {
        // Constructor
        public Instance()
        {
        }
        public object Create(string name)
        {
            try
            {
                Type ot = Type.GetType(name);
                if (ot == null)
                {
                    return null;
                }
                // Calls the parameterless constructor; any failure, such as no such constructor,
                // ends in the catch and yields null.
                object obj = ot.InvokeMember(
                    null, BindingFlags.CreateInstance, null, null, null);
                return obj;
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
            if (!obj.GetType().IsArray)
            {
                return null;
            }
            // Reference-type arrays cast directly, while value-type arrays such as int[] get each
            // element boxed into a new array.
            return obj as object[] ?? ((Array)obj).Cast<object>().ToArray();
        }
    }
}
