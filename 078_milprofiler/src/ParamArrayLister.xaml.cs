/*
 * Turns the data carried by one selected trace element into the columns and rows of a WPF
 * DataGrid. Assigning Element checks the element's category and clears the grid when that category
 * has nothing to show. Otherwise, if the lister is active, it calls one local lister function for
 * that category. IsHex and IsActive both reassign the current element, so changing either rebuilds
 * the grid in place. Each lister pairs the element with its other end when there is one, builds a
 * header list and a list of ParamaterRowInfo rows, and passes both to FillListView. FillListView
 * recreates the columns and binds each one to a slot of the row's TheParams list.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using Matrox.MilDatagram;
using System.Windows.Data;
using System.Collections;
using System.ComponentModel;
using System.Reflection;

//  Helper class that allows to list the content of arrays in (to-be) parameters in the trace browser.
//  It is integrated in a DataGrid by a WPF DataBinding.

namespace milprofiler
{
    /// <summary>
    /// Holds the target grid, the current element and the display switches. ArrayListingListView
    /// must be assigned before an element with data arrives, because every lister, FillListView and
    /// the Alignement setter write to that grid without a null check.
    /// </summary>
    public class ParamArrayLister
    {
        /// <summary>
        /// Type codes compared with M_PARAM.ParamType to choose how ParamData is unboxed and
        /// formatted. A scalar parameter carries one of these codes alone, and an array parameter
        /// carries the code plus M_ARRAY.
        /// </summary>
        private const uint C_MIL_INT32 = 1;
        private const uint C_MIL_UINT32 = 2;
        private const uint C_MIL_DOUBLE = 3;
        private const uint C_MIL_INT64 = 4;
        private const uint C_MIL_BOOL = 5;
        private const uint C_MIL_DATE_TIME = 6;
        private const uint C_MIL_POINTER = 7;
        private const uint C_MIL_UINT64 = 8;
        private const uint C_MIL_STRING = 9;
        private const uint C_MIL_FLOAT = 11;
        private const uint C_MIL_INT16 = 12;
        private const uint C_MIL_UINT16 = 13;
        private const uint C_MIL_INT = 14;
        private const uint C_MIL_UINT = 15;
        private const uint C_MIL_CHAR = 0x01000010;
        private const uint C_MIL_TEXT_CHAR = 0x02000010;
        /// <summary>
        /// Added to a scalar code to get the array variant of the same type, e.g. C_MIL_DOUBLE +
        /// M_ARRAY is 0x08000003. The bit it sets is not used by any other code here, so the sum is
        /// the same as a bitwise OR.
        /// </summary>
        private const uint M_ARRAY = 0x08000000;

        /// <summary>
        /// When true, integer values get a "0x" prefix and fixed-width hex digits. Doubles, floats,
        /// characters and the default-case values keep their own ToString text.
        /// </summary>
        private bool m_IsHex = false;
        /// <summary>
        /// When false, the Element setter still stores the element and still clears the grid for
        /// data-less elements, but it builds no rows.
        /// </summary>
        private bool m_IsActive = false;
        private DataGrid m_ArrayListView;
        /// <summary>
        /// The setter also resets this field to null when a data-less element clears a grid that
        /// was showing content, so replaying it later shows nothing.
        /// </summary>
        private TraceElement m_Element = null; // do not set this variable by asigning to it but use the Element property below.
        /// <summary>
        /// Starts true, so data-less elements that arrive before anything was shown never reach
        /// FillListView. This includes the null replayed by the constructor, which runs before any
        /// grid is attached.
        /// </summary>
        private bool m_CurrentlyEmpty = true;

        /// <summary>
        /// Changing the number format replays the stored element through the Element setter, so the
        /// grid is rebuilt at once with the new formatting rather than on the next selection.
        /// </summary>
        [Obfuscation(Exclude = true)]
        public bool IsHex
        {
            get { return m_IsHex; }
            set
            {
                m_IsHex = value;
                this.Element = m_Element; // Force update the Kernel parameter list
            }
        }

        /// <summary>
        /// Turning this on after an element was selected builds that element's rows right away,
        /// because the Element setter stored the element even while inactive. Turning it off leaves
        /// the grid as it is, unless the stored element has no data.
        /// </summary>
        [Obfuscation(Exclude = true)]
        public bool IsActive
        {
            get { return m_IsActive; }
            set { m_IsActive = value; this.Element = m_Element; } // Force update the Kernel parameter list
        }

        /// <summary>
        /// A plain accessor with no refresh: a newly assigned grid stays empty until Element is set
        /// again.
        /// </summary>
        [Obfuscation(Exclude = true)]
        public DataGrid ArrayListingListView
        {
            get { return m_ArrayListView; }
            set { m_ArrayListView = value; }
        }

        /// <summary>
        /// Setting IsActive here runs the Element setter with a null element. Because
        /// m_CurrentlyEmpty starts true, that path returns before touching m_ArrayListView, which
        /// is still null at this point.
        /// </summary>
        public ParamArrayLister()
        {
            IsActive = false;
        }

        /// <summary>
        /// Write-only. It sets the attached TextBlock.TextAlignment property on the grid, and the
        /// text inside the grid inherits it. The Element setter writes Right before dispatching,
        /// and every name/value lister then writes Left, so the last write for an element decides.
        /// </summary>
        public System.Windows.TextAlignment Alignement
        {
            set { System.Windows.Controls.TextBlock.SetTextAlignment(m_ArrayListView, value); }
        }

        /// <summary>
        /// Rebuilds the grid completely from a header list and a row list. Column i is a text
        /// column bound to TheParams[i], so each row object supplies its cell text by index. With
        /// WithNumbers, a header "X" at index 2 becomes "#3: X". Passing null for either list
        /// clears the grid.
        /// </summary>
        private void FillListView(IList<string> ColumnHeaders, IList<ParamaterRowInfo> Data, bool WithNumbers)
        {

            // The Element setter passes two nulls here to blank the grid. Both the rows and the
            // columns are removed, so not even empty headers remain.
            if (ColumnHeaders == null || Data == null)
            {
                m_ArrayListView.ItemsSource = null;
                m_ArrayListView.Columns.Clear();
                return;
            }

            // Columns are cleared before new ones are added, so a previous element's layout never
            // survives. ItemsSource is set only after all columns exist.
            m_ArrayListView.Columns.Clear();
            for (int i = 0; i < ColumnHeaders.Count; i++)
            {
                DataGridTextColumn colText = new DataGridTextColumn();
                if (WithNumbers)
                    colText.Header = "#" + (i + 1).ToString() + ": " + ColumnHeaders[i];
                else
                    colText.Header = ColumnHeaders[i];

                // The indexer path goes through the TheParams property rather than the Parameters
                // field, because WPF bindings resolve properties, not fields.
                colText.Binding = new Binding("TheParams[" + i.ToString() + "]");
                m_ArrayListView.Columns.Add(colText);
            }
            // The list is bound as it is. A List<T> raises no change notifications, so each lister
            // finishes filling it before calling this method.
            m_ArrayListView.ItemsSource = Data;
        }

        /// <summary>
        /// One grid row. Parameters holds one display string per column, and RowNumber holds the
        /// zero-based row index that every lister sets. No column is bound to RowNumber.
        /// </summary>
        private class ParamaterRowInfo
        {
            [Obfuscation(Exclude = true)]
            public int RowNumber { get; set; }
            /// <summary>
            /// Written directly by the listers, by column index.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public List<string> Parameters;
            /// <summary>
            /// Property view of the same list object. It exists for the TheParams[i] bindings
            /// created in FillListView.
            /// </summary>
            [Obfuscation(Exclude = true)]
            public List<string> TheParams { get { return Parameters; } set { Parameters = value; } }

            /// <summary>
            /// Pre-fills sixteen empty strings, so listers can write cells by index without adding
            /// items, and columns a row does not use show blank. Sixteen is also the most columns a
            /// row can carry: writing past the last slot of a List throws
            /// ArgumentOutOfRangeException.
            /// </summary>
            public ParamaterRowInfo()
            {
                Parameters = new List<string>();
                Parameters.Add("");
                Parameters.Add("");
                Parameters.Add("");
                Parameters.Add("");
                Parameters.Add("");
                Parameters.Add("");
                Parameters.Add("");
                Parameters.Add("");
                Parameters.Add("");
                Parameters.Add("");
                Parameters.Add("");
                Parameters.Add("");
                Parameters.Add("");
                Parameters.Add("");
                Parameters.Add("");
                Parameters.Add("");

            }
        }

        /// <summary>
        /// Main entry point of the class. It stores the element, decides whether its category has
        /// data, clears the grid if not, and otherwise (when active) prepares the formats and
        /// alignment and calls the matching local lister.
        /// </summary>
        [Obfuscation(Exclude = true)]
        public TraceElement Element
        {
            get { return m_Element; }
            set
            {

                // Stored before any check, so IsHex and IsActive can replay it later and the local
                // listers below can read m_Element.
                m_Element = value;

                // Check if element contains data to display
                bool hasData = false;
                // A null element skips the category checks and leaves hasData false, so it follows
                // the same clearing path as a data-less category.
                if (value != null)
                {
                    // Each line ORs in one category. FUNCTION_END and FUNCTION_END_TIMED count as
                    // data, but the switch below has no case for them. They reach its default
                    // case, which builds no rows and leaves the grid and m_CurrentlyEmpty
                    // unchanged.
                    hasData = hasData || m_Element.Type.Category == M_CATEGORY.M_CATEGORY_FUNCTION_START; // Function Start
                    hasData = hasData || m_Element.Type.Category == M_CATEGORY.M_CATEGORY_FUNCTION_END;
                    hasData = hasData || m_Element.Type.Category == M_CATEGORY.M_CATEGORY_FUNCTION_END_TIMED;
                    hasData = hasData || m_Element.Type.Category == M_CATEGORY.M_CATEGORY_DATA_MIL_HOOK;
                    hasData = hasData || m_Element.Type.Category == M_CATEGORY.M_CATEGORY_DATA_DA_FUNCTION;
                    hasData = hasData || m_Element.Type.Category == M_CATEGORY.M_CATEGORY_DATA_DA_ERROR;
                    hasData = hasData || m_Element.Type.Category == M_CATEGORY.M_CATEGORY_DATA_DA_INFORMATION;
                    hasData = hasData || m_Element.Type.Category == M_CATEGORY.M_CATEGORY_DATA_DA_GENERAL;
                    hasData = hasData || m_Element.Type.Category == M_CATEGORY.M_CATEGORY_DATA_DA_STEP;
                    hasData = hasData || m_Element.Type.Category == M_CATEGORY.M_CATEGORY_DATA_DA_PUBLISHING;
                    hasData = hasData || m_Element.Type.Category == M_CATEGORY.M_CATEGORY_DATA_DA_FLOWCHART;
                    hasData = hasData || m_Element.Type.Category == M_CATEGORY.M_CATEGORY_DATA_DA_OPERATOR_VIEW_UPDATE_ELEMENT;
                    hasData = hasData || m_Element.Type.Category == M_CATEGORY.M_CATEGORY_DATA_DA_DRAW_ANNOTATION;
                    hasData = hasData || m_Element.Type.Category == M_CATEGORY.M_CATEGORY_DATA_DA_OPERATOR_VIEW_INDIRECT_INTERACT;
                    hasData = hasData || m_Element.Type.Category == M_CATEGORY.M_CATEGORY_DATA_DA_FILMSTRIP;
                    // && binds tighter than ||, so each of the two GPF categories counts as data
                    // only while the application object reports AdvancedMode. Outside that mode,
                    // GPF elements go down the same clearing path as any data-less element.
                    // Application.Current is cast directly to milProfilerApp.
                    hasData = hasData || ((milProfilerApp)Application.Current).AdvancedMode && m_Element.Type.Category == M_CATEGORY.M_CATEGORY_DATA_GPF;
                    hasData = hasData || ((milProfilerApp)Application.Current).AdvancedMode && m_Element.Type.Category == M_CATEGORY.M_CATEGORY_DATA_GPF_IN_USER_HOOK;
                }
                // The grid is cleared only on the change from showing content to empty, so a run
                // of data-less elements costs one clear. This happens before the IsActive check,
                // so it also applies while the lister is inactive.
                if (!hasData)
                {
                    if (!m_CurrentlyEmpty)
                    {
                        // Dropping the stored element here means a later IsHex or IsActive change
                        // replays null instead of the data-less element.
                        m_Element = null;
                        FillListView(null, null, false);
                        m_CurrentlyEmpty = true;
                    }
                    return;
                }

                // The element stays stored for a later IsActive change. Until then the grid keeps
                // whatever it last showed.
                if (!IsActive)
                    return;

                // All three strings stay empty in decimal mode, and ToString with an empty format
                // gives plain decimal text. In hex mode, 255 becomes "0x000000FF" with X8 and
                // "0x00000000000000FF" with X16.
                string strPreHexa = "";
                if (IsHex)
                    strPreHexa = "0x";

                string formatHex = "";
                if (IsHex)
                    formatHex = "X8";

                string formatHexBig = "";
                if (IsHex)
                    formatHexBig = "X16";

                // Set before dispatch so the numeric listers (function parameters, both GPF
                // listers and the hook lister) show right-aligned numbers. The name/value listers
                // override this with Left.
                Alignement = System.Windows.TextAlignment.Right;		// Make sure the list is right-aligned

                // Each case calls a local function declared below. C# local functions can be
                // called before their declaration, and these read strPreHexa, formatHex and
                // formatHexBig from this setter.
                switch (m_Element.Type.Category)
                {
                    case M_CATEGORY.M_CATEGORY_FUNCTION_START:
                        ListMilFunctionPublicParameters();
                        break;
                    case M_CATEGORY.M_CATEGORY_DATA_GPF_IN_USER_HOOK:
                        ListGpfStack();
                        break;
                    case M_CATEGORY.M_CATEGORY_DATA_GPF:
                        ListGpfStackAux();
                        break;
                    case M_CATEGORY.M_CATEGORY_DATA_MIL_HOOK:
                        ListMilHook();
                        break;
                    case M_CATEGORY.M_CATEGORY_DATA_DA_FUNCTION:
                        ListDaFunctionPublicParameters();
                        break;
                    case M_CATEGORY.M_CATEGORY_DATA_DA_STEP:
                        ListDaStep();
                        break;
                    case M_CATEGORY.M_CATEGORY_DATA_DA_PUBLISHING:
                        ListDaPublish();
                        break;
                    case M_CATEGORY.M_CATEGORY_DATA_DA_FLOWCHART:
                        ListDaFlowchart();
                        break;
                    case M_CATEGORY.M_CATEGORY_DATA_DA_OPERATOR_VIEW_UPDATE_ELEMENT:
                        ListDArefreshitem();
                        break;
                    case M_CATEGORY.M_CATEGORY_DATA_DA_DRAW_ANNOTATION:
                        ListDadrawAnnotation();
                        break;
                    case M_CATEGORY.M_CATEGORY_DATA_DA_OPERATOR_VIEW_INDIRECT_INTERACT:
                        ListDaInteract();
                        break;
                    case M_CATEGORY.M_CATEGORY_DATA_DA_FILMSTRIP:
                        ListDaFilmstrip();
                        break;
                    case M_CATEGORY.M_CATEGORY_DATA_DA_ERROR:
                        ListDaError();
                        break;
                    case M_CATEGORY.M_CATEGORY_DATA_DA_INFORMATION:
                        ListDaInfo();
                        break;
                    case M_CATEGORY.M_CATEGORY_DATA_DA_GENERAL:
                        ListDaGeneral();
                        break;
                    // Categories that count as data but have no lister end here, and no rows are
                    // built.
                    default:
                        break;
                }

                //
                // List parameters of a Mil function
                //
                void ListMilFunctionPublicParameters()
                {
                    // Without an other end, the element itself serves as start and stop.
                    TraceElement elementStart = m_Element.IsAStart ? m_Element : (m_Element.OtherEnd != null ? m_Element.OtherEnd : m_Element);
                    // For a start element the stop is its other end, and for a stop element the
                    // reverse. When there is no other end, the start and the stop are the same
                    // element, so all values come from it.
                    TraceElement elementStop = m_Element.IsAStop ? m_Element : (m_Element.OtherEnd != null ? m_Element.OtherEnd : m_Element);

                    // columnHeaders gets one type string per parameter, and columnDatas gets one
                    // list of cell strings per parameter, in the same order. Each inner list is a
                    // column and is turned into rows below.
                    List<string> columnHeaders = new List<string>();
                    List<List<string>> columnDatas = new List<List<string>>();

                    M_PARAM parameter = null;
                    M_PARAM refParam = null;
                    M_PARAM trueParam;

                    // For each parameter of the function
                    for (int i = 0; i < m_Element.dataInfo.AsFunction.Datagram.Header.NbPublicParams; i++)
                    {
                        // The number of parameters comes from m_Element's header, but the values
                        // are read from the start and stop datagrams at the same index. Both
                        // datagrams must therefore hold at least that many parameters.
                        parameter = elementStart.dataInfo.AsFunction.Datagram.Parameter[i];
                        refParam = elementStop.dataInfo.AsFunction.Datagram.Parameter[i];
                        // A pointer parameter prefers the stop datagram's copy when that copy is
                        // not empty, so values written by the call show up. Otherwise, and for
                        // every non-pointer, the start datagram's copy is used.
                        if (parameter.IsPointer)
                        {
                            if (!refParam.IsEmpty)
                                trueParam = refParam; // The reference parameter (for reading results in outputs). This parameter is a wrapper.
                            else
                                trueParam = parameter;
                        }
                        else
                            trueParam = parameter;
                        // The header comes from the parameter that was chosen, so a pointer column
                        // is labelled from the stop side when that side is used.
                        columnHeaders.Add(trueParam.TypeString);


                        List<string> columnData = new List<string>();

                        if (!trueParam.IsPointer)	// Datagram.AsFunction.Parameter.dataInfo is a monotype List if pointer, and mono item if non pointer
                        {
                            // Each case unboxes ParamData to the CLR type shown. An unboxing cast
                            // needs the boxed value to be exactly that type, so ParamData's
                            // runtime type must match the code. The 16-bit cases use X8 and the
                            // wider ones X16, so in hex mode the ushort value 10 shows as
                            // "0x0000000A".
                            switch (trueParam.ParamType)
                            {
                                case C_MIL_INT16:
                                case C_MIL_INT:
                                    columnData.Add(strPreHexa + ((short)trueParam.ParamData).ToString(formatHex));
                                    break;
                                case C_MIL_UINT16:
                                case C_MIL_UINT:
                                    columnData.Add(strPreHexa + ((ushort)trueParam.ParamData).ToString(formatHex));
                                    break;
                                case C_MIL_INT32:
                                case C_MIL_INT64:
                                case C_MIL_BOOL:
                                case C_MIL_POINTER:
                                    columnData.Add(strPreHexa + ((long)trueParam.ParamData).ToString(formatHexBig));
                                    break;
                                case C_MIL_UINT32:
                                case C_MIL_UINT64:
                                case C_MIL_DATE_TIME:
                                    columnData.Add(strPreHexa + ((ulong)trueParam.ParamData).ToString(formatHexBig));
                                    break;
                                // Any other code, including double and float scalars, uses the
                                // value's own ToString and never gets the hex prefix.
                                default:
                                    columnData.Add((trueParam.ParamData).ToString());
                                    break;
                            }
                        }
                        else
                        {
                            // For an array, ParamData is a List of the element type, and each
                            // element becomes its own cell, so one column can span many rows. The
                            // case labels are constant sums, so each pairs a scalar code with
                            // M_ARRAY.
                            switch (trueParam.ParamType)
                            {
                                case C_MIL_INT16 + M_ARRAY:
                                case C_MIL_INT + M_ARRAY:
                                    foreach (short returnvalue in (List<short>)trueParam.ParamData)
                                        columnData.Add(strPreHexa + returnvalue.ToString(formatHex));
                                    break;
                                case C_MIL_UINT16 + M_ARRAY:
                                case C_MIL_UINT + M_ARRAY:
                                    foreach (ushort returnvalue in (List<ushort>)trueParam.ParamData)
                                        columnData.Add(strPreHexa + returnvalue.ToString(formatHex));
                                    break;
                                case C_MIL_INT32 + M_ARRAY:
                                case C_MIL_INT64 + M_ARRAY:
                                case C_MIL_POINTER + M_ARRAY:
                                    foreach (long returnvalue in (List<long>)trueParam.ParamData)
                                        columnData.Add(strPreHexa + returnvalue.ToString(formatHexBig));
                                    break;
                                case C_MIL_UINT32 + M_ARRAY:
                                case C_MIL_UINT64 + M_ARRAY:
                                    foreach (ulong returnvalue in (List<ulong>)trueParam.ParamData)
                                        columnData.Add(strPreHexa + returnvalue.ToString(formatHexBig));
                                    break;
                                // Floating-point arrays always use default decimal text, whatever
                                // IsHex says.
                                case C_MIL_DOUBLE + M_ARRAY:
                                    foreach (double returnvalue in (List<double>)trueParam.ParamData)
                                        columnData.Add(returnvalue.ToString());
                                    break;
                                case C_MIL_FLOAT + M_ARRAY:
                                    foreach (float returnvalue in (List<float>)trueParam.ParamData)
                                        columnData.Add(returnvalue.ToString());
                                    break;
                                // Bool arrays are read as List<int> and date-time arrays as
                                // List<uint>, and both use the 8-digit hex width, while their
                                // scalar forms use the 16-digit width.
                                case C_MIL_BOOL + M_ARRAY:
                                    foreach (int returnvalue in (List<int>)trueParam.ParamData)
                                        columnData.Add(strPreHexa + returnvalue.ToString(formatHex));
                                    break;
                                case C_MIL_DATE_TIME + M_ARRAY:
                                    foreach (uint returnvalue in (List<uint>)trueParam.ParamData)
                                        columnData.Add(strPreHexa + returnvalue.ToString(formatHex));
                                    break;
                                // Each character is shown in single quotes, so A becomes 'A'.
                                // Characters are never hex-formatted.
                                case C_MIL_CHAR + M_ARRAY:
                                case C_MIL_TEXT_CHAR + M_ARRAY:
                                    foreach (char chr in (List<char>)trueParam.ParamData)
                                        columnData.Add(string.Format("'{0}'", chr));
                                    break;
                                // String arrays add no cells, so the column shows only its header
                                // and blank cells.
                                case C_MIL_STRING + M_ARRAY:
                                    break;
                                // Unknown array codes give a single cell with ParamData's own
                                // ToString.
                                default:
                                    columnData.Add((trueParam.ParamData).ToString());
                                    break;
                            }
                        }
                        // Added even when it is empty, so column positions keep matching header
                        // positions in FillListView.
                        columnDatas.Add(columnData);
                    }

                    // The rows have to be transposed. The following steps are performed:
                    bool isFinished = false; //Whether all the lists have been exhausted.
                    var dataFlipped = new List<ParamaterRowInfo>(); // Final container of rows in column-major order
                    int k = 0;
                    // Row k takes element k from every column list long enough to have one and
                    // leaves the other cells blank. With column lengths 1, 3 and 0: row 0 fills
                    // columns 0 and 1, rows 1 and 2 fill column 1 only, and at k=3 nothing is
                    // found, isFinished stays true and that row is dropped. So the row count
                    // equals the longest column's length, and is zero when there are no
                    // parameters.
                    while (!isFinished)
                    {
                        isFinished = true;
                        ParamaterRowInfo mydata = new ParamaterRowInfo();
                        mydata.RowNumber = k;

                        int columnIndex = 0;
                        foreach (var data in columnDatas)
                        {

                            if (data.Count > k)
                            {
                                // columnIndex must stay below the sixteen slots each row
                                // allocates. It counts every column, including empty ones, so
                                // cells line up with their headers.
                                mydata.Parameters[columnIndex] = data[k].ToString();
                                isFinished = false;
                            }
                            columnIndex++;
                        }

                        // Only rows that received at least one cell are kept, and only then does k
                        // move on, so the trailing empty row ends the loop.
                        if (!isFinished)
                        {
                            dataFlipped.Add(mydata);
                            k++;
                        }
                    }

                    // And then the row labels are added.
                    FillListView(columnHeaders, dataFlipped, true);
                    // Marks the grid as showing content, so the next data-less element clears it.
                    m_CurrentlyEmpty = false;
                }

                //
                // List the parameters of a GPF in usermode
                //
                void ListGpfStack()
                {
                    // dataInfo is cast directly to the user-hook GPF type. A different runtime
                    // type throws InvalidCastException.
                    var exceptionRecordDatagram = ((TraceElement.M_TRACE_DATA_GPF_IN_USER_HOOK)m_Element.dataInfo).ExceptionRecord;

                    // List the 5 params of the exception.
                    List<ParamaterRowInfo> dataFlipped = new List<ParamaterRowInfo>();
                    // Five fixed columns: four single values from the exception record, and
                    // ExceptionInformation, which can fill several rows.
                    List<string> columnHeaders = new List<string>();
                    columnHeaders.Add("ExceptionCode");
                    columnHeaders.Add("ExceptionFlags");
                    columnHeaders.Add("ExceptionRecord");
                    columnHeaders.Add("ExceptionAddress");
                    columnHeaders.Add("ExceptionInformation");

                    // Row 0 holds the four single-value fields. ExceptionCode and ExceptionFlags
                    // use the 8-digit width, and the two address-sized fields use 16 digits.
                    ParamaterRowInfo firstRow = new ParamaterRowInfo();
                    firstRow.RowNumber = 0;
                    firstRow.Parameters[0] = strPreHexa + exceptionRecordDatagram.ExceptionCode.ToString(formatHex);
                    firstRow.Parameters[1] = strPreHexa + exceptionRecordDatagram.ExceptionFlags.ToString(formatHex);
                    firstRow.Parameters[2] = strPreHexa + exceptionRecordDatagram.ExceptionRecord.ToString(formatHexBig);
                    firstRow.Parameters[3] = strPreHexa + exceptionRecordDatagram.ExceptionAddress.ToString(formatHexBig);

                    // Row 0 is added on its own when ExceptionInformation is empty, and otherwise
                    // inside this loop.
                    if (exceptionRecordDatagram.ExceptionInformation.Count == 0)
                        dataFlipped.Add(firstRow);
                    // Each ExceptionInformation entry gets its own row in column 4, and only row 0
                    // also carries the four single values. With three entries the grid shows three
                    // rows, and rows 1 and 2 are blank outside column 4. The entries use
                    // formatHexBig with no "0x" prefix.
                    for (int i = 0; i < exceptionRecordDatagram.ExceptionInformation.Count; i++)
                    {
                        ParamaterRowInfo data;

                        if (i != 0)
                        {
                            data = new ParamaterRowInfo();
                        }
                        else
                        {
                            data = firstRow;
                        }
                        // For i = 0 this rewrites firstRow's RowNumber with the same value 0.
                        data.RowNumber = i;
                        data.Parameters[4] = exceptionRecordDatagram.ExceptionInformation[i].ToString(formatHexBig);
                        dataFlipped.Add(data);
                    }

                    // Add the exception parameters.
                    FillListView(columnHeaders, dataFlipped, true);
                    // Marks the grid as showing content, so a later data-less element clears it.
                    m_CurrentlyEmpty = false;
                }

                //
                // List the parameters of a GPF
                //
                void ListGpfStackAux()
                {
                    // Same column layout and row logic as ListGpfStack, but dataInfo is cast
                    // directly to the plain GPF data type to read the exception record.
                    var exceptionRecordDatagram = ((TraceElement.M_TRACE_DATA_GPF)m_Element.dataInfo).ExceptionRecord;

                    // List the 5 params of the exception.
                    List<ParamaterRowInfo> dataFlipped = new List<ParamaterRowInfo>();
                    List<string> columnHeaders = new List<string>();
                    columnHeaders.Add("ExceptionCode");
                    columnHeaders.Add("ExceptionFlags");
                    columnHeaders.Add("ExceptionRecord");
                    columnHeaders.Add("ExceptionAddress");
                    columnHeaders.Add("ExceptionInformation");

                    // As in ListGpfStack, row 0 gets the four single values, with 8-digit code and
                    // flags and 16-digit record and address.
                    ParamaterRowInfo firstRow = new ParamaterRowInfo();
                    firstRow.RowNumber = 0;
                    firstRow.Parameters[0] = strPreHexa + exceptionRecordDatagram.ExceptionCode.ToString(formatHex);
                    firstRow.Parameters[1] = strPreHexa + exceptionRecordDatagram.ExceptionFlags.ToString(formatHex);
                    firstRow.Parameters[2] = strPreHexa + exceptionRecordDatagram.ExceptionRecord.ToString(formatHexBig);
                    firstRow.Parameters[3] = strPreHexa + exceptionRecordDatagram.ExceptionAddress.ToString(formatHexBig);

                    // As above, an empty ExceptionInformation list gives row 0 alone.
                    if (exceptionRecordDatagram.ExceptionInformation.Count == 0)
                        dataFlipped.Add(firstRow);
                    // One row per ExceptionInformation entry. Row 0 reuses firstRow, and later
                    // rows carry only column 4, without a hex prefix.
                    for (int i = 0; i < exceptionRecordDatagram.ExceptionInformation.Count; i++)
                    {
                        ParamaterRowInfo data;
                        if (i != 0)
                        {
                            data = new ParamaterRowInfo();
                        }
                        else
                        {
                            data = firstRow;
                        }
                        data.RowNumber = i;
                        data.Parameters[4] = exceptionRecordDatagram.ExceptionInformation[i].ToString(formatHexBig);
                        dataFlipped.Add(data);
                    }
                    // Headers are numbered, so these five columns show as "#1: ExceptionCode"
                    // through "#5: ExceptionInformation".
                    FillListView(columnHeaders, dataFlipped, true);
                    m_CurrentlyEmpty = false;
                }

                // List the parameters of a MIL hook
                void ListMilHook()
                {
                    // The start holds the four hook fields and the end holds the return value.
                    // Either side stays null when it is not available.
                    TraceElement.M_TRACE_DATA_MIL_HOOK_START data = null;
                    TraceElement.M_TRACE_DATA_MIL_HOOK_END dataEnd = null;
                    // If we don't have a start element, make sure to not inadvertently
                    // dereference a null pointer in the cast.
                    if (m_Element.OtherEnd != null)
                    {
                        // as yields null when dataInfo is not of the expected type, so a
                        // mismatched pair leaves that side null instead of throwing. The other end
                        // is read only when the element itself is not on that side.
                        data = m_Element.IsAStart ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_MIL_HOOK_START : m_Element.OtherEnd.dataInfo as TraceElement.M_TRACE_DATA_MIL_HOOK_START;
                        dataEnd = m_Element.IsAStop ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_MIL_HOOK_END : m_Element.OtherEnd.dataInfo as TraceElement.M_TRACE_DATA_MIL_HOOK_END;
                    }
                    else
                    {
                        // Without another end, only the side this element represents is filled,
                        // and the other side stays null.
                        data = m_Element.IsAStart ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_MIL_HOOK_START : null;
                        dataEnd = m_Element.IsAStop ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_MIL_HOOK_END : null;
                    }

                    List<ParamaterRowInfo> dataFlipped = new List<ParamaterRowInfo>();
                    List<string> columnHeaders = new List<string>();
                    // Header texts come from the application's resources, so they follow its
                    // localisation. Numbering is added in FillListView.
                    columnHeaders.Add(Properties.Resources.Search_Parameter_HookType);
                    columnHeaders.Add(Properties.Resources.Search_Parameter_EventId);
                    columnHeaders.Add(Properties.Resources.Search_Parameter_UserData);
                    columnHeaders.Add(Properties.Resources.Search_Parameter_HookHandler);
                    columnHeaders.Add(Properties.Resources.Search_Parameter_ReturnValue);

                    // Always exactly one row. Columns 0 to 3 come from the start data and column 4
                    // from the end data, and each stays blank when its side is missing.
                    ParamaterRowInfo firstRow = new ParamaterRowInfo();
                    firstRow.RowNumber = 0;
                    if (data != null)
                    {
                        // All four values use the 16-digit width, so in hex mode an event id of 1
                        // shows as "0x0000000000000001".
                        firstRow.Parameters[0] = strPreHexa + data.HookType.ToString(formatHexBig);
                        firstRow.Parameters[1] = strPreHexa + data.EventId.ToString(formatHexBig);
                        firstRow.Parameters[2] = strPreHexa + data.UserDataPtr.ToString(formatHexBig);
                        firstRow.Parameters[3] = strPreHexa + data.UserFunctionPtr.ToString(formatHexBig);
                    }
                    if (dataEnd != null)
                    {
                        firstRow.Parameters[4] = strPreHexa + dataEnd.ReturnValue.ToString(formatHexBig);
                    }
                    // Added even when both sides are null, which gives one blank row under the
                    // headers.
                    dataFlipped.Add(firstRow);
                    FillListView(columnHeaders, dataFlipped, true);

                    m_CurrentlyEmpty = false;
                }
                //
                // List the parameters of a function
                //
                void ListDaFunctionPublicParameters()
                {
                    // This category is read through the loop start and end data types. From here
                    // on, listers use a two-column name/value layout: one row per field instead of
                    // one column per field.
                    TraceElement.M_TRACE_DATA_DA_LOOP_START elementStart = null;
                    TraceElement.M_TRACE_DATA_DA_LOOP_END elementStop = null;

                    if (m_Element.OtherEnd != null)
                    {
                        // A type mismatch in the as cast gives null, and that side simply
                        // contributes no rows.
                        elementStart = m_Element.IsAStart ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_LOOP_START : m_Element.OtherEnd.dataInfo as TraceElement.M_TRACE_DATA_DA_LOOP_START;
                        elementStop = m_Element.IsAStop ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_LOOP_END : m_Element.OtherEnd.dataInfo as TraceElement.M_TRACE_DATA_DA_LOOP_END;
                    }
                    else
                    {
                        elementStart = m_Element.IsAStart ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_LOOP_START : null;
                        elementStop = m_Element.IsAStop ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_LOOP_END : null;
                    }

                    List<ParamaterRowInfo> dataFlipped = new List<ParamaterRowInfo>();
                    List<string> columnHeaders = new List<string>();
                    // Column 0 holds a resource label and column 1 its value. These two header
                    // texts are fixed strings, not resources.
                    columnHeaders.Add("Parameter Name");
                    columnHeaders.Add("Value");

                    // Keeps counting across both sides, so start rows number 0 and 1 and the stop
                    // row numbers 2. With no start side, the stop row is 0.
                    int rowIndex = 0;
                    if (elementStart != null)
                    {
                        ParamaterRowInfo data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_LoopCount;
                        // The loop count follows IsHex with the 16-digit width. Names and
                        // additional info are always shown as raw text.
                        data.Parameters[1] = strPreHexa + elementStart.LoopCount.ToString(formatHexBig);
                        dataFlipped.Add(data);
                        data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_LoopName;
                        data.Parameters[1] = elementStart.Name;
                        dataFlipped.Add(data);
                    }
                    if (elementStop != null)
                    {
                        ParamaterRowInfo data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_AdditionalInfo;
                        data.Parameters[1] = elementStop.AdditionalInfo;
                        dataFlipped.Add(data);
                    }
                    // Overrides the Right alignment set before dispatch. It stays in effect until
                    // the next element is dispatched.
                    Alignement = System.Windows.TextAlignment.Left;

                    // WithNumbers is false, so the headers show without a "#n: " prefix.
                    FillListView(columnHeaders, dataFlipped, false);
                    // Set even when no rows were added, so an element with neither side still
                    // counts as shown, and the next data-less element clears the header-only grid.
                    m_CurrentlyEmpty = false;
                }

                //
                // List the parameters of a step
                //
                void ListDaStep()
                {
                    // Same pairing pattern for step data. The start gives the type and name rows,
                    // and the stop gives an additional-info row.
                    TraceElement.M_TRACE_DATA_DA_STEP_START elementStart = null;
                    TraceElement.M_TRACE_DATA_DA_STEP_END elementStop = null;

                    if (m_Element.OtherEnd != null)
                    {
                        // With another end, both sides can be filled. The element supplies its own
                        // side, and the other end supplies the opposite one.
                        elementStart = m_Element.IsAStart ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_STEP_START : m_Element.OtherEnd.dataInfo as TraceElement.M_TRACE_DATA_DA_STEP_START;
                        elementStop = m_Element.IsAStop ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_STEP_END : m_Element.OtherEnd.dataInfo as TraceElement.M_TRACE_DATA_DA_STEP_END;
                    }
                    else
                    {
                        elementStart = m_Element.IsAStart ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_STEP_START : null;
                        elementStop = m_Element.IsAStop ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_STEP_END : null;
                    }

                    List<ParamaterRowInfo> dataFlipped = new List<ParamaterRowInfo>();
                    List<string> columnHeaders = new List<string>();
                    columnHeaders.Add("Parameter Name");
                    columnHeaders.Add("Value");

                    int rowIndex = 0;
                    // The start side adds two rows and the stop side one, so a complete pair gives
                    // three rows numbered 0 to 2.
                    if (elementStart != null)
                    {
                        ParamaterRowInfo data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_StepType;
                        data.Parameters[1] = elementStart.Type;
                        dataFlipped.Add(data);
                        data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_StepName;
                        data.Parameters[1] = elementStart.Name;
                        dataFlipped.Add(data);
                    }
                    if (elementStop != null)
                    {
                        ParamaterRowInfo data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_AdditionalInfo;
                        data.Parameters[1] = elementStop.AdditionalInfo;
                        dataFlipped.Add(data);
                    }
                    // Left alignment suits the text labels and values in this two-column layout.
                    Alignement = System.Windows.TextAlignment.Left;

                    FillListView(columnHeaders, dataFlipped, false);
                    m_CurrentlyEmpty = false;
                }

                //
                // List the parameters of a publishing operation
                //
                void ListDaPublish()
                {
                    // Publishing data. The start side adds three rows (operator view, publishing
                    // group, update point), and the stop side adds one row labelled with the
                    // MoreAdditionalInfo resource.
                    TraceElement.M_TRACE_DATA_DA_PUBLISH_START elementStart = null;
                    TraceElement.M_TRACE_DATA_DA_PUBLISH_END elementStop = null;

                    if (m_Element.OtherEnd != null)
                    {
                        // The element supplies its own side, and its other end supplies the
                        // opposite side, when each matches the expected publish type.
                        elementStart = m_Element.IsAStart ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_PUBLISH_START : m_Element.OtherEnd.dataInfo as TraceElement.M_TRACE_DATA_DA_PUBLISH_START;
                        elementStop = m_Element.IsAStop ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_PUBLISH_END : m_Element.OtherEnd.dataInfo as TraceElement.M_TRACE_DATA_DA_PUBLISH_END;
                    }
                    else
                    {
                        elementStart = m_Element.IsAStart ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_PUBLISH_START : null;
                        elementStop = m_Element.IsAStop ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_PUBLISH_END : null;
                    }

                    List<ParamaterRowInfo> dataFlipped = new List<ParamaterRowInfo>();
                    List<string> columnHeaders = new List<string>();
                    columnHeaders.Add("Parameter Name");
                    columnHeaders.Add("Value");

                    int rowIndex = 0;
                    // A full pair gives four rows numbered 0 to 3. A lone stop element gives one
                    // row numbered 0.
                    if (elementStart != null)
                    {
                        ParamaterRowInfo data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_OperatorViewName;
                        data.Parameters[1] = elementStart.OperatorView;
                        dataFlipped.Add(data);
                        data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_PublishingGroup;
                        data.Parameters[1] = elementStart.PublishingGroup;
                        dataFlipped.Add(data);
                        data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_UpdatePoint;
                        data.Parameters[1] = elementStart.UpdatePoint;
                        dataFlipped.Add(data);
                    }
                    if (elementStop != null)
                    {
                        ParamaterRowInfo data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_MoreAdditionalInfo;
                        data.Parameters[1] = elementStop.AdditionalInfo;
                        dataFlipped.Add(data);
                    }
                    Alignement = System.Windows.TextAlignment.Left;

                    FillListView(columnHeaders, dataFlipped, false);
                    m_CurrentlyEmpty = false;
                }

                //
                // List the parameters of a flowchart
                //
                void ListDaFlowchart()
                {
                    // Flowchart data. The row labelled FlowchartName shows the start's Type field,
                    // the StepName row shows its Name, and the stop adds an additional-info row.
                    TraceElement.M_TRACE_DATA_DA_FLOWCHART_START elementStart = null;
                    TraceElement.M_TRACE_DATA_DA_FLOWCHART_END elementStop = null;

                    if (m_Element.OtherEnd != null)
                    {
                        elementStart = m_Element.IsAStart ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_FLOWCHART_START : m_Element.OtherEnd.dataInfo as TraceElement.M_TRACE_DATA_DA_FLOWCHART_START;
                        elementStop = m_Element.IsAStop ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_FLOWCHART_END : m_Element.OtherEnd.dataInfo as TraceElement.M_TRACE_DATA_DA_FLOWCHART_END;
                    }
                    else
                    {
                        elementStart = m_Element.IsAStart ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_FLOWCHART_START : null;
                        elementStop = m_Element.IsAStop ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_FLOWCHART_END : null;
                    }

                    List<ParamaterRowInfo> dataFlipped = new List<ParamaterRowInfo>();
                    List<string> columnHeaders = new List<string>();
                    columnHeaders.Add("Parameter Name");
                    columnHeaders.Add("Value");

                    int rowIndex = 0;
                    // Both start rows appear only together, since they share the null check on the
                    // start side.
                    if (elementStart != null)
                    {
                        ParamaterRowInfo data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_FlowchartName;
                        data.Parameters[1] = elementStart.Type;
                        dataFlipped.Add(data);
                        data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_StepName;
                        data.Parameters[1] = elementStart.Name;
                        dataFlipped.Add(data);
                    }
                    if (elementStop != null)
                    {
                        ParamaterRowInfo data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_AdditionalInfo;
                        data.Parameters[1] = elementStop.AdditionalInfo;
                        dataFlipped.Add(data);
                    }
                    Alignement = System.Windows.TextAlignment.Left;

                    FillListView(columnHeaders, dataFlipped, false);
                    m_CurrentlyEmpty = false;
                }

                //
                // List the parameters of a dadrefreshItem
                //
                void ListDArefreshitem()
                {
                    // Only a start type is looked up for this category, so a stop element without
                    // another end shows headers and no rows.
                    TraceElement.M_TRACE_DATA_DA_OP_VIEW_UPDATE_ELEM_START elementStart = null;
                    if (m_Element.OtherEnd != null)
                    {
                        elementStart = m_Element.IsAStart ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_OP_VIEW_UPDATE_ELEM_START : m_Element.OtherEnd.dataInfo as TraceElement.M_TRACE_DATA_DA_OP_VIEW_UPDATE_ELEM_START;
                    }
                    else
                    {
                        elementStart = m_Element.IsAStart ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_OP_VIEW_UPDATE_ELEM_START : null;
                    }

                    List<ParamaterRowInfo> dataFlipped = new List<ParamaterRowInfo>();
                    List<string> columnHeaders = new List<string>();
                    columnHeaders.Add("Parameter Name");
                    columnHeaders.Add("Value");

                    int rowIndex = 0;
                    // The start contributes three rows: element type, operator view and element
                    // name.
                    if (elementStart != null)
                    {
                        ParamaterRowInfo data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_ElementType;
                        data.Parameters[1] = elementStart.Type;
                        dataFlipped.Add(data);
                        data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_OperatorViewName;
                        data.Parameters[1] = elementStart.View;
                        dataFlipped.Add(data);
                        data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_ElementName;
                        data.Parameters[1] = elementStart.Name;
                        dataFlipped.Add(data);
                    }
                    Alignement = System.Windows.TextAlignment.Left;

                    FillListView(columnHeaders, dataFlipped, false);
                    m_CurrentlyEmpty = false;
                }

                //
                // List the parameters of a draw annotation
                //
                void ListDadrawAnnotation()
                {
                  // Start-only lookup again. The OperatorViewName row shows the start's Container
                  // field.
                  TraceElement.M_TRACE_DATA_DA_DRAW_ANNOTATION_START elementStart = null;
                    if (m_Element.OtherEnd != null)
                    {
                        elementStart = m_Element.IsAStart ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_DRAW_ANNOTATION_START : m_Element.OtherEnd.dataInfo as TraceElement.M_TRACE_DATA_DA_DRAW_ANNOTATION_START;
                    }
                    else
                    {
                        elementStart = m_Element.IsAStart ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_DRAW_ANNOTATION_START : null;
                    }

                    List<ParamaterRowInfo> dataFlipped = new List<ParamaterRowInfo>();
                    List<string> columnHeaders = new List<string>();
                    columnHeaders.Add("Parameter Name");
                    columnHeaders.Add("Value");

                    int rowIndex = 0;
                    // A matching start gives exactly three rows: annotation name, container and
                    // display name.
                    if (elementStart != null)
                    {
                        ParamaterRowInfo data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_AnnotationName;
                        data.Parameters[1] = elementStart.Name;
                        dataFlipped.Add(data);
                        data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_OperatorViewName;
                        data.Parameters[1] = elementStart.Container;
                        dataFlipped.Add(data);
                        data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_DisplayName;
                        data.Parameters[1] = elementStart.DisplayName;
                        dataFlipped.Add(data);
                    }
                    Alignement = System.Windows.TextAlignment.Left;

                    FillListView(columnHeaders, dataFlipped, false);
                    m_CurrentlyEmpty = false;
                }

                //
                // List the parameters of a draisInteract
                //
                void ListDaInteract()
                {
                    // Interaction data. The start side adds three rows (interaction type,
                    // container, element name), and the stop side adds one additional-info row.
                    TraceElement.M_TRACE_DATA_DA_OPERATOR_VIEW_INTERACT_START elementStart = null;
                    TraceElement.M_TRACE_DATA_DA_OPERATOR_VIEW_INTERACT_END elementStop = null;
                    if (m_Element.OtherEnd != null)
                    {
                        elementStart = m_Element.IsAStart ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_OPERATOR_VIEW_INTERACT_START : m_Element.OtherEnd.dataInfo as TraceElement.M_TRACE_DATA_DA_OPERATOR_VIEW_INTERACT_START;
                        elementStop = m_Element.IsAStop ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_OPERATOR_VIEW_INTERACT_END : m_Element.OtherEnd.dataInfo as TraceElement.M_TRACE_DATA_DA_OPERATOR_VIEW_INTERACT_END;
                    }
                    else
                    {
                        elementStart = m_Element.IsAStart ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_OPERATOR_VIEW_INTERACT_START : null;
                        elementStop = m_Element.IsAStop ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_OPERATOR_VIEW_INTERACT_END : null;
                    }

                    List<ParamaterRowInfo> dataFlipped = new List<ParamaterRowInfo>();
                    List<string> columnHeaders = new List<string>();
                    columnHeaders.Add("Parameter Name");
                    columnHeaders.Add("Value");

                    int rowIndex = 0;
                    // With both sides present the rows number 0 to 3, start rows first.
                    if (elementStart != null)
                    {
                        ParamaterRowInfo data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_InteractionType;
                        data.Parameters[1] = elementStart.Type;
                        dataFlipped.Add(data);
                        data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_OperatorViewName;
                        data.Parameters[1] = elementStart.Container;
                        dataFlipped.Add(data);
                        data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_ElementName;
                        data.Parameters[1] = elementStart.ElementName;
                        dataFlipped.Add(data);
                    }
                    if (elementStop != null)
                    {
                        ParamaterRowInfo data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_AdditionalInfo;
                        data.Parameters[1] = elementStop.AdditionalInfo;
                        dataFlipped.Add(data);
                    }
                    Alignement = System.Windows.TextAlignment.Left;

                    FillListView(columnHeaders, dataFlipped, false);
                    m_CurrentlyEmpty = false;
                }

                //
                // List the parameters of a filmstrip instant
                //
                void ListDaFilmstrip()
                {
                    // Only a start is looked up, and it contributes a single row.
                    TraceElement.M_TRACE_DATA_DA_FILMSTRIP_START elementStart = null;
                    if (m_Element.OtherEnd != null)
                    {
                        elementStart = m_Element.IsAStart ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_FILMSTRIP_START : m_Element.OtherEnd.dataInfo as TraceElement.M_TRACE_DATA_DA_FILMSTRIP_START;
                    }
                    else
                    {
                        elementStart = m_Element.IsAStart ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_FILMSTRIP_START : null;
                    }

                    List<ParamaterRowInfo> dataFlipped = new List<ParamaterRowInfo>();
                    List<string> columnHeaders = new List<string>();
                    columnHeaders.Add("Parameter Name");
                    columnHeaders.Add("Value");

                    int rowIndex = 0;
                    // If the start side is missing, the grid shows the two headers and no rows.
                    if (elementStart != null)
                    {
                        ParamaterRowInfo data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_Type;
                        data.Parameters[1] = elementStart.Type;
                        dataFlipped.Add(data);
                    }
                    Alignement = System.Windows.TextAlignment.Left;

                    FillListView(columnHeaders, dataFlipped, false);
                    m_CurrentlyEmpty = false;
                }

                //
                // List the parameters of a dapError
                //
                void ListDaError()
                {
                    // Only one data type exists for errors, and it is looked up as the start side.
                    // A non-start element without another end shows headers and no rows.
                    TraceElement.M_TRACE_DATA_DA_ERROR elementStart = null;
                    if (m_Element.OtherEnd != null)
                    {
                        elementStart = m_Element.IsAStart ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_ERROR : m_Element.OtherEnd.dataInfo as TraceElement.M_TRACE_DATA_DA_ERROR;
                    }
                    else
                    {
                        elementStart = m_Element.IsAStart ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_ERROR : null;
                    }

                    List<ParamaterRowInfo> dataFlipped = new List<ParamaterRowInfo>();
                    List<string> columnHeaders = new List<string>();
                    columnHeaders.Add("Parameter Name");
                    columnHeaders.Add("Value");

                    int rowIndex = 0;
                    // An error contributes two rows: its Name under the ErrorType label and its
                    // Message under the ErrorMessage label.
                    if (elementStart != null)
                    {
                        ParamaterRowInfo data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_ErrorType;
                        data.Parameters[1] = elementStart.Name;
                        dataFlipped.Add(data);
                        data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_ErrorMessage;
                        data.Parameters[1] = elementStart.Message;
                        dataFlipped.Add(data);
                    }
                    Alignement = System.Windows.TextAlignment.Left;

                    FillListView(columnHeaders, dataFlipped, false);
                    m_CurrentlyEmpty = false;
                }


                //
                // List the parameters of a dapinfo
                //
                void ListDaInfo()
                {
                    // Both sides share one data type, so the IsInstant check is what makes a
                    // standalone element count as the start only, with no stop rows.
                    TraceElement.M_TRACE_DATA_DA_INFO elementStart = null;
                    TraceElement.M_TRACE_DATA_DA_INFO elementStop = null;
                    if (m_Element.IsInstant)
                    {
                        elementStart = m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_INFO;
                        elementStop = null;
                    }
                    else if (m_Element.OtherEnd != null)
                    {
                        // For a paired element, the element and its other end fill the two sides
                        // by the same IsAStart and IsAStop rule as the other listers.
                        elementStart = m_Element.IsAStart ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_INFO : m_Element.OtherEnd.dataInfo as TraceElement.M_TRACE_DATA_DA_INFO;
                        elementStop = m_Element.IsAStop ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_INFO : m_Element.OtherEnd.dataInfo as TraceElement.M_TRACE_DATA_DA_INFO;
                    }
                    else
                    {
                        elementStart = m_Element.IsAStart ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_INFO : null;
                        elementStop = m_Element.IsAStop ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_INFO : null;
                    }

                    List<ParamaterRowInfo> dataFlipped = new List<ParamaterRowInfo>();
                    List<string> columnHeaders = new List<string>();
                    columnHeaders.Add("Parameter Name");
                    columnHeaders.Add("Value");

                    int rowIndex = 0;
                    // The start contributes six rows: type and value as numbers following IsHex
                    // with the 16-digit width, then the four strings as raw text.
                    if (elementStart != null)
                    {
                        ParamaterRowInfo data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_Type;
                        data.Parameters[1] = strPreHexa + elementStart.RealType.Value.ToString(formatHexBig);
                        dataFlipped.Add(data);
                        data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_Value;
                        data.Parameters[1] = strPreHexa + elementStart.Value.ToString(formatHexBig);
                        dataFlipped.Add(data);
                        data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_String1;
                        data.Parameters[1] = elementStart.String1;
                        dataFlipped.Add(data);
                        data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_String2;
                        data.Parameters[1] = elementStart.String2;
                        dataFlipped.Add(data);
                        data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_String3;
                        data.Parameters[1] = elementStart.String3;
                        dataFlipped.Add(data);
                        data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_String4;
                        data.Parameters[1] = elementStart.String4;
                        dataFlipped.Add(data);
                    }
                    // The stop contributes five rows with the start's fields minus Type, each
                    // labelled with an End resource. A complete pair therefore gives eleven rows
                    // numbered 0 to 10.
                    if (elementStop != null)
                    {
                        ParamaterRowInfo data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_ValueEnd;
                        data.Parameters[1] = strPreHexa + elementStop.Value.ToString(formatHexBig);
                        dataFlipped.Add(data);
                        data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_String1End;
                        data.Parameters[1] = elementStop.String1;
                        dataFlipped.Add(data);
                        data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_String2End;
                        data.Parameters[1] = elementStop.String2;
                        dataFlipped.Add(data);
                        data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_String3End;
                        data.Parameters[1] = elementStop.String3;
                        dataFlipped.Add(data);
                        data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_String4End;
                        data.Parameters[1] = elementStop.String4;
                        dataFlipped.Add(data);
                    }

                    // Left alignment applies to all eleven possible rows, numeric ones included.
                    Alignement = System.Windows.TextAlignment.Left;

                    FillListView(columnHeaders, dataFlipped, false);
                    m_CurrentlyEmpty = false;
                }

                //
                // List the parameters of a general element
                //
                void ListDaGeneral()
                {
                    // Same IsInstant, paired and unpaired split as ListDaInfo, for general
                    // elements that share one data type on both sides.
                    TraceElement.M_TRACE_DATA_DA_GENERAL elementStart = null;
                    TraceElement.M_TRACE_DATA_DA_GENERAL elementStop = null;
                    if (m_Element.IsInstant)
                    {
                        elementStart = m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_GENERAL;
                        elementStop = null;
                    }
                    else if (m_Element.OtherEnd != null)
                    {
                        elementStart = m_Element.IsAStart ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_GENERAL : m_Element.OtherEnd.dataInfo as TraceElement.M_TRACE_DATA_DA_GENERAL;
                        elementStop = m_Element.IsAStop ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_GENERAL : m_Element.OtherEnd.dataInfo as TraceElement.M_TRACE_DATA_DA_GENERAL;
                    }
                    else
                    {
                        elementStart = m_Element.IsAStart ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_GENERAL : null;
                        elementStop = m_Element.IsAStop ? m_Element.dataInfo as TraceElement.M_TRACE_DATA_DA_GENERAL : null;
                    }

                    List<ParamaterRowInfo> dataFlipped = new List<ParamaterRowInfo>();
                    List<string> columnHeaders = new List<string>();
                    columnHeaders.Add("Parameter Name");
                    columnHeaders.Add("Value");

                    int rowIndex = 0;
                    // The start's Message is shown under the Type label, and the stop's Message
                    // under the Message label, so a pair gives two rows.
                    if (elementStart != null)
                    {
                        ParamaterRowInfo data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_Type;
                        data.Parameters[1] = elementStart.Message;
                        dataFlipped.Add(data);
                    }
                    if (elementStop != null)
                    {
                        ParamaterRowInfo data = new ParamaterRowInfo();
                        data.RowNumber = rowIndex++;
                        data.Parameters[0] = Properties.Resources.Search_Parameter_Message;
                        data.Parameters[1] = elementStop.Message;
                        dataFlipped.Add(data);
                    }

                    Alignement = System.Windows.TextAlignment.Left;

                    // Headers are unnumbered, and the grid is marked as showing content even when
                    // neither side produced a row.
                    FillListView(columnHeaders, dataFlipped, false);
                    m_CurrentlyEmpty = false;
                }
            }
        }
    }
}
