//------------------------------------------------------------------------------
// Strongly typed access to the strings of Resources.resx.
//------------------------------------------------------------------------------
namespace milprofiler.Properties {
    using System;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("milprofiler.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string BalloonPopup_CharacterError_MessageInteger {
            get { return ResourceManager.GetString("BalloonPopup_CharacterError_MessageInteger", resourceCulture); }
        }

        public static string BalloonPopup_CharacterError_MessageNumber {
            get { return ResourceManager.GetString("BalloonPopup_CharacterError_MessageNumber", resourceCulture); }
        }

        public static string BalloonPopup_CharacterError_Title {
            get { return ResourceManager.GetString("BalloonPopup_CharacterError_Title", resourceCulture); }
        }

        public static string Console_Error_Parsing {
            get { return ResourceManager.GetString("Console_Error_Parsing", resourceCulture); }
        }

        public static string Console_GenerateTextTrace {
            get { return ResourceManager.GetString("Console_GenerateTextTrace", resourceCulture); }
        }

        public static string Console_GenerateTextTrace_Dest {
            get { return ResourceManager.GetString("Console_GenerateTextTrace_Dest", resourceCulture); }
        }

        public static string Console_GenerateTextTrace_Source {
            get { return ResourceManager.GetString("Console_GenerateTextTrace_Source", resourceCulture); }
        }

        public static string Defaukt_TextTrace_Description {
            get { return ResourceManager.GetString("Defaukt_TextTrace_Description", resourceCulture); }
        }

        public static string Default_DumpFile_Description {
            get { return ResourceManager.GetString("Default_DumpFile_Description", resourceCulture); }
        }

        public static string Default_DumpFile_Extension {
            get { return ResourceManager.GetString("Default_DumpFile_Extension", resourceCulture); }
        }

        public static string Default_ProfilerSession_Extension {
            get { return ResourceManager.GetString("Default_ProfilerSession_Extension", resourceCulture); }
        }

        public static string Default_TextTrace_Extension {
            get { return ResourceManager.GetString("Default_TextTrace_Extension", resourceCulture); }
        }

        public static string Default_TraceFile_Description {
            get { return ResourceManager.GetString("Default_TraceFile_Description", resourceCulture); }
        }

        public static string Default_TraceFile_Extension {
            get { return ResourceManager.GetString("Default_TraceFile_Extension", resourceCulture); }
        }

        public static string ErrorMessageBox_Title {
            get { return ResourceManager.GetString("ErrorMessageBox_Title", resourceCulture); }
        }

        public static string ErrorMessage_ErrorWhileWritingTheTrace {
            get { return ResourceManager.GetString("ErrorMessage_ErrorWhileWritingTheTrace", resourceCulture); }
        }

        public static string ErrorMessage_FailedFindingEndOfTrace {
            get { return ResourceManager.GetString("ErrorMessage_FailedFindingEndOfTrace", resourceCulture); }
        }

        public static string ErrorMessage_IncompleteTrace {
            get { return ResourceManager.GetString("ErrorMessage_IncompleteTrace", resourceCulture); }
        }

        public static string ErrorMessage_LastElementCorrupted {
            get { return ResourceManager.GetString("ErrorMessage_LastElementCorrupted", resourceCulture); }
        }

        public static string ErrorMessage_MarkerDuplicate {
            get { return ResourceManager.GetString("ErrorMessage_MarkerDuplicate", resourceCulture); }
        }

        public static string ErrorMessage_MemoryStreamNull {
            get { return ResourceManager.GetString("ErrorMessage_MemoryStreamNull", resourceCulture); }
        }

        public static string ErrorMessage_NoTrace {
            get { return ResourceManager.GetString("ErrorMessage_NoTrace", resourceCulture); }
        }

        public static string ErrorMessage_NotEnoughMemory {
            get { return ResourceManager.GetString("ErrorMessage_NotEnoughMemory", resourceCulture); }
        }

        public static string ErrorMessage_ThereCanBeOnlyOne {
            get { return ResourceManager.GetString("ErrorMessage_ThereCanBeOnlyOne", resourceCulture); }
        }

        public static string ErrorMessage_TraceClosedWhileGenerating {
            get { return ResourceManager.GetString("ErrorMessage_TraceClosedWhileGenerating", resourceCulture); }
        }

        public static string ErrorMessage_TraceException {
            get { return ResourceManager.GetString("ErrorMessage_TraceException", resourceCulture); }
        }

        public static string ErrorMessage_UnsupportedTraceVersion {
            get { return ResourceManager.GetString("ErrorMessage_UnsupportedTraceVersion", resourceCulture); }
        }

        public static string InfoMessageBox_Title {
            get { return ResourceManager.GetString("InfoMessageBox_Title", resourceCulture); }
        }

        public static string InfoMessage_ExportComplete {
            get { return ResourceManager.GetString("InfoMessage_ExportComplete", resourceCulture); }
        }

        public static string InfoMessage_GenerationOnlyLoaded {
            get { return ResourceManager.GetString("InfoMessage_GenerationOnlyLoaded", resourceCulture); }
        }

