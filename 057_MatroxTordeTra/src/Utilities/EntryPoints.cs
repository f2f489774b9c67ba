/*
 * Maps managed function names to the exported native symbols they bind to. They are compile-time
 * string constants, so they can be used inside attribute arguments such as a P/Invoke entry point
 * name. The class is static and internal, holds no state and only exposes constants for reading.
 * Each value is the constant's own name with W appended, except MgraTextDouble and MgraTextInt64,
 * whose W comes before the type suffix. A misspelled value still compiles, and it fails only when
 * the first call through that entry point cannot find the native symbol.
 */
namespace Matrox.TordeTra.Utilities
{
    /// <summary>
    /// PInvoke entry points.
    /// </summary>
    /// <exclude/>
    internal static class EntryPoints
    {
        /// <summary>
        /// Many module prefixes, such as M3dblob, repeat a Restore, Save and Stream trio whose
        /// three names differ only in the verb. A new trio should follow the same spelling, with W
        /// at the end of each value.
        /// </summary>
        public const string M3dblobRestore                  = "M3dblobRestoreW";
        public const string M3dblobSave                     = "M3dblobSaveW";
        public const string M3dblobStream                   = "M3dblobStreamW";
        public const string M3ddispAlloc                    = "M3ddispAllocW";
        public const string M3dgeoRestore                   = "M3dgeoRestoreW";
        public const string M3dgeoSave                      = "M3dgeoSaveW";
        public const string M3dgeoStream                    = "M3dgeoStreamW";
        public const string M3dgraText                      = "M3dgraTextW";
        public const string M3dgraAxis                      = "M3dgraAxisW";
        public const string M3dimRestore                    = "M3dimRestoreW";
        public const string M3dimSave                       = "M3dimSaveW";
        public const string M3dimStream                     = "M3dimStreamW";
        /// <summary>
        /// M3dmap adds Import and Export to its trio and lists Stream before Restore. The order of
        /// constants has no effect, since each one is referenced by name.
        /// </summary>
        public const string M3dmapImport                    = "M3dmapImportW";
        public const string M3dmapExport                    = "M3dmapExportW";
        public const string M3dmapSave                      = "M3dmapSaveW";
        public const string M3dmapStream                    = "M3dmapStreamW";
        public const string M3dmapRestore                   = "M3dmapRestoreW";
        public const string M3dmetRestore                   = "M3dmetRestoreW";
        public const string M3dmetSave                      = "M3dmetSaveW";
        public const string M3dmetStream                    = "M3dmetStreamW";
        public const string M3dmodRestore                   = "M3dmodRestoreW";
        public const string M3dmodSave                      = "M3dmodSaveW";
        public const string M3dmodStream                    = "M3dmodStreamW";
        public const string M3dregRestore                   = "M3dregRestoreW";
        public const string M3dregSave                      = "M3dregSaveW";
        public const string M3dregStream                    = "M3dregStreamW";
        public const string MagmRestore                     = "MagmRestoreW";
        public const string MagmSave                        = "MagmSaveW";
        public const string MagmStream                      = "MagmStreamW";
        /// <summary>
        /// MappTrace and the Mos print constants below also map to their name plus W. Being
        /// constants, they fix the export at compile time, and nothing at run time can redirect
        /// them.
        /// </summary>
        public const string MappAlloc                       = "MappAllocW";
        public const string MappFileOperation               = "MappFileOperationW";
        public const string MappOpenConnection              = "MappOpenConnectionW";
        public const string MappTrace                       = "MappTraceW";
        public const string MblobSave                       = "MblobSaveW";
        public const string MblobRestore                    = "MblobRestoreW";
        public const string MblobStream                     = "MblobStreamW";
        /// <summary>
        /// MbufControlFeature and MbufInquireFeature reappear for Mdig and Msys with the same
        /// spelling. A new Feature pair should keep the module prefix, then ControlFeature or
        /// InquireFeature, then W.
        /// </summary>
        public const string MbufAllocColorNamed             = "MbufAllocColorNamedW";
        public const string MbufControlFeature              = "MbufControlFeatureW";
        public const string MbufInquireFeature              = "MbufInquireFeatureW";
        public const string MbufDiskInquire                 = "MbufDiskInquireW";
        public const string MbufSave                        = "MbufSaveW";
        public const string MbufRestore                     = "MbufRestoreW";
        public const string MbufLoad                        = "MbufLoadW";
        public const string MbufImport                      = "MbufImportW";
        public const string MbufImportSequence              = "MbufImportSequenceW";
        /// <summary>
        /// MbufImportSequence and MbufExportSequence are separate exports from MbufImport and
        /// MbufExport, with W after Sequence.
        /// </summary>
        public const string MbufExport                      = "MbufExportW";
        public const string MbufExportSequence              = "MbufExportSequenceW";
        public const string MbufStream                      = "MbufStreamW";
        public const string McomControlText                 = "McomControlTextW";
        public const string MosFprintf                      = "MosFprintfW";
        public const string MosPrintf                       = "MosPrintfW";
        public const string MosSprintf                      = "MosSprintfW";
        public const string MosVsprintf                     = "MosVsprintfW";
        public const string MgraText                        = "MgraTextW";
        public const string MgraRestore                     = "MgraRestoreW";
        public const string MgraSave                        = "MgraSaveW";
        public const string MgraStream                      = "MgraStreamW";
        public const string MdigAlloc                       = "MdigAllocW";
        public const string MdigControlFeature              = "MdigControlFeatureW";
        public const string MdigInquireFeature              = "MdigInquireFeatureW";
        public const string MdispAlloc                      = "MdispAllocW";
        public const string MdmrSave                        = "MdmrSaveW";
        public const string MdmrRestore                     = "MdmrRestoreW";
        public const string MdmrStream                      = "MdmrStreamW";
        public const string MdmrImportFont                  = "MdmrImportFontW";
        public const string MdmrExportFont                  = "MdmrExportFontW";
        /// <summary>
        /// MdmrInquireFont, MdmrName and MdmrControlFont are separate from the typed
        /// MdmrControlFontDouble and MdmrControlFontInt64 at the end. A call binds to whichever
        /// export its chosen constant names.
        /// </summary>
        public const string MdmrInquireFont                 = "MdmrInquireFontW";
        public const string MdmrName                        = "MdmrNameW";
        public const string MdmrControlFont                 = "MdmrControlFontW";
        public const string MbeadSave                       = "MbeadSaveW";
        public const string MbeadRestore                    = "MbeadRestoreW";
        public const string MbeadStream                     = "MbeadStreamW";
        public const string McalSave                        = "McalSaveW";
        public const string McalRestore                     = "McalRestoreW";
        public const string McalStream                      = "McalStreamW";
        /// <summary>
        /// MclassEntryAddRegion is the only Mclass entry that is neither a trio member nor Import
        /// or Export, and it keeps the name-plus-W rule.
        /// </summary>
        public const string MclassEntryAddRegion            = "MclassEntryAddRegionW";
        public const string MclassExport                    = "MclassExportW";
        public const string MclassImport                    = "MclassImportW";
        public const string MclassRestore                   = "MclassRestoreW";
        public const string MclassSave                      = "MclassSaveW";
        public const string MclassStream                    = "MclassStreamW";
        public const string McodeSave                       = "McodeSaveW";
        public const string McodeRestore                    = "McodeRestoreW";
        public const string McodeStream                     = "McodeStreamW";
        /// <summary>
        /// McodeWriteNew further down is a separate constant with its own export, so changing one
        /// of the two Write values leaves the other binding as it was.
        /// </summary>
        public const string McodeVerify                     = "McodeVerifyW";
        public const string McodeWrite                      = "McodeWriteW";
        public const string McolSave                        = "McolSaveW";
        public const string McolRestore                     = "McolRestoreW";
        public const string McolStream                      = "McolStreamW";
        public const string McomAlloc                       = "McomAllocW";
        public const string McomRead                        = "McomReadW";
        public const string McomWrite                       = "McomWriteW";
        public const string McomQueryProtocols              = "McomQueryProtocolsW";
        public const string MedgeSave                       = "MedgeSaveW";
        public const string MedgeRestore                    = "MedgeRestoreW";
        public const string MedgeStream                     = "MedgeStreamW";
        /// <summary>
        /// The Mfunc Param variants differ only in their suffix, and each suffix is a distinct
        /// export. Picking the wrong constant binds a call to a different native function with no
        /// compile-time warning.
        /// </summary>
        public const string MfuncAlloc                      = "MfuncAllocW";
        public const string MfuncAllocScript                = "MfuncAllocScriptW";
        public const string MfuncCustomExit                 = "MfuncCustomExitW";
        public const string MfuncErrorReport                = "MfuncErrorReportW";
        public const string MfuncParam                      = "MfuncParamW";
        public const string MfuncParamConstMilText          = "MfuncParamConstMilTextW";
        public const string MfuncParamFilename              = "MfuncParamFilenameW";
        public const string MfuncParamMilText               = "MfuncParamMilTextW";
        public const string MfuncParamValueConstMilText     = "MfuncParamValueConstMilTextW";
        public const string MfuncParamValueMilText          = "MfuncParamValueMilTextW";
        public const string MfuncParamValueFilename         = "MfuncParamValueFilenameW";
        public const string MfuncPrintMessage               = "MfuncPrintMessageW";
        public const string MfpgaLoad                       = "MfpgaLoadW";
        public const string MgraFont                        = "MgraFontW";
        public const string MimRestore                      = "MimRestoreW";
        public const string MimSave                         = "MimSaveW";
        public const string MimStream                       = "MimStreamW";
        /// <summary>
        /// MmeasSaveMarker and MmeasRestoreMarker depart from the plain Save and Restore spelling
        /// but still follow the name-plus-W rule, so their values end in MarkerW.
        /// </summary>
        public const string MmeasSaveMarker                 = "MmeasSaveMarkerW";
        public const string MmeasRestoreMarker              = "MmeasRestoreMarkerW";
        public const string MmeasStream                     = "MmeasStreamW";
        public const string MmetName                        = "MmetNameW";
        public const string MmetSave                        = "MmetSaveW";
        public const string MmetRestore                     = "MmetRestoreW";
        public const string MmetStream                      = "MmetStreamW";
        public const string MmodDefineFromFile              = "MmodDefineFromFileW";
        public const string MmodSave                        = "MmodSaveW";
        public const string MmodRestore                     = "MmodRestoreW";
        public const string MmodStream                      = "MmodStreamW";
        /// <summary>
        /// MocrSetConstraint and MocrLineSetConstraint are separate exports, even though one name
        /// contains the other, so the full name must be matched.
        /// </summary>
        public const string MocrCalibrateFont               = "MocrCalibrateFontW";
        public const string MocrCopyFont                    = "MocrCopyFontW";
        public const string MocrImportFont                  = "MocrImportFontW";
        public const string MocrSaveFont                    = "MocrSaveFontW";
        public const string MocrSetConstraint               = "MocrSetConstraintW";
        public const string MocrLineSetConstraint           = "MocrLineSetConstraintW";
        public const string MocrRestoreFont                 = "MocrRestoreFontW";
        public const string MocrStream                      = "MocrStreamW";
        public const string MocrValidateString              = "MocrValidateStringW";
        public const string MocrVerifyString                = "MocrVerifyStringW";
        public const string MocrDraw                        = "MocrDrawW";
        /// <summary>
        /// Mpat uses ReadFile and WriteFile instead of a trio. Its Save and Restore appear only in
        /// the New forms near the end, MpatSaveNew and MpatRestoreNew.
        /// </summary>
        public const string MpatReadFile                    = "MpatReadFileW";
        public const string MpatStream                      = "MpatStreamW";
        public const string MpatWriteFile                   = "MpatWriteFileW";
        public const string MstrSave                        = "MstrSaveW";
        public const string MstrRestore                     = "MstrRestoreW";
        public const string MstrLoad                        = "MstrLoadW";
        public const string MstrStream                      = "MstrStreamW";
        public const string MregSave                        = "MregSaveW";
        public const string MregRestore                     = "MregRestoreW";
        public const string MregStream                      = "MregStreamW";
        public const string MsysAlloc                       = "MsysAllocW";
        public const string MsysControlFeature              = "MsysControlFeatureW";
        public const string MsysInquireFeature              = "MsysInquireFeatureW";
        /// <summary>
        /// Unlike every other value, these two put W before the type suffix, so MgraTextDouble maps
        /// to MgraTextWDouble, not MgraTextDoubleW. Any code that builds export names by appending
        /// W to a constant's name would get these two wrong.
        /// </summary>
        public const string MgraTextDouble                  = "MgraTextWDouble";
        public const string MgraTextInt64                   = "MgraTextWInt64";
        /// <summary>
        /// This Mdmr pair keeps W last, so MdmrControlFontDouble maps to MdmrControlFontDoubleW.
        /// Both spellings here and in the Mgra pair above must stay as written, since each has to
        /// match its native export exactly.
        /// </summary>
        public const string MdmrControlFontDouble           = "MdmrControlFontDoubleW";
        public const string MdmrControlFontInt64            = "MdmrControlFontInt64W";
        /// <summary>
        /// The New forms put W after New, so MpatSaveNew maps to MpatSaveNewW. Each is distinct
        /// from MpatReadFile, MpatWriteFile and McodeWrite above and binds its own export.
        /// </summary>
        public const string MpatSaveNew                     = "MpatSaveNewW";
        public const string MpatRestoreNew                  = "MpatRestoreNewW";
        public const string McodeWriteNew                   = "McodeWriteNewW";
    }
}
