/*
 * Shared enums and small value types: file-open result codes, command fields with maximal "empty"
 * values, language identifiers, and a byte overlay on a 32-bit integer.
 */
using System;
using System.Runtime.InteropServices;

namespace WindowsFormsApplication1
{
  public enum OpenFileError
  {
     NO_ERROR = 0,
     ERROR_NO_EXIST = 1,
     ERROR_NO_COMPATIBLE_FILE = 2,
     ERROR_VERSION = 3,
  };

  public struct ParameterStruct
  {
    public String name;
    public Int32 value;
  };

  public enum Scheduler_Output_File_Type
  {
    UNKNOWN = 0, TM3 = 1, TM2 = 2
  };

  public enum TypesOfCmdSources
  {
    /// <summary>
    /// 255 is the largest byte value, so it fits the byte command fields of CommandStruct.
    /// </summary>
    EMPTY_VALUE_BYTE = 255,
  };
  public enum TypesOfCmdCode
  {
    EMPTY_VALUE_BYTE = 255,
  };
  public enum TypesOfCmdOption : int
  {
    EMPTY_VALUE_BYTE = 255,
  };

  public enum TypesOfCmdValue : int
  {
    /// <summary>
    /// 65535 is the largest ushort value, matching CommandStruct.value.
    /// </summary>
    EMPTY_VALUE_USHORT = 65535,
  };

  public enum TypesOfGenericData
  {
    EMPTY_VALUE_BYTE = 255,
  };

  public enum CultureInfoRef
  {
    ENGLISH = 9,
    FRENCH = 12,
    DEUTCH = 7,
    ITALIAN = 16,
    SPANISH = 10,
  };

  public enum CultureInfoRefPlus
  {
    ENGLISH = 1033,
    FRENCH = 1036,
    DEUTCH = 1031,
    ITALIAN = 1040,
    SPANISH = 3082,
  };

  public enum UILanguages
  {
    DEFAULT = 0,
    ENGLISH = 1,
    FRENCH = 2,
    GERMAN = 3,
    ITALIAN = 4,
    SPANISH = 5
  };

  /// <summary>
  /// All five fields share the same four bytes, so writing Value exposes its bytes; on
  /// little-endian hardware Value 0x12345678 gives LLSB 0x78 and HMSB 0x12.
  /// </summary>
  [StructLayout(LayoutKind.Explicit)]
  public struct TypeIntToWord
  {
    //32 bits
    [FieldOffset(0)]
    public UInt32 Value;
    //8 bits LSB
    [FieldOffset(0)]
    public byte LLSB;
    //8 bits
    [FieldOffset(1)]
    public byte HLSB;
    //8 bits
    [FieldOffset(2)]
    public byte LMSB;
    //8 bits MSB
    [FieldOffset(3)]
    public byte HMSB;
  };

  public enum ScrollSens
  {
    UP = 0, DOWN = 1
  };

  public struct OldCommandStruct
  {
    public WindowsFormsApplication1.TypesOfCmdCode code;
    public ushort value;
    public byte option;
  };

  [Serializable]
  public struct CommandStruct
  {
    /// <summary>
    /// Here code is a plain byte rather than the TypesOfCmdCode enum used in OldCommandStruct.
    /// </summary>
    public byte code;
    public ushort value;
    public byte option;
  };
}