        public static string InfoMessage_TextFileGenerated {
            get { return ResourceManager.GetString("InfoMessage_TextFileGenerated", resourceCulture); }
        }

        public static string InfoMessage_TraceExtracted_Nothing {
            get { return ResourceManager.GetString("InfoMessage_TraceExtracted_Nothing", resourceCulture); }
        }

        public static string InfoMessage_TraceExtracted_Plural {
            get { return ResourceManager.GetString("InfoMessage_TraceExtracted_Plural", resourceCulture); }
        }

        public static string InfoMessage_TraceExtracted_Singular {
            get { return ResourceManager.GetString("InfoMessage_TraceExtracted_Singular", resourceCulture); }
        }

        public static string InfoMessage_TraceSaved {
            get { return ResourceManager.GetString("InfoMessage_TraceSaved", resourceCulture); }
        }

        public static string LoadingStatusMessage_AnalyzingTrace {
            get { return ResourceManager.GetString("LoadingStatusMessage_AnalyzingTrace", resourceCulture); }
        }

        public static string LoadingStatusMessage_BufferSnapshot_NonPaged {
            get { return ResourceManager.GetString("LoadingStatusMessage_BufferSnapshot_NonPaged", resourceCulture); }
        }

        public static string LoadingStatusMessage_BufferSnapshot_Shared {
            get { return ResourceManager.GetString("LoadingStatusMessage_BufferSnapshot_Shared", resourceCulture); }
        }

        public static string LoadingStatusMessage_Exporting {
            get { return ResourceManager.GetString("LoadingStatusMessage_Exporting", resourceCulture); }
        }

        public static string LoadingStatusMessage_ExtratingTrace {
            get { return ResourceManager.GetString("LoadingStatusMessage_ExtratingTrace", resourceCulture); }
        }

        public static string LoadingStatusMessage_Indexing {
            get { return ResourceManager.GetString("LoadingStatusMessage_Indexing", resourceCulture); }
        }

        public static string LoadingStatusMessage_Loading {
            get { return ResourceManager.GetString("LoadingStatusMessage_Loading", resourceCulture); }
        }

        public static string LoadingStatusMessage_ParsingTrace {
            get { return ResourceManager.GetString("LoadingStatusMessage_ParsingTrace", resourceCulture); }
        }

        public static string LoadingStatusMessage_ReInsterting {
            get { return ResourceManager.GetString("LoadingStatusMessage_ReInsterting", resourceCulture); }
        }

        public static string LoadingStatusMessage_SkippingStartOfTrace {
            get { return ResourceManager.GetString("LoadingStatusMessage_SkippingStartOfTrace", resourceCulture); }
        }

        public static string QuestionMessageBox_Title {
            get { return ResourceManager.GetString("QuestionMessageBox_Title", resourceCulture); }
        }

        public static string QuestionMessage_ClearFilter {
            get { return ResourceManager.GetString("QuestionMessage_ClearFilter", resourceCulture); }
        }

        public static string QuestionMessage_ClearMarkers {
            get { return ResourceManager.GetString("QuestionMessage_ClearMarkers", resourceCulture); }
        }

        public static string QuestionMessage_LoadEverything {
            get { return ResourceManager.GetString("QuestionMessage_LoadEverything", resourceCulture); }
        }

        public static string QuestionMessage_LoadNextSection {
            get { return ResourceManager.GetString("QuestionMessage_LoadNextSection", resourceCulture); }
        }

        public static string QuestionMessage_LoadOtherSection {
            get { return ResourceManager.GetString("QuestionMessage_LoadOtherSection", resourceCulture); }
        }

        public static string QuestionMessage_LoadPreviousSection {
            get { return ResourceManager.GetString("QuestionMessage_LoadPreviousSection", resourceCulture); }
        }

        public static string QuestionMessage_ResetSettings {
            get { return ResourceManager.GetString("QuestionMessage_ResetSettings", resourceCulture); }
        }

        public static string Search_Comparer_Contains {
            get { return ResourceManager.GetString("Search_Comparer_Contains", resourceCulture); }
        }

        public static string Search_Comparer_DoesNotContains {
            get { return ResourceManager.GetString("Search_Comparer_DoesNotContains", resourceCulture); }
        }

        public static string Search_Comparer_EndsWith {
            get { return ResourceManager.GetString("Search_Comparer_EndsWith", resourceCulture); }
        }

        public static string Search_Comparer_Greaterthan {
            get { return ResourceManager.GetString("Search_Comparer_Greaterthan", resourceCulture); }
        }

        public static string Search_Comparer_InRange {
            get { return ResourceManager.GetString("Search_Comparer_InRange", resourceCulture); }
        }

        public static string Search_Comparer_Is {
            get { return ResourceManager.GetString("Search_Comparer_Is", resourceCulture); }
        }

        public static string Search_Comparer_IsNot {
            get { return ResourceManager.GetString("Search_Comparer_IsNot", resourceCulture); }
        }

        public static string Search_Comparer_LessThan {
            get { return ResourceManager.GetString("Search_Comparer_LessThan", resourceCulture); }
        }

        public static string Search_Comparer_StartsWith {
            get { return ResourceManager.GetString("Search_Comparer_StartsWith", resourceCulture); }
        }

