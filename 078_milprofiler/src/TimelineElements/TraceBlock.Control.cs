using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace milprofiler.TimelineElements
{
    /// <summary>
    /// The block that shows one element (or one made-up span) on a thread timeline: a rectangle
    /// for a section, a narrow mark for an instant, colored by its style.
    /// </summary>
    public class TraceBlock : Border
    {
        /// <summary>
        /// The look of each block style, per modifier; made by Initialize.
        /// </summary>
        public static Dictionary<TraceBlockStyles, Dictionary<TraceBlockModifiers, StyleInformation>> s_StylesDictionary;

        private static readonly Dictionary<TraceBlockStyles, Color> s_Colors = new Dictionary<TraceBlockStyles, Color>
        {
            { TraceBlockStyles.Standard, Colors.SteelBlue },
            { TraceBlockStyles.Popup, Colors.Orange },
            { TraceBlockStyles.LoadDll, Colors.SlateGray },
            { TraceBlockStyles.Hook, Colors.MediumPurple },
            { TraceBlockStyles.DisplayUpdate, Colors.Teal },
            { TraceBlockStyles.UserElement, Colors.ForestGreen },
            { TraceBlockStyles.ThreadNameElement, Colors.DarkKhaki },
            { TraceBlockStyles.OSContextSwitch, Colors.DimGray },
            { TraceBlockStyles.ObjectMilFunction, Colors.CornflowerBlue },
            { TraceBlockStyles.ErrorInstant, Colors.Red },
            { TraceBlockStyles.UserInstant, Colors.Green },
            { TraceBlockStyles.ThreadNameInstant, Colors.Olive },
            { TraceBlockStyles.RemainingObjectInstant, Colors.DarkRed },
            { TraceBlockStyles.NotLoaded, Colors.LightGray },
            { TraceBlockStyles.Unknown, Colors.Gray },
        };

        private readonly TraceBlockFactory m_Owner;
        private readonly TraceBlockType m_Type;
        private TraceBlockStyles m_Style = TraceBlockStyles.Default;

        /// <summary>
        /// Makes the styles of every block style and modifier.
        /// </summary>
        public static void Initialize()
        {
            if (s_StylesDictionary != null)
                return;
            s_StylesDictionary = new Dictionary<TraceBlockStyles, Dictionary<TraceBlockModifiers, StyleInformation>>();
            Style baseStyle = new Style(typeof(Border));
            foreach (TraceBlockStyles blockStyle in System.Enum.GetValues(typeof(TraceBlockStyles)))
            {
                Color color;
                if (!s_Colors.TryGetValue(blockStyle, out color))
                    color = Colors.SkyBlue;
                var modifiers = new Dictionary<TraceBlockModifiers, StyleInformation>();
                modifiers.Add(TraceBlockModifiers.None, new StyleInformation(blockStyle.ToString(), StyleCloner.StandardChangeColor(baseStyle, color)));
                modifiers.Add(TraceBlockModifiers.Selected, new StyleInformation(null, StyleCloner.StandardChangeColor(baseStyle, color.AdjustColor(0.7))));
                modifiers.Add(TraceBlockModifiers.Highlighted, new StyleInformation(null, StyleCloner.StandardChangeColor(baseStyle, color.AdjustColor(1.3))));
                s_StylesDictionary.Add(blockStyle, modifiers);
            }
        }

        /// <summary>
        /// Whether an element is left out of the timelines (hidden elements).
        /// </summary>
        public static bool IsElementHidden(TraceElement element)
        {
            return element == null || element.IsHidden;
        }

        internal TraceBlock(TraceBlockType type, string label, TraceBlockFactory owner)
        {
            m_Type = type;
            m_Owner = owner;
            Label = label;
            BorderThickness = new Thickness(1);
            if (type == TraceBlockType.Instant)
                Width = 3;
            ClipToBounds = true;
            Child = new TextBlock { Text = label, FontSize = 10, TextTrimming = TextTrimming.CharacterEllipsis, IsHitTestVisible = false };
            if (owner != null && owner.BlockClicked != null)
                MouseLeftButtonUp += owner.BlockClicked;
        }

        public string Label { get; private set; }
        public string EndLabel { get; set; }
        public TraceElement Element { get; set; }

        public TraceBlockType BlockType
        {
            get { return m_Type; }
        }

        /// <summary>
        /// The block style; it sets the look of the block.
        /// </summary>
        public new TraceBlockStyles Style
        {
            get { return m_Style; }
            set
            {
                m_Style = value;
                Initialize();
                base.Style = s_StylesDictionary[value][TraceBlockModifiers.None].TheStyle;
            }
        }
    }
}
