/*
 * Kinds each subclass writes into m_Type; GeneralReturnControl is 0, and String through
 * DynamicMultipleSelection run 1 to 11.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input {
  public enum InputControlType {
    GeneralReturnControl = 0,
    String = 1,
    Numeric,
    Toggle,
    DateAndTime,
    Text,
    StaticSelection,
    StaticMultipleSelection,
    DynamicSelection,
    StringSelection,
    SearchString,
    DynamicMultipleSelection
  }
}
