using System;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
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
                // searched, so other types come back null.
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

            // A value-type array such as int[] makes this cast throw.
            return (object[])obj;
        }
    }
}
