using System.ComponentModel;

namespace QuadeNix.LoggingUtility.Enums;

/// <summary>
/// The enums for logging type.
/// </summary>
public enum LoggingType
{
  /// <summary>
  /// Empty object
  /// </summary>
  [Description("EMPTY")]
  Empty,

  /// <summary>
  /// Debug.
  /// </summary>
  [Description("DEBUG")]
  Debug,

  /// <summary>
  /// Error.
  /// </summary>
  [Description("ERROR")]
  Error,

  /// <summary>
  /// SoftError.
  /// </summary>
  [Description("SOFT ERROR")]
  SoftError,

  /// <summary>
  /// HardError.
  /// </summary>
  [Description("HARD ERROR")]
  HardError,
}