        public static string Search_Description_Of {
            get { return ResourceManager.GetString("Search_Description_Of", resourceCulture); }
        }

        public static string Search_MatchRestriction_All {
            get { return ResourceManager.GetString("Search_MatchRestriction_All", resourceCulture); }
        }

        public static string Search_MatchRestriction_Any {
            get { return ResourceManager.GetString("Search_MatchRestriction_Any", resourceCulture); }
        }

        public static string Search_ParameterDetails_AnyThread {
            get { return ResourceManager.GetString("Search_ParameterDetails_AnyThread", resourceCulture); }
        }

        public static string Search_ParameterDetails_ThreadId {
            get { return ResourceManager.GetString("Search_ParameterDetails_ThreadId", resourceCulture); }
        }

        public static string Search_Parameter_AdditionalInfo {
            get { return ResourceManager.GetString("Search_Parameter_AdditionalInfo", resourceCulture); }
        }

        public static string Search_Parameter_AnnotationName {
            get { return ResourceManager.GetString("Search_Parameter_AnnotationName", resourceCulture); }
        }

        public static string Search_Parameter_DisplayName {
            get { return ResourceManager.GetString("Search_Parameter_DisplayName", resourceCulture); }
        }

        public static string Search_Parameter_ElementName {
            get { return ResourceManager.GetString("Search_Parameter_ElementName", resourceCulture); }
        }

        public static string Search_Parameter_ElementType {
            get { return ResourceManager.GetString("Search_Parameter_ElementType", resourceCulture); }
        }

        public static string Search_Parameter_EndTime {
            get { return ResourceManager.GetString("Search_Parameter_EndTime", resourceCulture); }
        }

        public static string Search_Parameter_ErrorCode {
            get { return ResourceManager.GetString("Search_Parameter_ErrorCode", resourceCulture); }
        }

        public static string Search_Parameter_ErrorMessage {
            get { return ResourceManager.GetString("Search_Parameter_ErrorMessage", resourceCulture); }
        }

        public static string Search_Parameter_ErrorType {
            get { return ResourceManager.GetString("Search_Parameter_ErrorType", resourceCulture); }
        }

        public static string Search_Parameter_EventId {
            get { return ResourceManager.GetString("Search_Parameter_EventId", resourceCulture); }
        }

        public static string Search_Parameter_EventTime {
            get { return ResourceManager.GetString("Search_Parameter_EventTime", resourceCulture); }
        }

        public static string Search_Parameter_FatalExit {
            get { return ResourceManager.GetString("Search_Parameter_FatalExit", resourceCulture); }
        }

        public static string Search_Parameter_FlowchartName {
            get { return ResourceManager.GetString("Search_Parameter_FlowchartName", resourceCulture); }
        }

        public static string Search_Parameter_FullPath {
            get { return ResourceManager.GetString("Search_Parameter_FullPath", resourceCulture); }
        }

        public static string Search_Parameter_FunctionName {
            get { return ResourceManager.GetString("Search_Parameter_FunctionName", resourceCulture); }
        }

        public static string Search_Parameter_HookHandler {
            get { return ResourceManager.GetString("Search_Parameter_HookHandler", resourceCulture); }
        }

        public static string Search_Parameter_HookType {
            get { return ResourceManager.GetString("Search_Parameter_HookType", resourceCulture); }
        }

        public static string Search_Parameter_InteractionType {
            get { return ResourceManager.GetString("Search_Parameter_InteractionType", resourceCulture); }
        }

        public static string Search_Parameter_Length {
            get { return ResourceManager.GetString("Search_Parameter_Length", resourceCulture); }
        }

        public static string Search_Parameter_LoopCount {
            get { return ResourceManager.GetString("Search_Parameter_LoopCount", resourceCulture); }
        }

        public static string Search_Parameter_LoopName {
            get { return ResourceManager.GetString("Search_Parameter_LoopName", resourceCulture); }
        }

        public static string Search_Parameter_Message {
            get { return ResourceManager.GetString("Search_Parameter_Message", resourceCulture); }
        }

        public static string Search_Parameter_MoreAdditionalInfo {
            get { return ResourceManager.GetString("Search_Parameter_MoreAdditionalInfo", resourceCulture); }
        }

        public static string Search_Parameter_Name {
            get { return ResourceManager.GetString("Search_Parameter_Name", resourceCulture); }
        }

        public static string Search_Parameter_OperatorViewName {
            get { return ResourceManager.GetString("Search_Parameter_OperatorViewName", resourceCulture); }
        }

        public static string Search_Parameter_ParametersIn {
            get { return ResourceManager.GetString("Search_Parameter_ParametersIn", resourceCulture); }
        }

        public static string Search_Parameter_ParametersOut {
            get { return ResourceManager.GetString("Search_Parameter_ParametersOut", resourceCulture); }
        }

        public static string Search_Parameter_PublishingGroup {
            get { return ResourceManager.GetString("Search_Parameter_PublishingGroup", resourceCulture); }
        }

        public static string Search_Parameter_RemainingId {
            get { return ResourceManager.GetString("Search_Parameter_RemainingId", resourceCulture); }
        }

