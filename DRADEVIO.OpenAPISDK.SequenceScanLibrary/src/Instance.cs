/*
 * Creates an object from a type name by reflection, and views an object as an object array; where
 * its checks fail it returns null instead of throwing.
 */
using System;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary
{
    /// <summary>
    /// インスタンスを生成する
    /// </summary>
    internal class Instance
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Instance()
        {
        }

        /// <summary>
        /// 上位から指定された型名でインスタンスを生成し、インスタンスを生成できなかった場合はnullを返却し、
        /// インスタンスを生成できた場合はobject型のインスタンスを返却する
        /// </summary>
        /// <param name="name">型名</param>
        /// <returns>object</returns>
        public object Create(string name)
        {
            try
            {
                // Type.GetType resolves a name that is not assembly-qualified only in the calling
                // assembly and the core library; other types need an assembly-qualified name.
                Type t = Type.GetType(name);
                if (t == null)
                {
                    return null;
                }
                // Runs the public parameterless constructor; an exception from lookup or
                // construction is caught and turned into null.
                return t.InvokeMember(null, BindingFlags.CreateInstance, null, null, null);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 上位から指定されたobject型を配列以外の場合はnullを返却し、
        /// 配列の場合はobject型配列を返却する
        /// </summary>
        /// <param name="obj">配列でキャストするインスタンス</param>
        /// <returns>object[]</returns>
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
            return (object[])obj;
        }
    }
}
