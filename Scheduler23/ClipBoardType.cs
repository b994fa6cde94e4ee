using System;

namespace WindowsFormsApplication1
{
  /// <summary>
  /// What the clipboard holds for cut / copy / paste; the name of each value is the clipboard
  /// format under which the serialized object is stored.
  /// </summary>
  public enum ClipBoardType
  {
    EVENT = 0, TYPICALDAY = 1
  };
}