        public static string Search_Parameter_RemainingName {
            get { return ResourceManager.GetString("Search_Parameter_RemainingName", resourceCulture); }
        }

        public static string Search_Parameter_RemainingType {
            get { return ResourceManager.GetString("Search_Parameter_RemainingType", resourceCulture); }
        }

        public static string Search_Parameter_ReturnString {
            get { return ResourceManager.GetString("Search_Parameter_ReturnString", resourceCulture); }
        }

        public static string Search_Parameter_ReturnValue {
            get { return ResourceManager.GetString("Search_Parameter_ReturnValue", resourceCulture); }
        }

        public static string Search_Parameter_StartTime {
            get { return ResourceManager.GetString("Search_Parameter_StartTime", resourceCulture); }
        }

        public static string Search_Parameter_StepName {
            get { return ResourceManager.GetString("Search_Parameter_StepName", resourceCulture); }
        }

        public static string Search_Parameter_StepType {
            get { return ResourceManager.GetString("Search_Parameter_StepType", resourceCulture); }
        }

        public static string Search_Parameter_String1 {
            get { return ResourceManager.GetString("Search_Parameter_String1", resourceCulture); }
        }

        public static string Search_Parameter_String1End {
            get { return ResourceManager.GetString("Search_Parameter_String1End", resourceCulture); }
        }

        public static string Search_Parameter_String2 {
            get { return ResourceManager.GetString("Search_Parameter_String2", resourceCulture); }
        }

        public static string Search_Parameter_String2End {
            get { return ResourceManager.GetString("Search_Parameter_String2End", resourceCulture); }
        }

        public static string Search_Parameter_String3 {
            get { return ResourceManager.GetString("Search_Parameter_String3", resourceCulture); }
        }

        public static string Search_Parameter_String3End {
            get { return ResourceManager.GetString("Search_Parameter_String3End", resourceCulture); }
        }

        public static string Search_Parameter_String4 {
            get { return ResourceManager.GetString("Search_Parameter_String4", resourceCulture); }
        }

        public static string Search_Parameter_String4End {
            get { return ResourceManager.GetString("Search_Parameter_String4End", resourceCulture); }
        }

        public static string Search_Parameter_SubCode {
            get { return ResourceManager.GetString("Search_Parameter_SubCode", resourceCulture); }
        }

        public static string Search_Parameter_SubMessage {
            get { return ResourceManager.GetString("Search_Parameter_SubMessage", resourceCulture); }
        }

        public static string Search_Parameter_Tag {
            get { return ResourceManager.GetString("Search_Parameter_Tag", resourceCulture); }
        }

        public static string Search_Parameter_ThreadNameString {
            get { return ResourceManager.GetString("Search_Parameter_ThreadNameString", resourceCulture); }
        }

        public static string Search_Parameter_ThreadNameValue {
            get { return ResourceManager.GetString("Search_Parameter_ThreadNameValue", resourceCulture); }
        }

        public static string Search_Parameter_Title {
            get { return ResourceManager.GetString("Search_Parameter_Title", resourceCulture); }
        }

        public static string Search_Parameter_Type {
            get { return ResourceManager.GetString("Search_Parameter_Type", resourceCulture); }
        }

        public static string Search_Parameter_UpdatePoint {
            get { return ResourceManager.GetString("Search_Parameter_UpdatePoint", resourceCulture); }
        }

        public static string Search_Parameter_UserData {
            get { return ResourceManager.GetString("Search_Parameter_UserData", resourceCulture); }
        }

        public static string Search_Parameter_UserTraceString {
            get { return ResourceManager.GetString("Search_Parameter_UserTraceString", resourceCulture); }
        }

        public static string Search_Parameter_UserTraceValue {
            get { return ResourceManager.GetString("Search_Parameter_UserTraceValue", resourceCulture); }
        }

        public static string Search_Parameter_Value {
            get { return ResourceManager.GetString("Search_Parameter_Value", resourceCulture); }
        }

        public static string Search_Parameter_ValueEnd {
            get { return ResourceManager.GetString("Search_Parameter_ValueEnd", resourceCulture); }
        }

        public static string Statusbar_FilterOnly_Prefix {
            get { return ResourceManager.GetString("Statusbar_FilterOnly_Prefix", resourceCulture); }
        }

        public static string Statusbar_FilterOnly_Suffix {
            get { return ResourceManager.GetString("Statusbar_FilterOnly_Suffix", resourceCulture); }
        }

        public static string Statusbar_FilterOther_Prefix {
            get { return ResourceManager.GetString("Statusbar_FilterOther_Prefix", resourceCulture); }
        }

        public static string Statusbar_FilterOther_Suffix {
            get { return ResourceManager.GetString("Statusbar_FilterOther_Suffix", resourceCulture); }
        }

        public static string Statusbar_GeneratingTextTrace {
            get { return ResourceManager.GetString("Statusbar_GeneratingTextTrace", resourceCulture); }
        }

        public static string Statusbar_LoadCanceled {
            get { return ResourceManager.GetString("Statusbar_LoadCanceled", resourceCulture); }
        }

        public static string Statusbar_NoTrace {
            get { return ResourceManager.GetString("Statusbar_NoTrace", resourceCulture); }
        }

