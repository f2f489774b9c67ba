/*
 * Turns trace elements into timeline blocks for one thread timeline and picks a visual style from
 * each element's trace category. Every block is constructed with the factory itself, whose
 * properties expose the parent timeline, the shared click handler and two height values. Instant
 * and rectangle blocks go through separate category maps, so one category can look different as a
 * point event than as a span. Placeholder blocks for unknown or inactive ranges carry no element.
 * The static Initialize only forwards to the block class's own static setup.
 */
using System;
using System.Windows.Input;
using System.Windows;
using milprofiler.TimelineElements;
using static milprofiler.TraceElement;

namespace milprofiler
{
    class TraceBlockFactory
    {
        /// <summary>
        /// Set once by the constructor and exposed read-only through ParentTimeline; no member of
        /// the factory replaces it.
        /// </summary>
        private ThreadTimeline m_Parent;
        /// <summary>
        /// The handler is stored here, not attached to anything, and is exposed through
        /// BlockClicked so blocks built with this factory can share one handler.
        /// </summary>
        private MouseButtonEventHandler m_BlockClicked;

        public ThreadTimeline ParentTimeline { get { return m_Parent; } }
        public double MinimumHeight { get; set; } // the minimum height of all tracebalocks
        public double MaximumTop { get; set; } // the heighest stacked trace block
        public MouseButtonEventHandler BlockClicked { get { return m_BlockClicked; } }

        /// <summary>
        /// Initializes a new instance of TraceBlockFactory
        /// </summary>
        /// <param name="parent"></param>
        public TraceBlockFactory(ThreadTimeline parent, MouseButtonEventHandler BlockClickedFunction)
        {
            m_Parent = parent;
            m_BlockClicked = BlockClickedFunction;
        }

        /// <summary>
        /// The label comes from the caller rather than the element title. An instant block gets a
        /// style only for categories listed in the instant map; for any other category it keeps
        /// whatever style the TraceBlock constructor set.
        /// </summary>
        public TraceBlock CreateInstant(string Label, TraceElement e)
        {
            TraceBlock newBlock = new TraceBlock(TraceBlockType.Instant, Label, this);

            TraceBlockStyles? maybeStyle = SelectStyleAccordingToInstantElementType(e);
            if (maybeStyle != null)
                newBlock.Style = (TraceBlockStyles)maybeStyle;

            newBlock.Element = e;

            return newBlock;
        }

        /// <summary>
        /// Unlike CreateBlock, this assigns no Element, so the block holds whatever Element the
        /// constructor leaves.
        /// </summary>
        public TraceBlock CreateUnknownBlock()
        {
            return new TraceBlock(TraceBlockType.Rectangle, "", this)
            {
                Style = TraceBlockStyles.Unknown
            };
        }

        /// <summary>
        /// Uses the NotLoaded style and a localized tooltip; like the unknown block, it has an
        /// empty label and no element.
        /// </summary>
        public TraceBlock CreateDeactivatedBlock()
        {
            return new TraceBlock(TraceBlockType.Rectangle, "", this)
            {
                Style = TraceBlockStyles.NotLoaded,
                ToolTip = milprofiler.Properties.Resources.Tooltip_TraceNotActive
            };
        }

        public TraceBlock CreateBlock(TraceElement e)
        {
            // The element title becomes the label; only User and Thread_Name elements also get an
            // end label from EndTitle.
            TraceBlock newBlock = new TraceBlock(TraceBlockType.Rectangle, e.Title, this);

            if (e.Type.Category == TraceCategory.User)
            {
                newBlock.EndLabel = e.EndTitle;
            }

            if (e.Type.Category == TraceCategory.Thread_Name)
            {
                newBlock.EndLabel = e.EndTitle;
            }

            // The rectangle map falls back to Unknown for unlisted categories, so a rectangle
            // block always receives a style from this map.
            TraceBlockStyles? maybeStyle = SelectStyleAccordingToElementType(e);

            if (maybeStyle != null)
                newBlock.Style = (TraceBlockStyles)maybeStyle;

            newBlock.Element = e;

            return newBlock;
        }

        /// <summary>
        /// Being static, this can run before any factory exists; it only forwards to TraceBlock's
        /// static setup.
        /// </summary>
        public static void Initialize()
        {
            TraceBlock.Initialize();
        }

        private TraceBlockStyles? SelectStyleAccordingToInstantElementType(TraceElement e)
        {
            TraceBlockStyles? maybeStyle = null;

            // Six categories, from Marker through AAF_EFWrong_Event, share the error instant
            // style. There is no default branch, so a category such as Function_Call yields null
            // here.
            switch (e.Type.Category)
            {
                case TraceCategory.Marker:
                case TraceCategory.Error:
                case TraceCategory.Error_Minor:
                case TraceCategory.OS_Events:
                case TraceCategory.AAF_Error_Event:
                case TraceCategory.AAF_EFWrong_Event:
                    maybeStyle = TraceBlockStyles.ErrorInstant; break;
                case TraceCategory.User:
                    maybeStyle = TraceBlockStyles.UserInstant; break;

                case TraceCategory.Thread_Name:
                    maybeStyle = TraceBlockStyles.ThreadNameInstant; break;
                case TraceCategory.Object_Remaining:
                    maybeStyle = TraceBlockStyles.RemainingObjectInstant; break;

                // The same category maps to DAGeneral in the rectangle map, so a general
                // trace-application event looks different as a point than as a span.
                case TraceCategory.TraceApplication_General:
                    maybeStyle = TraceBlockStyles.DAGeneralInstant; break;
                    
            }
            return maybeStyle;
        }

