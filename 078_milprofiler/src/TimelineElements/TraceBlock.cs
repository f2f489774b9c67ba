using System.Windows;
using System.Windows.Controls;

namespace milprofiler.TimelineElements
{
  /// <summary>
  /// Rendering style of the timeline block
  /// Configurations for different types of timeline elements
  /// </summary>
  public enum TraceBlockStyles
  {
    /// <summary>
    /// The block styles are listed in the order they are declared, so their underlying integer
    /// values follow that order. Inserting a member shifts every later value.
    /// </summary>
    Default,
    StandardInstant,
    ErrorInstant,
    UserInstant,
    ThreadNameInstant,
    RemainingObjectInstant,
    Standard,
    Combined,
    CombinedInstant,
    Popup,
    LoadDll,
    Hook,
    NotLoaded,
    UserElement,
    ThreadNameElement,
    DisplayUpdate,
    OSContextSwitch,
    iMILOperation,
    iMILEventPublished,
    iMILEventReceived,
    iMILRegionUpdate,
    iMILSequenceNavigation,
    iMILManagedAction,
    iMILMFunctionCall,
    iMILCustom1,
    iMILCustom2,
    iMILCustom3,
    IMILUnknown,
    DAStep,
    DALoop,
    DAFlowchart,
    DAPublishing,
    DAOpViewUpdate,
    DADrawAnnotation,
    DAOperatorViewInteract,
    DAFilmStrip,
    DAGeneral,
    DAGeneralInstant,
    DAUnknown,
    ObjectMilFunction,
    Unknown
  }

  /// <summary>
  /// Additional style modifiers that can be applied on top of the usual render depending
  /// on the condition of the timeline block
  /// </summary>
  public enum TraceBlockModifiers
  {
    /// <summary>
    /// These are plain enumeration values rather than bit flags, so a block's combination of
    /// modifiers is carried by the named values themselves, such as BothMissing.
    /// </summary>
    LeftMissing,
    RightMissing,
    BothMissing,
    Selected,
    Highlighted,
    Hidden,
    NotHidden,
    StartUnknown,
    EndUnknown,
    StartKnown,
    EndKnown,
    None
  }

  /// <summary>
  /// Determines the shape of the block. Basic rectangular block
  /// or an instant block
  /// </summary>
  public enum TraceBlockType
  {
    /// <summary>
    /// Chooses between drawing a rectangular block and an instant block.
    /// </summary>
    Rectangle,
    Instant
  }
}
