using System.Linq;

namespace DRADEVIO.OpenAPISDK.MessageScan4_10Library
{
    public class Instance
    {
        public Instance()
        {

        }

        //
        //  Create instance
        //
        public object Create(string name)
        {
            try
            {
                //
                //  Get type
                //  Create instance
                //  
                System.Type type = System.Type.GetType(name);
                if (type == null)
                {
                    return null;
                }

                // Only a public parameterless constructor is called; any exception from lookup or
                // construction is caught below and turned into null.
                return type.InvokeMember(null, System.Reflection.BindingFlags.CreateInstance, null, null, null);
            }
            catch
            {
                return null;
            }
        }

        //
        //  Separate the each instances
        //
        public object[] Separate(object obj)
        {
            //
            //  Check the obj
            //  Cast to original object
            //  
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
            return obj as object[] ?? ((System.Array)obj).Cast<object>().ToArray();
        }
    }
}