        private TraceBlockStyles? SelectStyleAccordingToElementType(TraceElement e)
        {
            TraceBlockStyles? maybeStyle = null;

            // Unlike the instant map, User and Thread_Name get element styles here, while Marker
            // and Error have no case and fall to the default Unknown.
            switch (e.Type.Category)
            {
                case TraceCategory.Function_Call:
                    maybeStyle = TraceBlockStyles.Popup; break;

                case TraceCategory.Internal_Standard:
                    maybeStyle = TraceBlockStyles.Standard; break;

                case TraceCategory.Load_Dll:
                    maybeStyle = TraceBlockStyles.LoadDll; break;

                case TraceCategory.Internal_DisplayUpdate:
                    maybeStyle = TraceBlockStyles.DisplayUpdate; break;

                case TraceCategory.User:
                    maybeStyle = TraceBlockStyles.UserElement; break;

                case TraceCategory.Thread_Name:
                    maybeStyle = TraceBlockStyles.ThreadNameElement; break;

                case TraceCategory.Internal_Hook:
                    maybeStyle = TraceBlockStyles.Hook; break;

                case TraceCategory.Internal_Unknown:
                    maybeStyle = TraceBlockStyles.Unknown; break;

                case TraceCategory.OS_ContextSwitch:
                    maybeStyle = TraceBlockStyles.OSContextSwitch; break;

                // interactive MIL
                case TraceCategory.iMILOperation:
                    maybeStyle = TraceBlockStyles.iMILOperation; break;
                case TraceCategory.iMILRegionUpdate:
                    maybeStyle = TraceBlockStyles.iMILRegionUpdate; break;
                case TraceCategory.iMILEventPublished:
                    maybeStyle = TraceBlockStyles.iMILEventPublished; break;
                case TraceCategory.iMILEventReceived:
                    maybeStyle = TraceBlockStyles.iMILEventReceived; break;
                case TraceCategory.iMILSequenceNavigation:
                    maybeStyle = TraceBlockStyles.iMILSequenceNavigation; break;
                case TraceCategory.iMILManagedAction:
                    maybeStyle = TraceBlockStyles.iMILManagedAction; break;
                case TraceCategory.iMILMFunctionCall:
                    maybeStyle = TraceBlockStyles.iMILMFunctionCall; break;
                case TraceCategory.iMILCustom1:
                    maybeStyle = TraceBlockStyles.iMILCustom1; break;
                case TraceCategory.iMILCustom2:
                    maybeStyle = TraceBlockStyles.iMILCustom2; break;
                case TraceCategory.iMILCustom3:
                    maybeStyle = TraceBlockStyles.iMILCustom3; break;
                case TraceCategory.Object_Mil_Function:
                    maybeStyle = TraceBlockStyles.ObjectMilFunction; break;
                // IMILUnknown keeps its own style, separate from the general Unknown used by the
                // default branch.
                case TraceCategory.IMILUnknown:
                    maybeStyle = TraceBlockStyles.IMILUnknown; break;

                // DAgui
                case TraceCategory.TraceApplication_Step:
                    maybeStyle = TraceBlockStyles.DAStep; break;
                case TraceCategory.TraceApplication_Loop:
                    maybeStyle = TraceBlockStyles.DALoop; break;
                case TraceCategory.TraceApplication_Publishing:
                    maybeStyle = TraceBlockStyles.DAPublishing; break;
                case TraceCategory.TraceApplication_Flowchart:
                    maybeStyle = TraceBlockStyles.DAFlowchart; break;
                case TraceCategory.TraceApplication_DrawAnnotation:
                    maybeStyle = TraceBlockStyles.DADrawAnnotation; break;
                case TraceCategory.TraceApplication_FilmStrip:
                    maybeStyle = TraceBlockStyles.DAFilmStrip; break;
                case TraceCategory.TraceApplication_General:
                    maybeStyle = TraceBlockStyles.DAGeneral; break;
                case TraceCategory.TraceApplication_OpViewUpdate:
                    maybeStyle = TraceBlockStyles.DAOpViewUpdate; break;
                case TraceCategory.TraceApplication_OperatorViewInteraction:
                    maybeStyle = TraceBlockStyles.DAOperatorViewInteract; break;
                // TraceApplication_Unknown also has a style distinct from the general Unknown.
                case TraceCategory.TraceApplication_Unknown:
                    maybeStyle = TraceBlockStyles.DAUnknown; break;
                // Any category not listed above, including new enum members, is drawn with the
                // Unknown style.
                default:
                    maybeStyle = TraceBlockStyles.Unknown; break;

            }
            return maybeStyle;
        }
    }
}
