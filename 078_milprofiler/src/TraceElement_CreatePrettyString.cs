/*
 * Builds a WPF Span that describes one trace element for display, with a compact variant when
 * Small is set. CreatePrettyString first resolves the start and stop elements of a pair through
 * OtherEnd. It then switches on the trace type, casts dataInfo (and the partner's dataInfo) to the
 * matching record type, and appends bold titles, values and italic details as inlines. A shared
 * tail appends timing text: an instant's timestamp, a pair's total duration and range, or an
 * incomplete span's known length. Virtual gap-filling elements return an empty Span, and the MIL
 * function case also writes parameter string info back into the stop element's datagram.
 */
using System;
using System.Windows.Documents;
using Matrox.MilDatagram;

namespace milprofiler
{
    public partial class TraceElement : IComparable<TraceElement>, IEquatable<TraceElement> {
        /// <summary>
        /// This function creates the Span object describing this trace element.
        /// </summary>
        /// <param name="Small">Generate a small string about the trace element (used in Gant plot)</param>
        public Span CreatePrettyString(Boolean Small)
        {
            // Define start and end elements
            TraceElement StartElem = this, StopElem = this;
            // A paired element gets its missing end from the partner: a start with OtherEnd sets
            // StopElem = OtherEnd, and a stop with OtherEnd sets StartElem = OtherEnd. Unpaired
            // elements keep both pointing at this. Every case below can therefore read StartElem
            // and StopElem without null checks, and an unpaired element shows its own data for
            // both ends.
            if (IsAStart && OtherEnd != null)
                StopElem = OtherEnd;
            else if (IsAStop && OtherEnd != null)
                StartElem = OtherEnd;

            // The Span is created before the SpecialItem test, so virtual gap-filling elements
            // still return a valid, empty Span rather than null.
            Span desc = new Span();
            // The following is true if this is "data" from trace file
            // otherwise it would be only for generating "virtual" parent trace elements.
            if (!SpecialItem) {
                // Each case casts dataInfo, or the partner's dataInfo, to the record type that
                // belongs to that trace type. A record of any other type would make the cast throw
                // InvalidCastException, so trace type and record type must stay in step.
                switch (CommonData.TraceType) {
                    // A MIL function call is shown as its bold title followed by a parenthesised,
                    // comma-separated parameter list, then an optional return value and, outside
                    // Small mode, user-function details. Reading parameters from both StartElem
                    // and StopElem lets a value be shown as it was at each end of the call.
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MS_APPLICATION: {
                        desc.Inlines.Add(new Bold(new Run(Title)));
                        desc.Inlines.Add("(");
                        // changed is shared by every PrintValueString call in the loop; only the
                        // value set by the start-side call in the two-ended pointer case is ever
                        // tested.
                        Boolean changed = false;
                        M_PARAM mp1 = null;
                        M_PARAM mp2 = null;
                        // One decoder per end is built before the loop and reused for every
                        // parameter index. For an unpaired element both decoders wrap this
                        // element's datagram, so start and stop values come from the same data.
                        M_DEC_PARAM_EXPERT mdpe1 = new M_DEC_PARAM_EXPERT(((M_TRACE_DATA_MIL_FUNCTION)StartElem.dataInfo).Datagram);
                        M_DEC_PARAM_EXPERT mdpe2 = new M_DEC_PARAM_EXPERT(((M_TRACE_DATA_MIL_FUNCTION)StopElem.dataInfo).Datagram);
                        // Only public parameters are listed, indexes 0 to NbPublicParams - 1 of
                        // the start datagram. The stop datagram is indexed with the same i, so
                        // both ends must hold at least that many parameters. A comma precedes
                        // every parameter except the first, so three parameters read "a, b, c".
                        for (Int32 i = 0; i < ((M_TRACE_DATA_MIL_FUNCTION)StartElem.dataInfo).Datagram.Header.NbPublicParams; i++) {
                            if (i != 0)
                                desc.Inlines.Add(", ");
                            // mp1 and mp2 are the same parameter slot, read from the start
                            // datagram and from the stop datagram.
                            mp1 = ((M_TRACE_DATA_MIL_FUNCTION)StartElem.dataInfo).Datagram.Parameter[i];
                            mp2 = ((M_TRACE_DATA_MIL_FUNCTION)StopElem.dataInfo).Datagram.Parameter[i];
                            // Pointer parameters are printed according to which ends hold data.
                            // Plain values are printed from the start datagram only.
                            if (mp1.IsPointer)
                            {
                                // With data at both ends the value is printed twice, start then
                                // stop. The start-side PrintValueString call passes false as its
                                // third argument, and every other call in this loop passes true.
                                if (!mp1.IsEmpty && !mp2.IsEmpty)
                                {
                                    desc.Inlines.Add(FormatParameter(mp1,
                                        MilIdHelperSingletonFactory.Instance.MilIdHelper.PrintValueString(mdpe1, i, false, false, out changed),
                                        !Small));
                                    // The " -> " separator is only inserted when the start-side
                                    // call reports changed as false. When it reports true, the
                                    // start and stop parts are appended with nothing between them.
                                    if (!changed) desc.Inlines.Add(" -> ");
                                    desc.Inlines.Add(FormatParameter(mp2,
                                        MilIdHelperSingletonFactory.Instance.MilIdHelper.PrintValueString(mdpe2, i, true, false, out changed),
                                        !Small));
                                }
                                else if (!mp2.IsEmpty)
                                {
                                    // Only the stop end holds data, so only the value decoded
                                    // through mdpe2 is shown.
                                    desc.Inlines.Add(FormatParameter(mp2,
                                        MilIdHelperSingletonFactory.Instance.MilIdHelper.PrintValueString(mdpe2, i, true, false, out changed),
                                        !Small));
                                }
                                else
                                {
                                    // Either only the start holds data or neither does. The start
                                    // value is printed through mdpe1 with the same true flag as
                                    // the single-value stop case.
                                    desc.Inlines.Add(FormatParameter(mp1,
                                        MilIdHelperSingletonFactory.Instance.MilIdHelper.PrintValueString(mdpe1, i, true, false, out changed),
                                        !Small));
                                }
                            }
                            else // not a pointer
                            {
                                // A non-pointer parameter is printed once, from the start datagram
                                // through mdpe1.
                                desc.Inlines.Add(FormatParameter(mp1,
                                    MilIdHelperSingletonFactory.Instance.MilIdHelper.PrintValueString(mdpe1, i, true, false, out changed),
                                    !Small));
                                // The parameter might be updated only on end, or need updated stringId.
                                String stringStartParameter = ((M_TRACE_DATA_MIL_FUNCTION)StartElem.dataInfo).Datagram.Parameter[i].GetParamStringData();
                                // After printing, the start parameter's string data and return
                                // info are written into the same slot of the stop datagram. This
                                // changes StopElem's data and not only the Span, so the call has a
                                // side effect on the paired element. For an unpaired element the
                                // slot is rewritten with its own values.
                                XMLParamReturnValues stringStartParameterRetVal = ((M_TRACE_DATA_MIL_FUNCTION)StartElem.dataInfo).Datagram.Parameter[i].GetParamStringRetVal();
                                ((M_TRACE_DATA_MIL_FUNCTION)StopElem.dataInfo).Datagram.Parameter[i].SetParamStringInfo(stringStartParameterRetVal, stringStartParameter);
                                // Giving mdpe2 the ExtraInfo of mdpe1 matters because the loop
                                // continues. Any pointer parameter later in the list is decoded
                                // through mdpe2 and now sees that ExtraInfo. Moving this
                                // assignment after the loop would change how those later
                                // parameters print.
                                mdpe2.ExtraInfo = mdpe1.ExtraInfo;
                            }
                        }
                        // The closing parenthesis is added even when there are no public
                        // parameters, so such a call reads "Title()".
                        desc.Inlines.Add(")");
                        // Hidden parameters are stored after the public ones, so hidden index i
                        // maps to Parameter[i + NbPublicParams] of the stop datagram. With 3
                        // public and 2 hidden parameters, slots 3 and 4 are checked in order. For
                        // a paired start, StopElem is the partner, so the return value comes from
                        // the end record.
                        for (Int32 i = 0; i < ((M_TRACE_DATA_MIL_FUNCTION)StopElem.dataInfo).Datagram.Header.NbHiddenParams; i++)
                            if (((M_TRACE_DATA_MIL_FUNCTION)StopElem.dataInfo).Datagram.Parameter[i + ((M_TRACE_DATA_MIL_FUNCTION)StopElem.dataInfo).Datagram.Header.NbPublicParams].IsReturnValue) {
                                // The return value is shown in italics after " => ". It is
                                // formatted with ValueString on the raw stop datagram rather than
                                // through a decoder.
                                Italic it = new Italic();
                                it.Inlines.Add(new Run(" => "));
                                it.Inlines.Add(FormatParameter(((M_TRACE_DATA_MIL_FUNCTION)StopElem.dataInfo).Datagram.Parameter[i + ((M_TRACE_DATA_MIL_FUNCTION)StopElem.dataInfo).Datagram.Header.NbPublicParams],
                                   MilIdHelperSingletonFactory.Instance.MilIdHelper.ValueString(((M_TRACE_DATA_MIL_FUNCTION)StopElem.dataInfo).Datagram, i + ((M_TRACE_DATA_MIL_FUNCTION)StopElem.dataInfo).Datagram.Header.NbPublicParams),
                                   !Small));
                                desc.Inlines.Add(it);
                                // This break leaves the hidden-parameter for loop, not the switch.
                                // At most one return value is shown, and the user-function block
                                // below still runs.
                                break;
                            }
                        // The user-function line reads this element's own datagram, not StartElem
                        // or StopElem, and it is skipped in Small mode.
                        if (((M_TRACE_DATA_MIL_FUNCTION)dataInfo).Datagram.IsFunc && !Small) {
                            // User function
                            desc.Inlines.Add(new Italic(new Run("\n" + milprofiler.Properties.Resources.TraceElement_Description_UserFunc + " ")));
                            // The module sentence is added only when ModuleName is not an empty
                            // string. The opcode line follows either way.
                            if (((M_TRACE_DATA_MIL_FUNCTION)dataInfo).Datagram.FunctionInformation.ModuleName != "")
                                desc.Inlines.Add(String.Format(milprofiler.Properties.Resources.TraceElement_Description_UserFuncSentence,
                                    ((M_TRACE_DATA_MIL_FUNCTION)dataInfo).Datagram.FunctionInformation.WorkFunctionName,
                                    ((M_TRACE_DATA_MIL_FUNCTION)dataInfo).Datagram.FunctionInformation.ModuleName) + ", ");
                            // X8 prints the opcode as eight upper-case hex digits with leading
                            // zeros, so 0x1A becomes 0000001A.
                            desc.Inlines.Add(String.Format(milprofiler.Properties.Resources.TraceElement_Description_Opcode, 
                                ((M_TRACE_DATA_MIL_FUNCTION)dataInfo).Datagram.Header.Opcode.ToString("X8")));
                        }
                    } break;
                    /* There case are for the hook of mil functions */
                    // This trace event is used to indicate that a hook starts
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_HOOK_START: {
                        // A hook start lists the hook type, the event id, the user data pointer
                        // and the user function pointer. The event id gets its own inline from
                        // FormatMilId, in full form when Small is false.
                        desc.Inlines.Add(new Bold(new Run(Title + " ")));
                        desc.Inlines.Add(milprofiler.Properties.Resources.TraceElement_Description_Type + ": " +
                                         ((M_TRACE_DATA_MIL_HOOK_START)dataInfo).HookType + ", " +
                                         milprofiler.Properties.Resources.TraceElement_Description_EventId + ": ");
                        desc.Inlines.Add(FormatMilId(((M_TRACE_DATA_MIL_HOOK_START)dataInfo).EventId.ToString(), !Small));
                        // X16 pads each pointer to sixteen hex digits after the literal 0x, so a
                        // value of 0x1000 appears as 0x0000000000001000.
                        desc.Inlines.Add(", " +
                                         milprofiler.Properties.Resources.TraceElement_Description_UserData + ": 0x" +
                                         ((M_TRACE_DATA_MIL_HOOK_START)dataInfo).UserDataPtr.ToString("X16") + ", " +
                                         milprofiler.Properties.Resources.TraceElement_Description_UserFunction + ": 0x" +
                                         ((M_TRACE_DATA_MIL_HOOK_START)dataInfo).UserFunctionPtr.ToString("X16"));
                        // The return value lives on the end record, so it is read from the partner
                        // cast to the hook-end type. It is left out when the hook has no matched
                        // end.
                        if (OtherEnd != null)
                            desc.Inlines.Add(", " + milprofiler.Properties.Resources.TraceElement_Description_ReturnValue + ":" +
                                            ((M_TRACE_DATA_MIL_HOOK_END)OtherEnd.dataInfo).ReturnValue);
                    } break;
                    // This trace event is used just for hook end when the hook 
                    // has not been tracked.
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_HOOK_END: {
                        // This case covers a hook end. When a start partner exists, its type,
                        // event id and pointers are shown first from the partner's hook-start
                        // record. The return value always comes from this element's own hook-end
                        // record.
                        desc.Inlines.Add(new Bold(new Run(Title + " ")));
                        if (OtherEnd != null)
                        {
                            // We know by design, that ourself is on end of a hook, so we will need to display  retval. so add "type and evend id here"
                            desc.Inlines.Add(milprofiler.Properties.Resources.TraceElement_Description_Type + ": " +
                                             ((M_TRACE_DATA_MIL_HOOK_START)OtherEnd.dataInfo).HookType + ", " +
                                             milprofiler.Properties.Resources.TraceElement_Description_EventId + ": ");
                            desc.Inlines.Add(FormatMilId(((M_TRACE_DATA_MIL_HOOK_START)OtherEnd.dataInfo).EventId.ToString(), !Small));
                            desc.Inlines.Add(", " +
                                             milprofiler.Properties.Resources.TraceElement_Description_UserData + ": " +
                                             ((M_TRACE_DATA_MIL_HOOK_START)OtherEnd.dataInfo).UserDataPtr.ToString("X16") + ", " +
                                             milprofiler.Properties.Resources.TraceElement_Description_UserFunction + ": " +
                                             ((M_TRACE_DATA_MIL_HOOK_START)OtherEnd.dataInfo).UserFunctionPtr.ToString("X16") + ", ");
                        }
                        // This line runs in every hook-end case, so even an end with no partner
                        // shows its title and return value.
                        desc.Inlines.Add(milprofiler.Properties.Resources.TraceElement_Description_ReturnValue + ":" +
                                         ((M_TRACE_DATA_MIL_HOOK_END)dataInfo).ReturnValue);
                    } break;
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_POPUP_START: {
                        // A popup start shows the popup title from its record rather than the
                        // element Title, then the message text on a new line.
                        desc.Inlines.Add(new Bold(new Run(((M_TRACE_DATA_MIL_POPUP_START)dataInfo).Title)));
                        desc.Inlines.Add("\r\n" + ((M_TRACE_DATA_MIL_POPUP_START)dataInfo).Text);
                        // The answer text comes from the end record and is shown in italics on its
                        // own line.
                        if (OtherEnd != null) // This should always be true.
                            desc.Inlines.Add(new Italic(new Run("\r\n" + ((M_TRACE_DATA_MIL_POPUP_END)OtherEnd.dataInfo).ReturnString)));
                    } break;
                    // A popup end rebuilds the same layout from its start partner when it has one,
                    // and otherwise falls back to the element Title. The return string always
                    // comes from its own record.
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_POPUP_END: {
                        if (OtherEnd != null)
                        {
                            desc.Inlines.Add(new Bold(new Run(((M_TRACE_DATA_MIL_POPUP_START)OtherEnd.dataInfo).Title)));
                            desc.Inlines.Add("\r\n" + ((M_TRACE_DATA_MIL_POPUP_START)OtherEnd.dataInfo).Text + "\r\n");
                        }
                        else
                        {
                            desc.Inlines.Add(new Bold(new Run(Title + "\r\n")));
                        }
                        desc.Inlines.Add(new Italic(new Run(((M_TRACE_DATA_MIL_POPUP_END)dataInfo).ReturnString)));
                    } break;
                    // Trace types that have no extra data to show, such as this one, print only
                    // the bold title before the common timing text.
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_TCE: {
                        desc.Inlines.Add(new Bold(new Run(Title)));
                    } break;
                    // A context switch prints a line for each end. Each line passes the old and
                    // new core, process and thread ids to a resource format string, six arguments
                    // in all.
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_OS_CONTEXT_SWITCH: {
                        desc.Inlines.Add(new Bold(new Run(Title)));
                        // When there is no partner, StartElem and StopElem are both this, so the
                        // same record fills both the start line and the end line.
                        if(StartElem != null) {
                            desc.Inlines.Add(new LineBreak());
                            desc.Inlines.Add(
                                String.Format(milprofiler.Properties.Resources.TraceElement_Description_ContextSwitch_Start,
                                              ((M_TRACE_DATA_OS_CONTEXT_SWITCH)StartElem.dataInfo).OldCoreId,
                                              ((M_TRACE_DATA_OS_CONTEXT_SWITCH)StartElem.dataInfo).OldProcessId,
                                              ((M_TRACE_DATA_OS_CONTEXT_SWITCH)StartElem.dataInfo).OldThreadId,
                                              ((M_TRACE_DATA_OS_CONTEXT_SWITCH)StartElem.dataInfo).NewCoreId,
                                              ((M_TRACE_DATA_OS_CONTEXT_SWITCH)StartElem.dataInfo).NewProcessId,
                                              ((M_TRACE_DATA_OS_CONTEXT_SWITCH)StartElem.dataInfo).NewThreadId));
                        }
                        if(StopElem != null) {
                            desc.Inlines.Add(new LineBreak());
                            desc.Inlines.Add(
                                String.Format(milprofiler.Properties.Resources.TraceElement_Description_ContextSwitch_End,
                                              ((M_TRACE_DATA_OS_CONTEXT_SWITCH)StopElem.dataInfo).OldCoreId,
                                              ((M_TRACE_DATA_OS_CONTEXT_SWITCH)StopElem.dataInfo).OldProcessId,
                                              ((M_TRACE_DATA_OS_CONTEXT_SWITCH)StopElem.dataInfo).OldThreadId,
                                              ((M_TRACE_DATA_OS_CONTEXT_SWITCH)StopElem.dataInfo).NewCoreId,
                                              ((M_TRACE_DATA_OS_CONTEXT_SWITCH)StopElem.dataInfo).NewProcessId,
                                              ((M_TRACE_DATA_OS_CONTEXT_SWITCH)StopElem.dataInfo).NewThreadId)); 
                        }
                    } break;
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_POPUP_QUESTION: {
                        desc.Inlines.Add(new Bold(new Run(Title)));
                    } break;
                    // Errors and warnings put their message in italics on a line below the bold
                    // title.
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_DA_ERROR: {
                        desc.Inlines.Add(new Bold(new Run(Title)));
                        desc.Inlines.Add(new LineBreak());
                        desc.Inlines.Add(new Italic(new Run(((M_TRACE_DATA_DA_ERROR)dataInfo).Message)));
                    } break;
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_WARNING: {
                        desc.Inlines.Add(new Bold(new Run(Title)));
                        desc.Inlines.Add(new LineBreak());
                        desc.Inlines.Add(new Italic(new Run(((M_TRACE_DATA_MIL_WARNING)dataInfo).Message)));
                    } break;
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_REMAINING_ALLOCATION: {
                        // AtCreationPosition chooses the short format (name, object id, type) or
                        // the long one, which adds the creation timestamp and thread id. An empty
                        // AssociatedName becomes an empty argument; otherwise the name gets a
                        // trailing space, so "buf" is passed as "buf ".
                        if (((M_TRACE_DATA_MIL_REMAINING_OBJECT)dataInfo).AtCreationPosition)
                            desc.Inlines.Add(String.Format(milprofiler.Properties.Resources.TraceElement_Description_Remaining_Short,
                                                ((M_TRACE_DATA_MIL_REMAINING_OBJECT)dataInfo).AssociatedName == "" ? ""
                                                    : ((M_TRACE_DATA_MIL_REMAINING_OBJECT)dataInfo).AssociatedName + " ",
                                                ((M_TRACE_DATA_MIL_REMAINING_OBJECT)dataInfo).ObjectId,
                                                ((M_TRACE_DATA_MIL_REMAINING_OBJECT)dataInfo).ObjectType));
                        else
                            desc.Inlines.Add(String.Format(milprofiler.Properties.Resources.TraceElement_Description_Remaining_Long,
                                                ((M_TRACE_DATA_MIL_REMAINING_OBJECT)dataInfo).AssociatedName == "" ? ""
                                                    : ((M_TRACE_DATA_MIL_REMAINING_OBJECT)dataInfo).AssociatedName + " ",
                                                ((M_TRACE_DATA_MIL_REMAINING_OBJECT)dataInfo).ObjectId,
                                                ((M_TRACE_DATA_MIL_REMAINING_OBJECT)dataInfo).ObjectType,
                                                ((M_TRACE_DATA_MIL_REMAINING_OBJECT)dataInfo).CreationTimestamp,
                                                ((M_TRACE_DATA_MIL_REMAINING_OBJECT)dataInfo).ThreadId));
                    } break;
                    // User trace start and end share one layout. The start label appears when this
                    // element is a start or has a partner, so an unpaired end shows its own
                    // message, value and tag without a label.
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_USER_START:
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_USER_END: {
                        if (IsAStart || OtherEnd != null)
                            desc.Inlines.Add(milprofiler.Properties.Resources.TraceElement_TraceType_Suffix_Start + ": ");
                        // Message, value and tag are read from StartElem, which is the partner for
                        // a paired end and this element otherwise. For example, message "load"
                        // with value 3 prints as "load (3)".
                        desc.Inlines.Add(new Bold(new Run(((M_TRACE_DATA_USER_TRACE)StartElem.dataInfo).TraceMessage + " (" + ((M_TRACE_DATA_USER_TRACE)StartElem.dataInfo).TraceValue + ")")));                        
                        desc.Inlines.Add(String.Format(" {0}: {1}", milprofiler.Properties.Resources.TraceElement_Description_TraceTag, ((M_TRACE_DATA_USER_TRACE)StartElem.dataInfo).TraceTag));
                        // The end line is added only for a paired element. It shows the stop
                        // record's message and value but no tag.
                        if (OtherEnd != null) {
                            desc.Inlines.Add(new LineBreak());
                            desc.Inlines.Add(milprofiler.Properties.Resources.TraceElement_TraceType_Suffix_End + ": ");
                            desc.Inlines.Add(new Run(((M_TRACE_DATA_USER_TRACE)StopElem.dataInfo).TraceMessage + " (" + ((M_TRACE_DATA_USER_TRACE)StopElem.dataInfo).TraceValue + ")"));
                        }
                    } break;
                    // Thread-name records use the same start/end layout as user traces, read
                    // through the thread-name record type.
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_THREAD_NAME: {
                        if (IsAStart || OtherEnd != null)
                            desc.Inlines.Add(milprofiler.Properties.Resources.TraceElement_TraceType_Suffix_Start + ": ");
                        desc.Inlines.Add(new Bold(new Run(((M_TRACE_DATA_THREAD_NAME)StartElem.dataInfo).TraceMessage + " (" + ((M_TRACE_DATA_THREAD_NAME)StartElem.dataInfo).TraceValue + ")")));                        
                        desc.Inlines.Add(String.Format(" {0}: {1}", milprofiler.Properties.Resources.TraceElement_Description_TraceTag, ((M_TRACE_DATA_THREAD_NAME)StartElem.dataInfo).TraceTag));
                        if (OtherEnd != null) {
                            desc.Inlines.Add(new LineBreak());
                            desc.Inlines.Add(milprofiler.Properties.Resources.TraceElement_TraceType_Suffix_End + ": ");
                            desc.Inlines.Add(new Run(((M_TRACE_DATA_THREAD_NAME)StopElem.dataInfo).TraceMessage + " (" + ((M_TRACE_DATA_THREAD_NAME)StopElem.dataInfo).TraceValue + ")"));
                        }
                    } break;
                    // The flags are tested in a fixed priority: a full trace file, then an
                    // incomplete section, then a thread-only change, then a process-wide change.
                    // Only the first flag that is true decides the text.
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_TRACE_PRINT: {
                        if (((M_TRACE_DATA_TRACE_PRINT)dataInfo).MaxFileSizeReached)
                            desc.Inlines.Add(milprofiler.Properties.Resources.TraceElement_Description_TracePrint_MaxFileSize);
                        else if (((M_TRACE_DATA_TRACE_PRINT)dataInfo).IncompleteSection)
                            desc.Inlines.Add(milprofiler.Properties.Resources.TraceElement_Description_TracePrint_IncompleteSection);
                        else if (((M_TRACE_DATA_TRACE_PRINT)dataInfo).CurrentThreadOnly) {
                            // A thread-level change adds the thread-changed text, then a default
                            // marker if the thread follows the process default, then enable or
                            // disable after a colon.
                            desc.Inlines.Add(" " + milprofiler.Properties.Resources.TraceElement_Description_TracePrint_ThreadChanged);
                            if (((M_TRACE_DATA_TRACE_PRINT)dataInfo).ThreadUsesDefault)
                                desc.Inlines.Add(" " + milprofiler.Properties.Resources.TraceElement_Description_TracePrint_Default);
                            if (((M_TRACE_DATA_TRACE_PRINT)dataInfo).Enable)
                                desc.Inlines.Add(": " + milprofiler.Properties.Resources.TraceElement_Description_TracePrint_Enable);
                            else
                                desc.Inlines.Add(": " + milprofiler.Properties.Resources.TraceElement_Description_TracePrint_Disable);
                        }
                        else {
                            // A process-level change appends enable or disable after a plain space
                            // and has no default marker.
                            desc.Inlines.Add(" " + milprofiler.Properties.Resources.TraceElement_Description_TracePrint_ProcessChanged);
                            if (((M_TRACE_DATA_TRACE_PRINT)dataInfo).Enable)
                                desc.Inlines.Add(" " + milprofiler.Properties.Resources.TraceElement_Description_TracePrint_Enable);
                            else
                                desc.Inlines.Add(" " + milprofiler.Properties.Resources.TraceElement_Description_TracePrint_Disable);
                        }
                        // Advanced mode adds the previous logging state kept in CommonData,
                        // followed by whether the thread now follows the default according to this
                        // record.
                        if (((milProfilerApp)milProfilerApp.Current).AdvancedMode) {
                            desc.Inlines.Add(String.Format("\n Previous Trace Logging Info: Thread follows default: {0}, Default is:{1}",
                                                CommonData.PrevThreadUsedDefault, CommonData.PrevProcessTraceEnabled));
                            desc.Inlines.Add(String.Format("\n Current Trace Logging Info: Thread follows default: {0}",
                                                ((M_TRACE_DATA_TRACE_PRINT)dataInfo).ThreadUsesDefault));
                        }
                                    
                    } break;
                    // A message shows its main string in bold, then its error code and the
                    // function name, then one italic line per sub-string.
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MESSAGE: {
                        desc.Inlines.Add(new Bold(new Run(((M_TRACE_DATA_MESSAGE)dataInfo).MainString)));
                        desc.Inlines.Add(new Run(" (" + milprofiler.Properties.Resources.TraceElement_Description_ErrorCode + ": " + ((M_TRACE_DATA_MESSAGE)dataInfo).ErrorCode + ") in " + ((M_TRACE_DATA_MESSAGE)dataInfo).FunctionName));
                        // The three tests are independent thresholds on NbOfSubString. A count of
                        // 2 prints SubString1 and SubString2, any count of 3 or more prints all
                        // three, and 0 or less prints none.
                        if (((M_TRACE_DATA_MESSAGE)dataInfo).NbOfSubString > 0) {
                            desc.Inlines.Add(new Italic(new Run("\n" + ((M_TRACE_DATA_MESSAGE)dataInfo).SubString1)));
                            desc.Inlines.Add(new Run(" (" + milprofiler.Properties.Resources.TraceElement_Description_ErrorCode + ": " + ((M_TRACE_DATA_MESSAGE)dataInfo).SubCode1 + ")"));
                        }
                        if (((M_TRACE_DATA_MESSAGE)dataInfo).NbOfSubString > 1) {
                            desc.Inlines.Add(new Italic(new Run("\n" + ((M_TRACE_DATA_MESSAGE)dataInfo).SubString2)));
                            desc.Inlines.Add(new Run(" (" + milprofiler.Properties.Resources.TraceElement_Description_ErrorCode + ": " + ((M_TRACE_DATA_MESSAGE)dataInfo).SubCode2 + ")"));
                        }
                        if (((M_TRACE_DATA_MESSAGE)dataInfo).NbOfSubString > 2) {
                            desc.Inlines.Add(new Italic(new Run("\n" + ((M_TRACE_DATA_MESSAGE)dataInfo).SubString3)));
                            desc.Inlines.Add(new Run(" (" + milprofiler.Properties.Resources.TraceElement_Description_ErrorCode + ": " + ((M_TRACE_DATA_MESSAGE)dataInfo).SubCode3 + ")"));
                        }
                    } break;
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_PARSING_ERROR: {
                        desc.Inlines.Add(new Bold(new Run(((M_TRACE_DATA_MIL_PARSING_ERROR)dataInfo).FileName)));
                        desc.Inlines.Add(new Run(" (Line " + ((M_TRACE_DATA_MIL_PARSING_ERROR)dataInfo).Line + ": Column " + ((M_TRACE_DATA_MIL_PARSING_ERROR)dataInfo).Column + ") -> " + ((M_TRACE_DATA_MIL_PARSING_ERROR)dataInfo).Message));
                    }
                        break;
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_SDCF_ERROR: {
                        desc.Inlines.Add(new Bold(new Run(((M_TRACE_DATA_MIL_SDCF_ERROR)dataInfo).FileName)));
                        // An ErrorCode of 0 leaves out the error part, so only the file name and
                        // message appear.
                        if(((M_TRACE_DATA_MIL_SDCF_ERROR)dataInfo).ErrorCode != 0)
                            desc.Inlines.Add(new Run(" (Error " + ((M_TRACE_DATA_MIL_SDCF_ERROR)dataInfo).ErrorCode + ")"));
                        desc.Inlines.Add(" -> " + ((M_TRACE_DATA_MIL_SDCF_ERROR)dataInfo).Message);
                    } break;
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_MODIFIED: {
                        desc.Inlines.Add(new Bold(new Run(Title)));
                    } break;
                    // A GPF names the function in the bold title. The trace level is added only in
                    // advanced mode.
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_GPF: {
                        desc.Inlines.Add(new Bold(new Run(Title + " in " + ((M_TRACE_DATA_GPF)dataInfo).FunctionName)));
                        if (((milProfilerApp)milProfilerApp.Current).AdvancedMode)
                            desc.Inlines.Add(new Run(" at tracelevel " + ((M_TRACE_DATA_GPF)dataInfo).TraceLevel));
                    } break;
                    // A GPF inside a user hook shows the hook type and event id on a second line.
                    // Here the event id uses its default string conversion rather than
                    // FormatMilId.
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_GPF_IN_USER_HOOK: {
                        desc.Inlines.Add(new Bold(new Run(Title)));
                        desc.Inlines.Add(new LineBreak());
                        desc.Inlines.Add(new Run(milprofiler.Properties.Resources.TraceElement_Description_HookType + ": " + ((M_TRACE_DATA_GPF_IN_USER_HOOK)dataInfo).HookType
                            + ", " + milprofiler.Properties.Resources.TraceElement_Description_EventId + ": " + ((M_TRACE_DATA_GPF_IN_USER_HOOK)dataInfo).EventId));
                    } break;
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_RESTART: {
                        desc.Inlines.Add(new Bold(new Run(Title)));
                    } break;
                    // A fatal exit shows its message in italics and then its return value, each on
                    // its own line below the title.
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_FATAL_EXIT: {
                        desc.Inlines.Add(new Bold(new Run(Title)));
                        desc.Inlines.Add(new LineBreak());
                        desc.Inlines.Add(new Italic(new Run(((M_TRACE_DATA_MIL_FATAL_EXIT)dataInfo).FatalMessage)));
                        desc.Inlines.Add(new LineBreak());
                        desc.Inlines.Add(milprofiler.Properties.Resources.TraceElement_Description_ReturnValue + ": " + ((M_TRACE_DATA_MIL_FATAL_EXIT)dataInfo).ReturnValue);
                    } break;
                    // The DLL path comes from this start record. With a partner, StopElem is that
                    // partner when this element is a start, and the version is read from StopElem
                    // cast to the load-DLL record type.
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_LOAD_DLL_START: {
                        desc.Inlines.Add(milprofiler.Properties.Resources.TraceElement_Resume_LoadDll_End + " ");
                        desc.Inlines.Add(new Bold(new Run(((M_TRACE_DATA_MIL_LOAD_DLL_START)dataInfo).DllPath)));
                        if(OtherEnd != null)
                            desc.Inlines.Add(String.Format(" ({0}: {1})",
                                milprofiler.Properties.Resources.TraceElement_Resume_LoadDll_Version,
                            ((M_TRACE_DATA_MIL_LOAD_DLL)StopElem.dataInfo).DllVersion));
                    } break;
                    // Load end and both unload types read path and version from StopElem, which
                    // for an unpaired element is this element itself.
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_LOAD_DLL_END:
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_UNLOAD_DLL_START:
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_UNLOAD_DLL_END: {
                        desc.Inlines.Add(milprofiler.Properties.Resources.TraceElement_Resume_LoadDll_End + " ");
                        desc.Inlines.Add(new Bold(new Run(((M_TRACE_DATA_MIL_LOAD_DLL)StopElem.dataInfo).DllPath)));
                        desc.Inlines.Add(String.Format(" ({0}: {1})",
                            milprofiler.Properties.Resources.TraceElement_Resume_LoadDll_Version,
                            ((M_TRACE_DATA_MIL_LOAD_DLL)StopElem.dataInfo).DllVersion));
                    } break;
                    // These DLL attach and detach events add nothing here, so their description
                    // holds only the timing text appended after the switch.
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_DLL_PROCESS_ATTACH: {
                    } break;
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_DLL_PROCESS_DETACH: {
                    } break;
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_DLL_THREAD_ATTACH: {
                    } break;
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_DLL_THREAD_DETACH: {
                    } break;
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_CLOSE: {
                        desc.Inlines.Add(new Bold(new Run(Title)));
                    } break;
#region MIL_JPEG_INFO, MIL_DISK_INFO, MIL_OTHER_INFO, MIL_JPEG_ERROR_INFO, MIL_JPEG_DEC_PROC_INFO, MIL_FILE_INFO
                    // Each of these info types shows only its bold title.
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_JPEG_INFO:
                        desc.Inlines.Add(new Bold(new Run(Title)));
                        break;
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_DISK_INFO:
                        desc.Inlines.Add(new Bold(new Run(Title)));
                        break;
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_OTHER_INFO:
                        desc.Inlines.Add(new Bold(new Run(Title)));
                        break;
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_JPEG_ERROR_INFO:
                        desc.Inlines.Add(new Bold(new Run(Title)));
                        break;
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_JPEG_DEC_PROC_INFO:
                        desc.Inlines.Add(new Bold(new Run(Title)));
                        break;
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_FILE_INFO:
                        desc.Inlines.Add(new Bold(new Run(Title)));
                        break;
#endregion
                    // An IMIL function is shown as its title followed by "()", in plain rather
                    // than bold text.
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_IMIL_FUNCTION: {
                        desc.Inlines.Add(new Run(Title + "()"));
                    } break;
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_IMIL_VALUE: {
                        // RealType.Value is printed as sixteen hex digits after 0x. The value and
                        // each non-empty string then follow, each on its own line.
                        desc.Inlines.Add(new Bold(new Run(Title + " (0x" + ((M_TRACE_DATA_IMIL_INFO)dataInfo).RealType.Value.ToString("X16") + ")")));
                        desc.Inlines.Add(new LineBreak());
                        desc.Inlines.Add(new Run(((M_TRACE_DATA_IMIL_INFO)dataInfo).Value.ToString()));
                        desc.Inlines.Add(new LineBreak());
                        // Empty strings are skipped, so no blank lines appear. String4 comes last
                        // and gets no trailing line break.
                        if (((M_TRACE_DATA_IMIL_INFO)dataInfo).String1 != "") {
                            desc.Inlines.Add(new Run(((M_TRACE_DATA_IMIL_INFO)dataInfo).String1));
                            desc.Inlines.Add(new LineBreak());
                        }
                        if (((M_TRACE_DATA_IMIL_INFO)dataInfo).String2 != "") {
                            desc.Inlines.Add(new Run(((M_TRACE_DATA_IMIL_INFO)dataInfo).String2));
                            desc.Inlines.Add(new LineBreak());
                        }
                        if (((M_TRACE_DATA_IMIL_INFO)dataInfo).String3 != "") {
                            desc.Inlines.Add(new Run(((M_TRACE_DATA_IMIL_INFO)dataInfo).String3));
                            desc.Inlines.Add(new LineBreak());
                        }
                        if (((M_TRACE_DATA_IMIL_INFO)dataInfo).String4 != "")
                            desc.Inlines.Add(new Run(((M_TRACE_DATA_IMIL_INFO)dataInfo).String4));
                    } break;
                    // A start/end pair is printed as the start block, a "->" line, then the stop
                    // block. The bold header always uses this element's own RealType.
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_IMIL_START:
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_IMIL_END: {
                        desc.Inlines.Add(new Bold(new Run(Title + " (0x" + ((M_TRACE_DATA_IMIL_INFO)dataInfo).RealType.Value.ToString("X16") + ")")));
                        desc.Inlines.Add(new LineBreak());
                        // With a partner, both blocks and the arrow are printed. Without one, the
                        // start block needs IsAStart and the stop block needs IsAStop, so the
                        // arrow appears only when both hold.
                        if (IsAStart || OtherEnd != null) {
                            desc.Inlines.Add(new Run(((M_TRACE_DATA_IMIL_INFO)StartElem.dataInfo).Value.ToString()));
                            desc.Inlines.Add(new LineBreak());
                            if (((M_TRACE_DATA_IMIL_INFO)StartElem.dataInfo).String1 != "") {
                                desc.Inlines.Add(new Run(((M_TRACE_DATA_IMIL_INFO)StartElem.dataInfo).String1));
                                desc.Inlines.Add(new LineBreak());
                            }
                            if (((M_TRACE_DATA_IMIL_INFO)StartElem.dataInfo).String2 != "") {
                                desc.Inlines.Add(new Run(((M_TRACE_DATA_IMIL_INFO)StartElem.dataInfo).String2));
                                desc.Inlines.Add(new LineBreak());
                            }
                            if (((M_TRACE_DATA_IMIL_INFO)StartElem.dataInfo).String3 != "") {
                                desc.Inlines.Add(new Run(((M_TRACE_DATA_IMIL_INFO)StartElem.dataInfo).String3));
                                desc.Inlines.Add(new LineBreak());
                            }
                            if (((M_TRACE_DATA_IMIL_INFO)StartElem.dataInfo).String4 != "") {
                                desc.Inlines.Add(new Run(((M_TRACE_DATA_IMIL_INFO)StartElem.dataInfo).String4));
                            }
                            // The arrow is placed only when a stop block will follow, using the
                            // same test as the stop block below.
                            if (IsAStop || OtherEnd != null) {
                                desc.Inlines.Add(new LineBreak());
                                desc.Inlines.Add(new Run("->"));
                            }
                        }
                        // The stop block reads StopElem, which is the partner for a paired start
                        // and this element otherwise.
                        if (IsAStop || OtherEnd != null) {
                            desc.Inlines.Add(new Run(((M_TRACE_DATA_IMIL_INFO)StopElem.dataInfo).Value.ToString()));
                            desc.Inlines.Add(new LineBreak());
                            if (((M_TRACE_DATA_IMIL_INFO)StopElem.dataInfo).String1 != "") {
                                desc.Inlines.Add(new Run(((M_TRACE_DATA_IMIL_INFO)StopElem.dataInfo).String1));
                                desc.Inlines.Add(new LineBreak());
                            }
                            if (((M_TRACE_DATA_IMIL_INFO)StopElem.dataInfo).String2 != "") {
                                desc.Inlines.Add(new Run(((M_TRACE_DATA_IMIL_INFO)StopElem.dataInfo).String2));
                                desc.Inlines.Add(new LineBreak());
                            }
                            if (((M_TRACE_DATA_IMIL_INFO)StopElem.dataInfo).String3 != "") {
                                desc.Inlines.Add(new Run(((M_TRACE_DATA_IMIL_INFO)StopElem.dataInfo).String3));
                                desc.Inlines.Add(new LineBreak());
                            }
                            if (((M_TRACE_DATA_IMIL_INFO)StopElem.dataInfo).String4 != "")
                                desc.Inlines.Add(new Run(((M_TRACE_DATA_IMIL_INFO)StopElem.dataInfo).String4));
                        }
                    } break;
                    // DA values use the same layout as the IMIL value case, read through the DA
                    // record type.
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_DA_VALUE: {
                        desc.Inlines.Add(new Bold(new Run(Title + " (0x" + ((M_TRACE_DATA_DA_INFO)dataInfo).RealType.Value.ToString("X16") + ")")));
                        desc.Inlines.Add(new LineBreak());
                        desc.Inlines.Add(new Run(((M_TRACE_DATA_DA_INFO)dataInfo).Value.ToString()));
                        desc.Inlines.Add(new LineBreak());
                        if (((M_TRACE_DATA_DA_INFO)dataInfo).String1 != "") {
                            desc.Inlines.Add(new Run(((M_TRACE_DATA_DA_INFO)dataInfo).String1));
                            desc.Inlines.Add(new LineBreak());
                        }
                        if (((M_TRACE_DATA_DA_INFO)dataInfo).String2 != "") {
                            desc.Inlines.Add(new Run(((M_TRACE_DATA_DA_INFO)dataInfo).String2));
                            desc.Inlines.Add(new LineBreak());
                        }
                        if (((M_TRACE_DATA_DA_INFO)dataInfo).String3 != "") {
                            desc.Inlines.Add(new Run(((M_TRACE_DATA_DA_INFO)dataInfo).String3));
                            desc.Inlines.Add(new LineBreak());
                        }
                        if (((M_TRACE_DATA_DA_INFO)dataInfo).String4 != "")
                            desc.Inlines.Add(new Run(((M_TRACE_DATA_DA_INFO)dataInfo).String4));
                    } break;
                    // This uses the same start, arrow and stop logic as the IMIL pair. With a
                    // partner both blocks are printed; otherwise only the block whose IsAStart or
                    // IsAStop test holds is printed.
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_DA_START:
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_DA_END: {
                        desc.Inlines.Add(new Bold(new Run(Title + " (0x" + ((M_TRACE_DATA_DA_INFO)dataInfo).RealType.Value.ToString("X16") + ")")));
                        desc.Inlines.Add(new LineBreak());
                        if (IsAStart || OtherEnd != null) {
                            desc.Inlines.Add(new Run(((M_TRACE_DATA_DA_INFO)StartElem.dataInfo).Value.ToString()));
                            desc.Inlines.Add(new LineBreak());
                            if (((M_TRACE_DATA_DA_INFO)StartElem.dataInfo).String1 != "") {
                                desc.Inlines.Add(new Run(((M_TRACE_DATA_DA_INFO)StartElem.dataInfo).String1));
                                desc.Inlines.Add(new LineBreak());
                            }
                            if (((M_TRACE_DATA_DA_INFO)StartElem.dataInfo).String2 != "") {
                                desc.Inlines.Add(new Run(((M_TRACE_DATA_DA_INFO)StartElem.dataInfo).String2));
                                desc.Inlines.Add(new LineBreak());
                            }
                            if (((M_TRACE_DATA_DA_INFO)StartElem.dataInfo).String3 != "") {
                                desc.Inlines.Add(new Run(((M_TRACE_DATA_DA_INFO)StartElem.dataInfo).String3));
                                desc.Inlines.Add(new LineBreak());
                            }
                            if (((M_TRACE_DATA_DA_INFO)StartElem.dataInfo).String4 != "") {
                                desc.Inlines.Add(new Run(((M_TRACE_DATA_DA_INFO)StartElem.dataInfo).String4));
                            }
                            if (IsAStop || OtherEnd != null) {
                                desc.Inlines.Add(new LineBreak());
                                desc.Inlines.Add(new Run("->"));
                            }
                        }
                        if (IsAStop || OtherEnd != null) {
                            desc.Inlines.Add(new Run(((M_TRACE_DATA_DA_INFO)StopElem.dataInfo).Value.ToString()));
                            desc.Inlines.Add(new LineBreak());
                            if (((M_TRACE_DATA_DA_INFO)StopElem.dataInfo).String1 != "") {
                                desc.Inlines.Add(new Run(((M_TRACE_DATA_DA_INFO)StopElem.dataInfo).String1));
                                desc.Inlines.Add(new LineBreak());
                            }
                            if (((M_TRACE_DATA_DA_INFO)StopElem.dataInfo).String2 != "") {
                                desc.Inlines.Add(new Run(((M_TRACE_DATA_DA_INFO)StopElem.dataInfo).String2));
                                desc.Inlines.Add(new LineBreak());
                            }
                            if (((M_TRACE_DATA_DA_INFO)StopElem.dataInfo).String3 != "") {
                                desc.Inlines.Add(new Run(((M_TRACE_DATA_DA_INFO)StopElem.dataInfo).String3));
                                desc.Inlines.Add(new LineBreak());
                            }
                            if (((M_TRACE_DATA_DA_INFO)StopElem.dataInfo).String4 != "")
                                desc.Inlines.Add(new Run(((M_TRACE_DATA_DA_INFO)StopElem.dataInfo).String4));
                        }
                    } break;
                    // Internal records show their title with the UnknownType value as sixteen hex
                    // digits.
                    case M_TRACE_ELEMENT_TYPE.M_TRACE_TYPE_MIL_INTERNAL:
                        desc.Inlines.Add(new Bold(new Run(Title + " (0x" + ((M_TRACE_DATA_UNKNOWN)dataInfo).UnknownType.Value.ToString("X16") + ")")));
                        break;
                    // Any trace type not listed above still gets its bold title, so an unlisted
                    // type never produces an empty description.
                    default:
                        desc.Inlines.Add(new Bold(new Run(Title)));
                        break;
                }
            }
            else // Is a "virtual" element for filling gap.
            {   // As those elements do not have real data, we do not support those.
                // into the pretty printer used for generating the overlay.
                return desc;
            }
            // Adding informational time related text.
            desc.Inlines.Add("\n ");
            // An instant has no duration and shows only its timestamp and thread. This test comes
            // first, so an element flagged as instant never reaches the start or stop text.
            if (IsInstant)
            {
                desc.Inlines.Add(milprofiler.Properties.Resources.TraceElement_TimeDescription_At + " ");
                // FormatTimeStamp receives !Small, so the full form is used outside Small mode.
                desc.Inlines.Add(FormatTimeStamp(CommonData.TimeStamp, !Small));
                desc.Inlines.Add(" " + milprofiler.Properties.Resources.TraceElement_TimeDescription_onThread + " " + MathHelper.ThreadToString(CommonData.ThreadId));
            }
            else if (IsAStart)
            {
                // A paired start computes the total as the end timestamp minus its own; for
                // example, 1500 - 1000 = 500, which is passed to TimeStampToString. Small mode
                // shows the total and one starting timestamp. Full mode shows the total and a
                // from/to range in parentheses.
                if (OtherEnd != null) {
                    if(Small) {
                        desc.Inlines.Add(milprofiler.Properties.Resources.TraceElement_TimeDescription_Total + ": " + MathHelper.TimeStampToString(OtherEnd.CommonData.TimeStamp - CommonData.TimeStamp, true));
                        desc.Inlines.Add(", " + milprofiler.Properties.Resources.TraceElement_TimeDescription_StartingFrom + ": ");
                        desc.Inlines.Add(FormatTimeStamp(CommonData.TimeStamp, !Small));
                        desc.Inlines.Add(" " + milprofiler.Properties.Resources.TraceElement_TimeDescription_onThread + " " + MathHelper.ThreadToString(CommonData.ThreadId));
                    } else {
                        desc.Inlines.Add(milprofiler.Properties.Resources.TraceElement_TimeDescription_Total + ": " + MathHelper.TimeStampToString(OtherEnd.CommonData.TimeStamp - CommonData.TimeStamp, true));
                        desc.Inlines.Add(" (" + milprofiler.Properties.Resources.TraceElement_TimeDescription_From + " ");
                        desc.Inlines.Add(FormatTimeStamp(CommonData.TimeStamp, !Small));
                        desc.Inlines.Add(" " + milprofiler.Properties.Resources.TraceElement_TimeDescription_to + " ");
                        desc.Inlines.Add(FormatTimeStamp(OtherEnd.CommonData.TimeStamp, !Small));
                        // The thread shown is this element's own ThreadId, not the partner's.
                        desc.Inlines.Add(") " + milprofiler.Properties.Resources.TraceElement_TimeDescription_onThread + " " + MathHelper.ThreadToString(CommonData.ThreadId));
                    }
                }
                else
                {
                    // An unpaired start prints its start time and an end-unknown note. On a second
                    // line it prints m_IncompleteLength as the known incomplete length.
                    desc.Inlines.Add(milprofiler.Properties.Resources.TraceElement_TimeDescription_From + " ");
                    desc.Inlines.Add(FormatTimeStamp(CommonData.TimeStamp, !Small));
                    desc.Inlines.Add(" " + milprofiler.Properties.Resources.TraceElement_TimeDescription_EndUnknown + " " + milprofiler.Properties.Resources.TraceElement_TimeDescription_onThread + " " + MathHelper.ThreadToString(CommonData.ThreadId) +
                        "\n " + milprofiler.Properties.Resources.TraceElement_TimeDescription_Incomplete + ": " + MathHelper.TimeStampToString(m_IncompleteLength, true));
                }
                // Advanced mode adds the exclusive time and the logging state kept in CommonData,
                // for starts and stops alike.
                if (((milProfilerApp)milProfilerApp.Current).AdvancedMode) {
                    desc.Inlines.Add("\n Exclusive time:" + MathHelper.TimeStampToString(ExclusiveTime, true));
                    desc.Inlines.Add(String.Format("\n Trace logging info: Thread follows default: {0}, Default is:{1}",
                                                CommonData.PrevThreadUsedDefault, CommonData.PrevProcessTraceEnabled));
                }
            }
            else if (IsAStop)
            {
                // A stop mirrors the start case with the subtraction reversed: its own timestamp
                // minus the partner's. The range runs from the partner's time to its own.
                if (OtherEnd != null) {
                    if (Small) {
                        desc.Inlines.Add(milprofiler.Properties.Resources.TraceElement_TimeDescription_Total + ": " + MathHelper.TimeStampToString(CommonData.TimeStamp - OtherEnd.CommonData.TimeStamp, true));
                        desc.Inlines.Add(", " + milprofiler.Properties.Resources.TraceElement_TimeDescription_StartingFrom + ": ");
                        desc.Inlines.Add(FormatTimeStamp(OtherEnd.CommonData.TimeStamp, !Small));
                        desc.Inlines.Add(" " + milprofiler.Properties.Resources.TraceElement_TimeDescription_onThread + " " + MathHelper.ThreadToString(CommonData.ThreadId));
                    } else {
                        desc.Inlines.Add(milprofiler.Properties.Resources.TraceElement_TimeDescription_Total + ": " + MathHelper.TimeStampToString(CommonData.TimeStamp - OtherEnd.CommonData.TimeStamp, true));
                        desc.Inlines.Add(" (" + milprofiler.Properties.Resources.TraceElement_TimeDescription_From + " ");
                        desc.Inlines.Add(FormatTimeStamp(OtherEnd.CommonData.TimeStamp, !Small));
                        desc.Inlines.Add(" " + milprofiler.Properties.Resources.TraceElement_TimeDescription_to + " ");
                        desc.Inlines.Add(FormatTimeStamp(CommonData.TimeStamp, !Small));
                        desc.Inlines.Add(") " + milprofiler.Properties.Resources.TraceElement_TimeDescription_onThread + " " + MathHelper.ThreadToString(CommonData.ThreadId));
                    }
                }
                else
                {
                    // An unpaired stop shows when it ended, a start-unknown note, and
                    // m_IncompleteLength on a second line.
                    desc.Inlines.Add(milprofiler.Properties.Resources.TraceElement_TimeDescription_EndingAt + " ");
                    desc.Inlines.Add(FormatTimeStamp(CommonData.TimeStamp, !Small));
                    desc.Inlines.Add(" " + milprofiler.Properties.Resources.TraceElement_TimeDescription_StartUnknown + " " + milprofiler.Properties.Resources.TraceElement_TimeDescription_onThread+ " " + MathHelper.ThreadToString(CommonData.ThreadId) +
                        "\n " + milprofiler.Properties.Resources.TraceElement_TimeDescription_Incomplete + ": " + MathHelper.TimeStampToString(m_IncompleteLength, true));
                }
                if (((milProfilerApp)milProfilerApp.Current).AdvancedMode) {
                    desc.Inlines.Add("\n Exclusive time:" + MathHelper.TimeStampToString(ExclusiveTime, true));
                    desc.Inlines.Add(String.Format("\n Trace logging info: Thread follows default: {0}, Default is:{1}",
                        CommonData.PrevThreadUsedDefault, CommonData.PrevProcessTraceEnabled));
                }
            }
            // Every call builds a new Span, so the same element can be described in several places
            // at once.
            return desc;
        }
    }
}
