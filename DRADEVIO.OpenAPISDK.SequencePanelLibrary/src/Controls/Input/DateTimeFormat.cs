/*
 * Four date and time layouts numbered from 1, so DateTime_TimeZone is 4.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input {
  public enum DateTimeFormat {
    DateTime          = 1,
    Date,
    Time,
    DateTime_TimeZone
  }
}