        public static string Statusbar_SearchMarks_Prefix {
            get { return ResourceManager.GetString("Statusbar_SearchMarks_Prefix", resourceCulture); }
        }

        public static string Statusbar_SearchMarks_Suffix {
            get { return ResourceManager.GetString("Statusbar_SearchMarks_Suffix", resourceCulture); }
        }

        public static string Statusbar_TraceLoaded {
            get { return ResourceManager.GetString("Statusbar_TraceLoaded", resourceCulture); }
        }

        public static string Toolbar_Tooltip_Reload_NonPaged {
            get { return ResourceManager.GetString("Toolbar_Tooltip_Reload_NonPaged", resourceCulture); }
        }

        public static string Toolbar_Tooltip_Reload_Shared {
            get { return ResourceManager.GetString("Toolbar_Tooltip_Reload_Shared", resourceCulture); }
        }

        public static string Tooltip_TraceNotActive {
            get { return ResourceManager.GetString("Tooltip_TraceNotActive", resourceCulture); }
        }

        public static string TraceElement_Description_AdditionalInfo {
            get { return ResourceManager.GetString("TraceElement_Description_AdditionalInfo", resourceCulture); }
        }

        public static string TraceElement_Description_Container {
            get { return ResourceManager.GetString("TraceElement_Description_Container", resourceCulture); }
        }

        public static string TraceElement_Description_ContextSwitch_End {
            get { return ResourceManager.GetString("TraceElement_Description_ContextSwitch_End", resourceCulture); }
        }

        public static string TraceElement_Description_ContextSwitch_Start {
            get { return ResourceManager.GetString("TraceElement_Description_ContextSwitch_Start", resourceCulture); }
        }

        public static string TraceElement_Description_DA_Loop {
            get { return ResourceManager.GetString("TraceElement_Description_DA_Loop", resourceCulture); }
        }

        public static string TraceElement_Description_DllName {
            get { return ResourceManager.GetString("TraceElement_Description_DllName", resourceCulture); }
        }

        public static string TraceElement_Description_Draw {
            get { return ResourceManager.GetString("TraceElement_Description_Draw", resourceCulture); }
        }

        public static string TraceElement_Description_ElementName {
            get { return ResourceManager.GetString("TraceElement_Description_ElementName", resourceCulture); }
        }

        public static string TraceElement_Description_Error {
            get { return ResourceManager.GetString("TraceElement_Description_Error", resourceCulture); }
        }

        public static string TraceElement_Description_ErrorCode {
            get { return ResourceManager.GetString("TraceElement_Description_ErrorCode", resourceCulture); }
        }

        public static string TraceElement_Description_EventId {
            get { return ResourceManager.GetString("TraceElement_Description_EventId", resourceCulture); }
        }

        public static string TraceElement_Description_FatalExit {
            get { return ResourceManager.GetString("TraceElement_Description_FatalExit", resourceCulture); }
        }

        public static string TraceElement_Description_Function {
            get { return ResourceManager.GetString("TraceElement_Description_Function", resourceCulture); }
        }

        public static string TraceElement_Description_HookType {
            get { return ResourceManager.GetString("TraceElement_Description_HookType", resourceCulture); }
        }

        public static string TraceElement_Description_Opcode {
            get { return ResourceManager.GetString("TraceElement_Description_Opcode", resourceCulture); }
        }

        public static string TraceElement_Description_Remaining_Long {
            get { return ResourceManager.GetString("TraceElement_Description_Remaining_Long", resourceCulture); }
        }

        public static string TraceElement_Description_Remaining_Short {
            get { return ResourceManager.GetString("TraceElement_Description_Remaining_Short", resourceCulture); }
        }

        public static string TraceElement_Description_ReturnValue {
            get { return ResourceManager.GetString("TraceElement_Description_ReturnValue", resourceCulture); }
        }

        public static string TraceElement_Description_Tag {
            get { return ResourceManager.GetString("TraceElement_Description_Tag", resourceCulture); }
        }

        public static string TraceElement_Description_TracePrint_Default {
            get { return ResourceManager.GetString("TraceElement_Description_TracePrint_Default", resourceCulture); }
        }

        public static string TraceElement_Description_TracePrint_Disable {
            get { return ResourceManager.GetString("TraceElement_Description_TracePrint_Disable", resourceCulture); }
        }

        public static string TraceElement_Description_TracePrint_Enable {
            get { return ResourceManager.GetString("TraceElement_Description_TracePrint_Enable", resourceCulture); }
        }

        public static string TraceElement_Description_TracePrint_IncompleteSection {
            get { return ResourceManager.GetString("TraceElement_Description_TracePrint_IncompleteSection", resourceCulture); }
        }

        public static string TraceElement_Description_TracePrint_MaxFileSize {
            get { return ResourceManager.GetString("TraceElement_Description_TracePrint_MaxFileSize", resourceCulture); }
        }

        public static string TraceElement_Description_TracePrint_ProcessChanged {
            get { return ResourceManager.GetString("TraceElement_Description_TracePrint_ProcessChanged", resourceCulture); }
        }

