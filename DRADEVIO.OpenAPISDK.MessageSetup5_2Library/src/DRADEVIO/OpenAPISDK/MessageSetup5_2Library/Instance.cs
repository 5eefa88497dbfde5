using System;
using System.Linq;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library
{
    /// <summary>
    /// インスタンスを作成します。
    /// </summary>
    public class Instance
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Instance()
        {
        }

        /// <summary>
        /// 実データ構造体を取得する。
        /// </summary>
        /// <param name="name">名前</param>
        /// <returns>実データ</returns>
        public object Create(string name)
        {
            try
            {
                // Type.GetType without an assembly-qualified name only searches the calling
                // assembly and mscorlib, so other types need a full name.
                Type type = System.Type.GetType(name);

                if (type == null)
                {
                    return null;
                }

                // The type needs a public parameterless constructor; any failure, including a
                // missing constructor, returns null instead of throwing.
                return type.InvokeMember(string.Empty, System.Reflection.BindingFlags.CreateInstance, null, null, null);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// データを分離する。
        /// </summary>
        /// <param name="obj">分離する対象データ</param>
        /// <returns>分割された結果データ</returns>
        public object[] Separate(object obj)
        {
            if (obj == null)
            {
                return null;
            }

            // Only arrays of reference types cast to object[]; a value-type array such as int[]
            // throws InvalidCastException here.
            if (obj.GetType().IsArray == false)
            {
                return null;
            }

            // An array of reference types is returned as is; other arrays, such as int[], are
            // copied element by element.
            return obj as object[] ?? ((Array)obj).Cast<object>().ToArray();
        }
    }
}
