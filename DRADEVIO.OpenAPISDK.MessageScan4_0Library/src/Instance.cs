/*
 * Builds an object from a type name through reflection, and flattens any array into an object
 * array; Create and Separate are independent and share no state.
 */
using System;
using System.Linq;

namespace DRADEVIO.OpenAPISDK.MessageScan4_0Library
{
    /// <summary>動的生成・分割を行うクラス</summary>
    public class Instance
    {
        /// <summary>コンストラクタ</summary>
        public Instance()
        {
        }

        /// <summary>動的生成を行うメソッド</summary>
        /// <param name="name">classorstructの完全修飾名</param>
        /// <returns>classorstructのオブジェクトinternalの場合はnullで返す</returns>
        public Object Create(string name)
        {
            Object obj = null;
            try
            {
                // Without an assembly-qualified name, only the calling assembly and mscorlib are
                // searched.
                Type type = Type.GetType(name);
                if (type == null)
                {
                    return null;
                }
                // Calls the public parameterless constructor; a missing one throws and ends up as
                // null below.
                obj = type.InvokeMember(null, System.Reflection.BindingFlags.CreateInstance, null, null, null);
            }
            catch
            {
                obj = null;
            }

            return obj;
        }

        /// <summary>分割を行うメソッド</summary>
        /// <param name="obj">配列タイプのオブジェクト</param>
        /// <returns>objが配列タイプではない場合はnull</returns>
        public Object[] Separate(Object obj)
        {
            if (obj == null)
            {
                return null;
            }

            Type type = obj.GetType();
            if (!type.IsArray)
            {
                return null;
            }

            // A string[] passes the as-cast unchanged; an int[] or an int[2,2] is copied into
            // boxed elements, the latter as four values.
            return obj as Object[] ?? ((Array)obj).Cast<Object>().ToArray();
        }
    }
}
