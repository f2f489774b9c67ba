/*
 * Keeps the toolbar's row, left offset, visibility and enabled state as per-user settings, reached
 * through one shared Default instance.
 */
using System.Configuration;

namespace ActiveMILAddIn90.Properties
{
  /// <summary>
  /// User settings of the add-in: the place and state of the ActiveMIL toolbar.
  /// </summary>
  internal sealed class Settings : ApplicationSettingsBase
  {
    /// <summary>
    /// Synchronized wraps the instance, so reads and writes through Default are thread-safe.
    /// </summary>
    private static Settings defaultInstance = (Settings)Synchronized(new Settings());

    public static Settings Default
    {
      get { return defaultInstance; }
    }

    [UserScopedSetting]
    [DefaultSettingValue("0")]
    public int RowIndex
    {
      // The indexer returns object, and this cast unboxes it, so the stored value must be an int.
      get { return (int)this["RowIndex"]; }
      set { this["RowIndex"] = value; }
    }

    [UserScopedSetting]
    [DefaultSettingValue("0")]
    public int Left
    {
      get { return (int)this["Left"]; }
      set { this["Left"] = value; }
    }

    [UserScopedSetting]
    [DefaultSettingValue("True")]
    public bool Visible
    {
      get { return (bool)this["Visible"]; }
      set { this["Visible"] = value; }
    }

    [UserScopedSetting]
    [DefaultSettingValue("True")]
    public bool Enabled
    {
      get { return (bool)this["Enabled"]; }
      set { this["Enabled"] = value; }
    }

    /// <summary>
    /// This flag defaults to False, so the zero defaults of RowIndex and Left are applied only
    /// after a position has really been saved.
    /// </summary>
    [UserScopedSetting]
    [DefaultSettingValue("False")]
    public bool PositionWasSaved
    {
      get { return (bool)this["PositionWasSaved"]; }
      set { this["PositionWasSaved"] = value; }
    }
  }
}
