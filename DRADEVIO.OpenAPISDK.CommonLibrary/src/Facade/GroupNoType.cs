/*
 * Print group numbers where each GroupN equals N, from Group1 = 1 to Group5 = 5.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// グループ指定（印刷）属性
    /// </summary>
    public enum GroupNoType
    {
        Group1 = 1,

        Group2 = 2,

        Group3 = 3,

        Group4 = 4,

        Group5 = 5
    }
}
