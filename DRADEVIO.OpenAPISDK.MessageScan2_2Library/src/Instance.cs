using System.Linq;

namespace DRADEVIO.OpenAPISDK.MessageScan2_2Library
{
    /// <summary>  
    /// Instanceクラス  
    /// </summary>  
    public class Instance
    {
        /// <summary>  
        /// Instanceクラスのインスタンス化  
        /// </summary>  
        public Instance() { }

        /// <summary>  
        /// インスタンス生成  
        /// </summary>  
        /// <param name="name">インスタンスの生成先のクラス名</param>  
        /// <returns>生成したインスタンス、生成失敗：null</returns>  
        public object Create(string name)
        {
            try
            {
                // A name without an assembly qualifier is looked up only in this assembly and
                // mscorlib. A null name throws and is caught.
                System.Type t = System.Type.GetType(name);
                if (t == null) { return null; }
                // Calls the public parameterless constructor. A missing constructor or one that
                // throws lands in the catch and gives null.
                return t.InvokeMember(null, System.Reflection.BindingFlags.CreateInstance, null, null, null);
            }
            catch { return null; }
        }

        /// <summary>  
        /// 配列の場合は、指定オブジェクトを配列に分解して返す  
        /// </summary>  
        /// <param name="obj">指定オブジェクト</param>  
        /// <returns>指定オブジェクトを配列に分解したオブジェクト、分解失敗：null</returns>  
        public object[] Separate(object obj)
        {
            if (obj == null) { return null; }
            if (!obj.GetType().IsArray) { return null; }
            // Reference-type arrays convert through covariance. A value-type array such as an
            // enum array is copied element by element into a new object array.
            return obj as object[] ?? ((System.Array)obj).Cast<object>().ToArray();
        }
    }
}