        public static string TraceElement_Description_TracePrint_ThreadChanged {
            get { return ResourceManager.GetString("TraceElement_Description_TracePrint_ThreadChanged", resourceCulture); }
        }

        public static string TraceElement_Description_TraceTag {
            get { return ResourceManager.GetString("TraceElement_Description_TraceTag", resourceCulture); }
        }

        public static string TraceElement_Description_Type {
            get { return ResourceManager.GetString("TraceElement_Description_Type", resourceCulture); }
        }

        public static string TraceElement_Description_Update {
            get { return ResourceManager.GetString("TraceElement_Description_Update", resourceCulture); }
        }

        public static string TraceElement_Description_UserData {
            get { return ResourceManager.GetString("TraceElement_Description_UserData", resourceCulture); }
        }

        public static string TraceElement_Description_UserFunc {
            get { return ResourceManager.GetString("TraceElement_Description_UserFunc", resourceCulture); }
        }

        public static string TraceElement_Description_UserFuncSentence {
            get { return ResourceManager.GetString("TraceElement_Description_UserFuncSentence", resourceCulture); }
        }

        public static string TraceElement_Description_UserFunction {
            get { return ResourceManager.GetString("TraceElement_Description_UserFunction", resourceCulture); }
        }

        public static string TraceElement_Description_View {
            get { return ResourceManager.GetString("TraceElement_Description_View", resourceCulture); }
        }

        public static string TraceElement_Resume_LoadDll_End {
            get { return ResourceManager.GetString("TraceElement_Resume_LoadDll_End", resourceCulture); }
        }

        public static string TraceElement_Resume_LoadDll_Version {
            get { return ResourceManager.GetString("TraceElement_Resume_LoadDll_Version", resourceCulture); }
        }

        public static string TraceElement_TimeDescription_At {
            get { return ResourceManager.GetString("TraceElement_TimeDescription_At", resourceCulture); }
        }

        public static string TraceElement_TimeDescription_EndUnknown {
            get { return ResourceManager.GetString("TraceElement_TimeDescription_EndUnknown", resourceCulture); }
        }

        public static string TraceElement_TimeDescription_EndingAt {
            get { return ResourceManager.GetString("TraceElement_TimeDescription_EndingAt", resourceCulture); }
        }

        public static string TraceElement_TimeDescription_From {
            get { return ResourceManager.GetString("TraceElement_TimeDescription_From", resourceCulture); }
        }

        public static string TraceElement_TimeDescription_Incomplete {
            get { return ResourceManager.GetString("TraceElement_TimeDescription_Incomplete", resourceCulture); }
        }

        public static string TraceElement_TimeDescription_StartUnknown {
            get { return ResourceManager.GetString("TraceElement_TimeDescription_StartUnknown", resourceCulture); }
        }

        public static string TraceElement_TimeDescription_StartingFrom {
            get { return ResourceManager.GetString("TraceElement_TimeDescription_StartingFrom", resourceCulture); }
        }

        public static string TraceElement_TimeDescription_Total {
            get { return ResourceManager.GetString("TraceElement_TimeDescription_Total", resourceCulture); }
        }

        public static string TraceElement_TimeDescription_onThread {
            get { return ResourceManager.GetString("TraceElement_TimeDescription_onThread", resourceCulture); }
        }

        public static string TraceElement_TimeDescription_to {
            get { return ResourceManager.GetString("TraceElement_TimeDescription_to", resourceCulture); }
        }

        public static string TraceElement_TraceType_Function {
            get { return ResourceManager.GetString("TraceElement_TraceType_Function", resourceCulture); }
        }

        public static string TraceElement_TraceType_Suffix_End {
            get { return ResourceManager.GetString("TraceElement_TraceType_Suffix_End", resourceCulture); }
        }

        public static string TraceElement_TraceType_Suffix_Start {
            get { return ResourceManager.GetString("TraceElement_TraceType_Suffix_Start", resourceCulture); }
        }

        public static string TraceElement_TraceType_ThreadNameSection {
            get { return ResourceManager.GetString("TraceElement_TraceType_ThreadNameSection", resourceCulture); }
        }

        public static string TraceElement_TraceType_Unknown {
            get { return ResourceManager.GetString("TraceElement_TraceType_Unknown", resourceCulture); }
        }

        public static string TraceElement_TraceType_UserTraceSection {
            get { return ResourceManager.GetString("TraceElement_TraceType_UserTraceSection", resourceCulture); }
        }

        public static string TracerType_Description_Binary {
            get { return ResourceManager.GetString("TracerType_Description_Binary", resourceCulture); }
        }

        public static string TracerType_Description_Console {
            get { return ResourceManager.GetString("TracerType_Description_Console", resourceCulture); }
        }

        public static string TracerType_Description_NonPaged {
            get { return ResourceManager.GetString("TracerType_Description_NonPaged", resourceCulture); }
        }

        public static string TracerType_Description_Pipe {
            get { return ResourceManager.GetString("TracerType_Description_Pipe", resourceCulture); }
        }

        public static string TracerType_Description_SharedMem {
            get { return ResourceManager.GetString("TracerType_Description_SharedMem", resourceCulture); }
        }

