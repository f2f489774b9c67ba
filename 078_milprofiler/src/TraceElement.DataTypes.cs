using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Media;
using System.Reflection;

namespace milprofiler
{
    /// <summary>
    /// Container for each TraceMessage coming from M_TRACE_DATA* structure.
    /// <para>Composed of Time, TraceType, Object_handle and the valid associated data.</para>
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = false)]
    public partial class TraceElement : IComparable<TraceElement>, IEquatable<TraceElement>
    {
        /// <summary>
        /// Class for MIL_HOOK_END message.
        /// </summary>
        public partial class M_TRACE_DATA_MIL_HOOK_END : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_MIL_HOOK_END class.
            /// </summary>
            /// <param name="returnValue">Hooked return value.</param>
            public M_TRACE_DATA_MIL_HOOK_END(long returnValue)
            {
                ReturnValue = returnValue;
            }
        }

        /// <summary>
        /// Class for MIL_POPUP_MSG_START message.
        /// </summary>
        public class M_TRACE_DATA_MIL_POPUP_START : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Title of the popup.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string Title;

            /// <summary>
            /// Text of the popup.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string Text;

            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_MIL_POPUP_START class.
            /// </summary>
            /// <param name="title">Title of the popup.</param>
            /// <param name="text">Text of the popup.</param>
            public M_TRACE_DATA_MIL_POPUP_START(string title, string text)
            {
                Title = title;
                Text = text;
            }
        }

        /// <summary>
        /// Class for MIL_POPUP_MSG_END message.
        /// </summary>
        public class M_TRACE_DATA_MIL_POPUP_END : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Maximum length in characters of returned messages.
            /// </summary>
            public const int M_RETURN_MESSAGE_MAX_SIZE = 50;

            /// <summary>
            /// Reurned message of the popup.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string ReturnString;

            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_MIL_POPUP_END class.
            /// </summary>
            /// <param name="returnString">Return string of the popup.</param>
            public M_TRACE_DATA_MIL_POPUP_END(string returnString)
            {
                ReturnString = returnString;
            }
        }

        /// <summary>
        /// Class for MIL_OBJECT_START message.
        /// </summary>
        public class M_TRACE_OBJECT_MIL_FUNCTION_START : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Stores the associated real trace type.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly TraceTypes RealType;

            /// <summary>
            /// Stores the type message.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string Type;

            /// <summary>
            /// Gets the function name if available.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public string FunctionName
            {
                // FunctionName is just another name for Type. Both return the message given to the
                // constructor.
                get { return Type; }
            }

            /// <summary>
            /// Initializes a new instance of the M_TRACE_OBJECT_MIL_FUNCTION_START class.
            /// </summary>
            /// <param name="realType">Associated real trace type</param>
            /// <param name="message">Type message.</param>
            public M_TRACE_OBJECT_MIL_FUNCTION_START(TraceTypes realType, string message)
            {
                RealType = realType;
                Type = message;
            }
        }

        /// <summary>
        /// Class for MIL_OBJECT_END message.
        /// </summary>
        public class M_TRACE_OBJECT_MIL_FUNCTION_END : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Stores the associated real trace type.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly TraceTypes RealType;

            /// <summary>
            /// Initializes a new instance of the M_TRACE_OBJECT_MIL_FUNCTION_END class.
            /// </summary>
            /// <param name="realType">Associated real trace type</param>
            public M_TRACE_OBJECT_MIL_FUNCTION_END(TraceTypes realType)
            {
                RealType = realType;
            }
        }

        /// <summary>
        /// Class for MIL_OBJECT_ERROR_MSG message.
        /// </summary>
        public class M_TRACE_OBJECT_MIL_ERROR_MESSAGE : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Stores the associated real trace type.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly TraceTypes RealType;

            /// <summary>
            /// Stores the type message.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string Type;

            /// <summary>
            /// Gets the error message.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public string ErrorMessage
            {
                // ErrorMessage returns the same string as Type.
                get { return Type; }
            }

            /// <summary>
            /// Initializes a new instance of the M_TRACE_OBJECT_MIL_ERROR_MESSAGE class.
            /// </summary>
            /// <param name="realType">Associated real trace type</param>
            /// <param name="message">Error Message</param>
            public M_TRACE_OBJECT_MIL_ERROR_MESSAGE(TraceTypes realType, string message)
            {
                RealType = realType;
                Type = message;
            }
        }

        /// <summary>
        /// Class for MIL_IMIL_START message.
        /// </summary>
        public class M_TRACE_DATA_IMIL_DEFAULT_START : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Stores the fct name.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string Message;

            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_IMIL_DEFAULT_START class.
            /// </summary>
            /// <param name="message">Fct name</param>
            public M_TRACE_DATA_IMIL_DEFAULT_START(string message)
            {
                Message = message;
            }
        }

        /// <summary>
        /// Class for MIL_IMIL_END message.
        /// </summary>
        public class M_TRACE_DATA_IMIL_DEFAULT_END : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_IMIL_DEFAULT_END class.
            /// </summary>
            public M_TRACE_DATA_IMIL_DEFAULT_END()
            {
            }
        }

        /// <summary>
        /// Class for context switch
        /// </summary>
        public class M_TRACE_DATA_OS_CONTEXT_SWITCH : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// The core id of the thread being switched out
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly uint OldCoreId;
            /// <summary>
            /// The process id of the thread being switched out
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly uint OldProcessId;
            /// <summary>
            /// The thread id of the thread being switched out
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly uint OldThreadId;
            /// <summary>
            /// The core id of the thread being switched in
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly uint NewCoreId;
            /// <summary>
            /// The process id of the thread being switched in
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly uint NewProcessId;
            /// <summary>
            /// The thread id of the thread being switched in
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly uint NewThreadId;

            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_OS_CONTEXT_SWITCH class.
            /// </summary>
            /// <param name="oldCoreId">The core id of the thread being switched out.</param>
            /// <param name="oldProcessId">The process id of the thread being switched out</param>
            /// <param name="oldThreadId">The thread id of the thread being switched out</param>
            /// <param name="newCoreId">The core id of the thread being switched in</param>
            /// <param name="newProcessId">The process id of the thread being switched in</param>
            /// <param name="newThreadId">The thread id of the thread being switched in</param>
            public M_TRACE_DATA_OS_CONTEXT_SWITCH(uint oldCoreId, uint oldProcessId, uint oldThreadId, uint newCoreId, uint newProcessId, uint newThreadId)
            {
                OldCoreId = oldCoreId;
                OldProcessId = oldProcessId;
                OldThreadId = oldThreadId;
                NewCoreId = newCoreId;
                NewProcessId = newProcessId;
                NewThreadId = newThreadId;
            }
        }

        /// <summary>
        /// Class for MIL_IMIL_INFO message.
        /// </summary>
        public class M_TRACE_DATA_IMIL_INFO : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Stores the associated real trace type.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly TraceTypes RealType;

            [Obfuscation(Exclude = true)]
            public readonly ulong Value;

            [Obfuscation(Exclude = true)]
            public readonly string String1;
            [Obfuscation(Exclude = true)]
            public readonly string String2;
            [Obfuscation(Exclude = true)]
            public readonly string String3;
            [Obfuscation(Exclude = true)]
            public readonly string String4;

            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_IMIL_INFO class.
            /// </summary>
            /// <param name="realType">Associated real trace type</param>
            /// <param name="value">Value</param>
            /// <param name="string1">String 1</param>
            /// <param name="string2">String 2</param>
            /// <param name="string3">String 3</param>
            /// <param name="string4">String 4</param>
            public M_TRACE_DATA_IMIL_INFO(TraceTypes realType, ulong value, string string1, string string2, string string3, string string4)
            {
                RealType = realType;
                Value = value;
                String1 = string1;
                String2 = string2;
                String3 = string3;
                String4 = string4;
            }
        }

        /// <summary>
        /// Class for M_DA_LOOP_START message
        /// </summary>
        public class M_TRACE_DATA_DA_LOOP_START : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Stores the loop count
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly ulong LoopCount;

            /// <summary>
            /// Stores the loop name (if defined)
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string Name;
            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_DA_LOOP_START class.
            /// </summary>
            /// <param name="loopCount">Loop count</param>
            /// <param name="loopName">Loop name (can be empty)</param>
            public M_TRACE_DATA_DA_LOOP_START(ulong loopCount, string loopName)
            {
                // The name may be empty, and the loop count is stored without checks.
                Name = loopName;
                LoopCount = loopCount;
            }
        }

        /// <summary>
        /// Class for M_DA_LOOP_END message
        /// </summary>
        public class M_TRACE_DATA_DA_LOOP_END : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Stores the loop additionnal info
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string AdditionalInfo;

            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_DA_LOOP_END class.
            /// </summary>
            /// <param name="addInfo">string potentially containing error</param>
            public M_TRACE_DATA_DA_LOOP_END(string addInfo)
            {
                AdditionalInfo = addInfo;
            }
        }

        /// <summary>
        /// Class for M_DA_STEP_START message
        /// </summary>
        public class M_TRACE_DATA_DA_STEP_START : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Stores the step type
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string Type;
            /// <summary>
            /// Stores the step name (if defined)
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string Name;
            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_DA_STEP_START class.
            /// </summary>
            /// <param name="stepType">Step type</param>
            /// <param name="stepName">Step name (can be empty)</param>
            public M_TRACE_DATA_DA_STEP_START(string stepType, string stepName)
            {
                Type = stepType;
                Name = stepName;
            }
        }

        /// <summary>
        /// Class for M_DA_STEP_END message
        /// </summary>
        public class M_TRACE_DATA_DA_STEP_END : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Stores step additionnal info
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string AdditionalInfo;

            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_DA_STEP_END class.
            /// </summary>
            /// <param name="addInfo">string potentially containing error</param>
            public M_TRACE_DATA_DA_STEP_END(string addInfo)
            {
                AdditionalInfo = addInfo;
            }
        }

        /// <summary>
        /// Class for M_DA_FLOWCHART_START message
        /// </summary>
        public class M_TRACE_DATA_DA_FLOWCHART_START : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Stores the flowchart name
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string Type;
            /// <summary>
            /// Stores the flowchart has a step name parameter
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string Name;
            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_DA_FLOWCHART_START class.
            /// </summary>
            /// <param name="FlowchartName">Flowchart name</param>
            /// <param name="stepName">can contain step name if there is one</param>
            public M_TRACE_DATA_DA_FLOWCHART_START(string FlowchartName, string stepName)
            {
                // The flowchart name is stored in Type and the optional step name in Name,
                // matching the field names used by the step and element records.
                Type = FlowchartName;
                Name = stepName;
            }
        }

        /// <summary>
        /// Class for M_DA_FLOWCHART_END message
        /// </summary>
        public class M_TRACE_DATA_DA_FLOWCHART_END : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Stores flowchart additionnal info
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string AdditionalInfo;

            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_DA_FLOWCHART_END class.
            /// </summary>
            /// <param name="addInfo">string potentially containing error</param>
            public M_TRACE_DATA_DA_FLOWCHART_END(string addInfo)
            {
                AdditionalInfo = addInfo;
            }
        }

        /// <summary>
        /// Class for M_DA_PUBLISH_START message
        /// </summary>
        public class M_TRACE_DATA_DA_PUBLISH_START : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Stores the operator view name
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string OperatorView;
            /// <summary>
            /// Stores the publishing group name
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string PublishingGroup;
            /// <summary>
            /// Stores the update point names
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string UpdatePoint;

            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_DA_PUBLISH_START class.
            /// </summary>
            /// <param name="operatorView">Name of operator view</param>
            /// <param name="publishingGroup">Name of publishing group</param>
            /// <param name="updatePoint">Names of update points</param>
            public M_TRACE_DATA_DA_PUBLISH_START(string operatorView, string publishingGroup, string updatePoint)
            {
                OperatorView = operatorView;
                PublishingGroup = publishingGroup;
                UpdatePoint = updatePoint;
            }
        }

        /// <summary>
        /// Class for M_DA_PUBLISH_END message
        /// </summary>
        public class M_TRACE_DATA_DA_PUBLISH_END : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Stores publish additionnal info
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string AdditionalInfo;

            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_DA_PUBLISH_END class.
            /// </summary>
            /// <param name="addInfo">string potentially containing error</param>
            public M_TRACE_DATA_DA_PUBLISH_END(string addInfo)
            {
                AdditionalInfo = addInfo;
            }
        }

        /// <summary>
        /// Class for M_DA_OP_VIEW_UPDATE_ELEM_START message
        /// </summary>
        public class M_TRACE_DATA_DA_OP_VIEW_UPDATE_ELEM_START : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Stores the element type
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string Type;
            /// <summary>
            /// Stores view name
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string View;
            /// <summary>
            /// Stores element name
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string Name;


            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_DA_OP_VIEW_UPDATE_ELEM_START class.
            /// </summary>
            /// <param name="type">Type of element</param>
            /// <param name="view">Name of view</param>
            /// <param name="name">Name of element</param>
            public M_TRACE_DATA_DA_OP_VIEW_UPDATE_ELEM_START(string type, string view, string name)
            {
                // The order of assignment does not matter, because each field is set once from its
                // own parameter.
                Name = name;
                View = view;
                Type = type;
            }
        }

        /// <summary>
        /// Class for M_DA_OP_VIEW_UPDATE_ELEM_END message
        /// </summary>
        public class M_TRACE_DATA_DA_OP_VIEW_UPDATE_ELEM_END : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_DA_OP_VIEW_UPDATE_ELEM_END class.
            /// </summary>
            public M_TRACE_DATA_DA_OP_VIEW_UPDATE_ELEM_END()
            {
            }
        }

        /// <summary>
        /// Class for M_DA_DRAW_ANNOTATION_START message
        /// </summary>
        public class M_TRACE_DATA_DA_DRAW_ANNOTATION_START : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Stores the annotation name
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string Name;
            /// <summary>
            /// Stores the container name
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string Container;
            /// <summary>
            /// Stores the display name
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string DisplayName;


            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_DA_DRAW_ANNOTATION_START class.
            /// </summary>
            /// <param name="name">Title of text</param>
            /// <param name="container">Name of Container</param>
            /// <param name="displayname">Name of the display</param>
            public M_TRACE_DATA_DA_DRAW_ANNOTATION_START(string name, string container, string displayname)
            {
                Name = name;
                Container = container;
                DisplayName = displayname;
            }
        }

        /// <summary>
        /// Class for M_DA_DRAW_ANNOTATION_END message
        /// </summary>
        public class M_TRACE_DATA_DA_DRAW_ANNOTATION_END : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_DA_DRAW_ANNOTATION_END class.
            /// </summary>
            public M_TRACE_DATA_DA_DRAW_ANNOTATION_END()
            {
            }
        }

        /// <summary>
        /// Class for M_DA_OPERATOR_VIEW_INTERACT_START message
        /// </summary>
        public class M_TRACE_DATA_DA_OPERATOR_VIEW_INTERACT_START : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Stores the interact type
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string Type;
            /// <summary>
            /// Stores the container name
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string Container;
            /// <summary>
            /// Stores Name of interact
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string ElementName;

            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_DA_OPERATOR_VIEW_INTERACT_START class.
            /// </summary>
            /// <param name="type">interact type</param>
            /// <param name="container">container</param>
            /// <param name="elementname">name of interact</param>
            public M_TRACE_DATA_DA_OPERATOR_VIEW_INTERACT_START(string type, string container, string elementname)
            {
                Type = type;
                Container = container;
                ElementName = elementname;
            }
        }

        /// <summary>
        /// Class for M_DA_OPERATOR_VIEW_INTERACT_END message
        /// </summary>
        public class M_TRACE_DATA_DA_OPERATOR_VIEW_INTERACT_END : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Stores interact additionnal info
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string AdditionalInfo;

            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_DA_OPERATOR_VIEW_INTERACT_END class.
            /// </summary>
            /// <param name="addInfo">string potentially containing error</param>
            public M_TRACE_DATA_DA_OPERATOR_VIEW_INTERACT_END(string addInfo)
            {
                AdditionalInfo = addInfo;
            }
        }

        /// <summary>
        /// Class for M_DA_FILMSTRIP_START message
        /// </summary>
        public class M_TRACE_DATA_DA_FILMSTRIP_START : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Stores the type of filmstrip
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string Type;

            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_DA_FILMSTRIP_START class.
            /// </summary>
            /// <param name="type">Type of filmstrip</param>
            public M_TRACE_DATA_DA_FILMSTRIP_START(string type)
            {
                Type = type;
            }
        }

        /// <summary>
        /// Class for M_DA_FILMSTRIP_END message
        /// </summary>
        public class M_TRACE_DATA_DA_FILMSTRIP_END : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_DA_FILMSTRIP_END class.
            /// </summary>
            public M_TRACE_DATA_DA_FILMSTRIP_END()
            {
            }
        }

        /// <summary>
        /// Class for M_DA_ERROR message
        /// </summary>
        public class M_TRACE_DATA_DA_ERROR : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Name of error
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string Name;

            /// <summary>
            ///  Message of error.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string Message;

            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_DA_ERROR class.
            /// </summary>
            /// <param name="name">Title of error</param>
            /// <param name="message">Content of error</param>
            public M_TRACE_DATA_DA_ERROR(string name, string message)
            {
                Name = name;
                Message = message;
            }
        }

        /// <summary>
        /// Class for M_DA_GENERAL message
        /// </summary>
        public class M_TRACE_DATA_DA_GENERAL : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Stores information with context:
            /// Context : RETRIEVE_USERVAR :      "parameter" - "brick.repository"       - "Element" - $retrieved variable$
            /// Context : CHECK_SUBVAR :          "parameter" - "brick.repository"       - "Element" - "Issued variable"
            /// Context : SET_USERVAR :           "parameter" - "brick.repository"       - "Element" - $assign value$
            /// Context : RESOLVE_DYNAMIC_STRING : "string"   - $returned resolved string$ - "Element" - $resolved string$
            /// Context : CREATE_CHILD :          "brick"     - $Child brick.repository$ - "Element" - "Brick$uniqueId"
            /// Context : RUN :                   "parameter" - "brick.repository"       - "Element" - "Brick$uniqueId"
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string Message;


            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_DA_GENERAL class.
            /// </summary>
            /// <param name="message">message containing information</param>
            public M_TRACE_DATA_DA_GENERAL(string message)
            {
                Message = message;
            }
        }

        /// <summary>
        /// Class for M_DA_INFO message
        /// </summary>
        public class M_TRACE_DATA_DA_INFO : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Stores the associated real trace type.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly TraceTypes RealType;

            [Obfuscation(Exclude = true)]
            public readonly ulong Value;

            [Obfuscation(Exclude = true)]
            public readonly string String1;
            [Obfuscation(Exclude = true)]
            public readonly string String2;
            [Obfuscation(Exclude = true)]
            public readonly string String3;
            [Obfuscation(Exclude = true)]
            public readonly string String4;

            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_DA_INFO class.
            /// </summary>
            /// <param name="realType">Associated real trace type</param>
            /// <param name="value">Value</param>
            /// <param name="string1">String 1</param>
            /// <param name="string2">String 2</param>
            /// <param name="string3">String 3</param>
            /// <param name="string4">String 4</param>
            public M_TRACE_DATA_DA_INFO(TraceTypes realType, ulong value, string string1, string string2, string string3, string string4)
            {
                RealType = realType;
                Value = value;
                String1 = string1;
                String2 = string2;
                String3 = string3;
                String4 = string4;
            }
        }


        /// <summary>
        /// Class for MIL_TRACE_PRINT message.
        /// </summary>
        public class M_TRACE_DATA_TRACE_PRINT : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// 1st bit of the information byte,
            /// that represents the trace print enable state.
            /// </summary>
            public readonly bool Enable;

            /// <summary>
            /// 2nd bit of the information byte.
            /// </summary>
            public readonly bool CurrentThreadOnly;

            /// <summary>
            /// Whether the trace print is visible.
            /// </summary>
            public readonly bool Visible;
            
            /// <summary>
            /// 3rd bit of the information byte.
            /// represent whether we stopped profiling in the middle of a section.
            /// so some trace elements might be missing thus these are not comparable with the trace print
            /// </summary>
            public readonly bool IncompleteSection;

            /// <summary>
            /// 4th bit of the information byte.
            /// represent whether we stopped profiling because the max file size was reached
            /// </summary>
            public readonly bool MaxFileSizeReached;

            /// <summary>
            /// 5th bit of the information byte,
            /// that represent if the thread is disabled by default.
            /// </summary>
            public readonly bool ThreadUsesDefault;

            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_TRACE_PRINT class.
            /// </summary>
            /// <param name="Information">Trace Print profiling information.</param>
            public M_TRACE_DATA_TRACE_PRINT(byte Information)
            {
                // BitArray takes bit 0 from the least significant bit of the byte, so bits[0] is
                // the lowest bit. For example, an Information of 0x05 (binary 00101) gives Enable
                // and IncompleteSection true and the other three flags false. Bits 5 to 7 are read
                // into the array but never used.
                var bits = new BitArray(new[] {Information});
                Enable = bits[0];
                CurrentThreadOnly = bits[1];
                IncompleteSection = bits[2];
                MaxFileSizeReached = bits[3];
                ThreadUsesDefault = bits[4];
                // The byte form never carries a visibility bit, so every print built from a raw
                // byte is visible.
                Visible = true;
            }

            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_TRACE_PRINT class.
            /// </summary>
            /// <param name="enable">true if Trace Print is enable</param>
            /// <param name="currentThreadOnly">true if profiling is filtered on a specific thread</param>
            /// <param name="visible">The value of the following 3 bits reversed:
            ///		- 3rd : M_MIL_TRACE_STARTING_THREAD_ENABLE_STATE (disable),
            ///		- 4th : M_MIL_TRACE_THREAD_ENDED_MID_SECTION (complete section),
            ///		- 5th : M_MIL_TRACE_MAX_FILE_SIZE_REACHED (max file size not reached).
            ///</param>
            /// <param name="maxFileSizeReached">M_MIL_TRACE_MAX_FILE_SIZE_REACHED bit of m_byte</param>
            public M_TRACE_DATA_TRACE_PRINT(bool enable, bool currentThreadOnly, bool visible, bool maxFileSizeReached)
            {
                // This form sets only four flags. IncompleteSection and ThreadUsesDefault keep
                // their default of false here, whatever the source data held.
                Enable = enable;
                CurrentThreadOnly = currentThreadOnly;
                Visible = visible;
                // MaxFileSizeReached is set on its own, apart from visible, so a print can be
                // invisible and still report the size limit.
                MaxFileSizeReached = maxFileSizeReached;
            }
        }

        /// <summary>
        /// Class for the exception record.
        /// </summary>
        public class M_TRACE_DATA_EXCEPTION_RECORD
        {
            /// <summary>
            /// Exception code which specifies the reason for the exception.
            /// </summary>
            public readonly uint ExceptionCode;

            /// <summary>
            /// Exception flags. If the SDK has set this to the EXCEPTION_NONCONTINUABLE_EXCEPTION value, the exception is not continuable and the application should exit.
            /// </summary>
            public readonly uint ExceptionFlags;

            /// <summary>
            /// Pointer to an associated EXCEPTION_RECORD structure. Exception records can be chained together to provide additional information when nested exceptions occur.
            /// </summary>
            public readonly ulong ExceptionRecord;

            /// <summary>
            /// Address where the exception occurred.
            /// </summary>
            public readonly ulong ExceptionAddress;

            /// <summary>
            /// Sequential set of arguments about the exception.
            /// </summary>
            public readonly List<ulong> ExceptionInformation;

            /// <summary>
            /// Intanciate all members of the class
            /// </summary>
            /// <param name="exCode">Code of the exception</param>
            /// <param name="exFlags">Flag of the exception</param>
            /// <param name="exRecord">Record of the exception</param>
            /// <param name="ExAddress">Address of the exception</param>
            /// <param name="ExInformation">Additional information</param>
            public M_TRACE_DATA_EXCEPTION_RECORD(uint exCode, uint exFlags, ulong exRecord, ulong ExAddress, List<ulong> ExInformation)
            {
                ExceptionCode = exCode;
                ExceptionFlags = exFlags;
                ExceptionRecord = exRecord;
                ExceptionAddress = ExAddress;
                // The list reference is stored as given and not copied, so later changes by the
                // caller show through this record.
                ExceptionInformation = ExInformation;
            }
        }

        /// <summary>
        /// Class for GPF message.
        /// </summary>
        public class M_TRACE_DATA_GPF : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Saved opcode.
            /// </summary>
            public readonly int Opcode;

            /// <summary>
            /// The profiling level, available since version 840
            /// </summary>
            public readonly uint TraceLevel;

            /// <summary>
            /// Gets the function name associated with the message.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public string FunctionName
            {
                // The name is looked up from the opcode on every read and is not cached.
                get { return MilFunctions.GetName(Opcode); }
            }

            /// <summary>
            /// Member containing all information of the exception
            /// </summary>
            public readonly M_TRACE_DATA_EXCEPTION_RECORD ExceptionRecord;

            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_GPF class.
            /// </summary>
            /// <param name="opcode">Opcode that generated the GPF.</param>
            /// <param name="tlevel">The profiling level</param>
            /// <param name="exRec">Exception record of the GPF</param>
            public M_TRACE_DATA_GPF(int opcode, uint tlevel, M_TRACE_DATA_EXCEPTION_RECORD exRec)
            {
                // The exception record is kept by reference and may be shared with whoever built
                // it.
                ExceptionRecord = exRec;
                TraceLevel = tlevel;
                Opcode = opcode;
            }
        }

        /// <summary>
        /// Class for GPF HOOK message.
        /// </summary>
        public class M_TRACE_DATA_GPF_IN_USER_HOOK : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Hook type.
            /// </summary>
            public readonly ulong HookType;

            /// <summary>
            /// Hook event id.
            /// </summary>
            public readonly ulong EventId;

            /// <summary>
            /// Member containing all information of the exception
            /// </summary>
            public readonly M_TRACE_DATA_EXCEPTION_RECORD ExceptionRecord;

            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_GPF_IN_USER_HOOK class.
            /// </summary>
            /// <param name="hooktype">Hook type.</param>
            /// <param name="eventId">Hook event id.</param>
            /// <param name="exRec">Exception record of the GPF</param>
            public M_TRACE_DATA_GPF_IN_USER_HOOK(ulong hooktype, ulong eventId, M_TRACE_DATA_EXCEPTION_RECORD exRec)
            {
                HookType = hooktype;
                EventId = eventId;
                // This record is held by reference, the same way as in M_TRACE_DATA_GPF.
                ExceptionRecord = exRec;
            }
        }

        /// <summary>
        /// Class for ErrorWritingTrace message.
        /// </summary>
        public class M_TRACE_DATA_ERROR_WRITING_TRACE : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_ERROR_WRITING_TRACE class.
            /// </summary>
            public M_TRACE_DATA_ERROR_WRITING_TRACE()
            {
            }
        }

        /// <summary>
        /// Class for Remaining Objects message.
        /// </summary>
        public class M_TRACE_DATA_MIL_REMAINING_OBJECT : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// The object ID.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly ulong ObjectId;
            /// <summary>
            /// The type of object.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly ulong ObjectType;
            /// <summary>
            /// The creation timestamp of the object.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly double CreationTimestamp;
            /// <summary>
            /// The thread ID that created the MIL object.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly uint ThreadId;
            /// <summary>
            /// Name of The Associated MIL object (if any)
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string AssociatedName;
            /// <summary>
            /// returns if this is the big red info. It means the data is at creation position
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly bool AtCreationPosition;

            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_MIL_REMAINING_OBJECT (without creation information) class.
            /// </summary>
            /// <param name="objectid">Object ID.</param>
            /// <param name="objecttype">Object type.</param>
            /// <param name="timestamp">Creation Timestamp.</param>
            /// <param name="threadid">Thread ID.</param>
            /// <param name="name">Name of the MIL object</param>
            public M_TRACE_DATA_MIL_REMAINING_OBJECT(ulong objectid, ulong objecttype, double timestamp, uint threadid, string name)
            {
                ObjectId = objectid;
                ObjectType = objecttype;
                CreationTimestamp = timestamp;
                ThreadId = threadid;
                AssociatedName = name;
                // This form records a creation timestamp and thread, so it is not the
                // creation-position entry.
                AtCreationPosition = false;
            }

            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_MIL_REMAINING_OBJECT (with creation information) class.
            /// </summary>
            /// <param name="objectid">Object ID.</param>
            /// <param name="objecttype">Object type.</param>
            /// <param name="name">Name of the MIL object</param>
            public M_TRACE_DATA_MIL_REMAINING_OBJECT(ulong objectid, ulong objecttype, string name)
            {
                ObjectId = objectid;
                ObjectType = objecttype;
                // The creation-position form has no timestamp or thread. Zero here means not
                // recorded, not time zero or thread zero.
                CreationTimestamp = 0;
                ThreadId = 0;
                // AtCreationPosition is the only field that tells the two constructors' results
                // apart. Code that relies on the zeros above should check it first.
                AtCreationPosition = true;
                AssociatedName = name;
            }
        }

        /// <summary>
        /// Class for License Modules message.
        /// </summary>
        public class M_TRACE_DATA_LICENSE_MODULE_USAGE : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Module Count
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly ulong Modules;

            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_LICENSE_MODULE_USAGE class.
            /// </summary>
            /// <param name="modules">The Modules </param>
            public M_TRACE_DATA_LICENSE_MODULE_USAGE(ulong modules)
            {
                // The raw module value is kept as given. Package names are worked out from it only
                // when Packages is called.
                Modules = modules;
            }

            /// <summary>
            /// Get The List of Package
            /// </summary>
            /// <param name="owner">outpu, the id of the owner</param>
            /// <returns>Blank list if not packages are found.</returns>
            public List<string> Packages(out int owner)
            {
                // A new lister is made on every call. The owner id comes back through the out
                // parameter along with the package names for the Modules value.
                LicPackageLister.LicensePackageLister pl = new LicPackageLister.LicensePackageLister();
                return pl.GetUsedPackages(Modules, out owner);
            }

            /// <summary>
            /// Print The Packages
            /// </summary>
            /// <param name="modules">Modules to print</param>
            /// <param name="owner">id of the product owner</param>
            /// <param name="printOnMultipleLines">true if 1 line per package</param>
            /// <returns>generated string</returns>
            public static string PrintLicensePackages(List<string> modules, int owner, bool printOnMultipleLines)
            {
                StringBuilder str = new StringBuilder();
                // A null list yields an empty string. No header and no line breaks are written.
                if (modules != null)
                {
                    // Multi-line output starts on a fresh line, so it can be appended after
                    // existing text.
                    if (printOnMultipleLines)
                    {
                        str.AppendLine();
                    }
                    // The header is always written for a non-null list, even an empty one. An
                    // empty list gives just the header ending in " :".
                    str.Append(Properties.Resources.Window_TextTrace_LicensePackages + new LicPackageLister.LicensePackageLister().GetOwnerAsText(owner) + " :");
                    string tab = "";
                    if (printOnMultipleLines)
                    {
                        // Three spaces indent each package only in multi-line mode. Single-line
                        // mode uses no indent.
                        tab = "   ";
                    }
                    bool first = true;
                    foreach (string module in modules)
                    {
                        // In multi-line mode every package, the first included, goes on its own
                        // line, so the comma logic below is skipped.
                        if (printOnMultipleLines)
                        {
                            str.AppendLine();
                        }
                        else if (!first)
                        {
                            str.Append(", ");
                        }
                        else
                        {
                            // Only the first item clears the flag, and nothing is written before
                            // it.
                            first = false;
                        }
                        // In multi-line mode, A and B give a newline, the header, then "   A" and
                        // "   B" on their own lines.
                        str.AppendFormat("{0}{1}", tab, module);
                    }
                    // The trailing line break closes the last package line so that following text
                    // starts cleanly.
                    if (printOnMultipleLines)
                    {
                        str.AppendLine();
                    }
                }
                return str.ToString();
            }
        }
        /// <summary>
        /// Class for User Trace message.
        /// </summary>
        public class M_TRACE_DATA_USER_TRACE : M_TRACE_DATA_INFO
        {

            /// <summary>
            /// Gets the user trace tag. Linked to the helper to get the translated name.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public string TraceTag
            {
                get
                {
                    var tagName = GetCustomTagName();
                    // An unknown tag, a missing helper, or a name of exactly "M_DEFAULT" all fall
                    // back to the numeric tag as text. For example, tag 42 with no helper shows
                    // "42".
                    return tagName != null && tagName != "M_DEFAULT" ? tagName : m_Tag.ToString();
                }
            }

            /// <summary>
            /// The raw tag is private, so callers only see it through TraceTag or the custom name
            /// and color lookups.
            /// </summary>
            private readonly long m_Tag;

            /// <summary>
            /// User trace tag value.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly long TraceValue;

            /// <summary>
            /// User trace message.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string TraceMessage;

            /// <summary>
            /// This helper is static, so every user trace instance shares it, and it must be set
            /// before names or colors resolve. It is a separate field from the one in
            /// M_TRACE_DATA_THREAD_NAME, so the two are set and cleared independently.
            /// </summary>
            private static TagInfoHelper m_UserTagHelper = null;

            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_USER_TRACE class.
            /// </summary>
            /// <param name="Tag">User trace tag.</param>
            /// <param name="Value">User trace value.</param>
            /// <param name="message">User trace message.</param>
            public M_TRACE_DATA_USER_TRACE(long Tag, long Value, string message)
            {
                TraceMessage = message;
                m_Tag = Tag;
                TraceValue = Value;
            }

            /// <summary>
            /// Initialize static TagInfoHelper with the TagInfoHelper found in the TraceFile.
            /// </summary>
            /// <param name="newHelper">Tag info helper extracted from the trace file</param>
            public static void InitializeTagHelper(TagInfoHelper newHelper)
            {
                // This replaces the helper for all existing and future instances at once. Names
                // shown for traces already built change with it.
                m_UserTagHelper = newHelper;
            }

            /// <summary>
            /// Clears the static TagInfoHelper.
            /// </summary>
            public static void ClearTagHelper()
            {
                // After clearing, TraceTag falls back to numeric text, and the color lookup
                // returns null for every instance.
                m_UserTagHelper = null;
            }


            /// <summary>
            /// Return a list of each tag and their associated color and names in the TraceFile.
            /// </summary>
            /// <returns> List of all TagInfo </returns>
            public static List<TagInfoHelper.TagInfo> GetAllTagsInfo()
            {
                // A new list is built on each call, so changing the result does not touch the
                // helper.
                List<TagInfoHelper.TagInfo> allTags = new List<TagInfoHelper.TagInfo>();
                // With no helper, the result is an empty list rather than null.
                if (m_UserTagHelper != null)
                    allTags.AddRange(m_UserTagHelper.TagInfoList.Values);
                return allTags;
            }

            /// <summary>
            /// Get the user defined tag's name
            /// </summary>
            /// <returns>tag name</returns>
            public string GetCustomTagName()
            {
                // TagHasInfo is checked first so that GetInfo is only asked for tags the helper
                // knows. Tags it does not know yield null.
                if (m_UserTagHelper != null && m_UserTagHelper.TagHasInfo(m_Tag))
                    return m_UserTagHelper.GetInfo(m_Tag).Name;
                else
                    return null;
            }

            /// <summary>
            /// Get the user defined tag's color
            /// </summary>
            /// <returns>tag color</returns>
            public Color? GetCustomTagColor()
            {
                // Null means no custom color, not black. Callers choose their own default.
                if (m_UserTagHelper != null && m_UserTagHelper.TagHasInfo(m_Tag))
                    return m_UserTagHelper.GetInfo(m_Tag).Color;
                else
                    return null;
            }
        }

        /// <summary>
        /// Class for Thread Name message.
        /// </summary>
        public class M_TRACE_DATA_THREAD_NAME : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Same tag handling as M_TRACE_DATA_USER_TRACE, but backed by its own static helper.
            /// </summary>
            private readonly long m_Tag;

            /// <summary>
            /// Gets the user trace tag. Linked to the helper to get the translated name.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public string TraceTag
            {
                get
                {
                    var tagName = GetCustomTagName();
                    // Same fallback as user traces: a null name or "M_DEFAULT" shows the numeric
                    // tag instead.
                    return tagName != null && tagName != "M_DEFAULT" ? tagName : m_Tag.ToString();
                }
            }

            /// <summary>
            /// Trace tag value.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly long TraceValue;

            /// <summary>
            /// Thread name message.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string TraceMessage;


            /// <summary>
            /// This static helper is separate from the user trace one. Loading a trace file has to
            /// initialize both for names to resolve in both record kinds.
            /// </summary>
            private static TagInfoHelper m_UserTagHelper = null;

            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_THREAD_NAME class.
            /// </summary>
            /// <param name="Tag">Trace tag.</param>
            /// <param name="Value">Trace value.</param>
            /// <param name="message">Thread name message.</param>
            public M_TRACE_DATA_THREAD_NAME(long Tag, long Value, string message)
            {
                TraceMessage = message;
                m_Tag = Tag;
                TraceValue = Value;
            }

            /// <summary>
            /// Initialize static TagInfoHelper with the TagInfoHelper found in the TraceFile.
            /// </summary>
            /// <param name="newHelper">Tag info helper extracted from the trace file</param>
            public static void InitializeTagHelper(TagInfoHelper newHelper)
            {
                // This affects every thread name instance at once.
                m_UserTagHelper = newHelper;
            }

            /// <summary>
            /// Clears the static TagInfoHelper.
            /// </summary>
            public static void ClearTagHelper()
            {
                // After clearing, thread name tags show as numbers and colors resolve to null.
                m_UserTagHelper = null;
            }


            /// <summary>
            /// Return a list of each tag and their associated color and names in the TraceFile.
            /// </summary>
            /// <returns> List of all TagInfo </returns>
            public static List<TagInfoHelper.TagInfo> GetAllTagsInfo()
            {
                // This is a fresh list each call, and it is empty when no helper is set.
                List<TagInfoHelper.TagInfo> allTags = new List<TagInfoHelper.TagInfo>();
                if (m_UserTagHelper != null)
                    allTags.AddRange(m_UserTagHelper.TagInfoList.Values);
                return allTags;
            }

            /// <summary>
            /// Get the user defined tag's name
            /// </summary>
            /// <returns>tag name</returns>
            public string GetCustomTagName()
            {
                // The known-tag check guards GetInfo. Unknown tags return null.
                if (m_UserTagHelper != null && m_UserTagHelper.TagHasInfo(m_Tag))
                    return m_UserTagHelper.GetInfo(m_Tag).Name;
                else
                    return null;
            }

            /// <summary>
            /// Get the user defined tag's color
            /// </summary>
            /// <returns>tag color</returns>
            public Color? GetCustomTagColor()
            {
                // Null here means there is no custom color for this tag.
                if (m_UserTagHelper != null && m_UserTagHelper.TagHasInfo(m_Tag))
                    return m_UserTagHelper.GetInfo(m_Tag).Color;
                else
                    return null;
            }
        }
        /// <summary>
        /// Class for MessageA message.
        /// </summary>
        public class M_TRACE_DATA_MESSAGE : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Amount of substrings.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly uint NbOfSubString;

            /// <summary>
            /// Error message string.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string MainString;

            /// <summary>
            /// First associated sub-string.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string SubString1;

            /// <summary>
            /// Second associated sub-string.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string SubString2;

            /// <summary>
            /// Third associated sub-string.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string SubString3;

            /// <summary>
            /// Saved opcode.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly int Opcode;

            /// <summary>
            /// Error code.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly uint ErrorCode;

            /// <summary>
            /// First associated substring code.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly uint SubCode1;

            /// <summary>
            /// Second associated substring code.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly uint SubCode2;

            /// <summary>
            /// Third associated substring code.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly uint SubCode3;

            /// <summary>
            /// Gets the function name associated with the message.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public string FunctionName
            {
                // This is resolved from Opcode at each access, like the GPF record.
                get { return MilFunctions.GetName(Opcode); }
            }

            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_MESSAGE class.
            /// </summary>
            /// <param name="nbOfSubString">Amount of substrings.</param>
            /// <param name="mainString">Error message string.</param>
            /// <param name="subString1">First associated sub-string.</param>
            /// <param name="subString2">Second associated sub-string.</param>
            /// <param name="subString3">Third associated sub-string.</param>
            /// <param name="opcode">Saved opcode.</param>
            /// <param name="errorcode">Error code.</param>
            /// <param name="subcode1">First associated substring code.</param>
            /// <param name="subcode2">Second associated substring code.</param>
            /// <param name="subcode3">Third associated substring code.</param>
            public M_TRACE_DATA_MESSAGE(uint nbOfSubString, string mainString, string subString1, string subString2,
                                        string subString3, int opcode, uint errorcode, uint subcode1,
                                        uint subcode2, uint subcode3)
            {
                // NbOfSubString is stored as given. Nothing here checks it against how many of the
                // three substrings are actually set.
                NbOfSubString = nbOfSubString;
                MainString = mainString;
                SubString1 = subString1;
                SubString2 = subString2;
                SubString3 = subString3;
                Opcode = opcode;
                ErrorCode = errorcode;
                SubCode1 = subcode1;
                SubCode2 = subcode2;
                SubCode3 = subcode3;
            }
        }

        /// <summary>
        /// Class for MIL_FATAL_EXIT message.
        /// </summary>
        public class M_TRACE_DATA_MIL_FATAL_EXIT : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// The return value of MIL after a fatal exit.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly ulong ReturnValue;

            /// <summary>
            /// The message of the fatal exit.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string FatalMessage;

            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_MIL_FATAL_EXIT class.
            /// </summary>
            /// <param name="returnValue">Return value after the failed function.</param>
            /// <param name="fatalMessage">The fatal message.</param>
            public M_TRACE_DATA_MIL_FATAL_EXIT(ulong returnValue, string fatalMessage)
            {
                ReturnValue = returnValue;
                FatalMessage = fatalMessage;
            }
        }

        /// <summary>
        /// Class for MIL_USER_TAG_INFO message.
        /// </summary>
        public class M_TRACE_DATA_MIL_USER_TAG_INFO : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// The user tag.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly long TraceTag;

            /// <summary>
            /// The user color.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly uint Color;

            /// <summary>
            /// The user name.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string TagName;

            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_MIL_USER_TAG_INFO class.
            /// </summary>
            /// <param name="tag">The user tag.</param>
            /// <param name="color">The user color.</param>
            /// <param name="tagname">The user name.</param>
            public M_TRACE_DATA_MIL_USER_TAG_INFO(long tag, uint color, string tagname)
            {
                // Color is kept as a raw unsigned value, and no color conversion is done here.
                TraceTag = tag;
                Color = color;
                TagName = tagname;
            }
        }

        /// <summary>
        /// Class for MIL_PARSING_ERROR message.
        /// </summary>
        public class M_TRACE_DATA_MIL_PARSING_ERROR : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// The filename of the error.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string FileName;

            /// <summary>
            /// The line of the error.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly ulong Line;

            /// <summary>
            /// The column of the error.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly ulong Column;

            /// <summary>
            /// The message of the error.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string Message;

            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_MIL_PARSING_ERROR class.
            /// </summary>
            /// <param name="filename">The filename of the error.</param>
            /// <param name="line">The line of the error.</param>
            /// <param name="column">The column of the error.</param>
            /// <param name="message">The message of the error.</param>
            public M_TRACE_DATA_MIL_PARSING_ERROR(string filename, ulong line, ulong column, string message)
            {
                FileName = filename;
                Line = line;
                Column = column;
                Message = message;
            }
        }

        /// <summary>
        /// Class for MIL_SDCF_ERROR message.
        /// </summary>
        public class M_TRACE_DATA_MIL_SDCF_ERROR : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// The filename of the warning.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string FileName;

            /// <summary>
            /// The error code of the warning.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly long ErrorCode;

            /// <summary>
            /// The message of the warning.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string Message;

            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_MIL_SDCF_ERROR class.
            /// </summary>
            /// <param name="filename">The filename of the warning.</param>
            /// <param name="error">The error code of the warning.</param>
            /// <param name="message">The message of the warning.</param>
            public M_TRACE_DATA_MIL_SDCF_ERROR(string filename, long error, string message)
            {
                FileName = filename;
                ErrorCode = error;
                Message = message;
            }
        }

        /// <summary>
        /// Class for MIL_WARNING message.
        /// </summary>
        public class M_TRACE_DATA_MIL_WARNING : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// The warning code.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly long WarningCode;

            /// <summary>
            /// The warning message.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string Message;

            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_MIL_WARNING class.
            /// </summary>
            /// <param name="warning">The warning code.</param>
            /// <param name="message">The warning message.</param>
            public M_TRACE_DATA_MIL_WARNING(long warning, string message)
            {
                WarningCode = warning;
                Message = message;
            }
        }

        /// <summary>
        /// Class for MIL_LOAD_DLL_START message.
        /// </summary>
        public class M_TRACE_DATA_MIL_LOAD_DLL_START : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// The path of the DLL that will be loaded.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string DllPath;

            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_MIL_LOAD_DLL_START class.
            /// </summary>
            /// <param name="dllPath">The path of the DLL to loaded.</param>
            public M_TRACE_DATA_MIL_LOAD_DLL_START(string dllPath)
            {
                DllPath = dllPath;
            }
        }

        /// <summary>
        /// Class for MIL_LOAD_DLL message.
        /// </summary>
        public class M_TRACE_DATA_MIL_LOAD_DLL : M_TRACE_DATA_MIL_LOAD_DLL_START
        {
            /// <summary>
            /// The version of the DLL that was loaded.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public readonly string DllVersion;

            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_MIL_LOAD_DLL class.
            /// </summary>
            /// <param name="dllPath">The path of the loaded DLL.</param>
            /// <param name="dllVersion">The version of the loaded DLL.</param>
            // ReSharper disable once RedundantBaseConstructorCall
            public M_TRACE_DATA_MIL_LOAD_DLL(string dllPath, string dllVersion)
                : base(dllPath)
            {
                // DllPath is set by the base constructor. The initial DLL subclass passes both
                // values through unchanged, so all three DLL records expose DllPath.
                DllVersion = dllVersion;
            }
        }

        /// <summary>
        /// Class for initial DLL message.
        /// </summary>
        public class M_TRACE_DATA_INITIAL_DLL : M_TRACE_DATA_MIL_LOAD_DLL
        {
            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_INITIAL_DLL class.
            /// </summary>
            /// <param name="dllPath">The path of the loaded DLL.</param>
            /// <param name="dllVersion">The version of the loaded DLL.</param>
            public M_TRACE_DATA_INITIAL_DLL(string dllPath, string dllVersion)
                : base(dllPath, dllVersion)
            {
            }
        }

        /// <summary>
        /// Class for DISPLAY_UPDATE message.
        /// </summary>
        public class M_TRACE_DATA_DISPLAY_UPDATE : M_TRACE_DATA_INFO
        {
            /// <summary>
            /// Initializes a new instance of the M_TRACE_DATA_DISPLAY_UPDATE class.
            /// </summary>
            public M_TRACE_DATA_DISPLAY_UPDATE()
            {
            }

        }

        /// <summary>
        /// Compilation types.
        /// </summary>
        public struct CompilationTypes
        {
            /// <summary>
            /// BW MASK.
            /// </summary>
            public const long
                M_MIL_COMP_TYPE_BW_MASK = 0x0FFF;

            /// <summary>
            /// Debug.
            /// </summary>
            public const long
                M_MIL_COMP_TYPE_DEBUG = 0x0001000;

            /// <summary>
            /// Release.
            /// </summary>
            public const long
                M_MIL_COMP_TYPE_RELEASE = 0x0002000;

            /// <summary>
            /// MIL is unicode.
            /// </summary>
            public const long
                M_MIL_COMP_TYPE_UNICODE_MIL = 0x0004000;

            /// <summary>
            /// API is unicode.
            /// </summary>
            public const long
                M_MIL_COMP_TYPE_UNICODE_API = 0x0008000;

            /// <summary>
            /// Win CE.
            /// </summary>
            public const long
                M_MIL_COMP_TYPE_WIN_CE = 0x0010000;

            /// <summary>
            /// Linux.
            /// </summary>
            public const long
                M_MIL_COMP_TYPE_LINUX = 0x0020000;

            /// <summary>
            /// Windows.
            /// </summary>
            public const long
                M_MIL_COMP_TYPE_WINDOWS = 0x0040000;

            /// <summary>
            /// 64 bit.
            /// </summary>
            public const long
                M_MIL_COMP_TYPE_64_BIT = 0x00100000;

            /// <summary>
            /// MtxDma library.
            /// </summary>
            public const long
                M_MIL_COMP_TYPE_MTXDMA = 0x00200000;

            /// <summary>
            /// MemMgr library.
            /// </summary>
            public const long
                M_MIL_COMP_TYPE_MEM_MGR = 0x00400000;

            /// <summary>
            /// Lite library.
            ///</summary>
            public const long
                M_MIL_COMP_TYPE_MIL_LITE = 0x00800000;

            /// <summary>
            /// MIL is a "DLL".
            ///</summary>
            public const long
                M_MIL_COMP_TYPE_MIL_DLL = 0x01000000;
        };
    }
}
