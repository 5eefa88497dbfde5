/*
 * Declares Start and Stop, plus a Dispose that it also inherits from IDisposable.
 */
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
  public interface IAdvertiseByeBye: IDisposable
  {
    void Start();

    void Stop();

    void Dispose();
  }
}