        public static string TracerType_Description_SysLog {
            get { return ResourceManager.GetString("TracerType_Description_SysLog", resourceCulture); }
        }

        public static string TracerType_Description_Text {
            get { return ResourceManager.GetString("TracerType_Description_Text", resourceCulture); }
        }

        public static string TracerType_Description_Unknown {
            get { return ResourceManager.GetString("TracerType_Description_Unknown", resourceCulture); }
        }

        public static string Window_AboutWindow_Version {
            get { return ResourceManager.GetString("Window_AboutWindow_Version", resourceCulture); }
        }

        public static string Window_Info_AppCreationTime {
            get { return ResourceManager.GetString("Window_Info_AppCreationTime", resourceCulture); }
        }

        public static string Window_Info_Environment {
            get { return ResourceManager.GetString("Window_Info_Environment", resourceCulture); }
        }

        public static string Window_Info_ExecArgs {
            get { return ResourceManager.GetString("Window_Info_ExecArgs", resourceCulture); }
        }

        public static string Window_Info_ExecPath {
            get { return ResourceManager.GetString("Window_Info_ExecPath", resourceCulture); }
        }

        public static string Window_Info_Loaded {
            get { return ResourceManager.GetString("Window_Info_Loaded", resourceCulture); }
        }

        public static string Window_Info_NbCore {
            get { return ResourceManager.GetString("Window_Info_NbCore", resourceCulture); }
        }

        public static string Window_Info_NbPhysCore {
            get { return ResourceManager.GetString("Window_Info_NbPhysCore", resourceCulture); }
        }

        public static string Window_Info_ProcessCreationTime {
            get { return ResourceManager.GetString("Window_Info_ProcessCreationTime", resourceCulture); }
        }

        public static string Window_Info_ProcessID {
            get { return ResourceManager.GetString("Window_Info_ProcessID", resourceCulture); }
        }

        public static string Window_Info_ProcessName {
            get { return ResourceManager.GetString("Window_Info_ProcessName", resourceCulture); }
        }

        public static string Window_Info_TimeResolution {
            get { return ResourceManager.GetString("Window_Info_TimeResolution", resourceCulture); }
        }

        public static string Window_Info_TimeStamp {
            get { return ResourceManager.GetString("Window_Info_TimeStamp", resourceCulture); }
        }

        public static string Window_Info_TracerType {
            get { return ResourceManager.GetString("Window_Info_TracerType", resourceCulture); }
        }

        public static string Window_LoadTrace_MainMessage1 {
            get { return ResourceManager.GetString("Window_LoadTrace_MainMessage1", resourceCulture); }
        }

        public static string Window_LoadTrace_Percent {
            get { return ResourceManager.GetString("Window_LoadTrace_Percent", resourceCulture); }
        }

        public static string Window_LoadTrace_WarningMessage {
            get { return ResourceManager.GetString("Window_LoadTrace_WarningMessage", resourceCulture); }
        }

        public static string Window_MainWindow_ColumnHeader_Exclusive {
            get { return ResourceManager.GetString("Window_MainWindow_ColumnHeader_Exclusive", resourceCulture); }
        }

        public static string Window_MainWindow_ColumnHeader_Inclusive {
            get { return ResourceManager.GetString("Window_MainWindow_ColumnHeader_Inclusive", resourceCulture); }
        }

        public static string Window_MainWindow_InputMessage_Marker {
            get { return ResourceManager.GetString("Window_MainWindow_InputMessage_Marker", resourceCulture); }
        }

        public static string Window_MainWindow_InputMessage_MarkerDescription {
            get { return ResourceManager.GetString("Window_MainWindow_InputMessage_MarkerDescription", resourceCulture); }
        }

        public static string Window_MainWindow_Menu_File_ReloadBuffer {
            get { return ResourceManager.GetString("Window_MainWindow_Menu_File_ReloadBuffer", resourceCulture); }
        }

        public static string Window_MainWindow_Menu_File_ReloadBufferNonPaged {
            get { return ResourceManager.GetString("Window_MainWindow_Menu_File_ReloadBufferNonPaged", resourceCulture); }
        }

        public static string Window_MainWindow_Menu_File_ReloadBufferShared {
            get { return ResourceManager.GetString("Window_MainWindow_Menu_File_ReloadBufferShared", resourceCulture); }
        }

        public static string Window_MainWindow_RemainingTime {
            get { return ResourceManager.GetString("Window_MainWindow_RemainingTime", resourceCulture); }
        }

        public static string Window_MainWindow_RemainingTimeIrrelevent {
            get { return ResourceManager.GetString("Window_MainWindow_RemainingTimeIrrelevent", resourceCulture); }
        }

        public static string Window_MainWindow_RowHeader_Average {
            get { return ResourceManager.GetString("Window_MainWindow_RowHeader_Average", resourceCulture); }
        }

        public static string Window_MainWindow_RowHeader_Max {
            get { return ResourceManager.GetString("Window_MainWindow_RowHeader_Max", resourceCulture); }
        }

        public static string Window_MainWindow_RowHeader_Min {
            get { return ResourceManager.GetString("Window_MainWindow_RowHeader_Min", resourceCulture); }
        }

