/*
 * Builds a one-line, human-readable description of a trace element from the payload object held in
 * dataInfo. Special items yield an empty string. Other elements first find their start and stop
 * partners through OtherEnd. Then, when asked, the text is indented by Depth and given a bracketed
 * trace-type tag. A switch on CommonData.TraceType casts dataInfo to the payload class for that
 * type and appends its fields, mostly with localized labels from the resource strings. Last, every
 * line break is flattened into a space, so the result always fits on one row of text.
 */
namespace milprofiler
{
   using System;
   using System.Text;
   using Matrox.MilDatagram;
   using System.Diagnostics;

   /// <summary>
   /// A class for elements of the trace.
   /// </summary>
   public partial class TraceElement : IComparable<TraceElement>, IEquatable<TraceElement>
   {
      #region Public methods

      /// <summary>
      /// Gets a string representation of this element.
      /// </summary>
      /// <param name="withType">True has to be passed when the trace type should be retrieved as well.</param>
      /// <returns>A string representation of this element.</returns>
      public string FullString(bool withType)
      {
         // Special items leave at once with an empty string, so they get no indentation and no
         // type prefix, even when withType is true.
         if (SpecialItem)
            return "";

         // Both ends start as this element. For a paired element, the partner fills the other
         // slot, so the code below can read the start's data and the stop's data no matter which
         // end it was called on. For an element with no partner, both stay as this.
         var realStart = this;
         // The stop end also defaults to this, so a start with no partner reads its own data where
         // a case asks for realStop.
         var realStop = this;
         // A start with a partner takes the partner as its stop. A stop with a partner takes the
         // partner as its start. Only the context-switch, user-trace, thread-name and SET cases
         // read realStart or realStop; every other case reads this element's own dataInfo.
         if (IsAStart && OtherEnd != null)
            realStop = OtherEnd;
         else if (IsAStop && OtherEnd != null)
            realStart = OtherEnd;

         // The starting capacity is only a size hint; the builder grows as needed for long
         // parameter lists or messages.
         StringBuilder sb = new StringBuilder(32);

         // The indentation and type tag are added only when the caller passes withType. Without
         // them the text is the bare payload description.
         if (withType)
         {
            // Each nesting level adds three spaces, so an element at Depth 2 starts with six
            // spaces. Depth 0 adds none.
            for (int i = 0; i < Depth; ++i)
               sb.Append("   ");
            // Elements whose trace type falls in the MIL_FUNCTION category get no tag, because
            // their text already starts with the function name. Every other element gets the trace
            // type's text in upper case inside brackets, followed by a space.
            if( CommonData.TraceType.Category != eTraceType.MIL_FUNCTION )
               sb.Append("[" + CommonData.TraceType.ToString().ToUpper() + "] ");
         }

         // Each case casts dataInfo, or the partner's dataInfo, to one payload class. If the
         // payload object is of another class, the cast throws InvalidCastException. A new trace
         // type therefore needs a case here whose cast matches its payload class.
         switch (CommonData.TraceType)
         {
            // A function end prints the call again with its parameters as known after the call,
            // followed by any return values.
            case eTraceType.MIL_FUNC_END:
               // The text opens with the function name and an opening parenthesis, e.g.
               // "MfuncName(".
               sb.AppendFormat("{0}(", ((M_TRACE_DATA_MIL_FUNCTION)dataInfo).Datagram.FunctionName);
               // The decoder is built once from the datagram and reused for every parameter index
               // below, both public and hidden.
               var decodingMilFuncNoDesc = new M_DEC_PARAM_EXPERT(((M_TRACE_DATA_MIL_FUNCTION)dataInfo).Datagram);
               // Only the public parameters appear inside the parentheses. They are read from
               // Parameter[0] up to, but not including, NbPublicParams.
               for (var i = 0; i < ((M_TRACE_DATA_MIL_FUNCTION)dataInfo).Datagram.Header.NbPublicParams; ++i)
               {
                  // A separator comes before every parameter after the first, even one whose value
                  // is left out. Three parameters with the middle pointer zero give "F(a, , c)".
                  if (i != 0)
                     sb.Append(", ");
                  // A parameter is decoded only when its OriginalPointer is nonzero. A zero
                  // pointer in slot 0 gives a single space instead, so a call whose only parameter
                  // is skipped reads "F( )".
                  if ((((M_TRACE_DATA_MIL_FUNCTION)dataInfo).Datagram.Parameter[i]).OriginalPointer != 0)
                     sb.Append(MilIdHelperSingletonFactory.Instance.MilIdHelper.CompleteString(decodingMilFuncNoDesc, i));
                  else if (i == 0)
                     sb.Append(" ");
               }
               // The closing parenthesis is appended even when NbPublicParams is 0, which gives
               // "F()".
               sb.Append(")");
               // The hidden parameters sit right after the public ones in Parameter. With 2 public
               // and 1 hidden, the hidden one is Parameter[2].
               for (var i = 0; i < ((M_TRACE_DATA_MIL_FUNCTION)dataInfo).Datagram.Header.NbHiddenParams; ++i)
               {
                  // Of the hidden parameters, only those flagged IsReturnValue are shown. Each one
                  // is appended as " => value", using the same offset index for decoding.
                  if ((((M_TRACE_DATA_MIL_FUNCTION)dataInfo).Datagram.Parameter[i + ((M_TRACE_DATA_MIL_FUNCTION)dataInfo).Datagram.Header.NbPublicParams]).IsReturnValue)
                  {
                     // The decoder is indexed by the absolute slot, i + NbPublicParams, not by i,
                     // so it matches the Parameter array.
                     sb.Append(" => " + MilIdHelperSingletonFactory.Instance.MilIdHelper.CompleteString(decodingMilFuncNoDesc, i + ((M_TRACE_DATA_MIL_FUNCTION)dataInfo).Datagram.Header.NbPublicParams));
                  }
               }
               // When IsFunc is set, a bracketed block follows with the module name, the work
               // function name and the opcode.
               if (((M_TRACE_DATA_MIL_FUNCTION)dataInfo).Datagram.IsFunc)
               {
                  // The module name and the work function name are each added only when non-empty,
                  // and each ends with ", ". The opcode always closes the block, so it never has a
                  // trailing comma.
                  sb.Append(" [");
                  if (((M_TRACE_DATA_MIL_FUNCTION)dataInfo).Datagram.FunctionInformation.ModuleName != "")
                     sb.Append(String.Format(Properties.Resources.TraceElement_Description_DllName, ((M_TRACE_DATA_MIL_FUNCTION)dataInfo).Datagram.FunctionInformation.ModuleName) + ", ");
                  if (((M_TRACE_DATA_MIL_FUNCTION)dataInfo).Datagram.FunctionInformation.WorkFunctionName != "")
                     sb.Append(String.Format(Properties.Resources.TraceElement_Description_Function, ((M_TRACE_DATA_MIL_FUNCTION)dataInfo).Datagram.FunctionInformation.WorkFunctionName) + ", ");
                  // The opcode is printed as eight upper-case hex digits, so 0x1A becomes
                  // "0000001A", inside the localized opcode label.
                  sb.Append(String.Format(Properties.Resources.TraceElement_Description_Opcode, ((M_TRACE_DATA_MIL_FUNCTION)dataInfo).Datagram.Header.Opcode.ToString("X8")) + "]");
               }
               break;
            // A function start prints the call with its parameters as known when the call began.
            case eTraceType.MIL_FUNC_START:
               sb.AppendFormat("{0}(", ((M_TRACE_DATA_MIL_FUNCTION)dataInfo).Datagram.FunctionName);
               var decodingMilFunc = new M_DEC_PARAM_EXPERT(((M_TRACE_DATA_MIL_FUNCTION)dataInfo).Datagram);
               // Unlike the end case, every public parameter is decoded here, even one whose
               // OriginalPointer is zero, and no return values are added.
               for (int i = 0; i < ((M_TRACE_DATA_MIL_FUNCTION)dataInfo).Datagram.Header.NbPublicParams; ++i)
               {
                  if (i != 0)
                     sb.Append(", ");
                  sb.Append(MilIdHelperSingletonFactory.Instance.MilIdHelper.CompleteString(decodingMilFunc, i));
               }
               // The parentheses always close here, and no hidden parameters are read.
               sb.Append(")");
               // This is the same optional module, function and opcode block as in the end case.
               if (((M_TRACE_DATA_MIL_FUNCTION)dataInfo).Datagram.IsFunc)
               {
                  sb.Append(" [");
                  if (((M_TRACE_DATA_MIL_FUNCTION)dataInfo).Datagram.FunctionInformation.ModuleName != "")
                     sb.Append(String.Format(Properties.Resources.TraceElement_Description_DllName, ((M_TRACE_DATA_MIL_FUNCTION)dataInfo).Datagram.FunctionInformation.ModuleName) + ", ");
                  if (((M_TRACE_DATA_MIL_FUNCTION)dataInfo).Datagram.FunctionInformation.WorkFunctionName != "")
                     sb.Append(String.Format(Properties.Resources.TraceElement_Description_Function, ((M_TRACE_DATA_MIL_FUNCTION)dataInfo).Datagram.FunctionInformation.WorkFunctionName) + ", ");
                  sb.Append(String.Format(Properties.Resources.TraceElement_Description_Opcode, ((M_TRACE_DATA_MIL_FUNCTION)dataInfo).Datagram.Header.Opcode.ToString("X8")) + "]");
               }
               break;
            // A hook start prints four label and value pairs in a fixed order: hook type, event
            // id, user data pointer and user function pointer.
            case eTraceType.MIL_HOOK_START:
               sb.AppendFormat("{0}: {1}, {2}: {3}, {4}: {5}, {6}: {7}",
                               Properties.Resources.TraceElement_Description_Type, ((M_TRACE_DATA_MIL_HOOK_START)dataInfo).HookType,
                               Properties.Resources.TraceElement_Description_EventId, ((M_TRACE_DATA_MIL_HOOK_START)dataInfo).EventId,
                               Properties.Resources.TraceElement_Description_UserData, ((M_TRACE_DATA_MIL_HOOK_START)dataInfo).UserDataPtr,
                               Properties.Resources.TraceElement_Description_UserFunction, ((M_TRACE_DATA_MIL_HOOK_START)dataInfo).UserFunctionPtr);
               break;
            // A hook end shows only the hook's return value after its label.
            case eTraceType.MIL_HOOK_END:
               sb.AppendFormat("{0}: {1}", Properties.Resources.TraceElement_Description_ReturnValue, ((M_TRACE_DATA_MIL_HOOK_END)dataInfo).ReturnValue);
               break;
            case eTraceType.MIL_REMAINING_OBJECT:
               // Two resource formats take part. The short one is used when AtCreationPosition is
               // set and takes the name, id and object type. The long one also takes the creation
               // timestamp and the thread id.
               if (((M_TRACE_DATA_MIL_REMAINING_OBJECT)dataInfo).AtCreationPosition)
                  sb.Append(String.Format(Properties.Resources.TraceElement_Description_Remaining_Short,
                                  (((M_TRACE_DATA_MIL_REMAINING_OBJECT)dataInfo).AssociatedName == "" ? "" : ((M_TRACE_DATA_MIL_REMAINING_OBJECT)dataInfo).AssociatedName + " "),
                                  ((M_TRACE_DATA_MIL_REMAINING_OBJECT)dataInfo).ObjectId, ((M_TRACE_DATA_MIL_REMAINING_OBJECT)dataInfo).ObjectType));
               else
                  sb.Append(String.Format(Properties.Resources.TraceElement_Description_Remaining_Long,
                                  (((M_TRACE_DATA_MIL_REMAINING_OBJECT)dataInfo).AssociatedName == "" ? "" : ((M_TRACE_DATA_MIL_REMAINING_OBJECT)dataInfo).AssociatedName + " "),
                                  ((M_TRACE_DATA_MIL_REMAINING_OBJECT)dataInfo).ObjectId, ((M_TRACE_DATA_MIL_REMAINING_OBJECT)dataInfo).ObjectType, 
                                  ((M_TRACE_DATA_MIL_REMAINING_OBJECT)dataInfo).CreationTimestamp, ((M_TRACE_DATA_MIL_REMAINING_OBJECT)dataInfo).ThreadId));
               // In both formats the associated name, when present, carries its own trailing
               // space, and an empty name gives "". So the format's first placeholder works with
               // or without a name and leaves no double space.
               break;
            // A license usage entry is printed by the payload class's own formatter.
            case eTraceType.MIL_LICENSE_MODULE_USAGE:
               // Packages returns the package list and gives its length through count. Both go to
               // PrintLicensePackages together with false for its last argument.
               var packages = ((M_TRACE_DATA_LICENSE_MODULE_USAGE)dataInfo).Packages(out var count);
               sb.Append(M_TRACE_DATA_LICENSE_MODULE_USAGE.PrintLicensePackages(packages, count, false));
               break;
            // A popup start shows its title, then ": " and the popup's text.
            case eTraceType.MIL_POPUP_START:
               sb.Append(((M_TRACE_DATA_MIL_POPUP_START)dataInfo).Title);
               sb.Append(": " + ((M_TRACE_DATA_MIL_POPUP_START)dataInfo).Text);
               break;
            // A popup end shows only the returned string.
            case eTraceType.MIL_POPUP_END:
               sb.Append(((M_TRACE_DATA_MIL_POPUP_END)dataInfo).ReturnString);
               break;
            // An object start shows only the object function name from the AsObjectMilStart view
            // of the payload.
            case eTraceType.IMIL_OBJECT_START:
               sb.AppendFormat(dataInfo.AsObjectMilStart.FunctionName);
               break;
            case eTraceType.IMIL_ERROR:
               // Here the error message is appended as plain text, so braces inside the message
               // are kept as they are.
               sb.Append(dataInfo.AsObjectMilErrorMessage.ErrorMessage);
               break;
            // These four trace types share one payload class and print only its Message.
            case eTraceType.IMIL_START:
            case eTraceType.IMIL_END:
            case eTraceType.IMIL_WARNING:
            case eTraceType.IMIL_REPORT:
               sb.Append(((M_TRACE_DATA_IMIL_DEFAULT_START)dataInfo).Message);
               break;
            // Context-switch data is read from realStop for both the start and the end, so either
            // end of a switch pair prints the same cores, processes and threads. An unpaired start
            // reads its own data.
            case eTraceType.OS_CONTEXT_SWITCH_START:
               sb.Append(String.Format(Properties.Resources.TraceElement_Description_ContextSwitch_Start,
                  ((M_TRACE_DATA_OS_CONTEXT_SWITCH)realStop.dataInfo).OldCoreId, ((M_TRACE_DATA_OS_CONTEXT_SWITCH)realStop.dataInfo).OldProcessId, ((M_TRACE_DATA_OS_CONTEXT_SWITCH)realStop.dataInfo).OldThreadId,
                  ((M_TRACE_DATA_OS_CONTEXT_SWITCH)realStop.dataInfo).NewCoreId, ((M_TRACE_DATA_OS_CONTEXT_SWITCH)realStop.dataInfo).NewProcessId, ((M_TRACE_DATA_OS_CONTEXT_SWITCH)realStop.dataInfo).NewThreadId));
               break;
            // The end uses its own resource format but the same six values in the same order: old
            // core, process and thread, then new core, process and thread.
            case eTraceType.OS_CONTEXT_SWITCH_END:
               sb.Append(String.Format(Properties.Resources.TraceElement_Description_ContextSwitch_End,
                  ((M_TRACE_DATA_OS_CONTEXT_SWITCH)realStop.dataInfo).OldCoreId, ((M_TRACE_DATA_OS_CONTEXT_SWITCH)realStop.dataInfo).OldProcessId, ((M_TRACE_DATA_OS_CONTEXT_SWITCH)realStop.dataInfo).OldThreadId,
                  ((M_TRACE_DATA_OS_CONTEXT_SWITCH)realStop.dataInfo).NewCoreId, ((M_TRACE_DATA_OS_CONTEXT_SWITCH)realStop.dataInfo).NewProcessId, ((M_TRACE_DATA_OS_CONTEXT_SWITCH)realStop.dataInfo).NewThreadId));
               break;
            // A loop start reads "<loop label> <name> (#<count>)". For example, a LoopCount of 4
            // gives " (#4)" at the end.
            case eTraceType.DA_LOOP_START:
               sb.Append(Properties.Resources.TraceElement_Description_DA_Loop + " ");
               sb.Append(((M_TRACE_DATA_DA_LOOP_START)dataInfo).Name);
               sb.Append(" (#" + ((M_TRACE_DATA_DA_LOOP_START)dataInfo).LoopCount + ")");
               break;
            // Unlike the other end cases, the loop end puts a space before its AdditionalInfo. An
            // empty AdditionalInfo leaves the description empty.
            case eTraceType.DA_LOOP_END:
               if (((M_TRACE_DATA_DA_LOOP_END)dataInfo).AdditionalInfo != "")
                  sb.Append(" " + ((M_TRACE_DATA_DA_LOOP_END)dataInfo).AdditionalInfo);
               break;
            // A step start shows its name and then its step type in parentheses.
            case eTraceType.DA_STEP_START:
               sb.Append(((M_TRACE_DATA_DA_STEP_START)dataInfo).Name);
               sb.Append(" (" + ((M_TRACE_DATA_DA_STEP_START)dataInfo).Type + ")");
               break;
            // A step end shows AdditionalInfo only when it is non-empty. Otherwise the description
            // stays empty.
            case eTraceType.DA_STEP_END:
               if (((M_TRACE_DATA_DA_STEP_END)dataInfo).AdditionalInfo != "")
                  sb.Append(((M_TRACE_DATA_DA_STEP_END)dataInfo).AdditionalInfo);
               break;
            // The result reads "<type label>: <name>;<message label>: <message>", with no space
            // after the semicolon.
            case eTraceType.DA_ERROR:
               sb.Append(Properties.Resources.TraceElement_Description_Type + ": ");
               sb.Append(((M_TRACE_DATA_DA_ERROR)dataInfo).Name + ";");
               sb.Append(Properties.Resources.Search_Parameter_Message + ": ");
               sb.Append(((M_TRACE_DATA_DA_ERROR)dataInfo).Message);
               break;
            // A filmstrip start shows only its type after the type label.
            case eTraceType.DA_FILMSTRIP_START:
               sb.Append(Properties.Resources.TraceElement_Description_Type + ": ");
               sb.Append(((M_TRACE_DATA_DA_FILMSTRIP_START)dataInfo).Type);
               break;
            // An annotation shows its name, its operator view container and its display name, each
            // after a label and separated by "; ".
            case eTraceType.DA_DRAW_ANNOTATION_START:
               sb.Append(Properties.Resources.Search_Parameter_AnnotationName + ": ");
               sb.Append(((M_TRACE_DATA_DA_DRAW_ANNOTATION_START)dataInfo).Name + "; ");
               sb.Append(Properties.Resources.Search_Parameter_OperatorViewName + ": ");
               sb.Append(((M_TRACE_DATA_DA_DRAW_ANNOTATION_START)dataInfo).Container + "; ");
               sb.Append(Properties.Resources.Search_Parameter_DisplayName + ": ");
               sb.Append(((M_TRACE_DATA_DA_DRAW_ANNOTATION_START)dataInfo).DisplayName);
               break;
            // An operator view interaction shows the type, the container and the element name,
            // each after a label and separated by "; ".
            case eTraceType.DA_OPERATOR_VIEW_INTERACT_START:
               sb.Append(Properties.Resources.TraceElement_Description_Type + ": ");
               sb.Append(((M_TRACE_DATA_DA_OPERATOR_VIEW_INTERACT_START)dataInfo).Type + "; ");
               sb.Append(Properties.Resources.TraceElement_Description_Container + ": ");
               sb.Append(((M_TRACE_DATA_DA_OPERATOR_VIEW_INTERACT_START)dataInfo).Container + "; ");
               sb.Append(Properties.Resources.TraceElement_Description_ElementName + ": ");
               sb.Append(((M_TRACE_DATA_DA_OPERATOR_VIEW_INTERACT_START)dataInfo).ElementName);
               break;
            // The label is appended even when AdditionalInfo is empty, so the text then ends with
            // ": ".
            case eTraceType.DA_OPERATOR_VIEW_INTERACT_END:
               sb.Append(Properties.Resources.TraceElement_Description_AdditionalInfo + ": ");
               sb.Append(((M_TRACE_DATA_DA_OPERATOR_VIEW_INTERACT_END)dataInfo).AdditionalInfo);
               break;
            // An element update shows the type, the view and the element name, each after a label
            // and separated by "; ".
            case eTraceType.DA_OP_VIEW_UPDATE_ELEM_START:
               sb.Append(Properties.Resources.TraceElement_Description_Type + ": ");
               sb.Append(((M_TRACE_DATA_DA_OP_VIEW_UPDATE_ELEM_START)dataInfo).Type + "; ");
               sb.Append(Properties.Resources.TraceElement_Description_View + ": ");
               sb.Append(((M_TRACE_DATA_DA_OP_VIEW_UPDATE_ELEM_START)dataInfo).View + "; ");
               sb.Append(Properties.Resources.TraceElement_Description_ElementName + ": ");
               sb.Append(((M_TRACE_DATA_DA_OP_VIEW_UPDATE_ELEM_START)dataInfo).Name);
               break;
            // A general entry prints its Message as it is.
            case eTraceType.DA_GENERAL:
               sb.Append(((M_TRACE_DATA_DA_GENERAL)dataInfo).Message);
               break;
            // A flowchart start follows the step format: the name, then its type in parentheses.
            case eTraceType.DA_FLOWCHART_START:
               sb.Append(((M_TRACE_DATA_DA_FLOWCHART_START)dataInfo).Name);
               sb.Append(" (" + ((M_TRACE_DATA_DA_FLOWCHART_START)dataInfo).Type + ")");
               break;
            // A flowchart end shows AdditionalInfo only when it is non-empty.
            case eTraceType.DA_FLOWCHART_END:
               if (((M_TRACE_DATA_DA_FLOWCHART_END)dataInfo).AdditionalInfo != "")
                  sb.Append(((M_TRACE_DATA_DA_FLOWCHART_END)dataInfo).AdditionalInfo);
               break;
            // A publish start lists the operator view, the publishing group and the update point,
            // separated by ", ".
            case eTraceType.DA_PUBLISH_START:
               sb.Append(Properties.Resources.Search_Parameter_OperatorViewName + ": ");
               sb.Append(((M_TRACE_DATA_DA_PUBLISH_START)dataInfo).OperatorView);
               sb.Append(", " + Properties.Resources.Search_Parameter_PublishingGroup + ": ");
               sb.Append(((M_TRACE_DATA_DA_PUBLISH_START)dataInfo).PublishingGroup);
               sb.Append(", " + Properties.Resources.Search_Parameter_UpdatePoint + ": ");
               sb.Append(((M_TRACE_DATA_DA_PUBLISH_START)dataInfo).UpdatePoint);
               break;
            // A publish end shows AdditionalInfo only when it is non-empty.
            case eTraceType.DA_PUBLISH_END:
               if (((M_TRACE_DATA_DA_PUBLISH_END)dataInfo).AdditionalInfo != "")
                  sb.Append(((M_TRACE_DATA_DA_PUBLISH_END)dataInfo).AdditionalInfo);
               break;
            // A user tag prints, inside double quotes, the tag name, the trace tag in parentheses
            // and the color.
            case eTraceType.MIL_TAG_USER_TRACE:
               sb.AppendFormat("\"{0} ({1}) {2}\"", ((M_TRACE_DATA_MIL_USER_TAG_INFO)dataInfo).TagName, ((M_TRACE_DATA_MIL_USER_TAG_INFO)dataInfo).TraceTag, ((M_TRACE_DATA_MIL_USER_TAG_INFO)dataInfo).Color);
               break;
            // The message, value and tag always come from the start end. When the element has a
            // partner, "-> " is added with the stop's message and value. For example, start "Grab"
            // 1 with tag 7 and stop "Grab" 2 give "\"Grab (1), <tag label>: 7\"-> \"Grab (2)\"".
            case eTraceType.USER_TRACE:
               sb.AppendFormat("\"{0} ({1}), {2}: {3}\"", ((M_TRACE_DATA_USER_TRACE)realStart.dataInfo).TraceMessage, ((M_TRACE_DATA_USER_TRACE)realStart.dataInfo).TraceValue, Properties.Resources.TraceElement_Description_TraceTag, ((M_TRACE_DATA_USER_TRACE)realStart.dataInfo).TraceTag);
               // When the element has no partner, realStop and realStart are the same object, so
               // nothing more is printed.
               if (!ReferenceEquals(realStop, realStart))
                  sb.AppendFormat("-> \"{0} ({1})\"", ((M_TRACE_DATA_USER_TRACE)realStop.dataInfo).TraceMessage, ((M_TRACE_DATA_USER_TRACE)realStop.dataInfo).TraceValue);
               break;
            // Thread names use the same start and optional stop layout as user traces, but with
            // their own payload class.
            case eTraceType.THREAD_NAME:
               sb.AppendFormat("\"{0} ({1}), {2}: {3}\"", ((M_TRACE_DATA_THREAD_NAME)realStart.dataInfo).TraceMessage, ((M_TRACE_DATA_THREAD_NAME)realStart.dataInfo).TraceValue, Properties.Resources.TraceElement_Description_TraceTag, ((M_TRACE_DATA_THREAD_NAME)realStart.dataInfo).TraceTag);
               if (!ReferenceEquals(realStop, realStart))
                  sb.AppendFormat("-> \"{0} ({1})\"", ((M_TRACE_DATA_THREAD_NAME)realStop.dataInfo).TraceMessage, ((M_TRACE_DATA_THREAD_NAME)realStop.dataInfo).TraceValue);
               break;
            // The checks run in a fixed order. A full file wins over an incomplete section, which
            // wins over a change limited to the current thread. Any other change is treated as one
            // for the whole process.
            case eTraceType.TRACE_PRINT:
               if (((M_TRACE_DATA_TRACE_PRINT)dataInfo).MaxFileSizeReached) sb.Append(Properties.Resources.TraceElement_Description_TracePrint_MaxFileSize);
               else if (((M_TRACE_DATA_TRACE_PRINT)dataInfo).IncompleteSection) sb.Append(Properties.Resources.TraceElement_Description_TracePrint_IncompleteSection);
               else if (((M_TRACE_DATA_TRACE_PRINT)dataInfo).CurrentThreadOnly)
               {
                  // A change for the current thread is followed by the default marker when
                  // ThreadUsesDefault is set, then ": " and enabled or disabled.
                  sb.Append(" " + Properties.Resources.TraceElement_Description_TracePrint_ThreadChanged);
                  if (((M_TRACE_DATA_TRACE_PRINT)dataInfo).ThreadUsesDefault)
                     sb.Append(" " + Properties.Resources.TraceElement_Description_TracePrint_Default);
                  if (((M_TRACE_DATA_TRACE_PRINT)dataInfo).Enable) sb.Append(": " + Properties.Resources.TraceElement_Description_TracePrint_Enable);
                  else sb.Append(": " + Properties.Resources.TraceElement_Description_TracePrint_Disable);
               }
               else
               {
                  // A change for the process has no default marker and puts a space before enabled
                  // or disabled, not a colon.
                  sb.Append(" " + Properties.Resources.TraceElement_Description_TracePrint_ProcessChanged);
                  if (((M_TRACE_DATA_TRACE_PRINT)dataInfo).Enable) sb.Append(" " + Properties.Resources.TraceElement_Description_TracePrint_Enable);
                  else sb.Append(" " + Properties.Resources.TraceElement_Description_TracePrint_Disable);
               }
               break;
            // The main message comes in quotes, then the error code and the function name. Up to
            // three sub-messages follow, each with its own code.
            case eTraceType.MIL_ERROR:
               sb.AppendFormat("\"{0}\" ({1}: {2}) in {3}", ((M_TRACE_DATA_MESSAGE)dataInfo).MainString, Properties.Resources.TraceElement_Description_ErrorCode, ((M_TRACE_DATA_MESSAGE)dataInfo).ErrorCode, ((M_TRACE_DATA_MESSAGE)dataInfo).FunctionName);
               // The sub-messages are gated by NbOfSubString. A count of 2 prints SubString1 and
               // SubString2 and skips SubString3. A count of 0 prints none.
               if (((M_TRACE_DATA_MESSAGE)dataInfo).NbOfSubString > 0)
                  sb.AppendFormat(" \"{0}\" ({1}: {2})", ((M_TRACE_DATA_MESSAGE)dataInfo).SubString1, Properties.Resources.TraceElement_Description_ErrorCode, ((M_TRACE_DATA_MESSAGE)dataInfo).SubCode1);
               if (((M_TRACE_DATA_MESSAGE)dataInfo).NbOfSubString > 1)
                  sb.AppendFormat(" \"{0}\" ({1}: {2})", ((M_TRACE_DATA_MESSAGE)dataInfo).SubString2, Properties.Resources.TraceElement_Description_ErrorCode, ((M_TRACE_DATA_MESSAGE)dataInfo).SubCode2);
               if (((M_TRACE_DATA_MESSAGE)dataInfo).NbOfSubString > 2)
                  sb.AppendFormat(" \"{0}\" ({1}: {2})", ((M_TRACE_DATA_MESSAGE)dataInfo).SubString3, Properties.Resources.TraceElement_Description_ErrorCode, ((M_TRACE_DATA_MESSAGE)dataInfo).SubCode3);
               break;
            // A fault shows the function it happened in. In advanced mode it adds the trace level,
            // four exception record fields and every ExceptionInformation entry.
            case eTraceType.GENERAL_PROTECTION_FAULT:
               sb.AppendFormat(" in {0}", ((M_TRACE_DATA_GPF)dataInfo).FunctionName);
               if (AdvancedMode())
               {
                  sb.AppendFormat(" at tracelevel {0}", ((M_TRACE_DATA_GPF)dataInfo).TraceLevel);
                  sb.AppendFormat("; ExceptionCode: {0}, {1}, {2}, {3}", ((M_TRACE_DATA_GPF)dataInfo).ExceptionRecord.ExceptionCode, ((M_TRACE_DATA_GPF)dataInfo).ExceptionRecord.ExceptionFlags,
                          ((M_TRACE_DATA_GPF)dataInfo).ExceptionRecord.ExceptionRecord, ((M_TRACE_DATA_GPF)dataInfo).ExceptionRecord.ExceptionAddress);
                  // Each ExceptionInformation entry is appended with a leading ", ", so an empty
                  // list adds nothing.
                  for (var i = 0; i < ((M_TRACE_DATA_GPF)dataInfo).ExceptionRecord.ExceptionInformation.Count; ++i)
                     sb.AppendFormat(", {0}", ((M_TRACE_DATA_GPF)dataInfo).ExceptionRecord.ExceptionInformation[i]);
               }
               break;
            // A fault in a user hook shows the hook type and event id. In advanced mode it adds
            // the same exception record details, but without a trace level.
            case eTraceType.GENERAL_PROTECTION_FAULT_IN_USER_HOOK:
               sb.AppendFormat(" Hooktype {0}, EventID {1}", ((M_TRACE_DATA_GPF_IN_USER_HOOK)dataInfo).HookType, ((M_TRACE_DATA_GPF_IN_USER_HOOK)dataInfo).EventId);
               if (AdvancedMode())
               {
                  sb.AppendFormat("; ExceptionCode: {0}, {1}, {2}, {3}", ((M_TRACE_DATA_GPF_IN_USER_HOOK)dataInfo).ExceptionRecord.ExceptionCode, ((M_TRACE_DATA_GPF_IN_USER_HOOK)dataInfo).ExceptionRecord.ExceptionFlags,
                          ((M_TRACE_DATA_GPF_IN_USER_HOOK)dataInfo).ExceptionRecord.ExceptionRecord, ((M_TRACE_DATA_GPF_IN_USER_HOOK)dataInfo).ExceptionRecord.ExceptionAddress);
                  for (var i = 0; i < ((M_TRACE_DATA_GPF_IN_USER_HOOK)dataInfo).ExceptionRecord.ExceptionInformation.Count; ++i)
                     sb.AppendFormat(", {0}", ((M_TRACE_DATA_GPF_IN_USER_HOOK)dataInfo).ExceptionRecord.ExceptionInformation[i]);
               }
               break;
            // A fatal exit shows the return value and then the fatal message, each after its
            // label.
            case eTraceType.MIL_FATAL_EXIT:
               sb.AppendFormat("{0}: {1}; {2}: {3}", Properties.Resources.TraceElement_Description_ReturnValue, ((M_TRACE_DATA_MIL_FATAL_EXIT)dataInfo).ReturnValue, Properties.Resources.TraceElement_Description_FatalExit, ((M_TRACE_DATA_MIL_FATAL_EXIT)dataInfo).FatalMessage);
               break;
            // A DLL load start shows only the path.
            case eTraceType.MIL_LOAD_DLL_START:
               sb.AppendFormat("{0}", ((M_TRACE_DATA_MIL_LOAD_DLL_START)dataInfo).DllPath);
               break;
            // A DLL load end reads its payload as the load class and adds the version in brackets
            // after the path.
            case eTraceType.MIL_LOAD_DLL_END:
               sb.AppendFormat("{0} [{1}]", ((M_TRACE_DATA_MIL_LOAD_DLL)dataInfo).DllPath, ((M_TRACE_DATA_MIL_LOAD_DLL)dataInfo).DllVersion);
               break;
            // RealType is printed as sixteen upper-case hex digits, then the value, then each of
            // String1 to String4 that is non-empty, each after ", ".
            case eTraceType.IMIL_INFO:
               sb.Append(" (0x" + ((M_TRACE_DATA_IMIL_INFO)dataInfo).RealType.Value.ToString("X16") + ")");
               sb.Append(", " + ((M_TRACE_DATA_IMIL_INFO)dataInfo).Value);
               if (((M_TRACE_DATA_IMIL_INFO)dataInfo).String1 != "")
                  sb.Append(", " + ((M_TRACE_DATA_IMIL_INFO)dataInfo).String1);
               if (((M_TRACE_DATA_IMIL_INFO)dataInfo).String2 != "")
                  sb.Append(", " + ((M_TRACE_DATA_IMIL_INFO)dataInfo).String2);
               if (((M_TRACE_DATA_IMIL_INFO)dataInfo).String3 != "")
                  sb.Append(", " + ((M_TRACE_DATA_IMIL_INFO)dataInfo).String3);
               if (((M_TRACE_DATA_IMIL_INFO)dataInfo).String4 != "")
                  sb.Append(", " + ((M_TRACE_DATA_IMIL_INFO)dataInfo).String4);
               break;
            // The header always comes from this element's own payload. After it come the start
            // values, then " -> ", then the stop values. For example, a paired start with Value 3
            // and a stop with Value 5, and no strings, give " (0x...), 3 -> , 5".
            case eTraceType.IMIL_SET:
               sb.Append(" (0x" + ((M_TRACE_DATA_IMIL_INFO)dataInfo).RealType.Value.ToString("X16") + ")");
               // The start values print for a start element or for any element with a partner. An
               // unpaired stop skips this block.
               if (IsAStart || OtherEnd != null)
               {
                  sb.Append(", " + ((M_TRACE_DATA_IMIL_INFO)realStart.dataInfo).Value);
                  if (((M_TRACE_DATA_IMIL_INFO)realStart.dataInfo).String1 != "")
                     sb.Append(", " + ((M_TRACE_DATA_IMIL_INFO)realStart.dataInfo).String1);
                  if (((M_TRACE_DATA_IMIL_INFO)realStart.dataInfo).String2 != "")
                     sb.Append(", " + ((M_TRACE_DATA_IMIL_INFO)realStart.dataInfo).String2);
                  if (((M_TRACE_DATA_IMIL_INFO)realStart.dataInfo).String3 != "")
                     sb.Append(", " + ((M_TRACE_DATA_IMIL_INFO)realStart.dataInfo).String3);
                  if (((M_TRACE_DATA_IMIL_INFO)realStart.dataInfo).String4 != "")
                     sb.Append(", " + ((M_TRACE_DATA_IMIL_INFO)realStart.dataInfo).String4);
                  // The arrow is added only when the stop block below will print too, so an
                  // unpaired start ends right after its own values.
                  if (IsAStop || OtherEnd != null)
                     sb.Append(" -> ");
               }
               // The stop values print for a stop element or for any element with a partner. For
               // an unpaired stop, realStop is the element itself.
               if (IsAStop || OtherEnd != null)
               {
                  sb.Append(", " + ((M_TRACE_DATA_IMIL_INFO)realStop.dataInfo).Value);
                  if (((M_TRACE_DATA_IMIL_INFO)realStop.dataInfo).String1 != "")
                     sb.Append(", " + ((M_TRACE_DATA_IMIL_INFO)realStop.dataInfo).String1);
                  if (((M_TRACE_DATA_IMIL_INFO)realStop.dataInfo).String2 != "")
                     sb.Append(", " + ((M_TRACE_DATA_IMIL_INFO)realStop.dataInfo).String2);
                  if (((M_TRACE_DATA_IMIL_INFO)realStop.dataInfo).String3 != "")
                     sb.Append(", " + ((M_TRACE_DATA_IMIL_INFO)realStop.dataInfo).String3);
                  if (((M_TRACE_DATA_IMIL_INFO)realStop.dataInfo).String4 != "")
                     sb.Append(", " + ((M_TRACE_DATA_IMIL_INFO)realStop.dataInfo).String4);
               }
               break;
            // DA_INFO has the same layout as IMIL_INFO but reads the DA payload class.
            case eTraceType.DA_INFO:
               sb.Append(" (0x" + ((M_TRACE_DATA_DA_INFO)dataInfo).RealType.Value.ToString("X16") + ")");
               sb.Append(", " + ((M_TRACE_DATA_DA_INFO)dataInfo).Value);
               if (((M_TRACE_DATA_DA_INFO)dataInfo).String1 != "")
                  sb.Append(", " + ((M_TRACE_DATA_DA_INFO)dataInfo).String1);
               if (((M_TRACE_DATA_DA_INFO)dataInfo).String2 != "")
                  sb.Append(", " + ((M_TRACE_DATA_DA_INFO)dataInfo).String2);
               if (((M_TRACE_DATA_DA_INFO)dataInfo).String3 != "")
                  sb.Append(", " + ((M_TRACE_DATA_DA_INFO)dataInfo).String3);
               if (((M_TRACE_DATA_DA_INFO)dataInfo).String4 != "")
                  sb.Append(", " + ((M_TRACE_DATA_DA_INFO)dataInfo).String4);
               break;
            // DA_SET follows the same start, arrow and stop logic as IMIL_SET, using the DA
            // payload class.
            case eTraceType.DA_SET:
               sb.Append(" (0x" + ((M_TRACE_DATA_DA_INFO)dataInfo).RealType.Value.ToString("X16") + ")");
               if (IsAStart || OtherEnd != null)
               {
                  sb.Append(", " + ((M_TRACE_DATA_DA_INFO)realStart.dataInfo).Value);
                  if (((M_TRACE_DATA_DA_INFO)realStart.dataInfo).String1 != "")
                     sb.Append(", " + ((M_TRACE_DATA_DA_INFO)realStart.dataInfo).String1);
                  if (((M_TRACE_DATA_DA_INFO)realStart.dataInfo).String2 != "")
                     sb.Append(", " + ((M_TRACE_DATA_DA_INFO)realStart.dataInfo).String2);
                  if (((M_TRACE_DATA_DA_INFO)realStart.dataInfo).String3 != "")
                     sb.Append(", " + ((M_TRACE_DATA_DA_INFO)realStart.dataInfo).String3);
                  if (((M_TRACE_DATA_DA_INFO)realStart.dataInfo).String4 != "")
                     sb.Append(", " + ((M_TRACE_DATA_DA_INFO)realStart.dataInfo).String4);
                  if (IsAStop || OtherEnd != null)
                     sb.Append(" -> ");
               }
               if (IsAStop || OtherEnd != null)
               {
                  sb.Append(", " + ((M_TRACE_DATA_DA_INFO)realStop.dataInfo).Value);
                  if (((M_TRACE_DATA_DA_INFO)realStop.dataInfo).String1 != "")
                     sb.Append(", " + ((M_TRACE_DATA_DA_INFO)realStop.dataInfo).String1);
                  if (((M_TRACE_DATA_DA_INFO)realStop.dataInfo).String2 != "")
                     sb.Append(", " + ((M_TRACE_DATA_DA_INFO)realStop.dataInfo).String2);
                  if (((M_TRACE_DATA_DA_INFO)realStop.dataInfo).String3 != "")
                     sb.Append(", " + ((M_TRACE_DATA_DA_INFO)realStop.dataInfo).String3);
                  if (((M_TRACE_DATA_DA_INFO)realStop.dataInfo).String4 != "")
                     sb.Append(", " + ((M_TRACE_DATA_DA_INFO)realStop.dataInfo).String4);
               }
               break;
            // A type with no case gets the localized unknown label. When the payload is the
            // unknown-payload class, its raw type follows as sixteen hex digits.
            default:
               sb.Append(Properties.Resources.TraceElement_TraceType_Unknown);
               if (dataInfo is M_TRACE_DATA_UNKNOWN)
                  sb.Append(" (0x" + ((M_TRACE_DATA_UNKNOWN)dataInfo).UnknownType.Value.ToString("X16") + ")");
               break;
         }
         // Both '\n' and '\r' become spaces, so a "\r\n" pair turns into two spaces and the text
         // never breaks across lines.
         return sb.ToString().Replace('\n', ' ').Replace('\r', ' ');
      }
      #endregion
   }
}
