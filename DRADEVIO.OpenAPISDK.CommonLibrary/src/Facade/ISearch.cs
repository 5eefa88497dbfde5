/*
 * Adds nothing beyond restating IDisposable.Dispose as its only member.
 */
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public interface ISearch : IDisposable
    {
        void Dispose();
    }
}