        public static string Window_MainWindow_RowHeader_Percent {
            get { return ResourceManager.GetString("Window_MainWindow_RowHeader_Percent", resourceCulture); }
        }

        public static string Window_MainWindow_RowHeader_StdDev {
            get { return ResourceManager.GetString("Window_MainWindow_RowHeader_StdDev", resourceCulture); }
        }

        public static string Window_MainWindow_RowHeader_Total {
            get { return ResourceManager.GetString("Window_MainWindow_RowHeader_Total", resourceCulture); }
        }

        public static string Window_MainWindow_Stat_Loading {
            get { return ResourceManager.GetString("Window_MainWindow_Stat_Loading", resourceCulture); }
        }

        public static string Window_MainWindow_Stats_PleaseWaitCalculating {
            get { return ResourceManager.GetString("Window_MainWindow_Stats_PleaseWaitCalculating", resourceCulture); }
        }

        public static string Window_MainWindow_Title {
            get { return ResourceManager.GetString("Window_MainWindow_Title", resourceCulture); }
        }

        public static string Window_MainWindow_Title_Internal {
            get { return ResourceManager.GetString("Window_MainWindow_Title_Internal", resourceCulture); }
        }

        public static string Window_MainWindow_Tooltip_DefaultMarkerTooltip {
            get { return ResourceManager.GetString("Window_MainWindow_Tooltip_DefaultMarkerTooltip", resourceCulture); }
        }

        public static string Window_MainWindow_Tooltip_SearchMarkerTooltip {
            get { return ResourceManager.GetString("Window_MainWindow_Tooltip_SearchMarkerTooltip", resourceCulture); }
        }

        public static string Window_SearchResults_Title {
            get { return ResourceManager.GetString("Window_SearchResults_Title", resourceCulture); }
        }

        public static string Window_Search_On {
            get { return ResourceManager.GetString("Window_Search_On", resourceCulture); }
        }

        public static string Window_TextTrace_ColumnHeader_Element {
            get { return ResourceManager.GetString("Window_TextTrace_ColumnHeader_Element", resourceCulture); }
        }

        public static string Window_TextTrace_ColumnHeader_Percent {
            get { return ResourceManager.GetString("Window_TextTrace_ColumnHeader_Percent", resourceCulture); }
        }

        public static string Window_TextTrace_ColumnHeader_Resume {
            get { return ResourceManager.GetString("Window_TextTrace_ColumnHeader_Resume", resourceCulture); }
        }

        public static string Window_TextTrace_ColumnHeader_Thread {
            get { return ResourceManager.GetString("Window_TextTrace_ColumnHeader_Thread", resourceCulture); }
        }

        public static string Window_TextTrace_ColumnHeader_TimeStamp {
            get { return ResourceManager.GetString("Window_TextTrace_ColumnHeader_TimeStamp", resourceCulture); }
        }

        public static string Window_TextTrace_ColumnHeader_Total {
            get { return ResourceManager.GetString("Window_TextTrace_ColumnHeader_Total", resourceCulture); }
        }

        public static string Window_TextTrace_LicensePackages {
            get { return ResourceManager.GetString("Window_TextTrace_LicensePackages", resourceCulture); }
        }

        public static string Window_TextTrace_LoadedEnd {
            get { return ResourceManager.GetString("Window_TextTrace_LoadedEnd", resourceCulture); }
        }

        public static string Window_TextTrace_LoadedStart {
            get { return ResourceManager.GetString("Window_TextTrace_LoadedStart", resourceCulture); }
        }

        public static string Window_TextTrace_NotSaved {
            get { return ResourceManager.GetString("Window_TextTrace_NotSaved", resourceCulture); }
        }

        public static string Window_TextTrace_RealEnd {
            get { return ResourceManager.GetString("Window_TextTrace_RealEnd", resourceCulture); }
        }

        public static string Window_TextTrace_RealStart {
            get { return ResourceManager.GetString("Window_TextTrace_RealStart", resourceCulture); }
        }

        public static string Window_TextTrace_SectionsNotIncluded {
            get { return ResourceManager.GetString("Window_TextTrace_SectionsNotIncluded", resourceCulture); }
        }

        public static string Window_TextTrace_SectionsNotLoaded {
            get { return ResourceManager.GetString("Window_TextTrace_SectionsNotLoaded", resourceCulture); }
        }

        public static string Windows_AboutWindow_Patents_Line1 {
            get { return ResourceManager.GetString("Windows_AboutWindow_Patents_Line1", resourceCulture); }
        }

        public static string Windows_AboutWindow_Patents_Line2 {
            get { return ResourceManager.GetString("Windows_AboutWindow_Patents_Line2", resourceCulture); }
        }

        public static string Windows_Info_Environment_Linux {
            get { return ResourceManager.GetString("Windows_Info_Environment_Linux", resourceCulture); }
        }

        public static string Windows_Info_Environment_WinCE {
            get { return ResourceManager.GetString("Windows_Info_Environment_WinCE", resourceCulture); }
        }

        public static string Windows_Info_Environment_Windows {
            get { return ResourceManager.GetString("Windows_Info_Environment_Windows", resourceCulture); }
        }
    }
}
