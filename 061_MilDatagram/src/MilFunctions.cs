/*
 * Maps numeric function opcodes to readable names through one shared static dictionary, which is
 * filled lazily on first use with a fixed table grouped by module. Each key puts a module number
 * in bits 8 to 15 and a function number in the low byte. GetName and AddFunction each build the
 * table before touching it, so callers need no separate setup call, and AddFunction can then add
 * or override entries. GetName tries the exact opcode, then the opcode with bit 7 and bits 16 and
 * up cleared, and finally falls back to decimal text. RealOpcode and ConvertOpcode are pure bit
 * helpers that never read or change the table.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// A static class with no constructor. All its state lives in the public FunctionNames field, so
/// every caller in the process reads and changes the same table.
/// </summary>
public static class MilFunctions
{
    /// <summary>
    /// Stays null until InitializeDictionary runs. InitializeDictionary only fills the field when
    /// it is null. So if outside code assigns its own dictionary here, the built-in names are never
    /// added. Setting the field back to null makes the next GetName or AddFunction call rebuild the
    /// full built-in table, and any names added earlier through AddFunction are dropped.
    /// </summary>
    public static Dictionary<Int32, String> FunctionNames;

    /// <summary>
    /// Selects the module byte, bits 8 to 15. ConvertOpcode uses it to split an opcode into the
    /// module part and everything else, and complements it to get the rest.
    /// </summary>
    const Int32 M_MODULE_MASK = 0xFF00;
    const Int32 M_FUNCTION_MASK = 0x7F;

    /// <summary>
    /// Keeps the module byte and bits 0 to 6, and clears bit 7 and bits 16 to 31. Every key in the
    /// built-in table has bit 7 clear and fits in 16 bits, so each key is unchanged by this mask.
    /// That is what lets GetName's fallback lookup find a name for an opcode that carries extra
    /// bits outside the mask.
    /// </summary>
    const Int32 M_REAL_OPCODE_MASK = 0xFF7F;

    const Int32 M_USER_FUNCTION = 0x4000E000;
    const Int32 M_USER_MODULE_MASK = 0x4000FE00;

    const Int32 M_USER_START_OPCODE = M_USER_FUNCTION;
    const Int32 M_USER_END_OPCODE = M_USER_MODULE_MASK | 0x7f;

    static bool IsUserOpcode(Int32 n)
    {
        if (((n & M_USER_MODULE_MASK) < M_USER_START_OPCODE) ||
            ((n & M_USER_MODULE_MASK) > M_USER_END_OPCODE))
        {
            if ((M_REAL_OPCODE_MASK & n) != 0)
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Applies the same mask that GetName uses for its second lookup, so a caller can see which key
    /// that lookup will try. Example: 0x4000E281 becomes 0xE201. The 0x4000 above bit 15 is
    /// dropped, and the low byte 0x81 loses bit 7 to leave 0x01. Bits 8 to 15 are never changed.
    /// </summary>
    public static Int32 RealOpcode(Int32 opcode)
    {
        return (opcode & M_REAL_OPCODE_MASK);
    }
    
    /// <summary>
    /// Rotates the module byte right by one bit within bits 8 to 15 and leaves every other bit of
    /// the opcode in place. loWord carries bits 0 to 7 and 16 to 31 through untouched. The shifted
    /// module lands in bits 7 to 14, and if its lowest bit falls into bit 7 it is moved up to bit
    /// 15. GetName never calls this, so lookups only see the rotated form when a caller passes it
    /// in.
    /// </summary>
    public static Int32 ConvertOpcode(Int32 opcode)
    {
        // Extract module code into one separate word.
        Int32 hiWord = (opcode & M_MODULE_MASK);

        // Set the low word to add to the high one.
        Int32 loWord = (opcode & (~M_MODULE_MASK));

        // Now rotate the module code right by one bit.
        hiWord >>= 1;

        // This is true only when the original module byte was odd, because only original bit 8 can
        // reach bit 7 after the shift. Bits 0 to 6 of hiWord are always zero here, since hiWord
        // started as opcode & 0xFF00.
        if ((hiWord & ~M_MODULE_MASK) != 0)
        {
            // Clears the bit that dropped into bit 7, so it cannot merge with loWord's low byte,
            // and puts it back as bit 15 to complete the rotation. Example: 0x0301 gives hiWord
            // 0x0300, which shifts to 0x0180. Bit 7 is set, so hiWord becomes 0x8100 and the
            // result is 0x8101. An even module such as 0x0A01 shifts to 0x0501, and this branch is
            // skipped.
            hiWord = (hiWord & M_MODULE_MASK) | 0x8000;
        }

        // Now re-create the opcode.
        return (loWord | hiWord);
    }

    /// <summary>
    /// For an opcode with no entry, this returns text rather than null. The result is the exact
    /// match if there is one, else the masked match, else the opcode in decimal. Several names
    /// appear under more than one key in the table, so a returned name cannot always be mapped back
    /// to a single opcode.
    /// </summary>
    public static String GetName(Int32 opcode)
    {
        // Builds the table lazily on first use, so GetName works without an earlier
        // InitializeDictionary call.
        if (FunctionNames == null)
        {
            InitializeDictionary();
        }

        String ValueFound;

        // The exact key is tried first. So a name that AddFunction stored under an opcode with bit
        // 7 or high bits set takes priority over the name stored under its masked form.
        if (!FunctionNames.TryGetValue(opcode, out ValueFound))
        {
            // The second try uses the opcode with bit 7 and bits 16 and up cleared. Example:
            // 0x0283 has no entry, masks to 0x0203 and yields MbufFree. Likewise 0x0A81 masks to
            // 0x0A01 and yields MimArith.
            if (!FunctionNames.TryGetValue(opcode & M_REAL_OPCODE_MASK, out ValueFound))
            {
                // Neither key has an entry, so the decimal form of the original, unmasked opcode
                // is returned. Examples: 0x0006 is not listed in the first block and gives "6",
                // and 0x0700 gives "1792". The text is decimal, not hex.
                ValueFound = (opcode.ToString());
            }
        }

        return (ValueFound);
    }

    /// <summary>
    /// Adds a name, or replaces an existing one, under exactly the opcode given. No masking is
    /// applied, so a key with bit 7 or bits above 15 set can only be reached by GetName's exact
    /// lookup, never by its masked one.
    /// </summary>
    public static void AddFunction(Int32 opcode, String FName) {
        // Without this step, the TryGetValue below would run on a null field. Building the
        // built-in table first also means a custom name overrides a built-in one rather than being
        // overwritten by it later, because InitializeDictionary does nothing once the field is
        // set.
        if (FunctionNames == null)
        {
            InitializeDictionary();
        }

        String val;

        // Dictionary.Add throws ArgumentException when the key already exists, so an existing key
        // goes through the indexer instead. Example: AddFunction(0x0203, name) replaces MbufFree,
        // and GetName(0x0283) then returns the new name through the masked lookup.
        if (!FunctionNames.TryGetValue(opcode, out val))
        {
            // Key not found, so just add new. 
            FunctionNames.Add(opcode, FName);
        }
        else
        {
            // Key existed, so replace previous. 
            FunctionNames[opcode] = FName;
        }
    }

    /// <summary>
    /// Public, so it can be called eagerly, but GetName and AddFunction also call it themselves
    /// whenever the field is null. Later calls return without changing anything, so the table is
    /// filled at most once for each time the field is null.
    /// </summary>
    public static void InitializeDictionary()
    {
        // This guard makes repeat calls harmless. Without it, each call would build a fresh table
        // and replace the field, which would discard names added through AddFunction.
        if (FunctionNames != null)
        {
            return;
        }
        
        // The table is built directly in the shared field with Dictionary.Add, which throws
        // ArgumentException on a repeated key. So every key below must be unique across all
        // blocks. A repeated key would stop the build partway, leaving the field non-null but only
        // partly filled, and the guard above would then keep it that way.
        FunctionNames = new Dictionary<Int32, string>();

        // 0x01 MSYS -----------------------------------------------

        FunctionNames.Add(0x0001, "MsysAlloc");
        // These keys have module byte 0x00, so they are plain function numbers, and ConvertOpcode
        // leaves them unchanged. 0x0006 is not listed, so GetName(6) finds nothing under either
        // lookup and returns "6".
        FunctionNames.Add(0x0002, "MsysFree");
        FunctionNames.Add(0x0003, "MsysInquire");
        FunctionNames.Add(0x0004, "MsysControl");
        FunctionNames.Add(0x0005, "MsysConfigAccess");
        FunctionNames.Add(0x0007, "MsysHookFunction");
        FunctionNames.Add(0x0008, "MsysGetHookInfo");
        FunctionNames.Add(0x0009, "MsysIoAlloc");
        FunctionNames.Add(0x000A, "MsysIoFree");
        FunctionNames.Add(0x000B, "MsysIoControl");
        FunctionNames.Add(0x000C, "MsysIoInquire");
        FunctionNames.Add(0x000D, "MsysIoCommandRegister");
        FunctionNames.Add(0x000E, "MsysControlFeature");
        FunctionNames.Add(0x000F, "MsysInquireFeature");
        FunctionNames.Add(0x0010, "MsysLocalCpuCom");

        // 0x02 MBUF -----------------------------------------------
        FunctionNames.Add(0x0201, "MbufAlloc2d");
        // Module byte 0x02. ConvertOpcode(0x0203), the MbufFree key, gives 0x0103, which is the
        // M3dgraControl key. Rotated and plain opcodes therefore resolve to different names, and
        // the two forms must not be mixed when calling GetName.
        FunctionNames.Add(0x0202, "MbufChild2d");
        FunctionNames.Add(0x0203, "MbufFree");
        FunctionNames.Add(0x0204, "MbufGet2d");
        FunctionNames.Add(0x0205, "MbufPut2d");
        FunctionNames.Add(0x0206, "MbufCopy");
        FunctionNames.Add(0x0207, "MbufCopyColor");
        FunctionNames.Add(0x0208, "MbufGetColor2d");
        FunctionNames.Add(0x0209, "MbufPutColor2d");
        FunctionNames.Add(0x020A, "MbufInquire");
        FunctionNames.Add(0x020B, "MbufChildColor2d");
        FunctionNames.Add(0x020C, "MbufClear");
        FunctionNames.Add(0x020D, "MbufCopyMask");
        FunctionNames.Add(0x020E, "MbufCopyCond");
        FunctionNames.Add(0x020F, "MbufControlNeighborhood");
        FunctionNames.Add(0x0210, "MbufControl");
        FunctionNames.Add(0x0211, "MbufGetLine");
        FunctionNames.Add(0x0212, "MbufPutLine");
        FunctionNames.Add(0x0213, "MbufCreateColor");
        FunctionNames.Add(0x0214, "MbufCompression");
        FunctionNames.Add(0x0215, "MbufCopyColor2d");
        FunctionNames.Add(0x0216, "MbufShift");
        FunctionNames.Add(0x0217, "MbufBinarize");
        FunctionNames.Add(0x0218, "MbufClip");
        FunctionNames.Add(0x0219, "MbufLutMap");
        FunctionNames.Add(0x021A, "MbufResize");
        // Numbering jumps from 0x021A to 0x021C, so 0x021B has no name and falls back to decimal
        // text.
        FunctionNames.Add(0x021C, "MbufHookFunction");
        FunctionNames.Add(0x021D, "MbufAlloc1d");
        FunctionNames.Add(0x021E, "MbufAllocColor");
        FunctionNames.Add(0x021F, "MbufBayer");
        FunctionNames.Add(0x0220, "MbufChild1d");
        FunctionNames.Add(0x0221, "MbufChildColor");
        FunctionNames.Add(0x0222, "MbufCopyClip");
        FunctionNames.Add(0x0223, "MbufCreate2d");
        FunctionNames.Add(0x0224, "MbufDiskInquire");
        FunctionNames.Add(0x0225, "MbufExport");
        FunctionNames.Add(0x0226, "MbufExportSequence");
        FunctionNames.Add(0x0227, "MbufGet");
        FunctionNames.Add(0x0228, "MbufGet1d");
        FunctionNames.Add(0x0229, "MbufGetColor");
        FunctionNames.Add(0x022A, "MbufImport");
        FunctionNames.Add(0x022B, "MbufImportSequence");
        FunctionNames.Add(0x022C, "MbufLoad");
        FunctionNames.Add(0x022D, "MbufControlArea");
        FunctionNames.Add(0x022E, "MbufPut");
        FunctionNames.Add(0x022F, "MbufPut1d");
        FunctionNames.Add(0x0230, "MbufPutColor");
        FunctionNames.Add(0x0231, "MbufRestore");
        FunctionNames.Add(0x0232, "MbufSave");
        FunctionNames.Add(0x0233, "MbufTransfer");
        FunctionNames.Add(0x0234, "MbufGetHookInfo");
        FunctionNames.Add(0x0235, "MbufGetArc");
        FunctionNames.Add(0x0236, "MbufFindExtreme");
        FunctionNames.Add(0x0237, "MbufChildMove");
        FunctionNames.Add(0x0238, "MbufSetRegion");
        FunctionNames.Add(0x0239, "MbufClearCond");
        // Numbering resumes at 0x0240 after 0x0239, so 0x023A to 0x023F have no names here.
        FunctionNames.Add(0x0240, "MbufLink");
        FunctionNames.Add(0x0241, "MbufClone");
        FunctionNames.Add(0x0242, "MbufTransferDouble");
        FunctionNames.Add(0x0243, "MbufChildColor2dClip");
        FunctionNames.Add(0x0244, "MbufControlFeature");
        FunctionNames.Add(0x0245, "MbufInquireFeature");
        FunctionNames.Add(0x0246, "MbufGetList");
        FunctionNames.Add(0x0247, "MbufPutList");
        FunctionNames.Add(0x0248, "MbufGetAsync");
        FunctionNames.Add(0x0249, "MbufGetColor2dAsync");
        FunctionNames.Add(0x024A, "MbufAllocDefault");
        FunctionNames.Add(0x024B, "MbufAllocColorNamed");
        // 0x024C and 0x024D are skipped. Entries continue up to 0x0257, the highest function
        // number in this block.
        FunctionNames.Add(0x024E, "MbufSetDynamicParameters");
        FunctionNames.Add(0x024F, "MbufStream");
        FunctionNames.Add(0x0250, "MbufAllocContainer");
        FunctionNames.Add(0x0251, "MbufAllocComponent");
        FunctionNames.Add(0x0252, "MbufCopyComponent");
        FunctionNames.Add(0x0253, "MbufFreeComponent");
        FunctionNames.Add(0x0254, "MbufInquireContainer");
        FunctionNames.Add(0x0255, "MbufControlContainer");
        FunctionNames.Add(0x0256, "MbufChildContainer");
        FunctionNames.Add(0x0257, "MbufCreateComponent");

        // 0x04 MDISP ----------------------------------------------
        FunctionNames.Add(0x0401, "MdispAlloc");
        // Module byte 0x04. 0x0408, 0x0409 and 0x040D are not listed, so those opcodes print as
        // 1032, 1033 and 1037.
        FunctionNames.Add(0x0402, "MdispFree");
        FunctionNames.Add(0x0403, "MdispZoom");
        FunctionNames.Add(0x0404, "MdispPan");
        FunctionNames.Add(0x0405, "MdispSelect");
        FunctionNames.Add(0x0406, "MdispLut");
        FunctionNames.Add(0x0407, "MdispInquire");
        FunctionNames.Add(0x040A, "MdispControl");
        FunctionNames.Add(0x040B, "MdispHookFunction");
        FunctionNames.Add(0x040C, "MdispSelectWindow");
        FunctionNames.Add(0x040E, "MdispUpdate");
        FunctionNames.Add(0x040F, "MdispGetHookInfo");
        FunctionNames.Add(0x0410, "MdispMessage");

        // 0x06 MDIG -----------------------------------------------
        FunctionNames.Add(0x0601, "MdigAlloc");
        // Module byte 0x06. 0x060B and 0x060F are skipped. ConvertOpcode shifts this even module
        // byte to 0x03, so 0x0602 would convert to 0x0302, the M3ddispControl key.
        FunctionNames.Add(0x0602, "MdigFree");
        FunctionNames.Add(0x0603, "MdigGrab");
        FunctionNames.Add(0x0604, "MdigChannel");
        FunctionNames.Add(0x0605, "MdigHalt");
        FunctionNames.Add(0x0606, "MdigLut");
        FunctionNames.Add(0x0607, "MdigInquire");
        FunctionNames.Add(0x0608, "MdigReference");
        FunctionNames.Add(0x0609, "MdigControl");
        FunctionNames.Add(0x060A, "MdigGrabWait");
        FunctionNames.Add(0x060C, "MdigHookFunction");
        FunctionNames.Add(0x060D, "MdigFocus");
        FunctionNames.Add(0x060E, "MdigGrabContinuous");
        FunctionNames.Add(0x0610, "MdigProcess");
        FunctionNames.Add(0x0611, "MdigGetHookInfo");
        FunctionNames.Add(0x0612, "MdigControlFeature");
        FunctionNames.Add(0x0613, "MdigInquireFeature");

        // 0x08 MIM ------------------------------------------------
        FunctionNames.Add(0x0801, "MimEdgeDetect");
        // Module byte 0x08. This block continues further down under module byte 0x0A, so one
        // header covers two module numbers and both groups end up in the same dictionary.
        FunctionNames.Add(0x0802, "MimRank");
        FunctionNames.Add(0x0803, "MimConvolve");
        FunctionNames.Add(0x0804, "MimDilate");
        FunctionNames.Add(0x0805, "MimErode");
        FunctionNames.Add(0x0806, "MimClose");
        FunctionNames.Add(0x0807, "MimOpen");
        FunctionNames.Add(0x0808, "MimLabel");
        FunctionNames.Add(0x0809, "MimConnectMap");
        FunctionNames.Add(0x080A, "MimThin");
        FunctionNames.Add(0x080B, "MimThick");
        FunctionNames.Add(0x080C, "MimDistance");
        FunctionNames.Add(0x080D, "MimWatershed");
        FunctionNames.Add(0x080E, "MimZoneOfInfluence");
        FunctionNames.Add(0x080F, "MimMorphic");
        // The key 0x0810 is not listed. The next entry, MimProject, sits at 0x0811.
        FunctionNames.Add(0x0811, "MimProject");
        FunctionNames.Add(0x0812, "MimLocateEvent");
        FunctionNames.Add(0x0813, "MimCountDifference");
        FunctionNames.Add(0x0814, "MimStat");
        FunctionNames.Add(0x0815, "MimLocatePeak1d");
        FunctionNames.Add(0x0816, "MimTranslate");
        FunctionNames.Add(0x0817, "MimRotate");
        FunctionNames.Add(0x0818, "MimWarp");
        FunctionNames.Add(0x0819, "MimPolarTransform");
        FunctionNames.Add(0x081A, "MimTransform");
        FunctionNames.Add(0x081B, "MimDraw");
        FunctionNames.Add(0x081C, "MimDeadPixelCorrection");
        // Numbering jumps from 0x081C to 0x0836, so 0x081D to 0x0835 resolve to decimal text only.
        FunctionNames.Add(0x0836, "MimStatMultiple");
        FunctionNames.Add(0x0838, "MimMatch");
        FunctionNames.Add(0x083B, "MimWaveletTransform");
        FunctionNames.Add(0x083C, "MimWaveletSetFilter");
        FunctionNames.Add(0x083D, "MimHistogramEqualizeAdaptive");
        FunctionNames.Add(0x083E, "MimFindOrientation");
        FunctionNames.Add(0x083F, "MimWaveletDenoise");
        // MimLocatePeak1d is listed a second time, under both 0x0815 and 0x0840. Both keys return
        // the same text, and Dictionary accepts this because only keys must be unique, not values.
        FunctionNames.Add(0x0840, "MimLocatePeak1d");
        FunctionNames.Add(0x0841, "MimBinarizeAdaptive");
        FunctionNames.Add(0x0846, "MimWarpList");
        FunctionNames.Add(0x0847, "MimStatCalculate");
        FunctionNames.Add(0x0848, "MimProjection");
        FunctionNames.Add(0x084E, "MimFilterAdaptive");
        FunctionNames.Add(0x084F, "MimRemap");
        FunctionNames.Add(0x0851, "MimAugment");
        FunctionNames.Add(0x0852, "MimClassConvolve");
        FunctionNames.Add(0x0853, "MimDifferential");
        FunctionNames.Add(0x0854, "MimBoundingBox");
        FunctionNames.Add(0x0855, "MimFilterMajority");
        FunctionNames.Add(0x0856, "MimDetectEvent");
        // The second MIM range, with module byte 0x0A. ConvertOpcode(0x0A01) gives 0x0501, which
        // is the M3dgeoAlloc key, so here too a rotated opcode names a different function.
        FunctionNames.Add(0x0A01, "MimArith");
        FunctionNames.Add(0x0A02, "MimArithMultiple");
        FunctionNames.Add(0x0A03, "MimShift");
        FunctionNames.Add(0x0A04, "MimBinarize");
        FunctionNames.Add(0x0A05, "MimClip");
        FunctionNames.Add(0x0A06, "MimConvert");
        FunctionNames.Add(0x0A07, "MimFlip");
        FunctionNames.Add(0x0A08, "MimHistogram");
        FunctionNames.Add(0x0A09, "MimHistogramEqualize");
        FunctionNames.Add(0x0A0A, "MimLutMap");
        FunctionNames.Add(0x0A0B, "MimResize");
        FunctionNames.Add(0x0A0C, "MimFindExtreme");
        FunctionNames.Add(0x0A0D, "MimDeinterlace");
        FunctionNames.Add(0x0A0E, "MimAlloc");
        FunctionNames.Add(0x0A0F, "MimControl");
        FunctionNames.Add(0x0A10, "MimAllocResult");
        FunctionNames.Add(0x0A11, "MimFree");
        FunctionNames.Add(0x0A12, "MimInquire");
        FunctionNames.Add(0x0A13, "MimGetResult1d");
        FunctionNames.Add(0x0A14, "MimGetResult");
        FunctionNames.Add(0x0A41, "MimFlatField");
        FunctionNames.Add(0x0A43, "MimRearrange");
        FunctionNames.Add(0x0A44, "MimGetResult2d");
        FunctionNames.Add(0x0A45, "MimPut");
        FunctionNames.Add(0x0A46, "MimGet");
        // MimAllocResult is listed under both 0x0A10 and 0x0A67, so either opcode gives that name.
        FunctionNames.Add(0x0A67, "MimAllocResult");
        FunctionNames.Add(0x0A68, "MimGetResultSingle");
        FunctionNames.Add(0x0A69, "MimRestore");
        FunctionNames.Add(0x0A6A, "MimSave");
        FunctionNames.Add(0x0A6B, "MimStream");
        // MimRotate also sits under 0x0817. GetName on either key returns the same text.
        FunctionNames.Add(0x0A6D, "MimRotate");

        // 0x16 MSEQ -----------------------------------------------
        FunctionNames.Add(0x1601, "MseqAlloc");
        // Module byte 0x16. ConvertOpcode(0x1601) gives 0x0B01, which has no entry, so the
        // converted opcode would print as "2817".
        FunctionNames.Add(0x1602, "MseqFree");
        FunctionNames.Add(0x1603, "MseqDefine");
        FunctionNames.Add(0x1604, "MseqControl");
        FunctionNames.Add(0x1605, "MseqInquire");
        FunctionNames.Add(0x1606, "MseqHookFunction");
        FunctionNames.Add(0x1607, "MseqGetHookInfo");
        FunctionNames.Add(0x1608, "MseqFeed");
        FunctionNames.Add(0x1609, "MseqProcess");

        // 0x1A MGRA -----------------------------------------------
        FunctionNames.Add(0x1A01, "MgraClear");
        // Module byte 0x1A. 0x1A19 and 0x1A28 are not listed, and the block runs up to 0x1A2F.
        FunctionNames.Add(0x1A02, "MgraDot");
        FunctionNames.Add(0x1A03, "MgraLine");
        FunctionNames.Add(0x1A04, "MgraRect");
        FunctionNames.Add(0x1A05, "MgraRectFill");
        FunctionNames.Add(0x1A06, "MgraArc");
        FunctionNames.Add(0x1A07, "MgraArcFill");
        FunctionNames.Add(0x1A08, "MgraFill");
        FunctionNames.Add(0x1A09, "MgraText");
        FunctionNames.Add(0x1A0A, "MgraBackColor");
        FunctionNames.Add(0x1A0B, "MgraColor");
        FunctionNames.Add(0x1A0C, "MgraDots");
        FunctionNames.Add(0x1A0D, "MgraLines");
        FunctionNames.Add(0x1A0E, "MgraAlloc");
        FunctionNames.Add(0x1A0F, "MgraFree");
        FunctionNames.Add(0x1A10, "MgraControl");
        FunctionNames.Add(0x1A11, "MgraFont");
        FunctionNames.Add(0x1A12, "MgraFontScale");
        FunctionNames.Add(0x1A13, "MgraInquire");
        FunctionNames.Add(0x1A14, "MgraAllocList");
        FunctionNames.Add(0x1A15, "MgraControlList");
        FunctionNames.Add(0x1A16, "MgraDraw");
        FunctionNames.Add(0x1A17, "MgraDrawZoom");
        FunctionNames.Add(0x1A18, "MgraGetNeighbors");
        FunctionNames.Add(0x1A1A, "MgraGetHookInfo");
        FunctionNames.Add(0x1A1B, "MgraHookFunction");
        FunctionNames.Add(0x1A1C, "MgraInquireList");
        FunctionNames.Add(0x1A1D, "MgraMessage");
        FunctionNames.Add(0x1A1E, "MgraRectAngle");
        FunctionNames.Add(0x1A1F, "MgraArcAngle");
        FunctionNames.Add(0x1A20, "MgraSave");
        FunctionNames.Add(0x1A21, "MgraRestore");
        FunctionNames.Add(0x1A22, "MgraStream");
        FunctionNames.Add(0x1A23, "MgraImage");
        FunctionNames.Add(0x1A24, "MgraGetBoundingBox");
        FunctionNames.Add(0x1A25, "MgraProcess");
        FunctionNames.Add(0x1A26, "MgraSymbols");
        FunctionNames.Add(0x1A27, "MgraCustom");
        FunctionNames.Add(0x1A29, "MgraClone");
        FunctionNames.Add(0x1A2A, "MgraInteractive");
        FunctionNames.Add(0x1A2B, "MgraRingSector");
        FunctionNames.Add(0x1A2C, "MgraCopy");
        FunctionNames.Add(0x1A2D, "MgraMessageEx");
        FunctionNames.Add(0x1A2E, "MgraVectors");
        FunctionNames.Add(0x1A2F, "MgraVectorsGrid");

        // 0x1C MGEN -----------------------------------------------
        FunctionNames.Add(0x1C01, "MgenLutRamp");
        // Only four entries, 0x1C01 to 0x1C04. Any higher function number in module 0x1C prints in
        // decimal.
        FunctionNames.Add(0x1C02, "MgenLutFunction");
        FunctionNames.Add(0x1C03, "MgenWarpParameter");
        FunctionNames.Add(0x1C04, "MgenRamp");

        // 0x28 MAPP -----------------------------------------------
        FunctionNames.Add(0x2801, "MappAlloc");
        // Module byte 0x28. Function numbers here are sparse: 0x02, 0x04, 0x0A and 0x0C to 0x10
        // are skipped.
        FunctionNames.Add(0x2803, "MappControl");
        FunctionNames.Add(0x2805, "MappFree");
        FunctionNames.Add(0x2806, "MappGetError");
        FunctionNames.Add(0x2807, "MappGetHookInfo");
        FunctionNames.Add(0x2808, "MappHookFunction");
        FunctionNames.Add(0x2809, "MappInquire");
        FunctionNames.Add(0x280B, "MappTimer");
        FunctionNames.Add(0x2811, "MappFileOperation");
        FunctionNames.Add(0x2812, "MappInquireMp");
        FunctionNames.Add(0x2813, "MappControlMp");
        FunctionNames.Add(0x2814, "MappInquireConnection");
        FunctionNames.Add(0x2815, "MappOpenConnection");
        FunctionNames.Add(0x2816, "MappInquireObject");
        FunctionNames.Add(0x2817, "MappControlObject");
        FunctionNames.Add(0x2818, "MappCloseConnection");
        FunctionNames.Add(0x2819, "MappTrace");

        // 0x2C MOBJ -----------------------------------------------
        FunctionNames.Add(0x2C01, "MobjControl");
        // Module byte 0x2C, with contiguous function numbers 0x01 to 0x0A.
        FunctionNames.Add(0x2C02, "MobjInquire");
        FunctionNames.Add(0x2C03, "MobjHookFunction");
        FunctionNames.Add(0x2C04, "MobjAlloc");
        FunctionNames.Add(0x2C05, "MobjFree");
        FunctionNames.Add(0x2C06, "MobjGetHookInfo");
        FunctionNames.Add(0x2C07, "MobjModified");
        FunctionNames.Add(0x2C08, "MobjMessageWrite");
        FunctionNames.Add(0x2C09, "MobjMessageRead");
        FunctionNames.Add(0x2C0A, "MobjMessageReadAsync");

        // 0x2E MTHR -----------------------------------------------
        FunctionNames.Add(0x2E01, "MthrAlloc");
        // Module byte 0x2E, with entries 0x01 to 0x08. The single entry after this block uses
        // module byte 0x30.
        FunctionNames.Add(0x2E02, "MthrControl");
        FunctionNames.Add(0x2E03, "MthrFree");
        FunctionNames.Add(0x2E04, "MthrInquire");
        FunctionNames.Add(0x2E05, "MthrWait");
        FunctionNames.Add(0x2E06, "MthrWaitMultiple");
        FunctionNames.Add(0x2E07, "MthrInquireMp");
        FunctionNames.Add(0x2E08, "MthrControlMp");

        // 0x30 DLLMAIN --------------------------------------------
        FunctionNames.Add(0x301A, "DllMain");

        // 0x80 MBLOB ----------------------------------------------
        FunctionNames.Add(0x8001, "MblobAllocFeatureList");
        // The first block with a module byte of 0x80 or higher. 0x8002 is still a positive Int32
        // (32770), so no sign handling is needed, and the 0xFF7F mask keeps the whole module byte.
        // ConvertOpcode(0x8001) gives 0x4001.
        FunctionNames.Add(0x8002, "MblobAllocResult");
        FunctionNames.Add(0x8003, "MblobCalculate");
        FunctionNames.Add(0x8004, "MblobControl");
        FunctionNames.Add(0x8005, "MblobFill");
        FunctionNames.Add(0x8006, "MblobFree");
        FunctionNames.Add(0x8007, "MblobGetLabel");
        FunctionNames.Add(0x8008, "MblobGetNumber");
        FunctionNames.Add(0x8009, "MblobGetResult");
        FunctionNames.Add(0x800A, "MblobGetResultSingle");
        FunctionNames.Add(0x800B, "MblobGetRuns");
        FunctionNames.Add(0x800C, "MblobInquire");
        FunctionNames.Add(0x800D, "MblobLabel");
        FunctionNames.Add(0x800E, "MblobReconstruct");
        FunctionNames.Add(0x800F, "MblobSelect");
        FunctionNames.Add(0x8010, "MblobSelectFeature");
        FunctionNames.Add(0x8011, "MblobSelectFeret");
        FunctionNames.Add(0x8012, "MblobSelectMoment");
        FunctionNames.Add(0x8013, "MblobDraw");
        FunctionNames.Add(0x8014, "MblobMerge");
        FunctionNames.Add(0x8015, "MblobAlloc");
        FunctionNames.Add(0x8016, "MblobSave");
        FunctionNames.Add(0x8017, "MblobRestore");
        FunctionNames.Add(0x8018, "MblobStream");
        // MblobAllocResult repeats the name under 0x8002, and MblobGetResult on the next line
        // repeats the name under 0x8009.
        FunctionNames.Add(0x8019, "MblobAllocResult");
        FunctionNames.Add(0x801A, "MblobGetResult");
        FunctionNames.Add(0x801B, "MblobTransform");

        // 0x82 MMEAS ----------------------------------------------
        FunctionNames.Add(0x8201, "MmeasAllocMarker");
        // Module byte 0x82, with contiguous function numbers 0x01 to 0x12.
        FunctionNames.Add(0x8202, "MmeasSetMarker");
        FunctionNames.Add(0x8203, "MmeasFindMarker");
        FunctionNames.Add(0x8204, "MmeasGetResult");
        FunctionNames.Add(0x8205, "MmeasGetResultSingle");
        FunctionNames.Add(0x8206, "MmeasInquire");
        FunctionNames.Add(0x8207, "MmeasSaveMarker");
        FunctionNames.Add(0x8208, "MmeasCalculate");
        FunctionNames.Add(0x8209, "MmeasFree");
        FunctionNames.Add(0x820A, "MmeasAllocResult");
        FunctionNames.Add(0x820B, "MmeasAllocContext");
        FunctionNames.Add(0x820C, "MmeasControl");
        FunctionNames.Add(0x820D, "MmeasRestoreMarker");
        FunctionNames.Add(0x820E, "MmeasDraw");
        FunctionNames.Add(0x820F, "MmeasStream");
        FunctionNames.Add(0x8210, "MmeasSetScore");
        FunctionNames.Add(0x8211, "MmeasGetScore");
        FunctionNames.Add(0x8212, "MmeasComputeSearchBox");

        // 0x84 MCAL -----------------------------------------------
        FunctionNames.Add(0x8401, "McalAlloc");
        // Module byte 0x84. 0x840F is not listed, so it prints as "33807".
        FunctionNames.Add(0x8402, "McalGrid");
        FunctionNames.Add(0x8403, "McalTransformImage");
        FunctionNames.Add(0x8404, "McalControl");
        FunctionNames.Add(0x8405, "McalFree");
        FunctionNames.Add(0x8406, "McalInquire");
        FunctionNames.Add(0x8407, "McalList");
        FunctionNames.Add(0x8408, "McalSave");
        FunctionNames.Add(0x8409, "McalRestore");
        FunctionNames.Add(0x840A, "McalRelativeOrigin");
        FunctionNames.Add(0x840B, "McalTransformCoordinate");
        FunctionNames.Add(0x840C, "McalTransformCoordinateList");
        FunctionNames.Add(0x840D, "McalTransformResult");
        FunctionNames.Add(0x840E, "McalTransformResultInRegion");
        FunctionNames.Add(0x8410, "McalStream");
        FunctionNames.Add(0x8411, "McalAssociate");
        FunctionNames.Add(0x8412, "McalGetCoordinateSystem");
        FunctionNames.Add(0x8413, "McalSetCoordinateSystem");
        FunctionNames.Add(0x8414, "McalDraw");
        FunctionNames.Add(0x8415, "McalTransformCoordinate3dList");
        FunctionNames.Add(0x8416, "McalInquireSingle");
        FunctionNames.Add(0x8417, "McalFixture");
        FunctionNames.Add(0x8418, "McalTransformResultAtPosition");
        FunctionNames.Add(0x8419, "McalUniform");
        FunctionNames.Add(0x841A, "McalWarp");
        FunctionNames.Add(0x841B, "McalDraw3d");
        FunctionNames.Add(0x841C, "McalCalculateHandEye");
        FunctionNames.Add(0x841D, "McalCopyResult");
        FunctionNames.Add(0x841E, "McalAllocResult");

        // 0x86 MCODE ----------------------------------------------
        FunctionNames.Add(0x8601, "McodeAlloc");
        // Module byte 0x86, with contiguous entries 0x01 to 0x17.
        FunctionNames.Add(0x8602, "McodeControl");
        FunctionNames.Add(0x8603, "McodeFree");
        FunctionNames.Add(0x8604, "McodeGetResultOld");
        FunctionNames.Add(0x8605, "McodeInquire");
        FunctionNames.Add(0x8606, "McodeRead");
        FunctionNames.Add(0x8607, "McodeWriteOld");
        FunctionNames.Add(0x8608, "McodeSave");
        FunctionNames.Add(0x8609, "McodeRestore");
        FunctionNames.Add(0x860A, "McodeVerify");
        FunctionNames.Add(0x860B, "McodeStream");
        FunctionNames.Add(0x860C, "McodeDrawOld");
        FunctionNames.Add(0x860D, "McodeAllocResult");
        FunctionNames.Add(0x860E, "McodeModel");
        FunctionNames.Add(0x860F, "McodeGetResultSingle");
        FunctionNames.Add(0x8610, "McodeGrade");
        FunctionNames.Add(0x8611, "McodeTrain");
        FunctionNames.Add(0x8612, "McodeDetect");
        FunctionNames.Add(0x8613, "McodeGetResult");
        FunctionNames.Add(0x8614, "McodeDraw");
        FunctionNames.Add(0x8615, "McodeWrite");
        FunctionNames.Add(0x8616, "McodeHookFunction");
        FunctionNames.Add(0x8617, "McodeGetHookInfo");

        // 0x88 MOCR -----------------------------------------------
        FunctionNames.Add(0x8801, "MocrAllocFont");
        // Module byte 0x88, with contiguous entries 0x01 to 0x17.
        FunctionNames.Add(0x8802, "MocrAllocResult");
        FunctionNames.Add(0x8803, "MocrCalibrateFont");
        FunctionNames.Add(0x8804, "MocrControl");
        FunctionNames.Add(0x8805, "MocrCopyFont");
        FunctionNames.Add(0x8806, "MocrFree");
        FunctionNames.Add(0x8807, "MocrGetResult");
        FunctionNames.Add(0x8808, "MocrHookFunction");
        FunctionNames.Add(0x8809, "MocrImportFont");
        FunctionNames.Add(0x880A, "MocrInquire");
        FunctionNames.Add(0x880B, "MocrModifyFont");
        FunctionNames.Add(0x880C, "MocrReadString");
        FunctionNames.Add(0x880D, "MocrRestoreFont");
        FunctionNames.Add(0x880E, "MocrSaveFont");
        FunctionNames.Add(0x880F, "MocrSetConstraint");
        FunctionNames.Add(0x8810, "MocrValidateString");
        FunctionNames.Add(0x8811, "MocrVerifyString");
        FunctionNames.Add(0x8812, "MocrAutoAllocFont");
        FunctionNames.Add(0x8813, "MocrPreprocess");
        FunctionNames.Add(0x8814, "MocrLineControl");
        FunctionNames.Add(0x8815, "MocrLineSetConstraint");
        FunctionNames.Add(0x8816, "MocrStream");
        FunctionNames.Add(0x8817, "MocrDraw");

        // 0x8C MPAT -----------------------------------------------
        FunctionNames.Add(0x8C01, "MpatAllocAutoModel");
        // Module byte 0x8C. This block has several gaps and repeated names, and each is checked
        // only by key uniqueness.
        FunctionNames.Add(0x8C02, "MpatAllocModel");
        FunctionNames.Add(0x8C03, "MpatAllocResult");
        FunctionNames.Add(0x8C04, "MpatAllocRotatedModel");
        FunctionNames.Add(0x8C05, "MpatCopy");
        FunctionNames.Add(0x8C06, "MpatDraw");
        FunctionNames.Add(0x8C07, "MpatFindModel");
        FunctionNames.Add(0x8C08, "MpatFindMultipleModel");
        FunctionNames.Add(0x8C09, "MpatFindOrientation");
        FunctionNames.Add(0x8C0A, "MpatFree");
        FunctionNames.Add(0x8C0B, "MpatGetNumber");
        FunctionNames.Add(0x8C0C, "MpatGetResult");
        FunctionNames.Add(0x8C0D, "MpatInquire");
        FunctionNames.Add(0x8C0E, "MpatPreprocModel");
        // 0x8C0F and 0x8C10 are not listed, so numbering resumes here at 0x8C11.
        FunctionNames.Add(0x8C11, "MpatRestore");
        FunctionNames.Add(0x8C12, "MpatSave");
        FunctionNames.Add(0x8C13, "MpatSetAcceptance");
        FunctionNames.Add(0x8C14, "MpatSetAccuracy");
        FunctionNames.Add(0x8C15, "MpatSetAngle");
        FunctionNames.Add(0x8C16, "MpatSetCenter");
        FunctionNames.Add(0x8C17, "MpatSetCertainty");
        FunctionNames.Add(0x8C18, "MpatSetDontCare");
        FunctionNames.Add(0x8C19, "MpatSetNumber");
        FunctionNames.Add(0x8C1A, "MpatSetPosition");
        FunctionNames.Add(0x8C1B, "MpatSetSearchParameter");
        FunctionNames.Add(0x8C1C, "MpatSetSpeed");
        // Numbering jumps from 0x8C1C to 0x8C22, so 0x8C1D to 0x8C21 have no names.
        FunctionNames.Add(0x8C22, "MpatStream");
        FunctionNames.Add(0x8C23, "MpatPreprocess");
        // From here, several names listed earlier in this block appear again under new keys, for
        // example MpatAllocResult under 0x8C03 and 0x8C24, and MpatGetResult under 0x8C0C and
        // 0x8C25.
        FunctionNames.Add(0x8C24, "MpatAllocResult");
        FunctionNames.Add(0x8C25, "MpatGetResult");
        FunctionNames.Add(0x8C26, "MpatInquire");
        FunctionNames.Add(0x8C27, "MpatRestore");
        FunctionNames.Add(0x8C28, "MpatSave");
        FunctionNames.Add(0x8C29, "MpatAlloc");
        FunctionNames.Add(0x8C2A, "MpatControl");
        FunctionNames.Add(0x8C2B, "MpatDefine");
        FunctionNames.Add(0x8C2C, "MpatFind");
        FunctionNames.Add(0x8C2D, "MpatMask");

        // 0x8E MMOD -----------------------------------------------
        FunctionNames.Add(0x8E01, "MmodAlloc");
        // Module byte 0x8E, with contiguous entries 0x01 to 0x0F.
        FunctionNames.Add(0x8E02, "MmodAllocResult");
        FunctionNames.Add(0x8E03, "MmodDefine");
        FunctionNames.Add(0x8E04, "MmodControl");
        FunctionNames.Add(0x8E05, "MmodPreprocess");
        FunctionNames.Add(0x8E06, "MmodDraw");
        FunctionNames.Add(0x8E07, "MmodFind");
        FunctionNames.Add(0x8E08, "MmodGetResult");
        FunctionNames.Add(0x8E09, "MmodFree");
        FunctionNames.Add(0x8E0A, "MmodInquire");
        FunctionNames.Add(0x8E0B, "MmodSave");
        FunctionNames.Add(0x8E0C, "MmodRestore");
        FunctionNames.Add(0x8E0D, "MmodMask");
        FunctionNames.Add(0x8E0E, "MmodDefineFromFile");
        FunctionNames.Add(0x8E0F, "MmodStream");

        // 0x94 MEDGE ----------------------------------------------
        FunctionNames.Add(0x9401, "MedgeAlloc");
        // Module byte 0x94, with contiguous entries 0x01 to 0x0F.
        FunctionNames.Add(0x9402, "MedgeAllocResult");
        FunctionNames.Add(0x9403, "MedgeInquire");
        FunctionNames.Add(0x9404, "MedgeControl");
        FunctionNames.Add(0x9405, "MedgeCalculate");
        FunctionNames.Add(0x9406, "MedgeDraw");
        FunctionNames.Add(0x9407, "MedgeGetResult");
        FunctionNames.Add(0x9408, "MedgeFree");
        FunctionNames.Add(0x9409, "MedgeSave");
        FunctionNames.Add(0x940A, "MedgeRestore");
        FunctionNames.Add(0x940B, "MedgeMask");
        FunctionNames.Add(0x940C, "MedgeSelect");
        FunctionNames.Add(0x940D, "MedgeGetNeighbors");
        FunctionNames.Add(0x940E, "MedgePut");
        FunctionNames.Add(0x940F, "MedgeStream");

        // 0x96 MSTR -----------------------------------------------
        FunctionNames.Add(0x9601, "MstrAlloc");
        // Module byte 0x96, with contiguous entries 0x01 to 0x12.
        FunctionNames.Add(0x9602, "MstrAllocResult");
        FunctionNames.Add(0x9603, "MstrFree");
        FunctionNames.Add(0x9604, "MstrControl");
        FunctionNames.Add(0x9605, "MstrInquire");
        FunctionNames.Add(0x9606, "MstrEditFont");
        FunctionNames.Add(0x9607, "MstrSetConstraint");
        FunctionNames.Add(0x9608, "MstrPreprocess");
        FunctionNames.Add(0x9609, "MstrRead");
        FunctionNames.Add(0x960A, "MstrGetResult");
        FunctionNames.Add(0x960B, "MstrDraw");
        FunctionNames.Add(0x960C, "MstrSave");
        FunctionNames.Add(0x960D, "MstrRestore");
        FunctionNames.Add(0x960E, "MstrStream");
        FunctionNames.Add(0x960F, "MstrExpert");
        FunctionNames.Add(0x9610, "MstrTrain");
        FunctionNames.Add(0x9611, "MstrHookTrainFunction");
        FunctionNames.Add(0x9612, "MstrGenerateTrainingSet");

        // 0x9A MMET -----------------------------------------------
        FunctionNames.Add(0x9A01, "MmetAlloc");
        // Module byte 0x9A, with contiguous entries 0x01 to 0x11.
        FunctionNames.Add(0x9A02, "MmetAllocResult");
        FunctionNames.Add(0x9A03, "MmetControl");
        FunctionNames.Add(0x9A04, "MmetInquire");
        FunctionNames.Add(0x9A05, "MmetAddFeature");
        FunctionNames.Add(0x9A06, "MmetAddTolerance");
        FunctionNames.Add(0x9A07, "MmetSetPosition");
        FunctionNames.Add(0x9A08, "MmetSetRegion");
        FunctionNames.Add(0x9A09, "MmetCalculate");
        FunctionNames.Add(0x9A0A, "MmetGetResult");
        FunctionNames.Add(0x9A0B, "MmetDraw");
        FunctionNames.Add(0x9A0C, "MmetSave");
        FunctionNames.Add(0x9A0D, "MmetRestore");
        FunctionNames.Add(0x9A0E, "MmetStream");
        FunctionNames.Add(0x9A0F, "MmetFree");
        FunctionNames.Add(0x9A10, "MmetName");
        FunctionNames.Add(0x9A11, "MmetPut");

        // 0x9C MCOL -----------------------------------------------
        FunctionNames.Add(0x9C01, "McolAlloc");
        // Module byte 0x9C, with contiguous entries 0x01 to 0x12.
        FunctionNames.Add(0x9C02, "McolAllocResult");
        FunctionNames.Add(0x9C03, "McolDefine");
        FunctionNames.Add(0x9C04, "McolMatch");
        FunctionNames.Add(0x9C05, "McolFree");
        FunctionNames.Add(0x9C06, "McolControl");
        FunctionNames.Add(0x9C07, "McolInquire");
        FunctionNames.Add(0x9C08, "McolPreprocess");
        FunctionNames.Add(0x9C09, "McolGetResult");
        FunctionNames.Add(0x9C0A, "McolDistance");
        FunctionNames.Add(0x9C0B, "McolDraw");
        FunctionNames.Add(0x9C0C, "McolStream");
        FunctionNames.Add(0x9C0D, "McolSave");
        FunctionNames.Add(0x9C0E, "McolRestore");
        FunctionNames.Add(0x9C0F, "McolMask");
        FunctionNames.Add(0x9C10, "McolSetMethod");
        FunctionNames.Add(0x9C11, "McolProject");
        FunctionNames.Add(0x9C12, "McolTransform");

        // 0x9E M3DMAP --------------------------------------------
        FunctionNames.Add(0x9E01, "M3dmapAlloc");
        // Module byte 0x9E, with contiguous entries 0x01 to 0x20.
        FunctionNames.Add(0x9E02, "M3dmapAllocResult");
        FunctionNames.Add(0x9E03, "M3dmapInquire");
        FunctionNames.Add(0x9E04, "M3dmapControl");
        FunctionNames.Add(0x9E05, "M3dmapGetResult");
        FunctionNames.Add(0x9E06, "M3dmapFree");
        FunctionNames.Add(0x9E07, "M3dmapSave");
        FunctionNames.Add(0x9E08, "M3dmapRestore");
        FunctionNames.Add(0x9E09, "M3dmapStream");
        FunctionNames.Add(0x9E0A, "M3dmapAddScan");
        FunctionNames.Add(0x9E0B, "M3dmapCalibrate");
        FunctionNames.Add(0x9E0C, "M3dmapExtract");
        FunctionNames.Add(0x9E0D, "M3dmapTriangulate");
        FunctionNames.Add(0x9E0E, "M3dmapSetGeometry");
        FunctionNames.Add(0x9E0F, "M3dmapDraw");
        FunctionNames.Add(0x9E10, "M3dmapStat");
        FunctionNames.Add(0x9E11, "M3dmapArith");
        FunctionNames.Add(0x9E12, "M3dmapPut");
        FunctionNames.Add(0x9E13, "M3dmapPutOrganized");
        FunctionNames.Add(0x9E14, "M3dmapCalibrateMultiple");
        FunctionNames.Add(0x9E15, "M3dmapClear");
        FunctionNames.Add(0x9E16, "M3dmapAlign");
        FunctionNames.Add(0x9E17, "M3dmapGet");
        FunctionNames.Add(0x9E18, "M3dmapImport");
        FunctionNames.Add(0x9E19, "M3dmapSetBox");
        FunctionNames.Add(0x9E1A, "M3dmapExport");
        FunctionNames.Add(0x9E1B, "M3dmapCopy");
        FunctionNames.Add(0x9E1C, "M3dmapCopyCond");
        FunctionNames.Add(0x9E1D, "M3dmapPtCldCalculate");
        FunctionNames.Add(0x9E1E, "M3dmapCopyResult");
        FunctionNames.Add(0x9E1F, "M3dmapDraw3d");
        FunctionNames.Add(0x9E20, "M3dmapAlignScan");

        // 0xA0 MREG -----------------------------------------------
        FunctionNames.Add(0xA001, "MregAlloc");
        // Module byte 0xA0. 0xA007, 0xA00A, 0xA00D and 0xA00E are not listed.
        FunctionNames.Add(0xA002, "MregAllocResult");
        FunctionNames.Add(0xA003, "MregInquire");
        FunctionNames.Add(0xA004, "MregControl");
        FunctionNames.Add(0xA005, "MregCalculate");
        FunctionNames.Add(0xA006, "MregDraw");
        FunctionNames.Add(0xA008, "MregGetResult");
        FunctionNames.Add(0xA009, "MregFree");
        FunctionNames.Add(0xA00B, "MregSave");
        FunctionNames.Add(0xA00C, "MregRestore");
        FunctionNames.Add(0xA00F, "MregStream");
        FunctionNames.Add(0xA010, "MregSetLocation");
        FunctionNames.Add(0xA011, "MregTransformImage");
        FunctionNames.Add(0xA012, "MregTransformCoordinate");
        FunctionNames.Add(0xA013, "MregTransformCoordinateList");

        // 0xA2 MDMR -----------------------------------------------
        FunctionNames.Add(0xA201, "MdmrAlloc");
        // Module byte 0xA2, with contiguous entries 0x01 to 0x14.
        FunctionNames.Add(0xA202, "MdmrAllocResult");
        FunctionNames.Add(0xA203, "MdmrInquire");
        FunctionNames.Add(0xA204, "MdmrControl");
        FunctionNames.Add(0xA205, "MdmrPreprocess");
        FunctionNames.Add(0xA206, "MdmrRead");
        FunctionNames.Add(0xA207, "MdmrGetResult");
        FunctionNames.Add(0xA208, "MdmrFree");
        FunctionNames.Add(0xA209, "MdmrSave");
        FunctionNames.Add(0xA20A, "MdmrRestore");
        FunctionNames.Add(0xA20B, "MdmrStream");
        FunctionNames.Add(0xA20C, "MdmrControlFont");
        FunctionNames.Add(0xA20D, "MdmrInquireFont");
        FunctionNames.Add(0xA20E, "MdmrControlStringModel");
        FunctionNames.Add(0xA20F, "MdmrInquireStringModel");
        FunctionNames.Add(0xA210, "MdmrDraw");
        FunctionNames.Add(0xA211, "MdmrImportFont");
        FunctionNames.Add(0xA212, "MdmrExportFont");
        FunctionNames.Add(0xA213, "MdmrName");
        FunctionNames.Add(0xA214, "MdmrSpecial");

        // 0xA6 MCOM -----------------------------------------------
        FunctionNames.Add(0xA601, "McomAlloc");
        // Module byte 0xA6, with contiguous entries 0x01 to 0x0D.
        FunctionNames.Add(0xA602, "McomControl");
        FunctionNames.Add(0xA603, "McomInquire");
        FunctionNames.Add(0xA604, "McomHookFunction");
        FunctionNames.Add(0xA605, "McomGetHookInfo");
        FunctionNames.Add(0xA606, "McomRead");
        FunctionNames.Add(0xA607, "McomWrite");
        FunctionNames.Add(0xA608, "McomFree");
        FunctionNames.Add(0xA609, "McomReceivePositionCommand");
        FunctionNames.Add(0xA60A, "McomSendPositionCommand");
        FunctionNames.Add(0xA60B, "McomSendCommand");
        FunctionNames.Add(0xA60C, "McomReceiveCommand");
        FunctionNames.Add(0xA60D, "McomQueryProtocols");

        // 0xA8 MBEAD ----------------------------------------------
        FunctionNames.Add(0xA801, "MbeadAlloc");
        // Module byte 0xA8, with contiguous entries 0x01 to 0x0E.
        FunctionNames.Add(0xA802, "MbeadAllocResult");
        FunctionNames.Add(0xA803, "MbeadFree");
        FunctionNames.Add(0xA804, "MbeadControl");
        FunctionNames.Add(0xA805, "MbeadInquire");
        FunctionNames.Add(0xA806, "MbeadTrain");
        FunctionNames.Add(0xA807, "MbeadTemplate");
        FunctionNames.Add(0xA808, "MbeadVerify");
        FunctionNames.Add(0xA809, "MbeadGetResult");
        FunctionNames.Add(0xA80A, "MbeadDraw");
        FunctionNames.Add(0xA80B, "MbeadSave");
        FunctionNames.Add(0xA80C, "MbeadRestore");
        FunctionNames.Add(0xA80D, "MbeadStream");
        FunctionNames.Add(0xA80E, "MbeadGetNeighbors");

        // 0xAC MCLASS ---------------------------------------------
        FunctionNames.Add(0xAC01, "MclassAlloc");
        // Module byte 0xAC, with contiguous entries 0x01 to 0x23, the longest run of consecutive
        // function numbers above 0x80.
        FunctionNames.Add(0xAC02, "MclassAllocResult");
        FunctionNames.Add(0xAC03, "MclassInquire");
        FunctionNames.Add(0xAC04, "MclassControl");
        FunctionNames.Add(0xAC05, "MclassAddLayer");
        FunctionNames.Add(0xAC06, "MclassPutLayer");
        FunctionNames.Add(0xAC07, "MclassGetLayer");
        FunctionNames.Add(0xAC08, "MclassImport");
        FunctionNames.Add(0xAC09, "MclassPreprocess");
        FunctionNames.Add(0xAC0A, "MclassPredict");
        FunctionNames.Add(0xAC0B, "MclassGetResult");
        FunctionNames.Add(0xAC0C, "MclassFree");
        FunctionNames.Add(0xAC0D, "MclassSave");
        FunctionNames.Add(0xAC0E, "MclassRestore");
        FunctionNames.Add(0xAC0F, "MclassStream");
        FunctionNames.Add(0xAC10, "MclassDraw");
        FunctionNames.Add(0xAC11, "MclassImportInternal");
        FunctionNames.Add(0xAC12, "MclassNameOp");
        FunctionNames.Add(0xAC13, "MclassPredictMultiband");
        FunctionNames.Add(0xAC14, "MclassControlEntry");
        FunctionNames.Add(0xAC15, "MclassTrain");
        FunctionNames.Add(0xAC16, "MclassInquireEntry");
        FunctionNames.Add(0xAC17, "MclassExport");
        FunctionNames.Add(0xAC18, "MclassCopyResult");
        FunctionNames.Add(0xAC19, "MclassHookFunction");
        FunctionNames.Add(0xAC1A, "MclassGetHookInfo");
        FunctionNames.Add(0xAC1B, "MclassCopy");
        FunctionNames.Add(0xAC1C, "MclassProcInternal");
        FunctionNames.Add(0xAC1D, "MclassSplitDataset");
        FunctionNames.Add(0xAC1E, "MclassCnnTrainEngineTest");
        FunctionNames.Add(0xAC1F, "MclassPrepareData");
        FunctionNames.Add(0xAC20, "MclassSetHookInfo");
        FunctionNames.Add(0xAC21, "MclassDrawEntry");
        FunctionNames.Add(0xAC22, "MclassEntryAddRegion");
        FunctionNames.Add(0xAC23, "MclassGetResultEntry");

        // 0xAE MAGM -----------------------------------------------
        FunctionNames.Add(0xAE01, "MagmAlloc");
        // Module byte 0xAE, with contiguous entries 0x01 to 0x0F.
        FunctionNames.Add(0xAE02, "MagmAllocResult");
        FunctionNames.Add(0xAE03, "MagmInquire");
        FunctionNames.Add(0xAE04, "MagmControl");
        FunctionNames.Add(0xAE05, "MagmPreprocess");
        FunctionNames.Add(0xAE06, "MagmGetResult");
        FunctionNames.Add(0xAE07, "MagmFree");
        FunctionNames.Add(0xAE08, "MagmSave");
        FunctionNames.Add(0xAE09, "MagmRestore");
        FunctionNames.Add(0xAE0A, "MagmStream");
        FunctionNames.Add(0xAE0B, "MagmDraw");
        FunctionNames.Add(0xAE0C, "MagmDefine");
        FunctionNames.Add(0xAE0D, "MagmFind");
        FunctionNames.Add(0xAE0E, "MagmTrain");
        FunctionNames.Add(0xAE0F, "MagmCopyResult");

        // 0xB0 MXXX -----------------------------------------------
        FunctionNames.Add(0xB001, "MxxxAlloc");
        // Module byte 0xB0 is the highest module number in the table, and 0xB00E is the largest
        // key. Every key therefore stays well below bit 16, which the fallback mask depends on.
        FunctionNames.Add(0xB002, "MxxxAllocResult");
        FunctionNames.Add(0xB003, "MxxxInquire");
        FunctionNames.Add(0xB004, "MxxxControl");
        FunctionNames.Add(0xB005, "MxxxAddLayer");
        FunctionNames.Add(0xB006, "MxxxImport");
        FunctionNames.Add(0xB007, "MxxxPreprocess");
        FunctionNames.Add(0xB008, "MxxxPredict");
        FunctionNames.Add(0xB009, "MxxxGetResult");
        FunctionNames.Add(0xB00A, "MxxxFree");
        FunctionNames.Add(0xB00B, "MxxxSave");
        FunctionNames.Add(0xB00C, "MxxxRestore");
        FunctionNames.Add(0xB00D, "MxxxStream");
        FunctionNames.Add(0xB00E, "MxxxDraw");

        //------------------------------------------------------------
        // 3D High Level
        //------------------------------------------------------------

        // M3DGRA --------------------------------------------------
        FunctionNames.Add((((0x0 + 1) << 8) | 0x01), "M3dgraAlloc");
        // (0x0 + 1) << 8 puts module number 1 in bits 8 to 15, and the | adds the function number,
        // so this key is 0x0102 (258), the same value a hex literal would give.
        // ConvertOpcode(0x0101) gives 0x8001, which is the MblobAllocFeatureList key.
        FunctionNames.Add((((0x0 + 1) << 8) | 0x02), "M3dgraAdd");
        FunctionNames.Add((((0x0 + 1) << 8) | 0x03), "M3dgraControl");
        FunctionNames.Add((((0x0 + 1) << 8) | 0x04), "M3dgraCopy");
        FunctionNames.Add((((0x0 + 1) << 8) | 0x05), "M3dgraFree");
        FunctionNames.Add((((0x0 + 1) << 8) | 0x06), "M3dgraInquire");
        FunctionNames.Add((((0x0 + 1) << 8) | 0x07), "M3dgraRemove");
        FunctionNames.Add((((0x0 + 1) << 8) | 0x08), "M3dgraBox");
        FunctionNames.Add((((0x0 + 1) << 8) | 0x09), "M3dgraSphere");
        FunctionNames.Add((((0x0 + 1) << 8) | 0x0A), "M3dgraCylinder");
        FunctionNames.Add((((0x0 + 1) << 8) | 0x0B), "M3dgraGrid");
        FunctionNames.Add((((0x0 + 1) << 8) | 0x0C), "M3dgraLine");
        FunctionNames.Add((((0x0 + 1) << 8) | 0x0D), "M3dgraText");
        FunctionNames.Add((((0x0 + 1) << 8) | 0x0E), "M3dgraAxis");
        FunctionNames.Add((((0x0 + 1) << 8) | 0x0F), "M3dgraPlane");
        FunctionNames.Add((((0x0 + 1) << 8) | 0x10), "M3dgraDots");
        FunctionNames.Add((((0x0 + 1) << 8) | 0x11), "M3dgraPolygon");
        FunctionNames.Add((((0x0 + 1) << 8) | 0x12), "M3dgraArc");
        FunctionNames.Add((((0x0 + 1) << 8) | 0x13), "M3dgraNode");
        FunctionNames.Add((((0x0 + 1) << 8) | 0x14), "M3dgraHookFunction");
        FunctionNames.Add((((0x0 + 1) << 8) | 0x15), "M3dgraGetHookInfo");
        FunctionNames.Add((((0x0 + 1) << 8) | 0x16), "M3dgraLines");

        // M3DDISP --------------------------------------------------
        FunctionNames.Add((((0x0 + 3) << 8) | 0x01), "M3ddispAlloc");
        // Module number 3, so this key is (3 << 8) | 0x02 = 0x0302 (770). Like every module in
        // this 3D section, it uses an odd module number.
        FunctionNames.Add((((0x0 + 3) << 8) | 0x02), "M3ddispControl");
        FunctionNames.Add((((0x0 + 3) << 8) | 0x03), "M3ddispFree");
        FunctionNames.Add((((0x0 + 3) << 8) | 0x04), "M3ddispInquire");
        FunctionNames.Add((((0x0 + 3) << 8) | 0x05), "M3ddispSelect");
        FunctionNames.Add((((0x0 + 3) << 8) | 0x06), "M3ddispSelectWindow");
        FunctionNames.Add((((0x0 + 3) << 8) | 0x07), "M3ddispSetView");
        FunctionNames.Add((((0x0 + 3) << 8) | 0x08), "M3ddispGetView");
        FunctionNames.Add((((0x0 + 3) << 8) | 0x09), "M3ddispCopy");
        FunctionNames.Add((((0x0 + 3) << 8) | 0x0A), "M3ddispMessage");
        FunctionNames.Add((((0x0 + 3) << 8) | 0x0B), "M3ddispHookFunction");
        FunctionNames.Add((((0x0 + 3) << 8) | 0x0C), "M3ddispGetHookInfo");
        FunctionNames.Add((((0x0 + 3) << 8) | 0x0D), "M3ddispLut");

        // M3DGEO --------------------------------------------------
        FunctionNames.Add((((0x0 + 5) << 8) | 0x01), "M3dgeoAlloc");
        // Module number 5, so this key is 0x0502 (1282). Function numbers run contiguously from
        // 0x01 to 0x17.
        FunctionNames.Add((((0x0 + 5) << 8) | 0x02), "M3dgeoInquire");
        FunctionNames.Add((((0x0 + 5) << 8) | 0x03), "M3dgeoFree");
        FunctionNames.Add((((0x0 + 5) << 8) | 0x04), "M3dgeoSave");
        FunctionNames.Add((((0x0 + 5) << 8) | 0x05), "M3dgeoRestore");
        FunctionNames.Add((((0x0 + 5) << 8) | 0x06), "M3dgeoStream");
        FunctionNames.Add((((0x0 + 5) << 8) | 0x07), "M3dgeoBox");
        FunctionNames.Add((((0x0 + 5) << 8) | 0x08), "M3dgeoSphere");
        FunctionNames.Add((((0x0 + 5) << 8) | 0x09), "M3dgeoPlane");
        FunctionNames.Add((((0x0 + 5) << 8) | 0x0A), "M3dgeoCopy");
        FunctionNames.Add((((0x0 + 5) << 8) | 0x0B), "M3dgeoMatrixSetTransform");
        FunctionNames.Add((((0x0 + 5) << 8) | 0x0C), "M3dgeoMatrixPut");
        FunctionNames.Add((((0x0 + 5) << 8) | 0x0D), "M3dgeoMatrixGet");
        FunctionNames.Add((((0x0 + 5) << 8) | 0x0E), "M3dgeoMatrixGetTransform");
        FunctionNames.Add((((0x0 + 5) << 8) | 0x0F), "M3dgeoCylinder");
        FunctionNames.Add((((0x0 + 5) << 8) | 0x10), "M3dgeoDraw3d");
        FunctionNames.Add((((0x0 + 5) << 8) | 0x11), "M3dgeoUndefined");
        FunctionNames.Add((((0x0 + 5) << 8) | 0x12), "M3dgeoLine");
        FunctionNames.Add((((0x0 + 5) << 8) | 0x13), "M3dgeoMatrixSetWithAxes");
        FunctionNames.Add((((0x0 + 5) << 8) | 0x14), "M3dgeoPoint");
        FunctionNames.Add((((0x0 + 5) << 8) | 0x15), "M3dgeoConstruct");
        FunctionNames.Add((((0x0 + 5) << 8) | 0x16), "M3dgeoEvalCurve");
        FunctionNames.Add((((0x0 + 5) << 8) | 0x17), "M3dgeoEvalSurface");

        // M3DBUF --------------------------------------------------
        FunctionNames.Add((((0x0 + 9) << 8) | 0x01), "M3dbufImport");
        // Module number 9, so this key is 0x0902. Module 0x09 falls between MIM's two module bytes
        // 0x08 and 0x0A, so no key clashes.
        FunctionNames.Add((((0x0 + 9) << 8) | 0x02), "M3dbufExport");
        // Key 0x0903. It is looked up like any other entry, by its number alone.
        FunctionNames.Add((((0x0 + 9) << 8) | 0x03), "MbufConvert3d");

        // 0x21 M3DIM ----------------------------------------------
        FunctionNames.Add((((0x0 + 33) << 8) | 0x01), "M3dimAlloc");
        // The module number 33 is written in decimal and equals 0x21, so this key is (0x21 << 8) |
        // 0x02 = 0x2102 (8450).
        FunctionNames.Add((((0x0 + 33) << 8) | 0x02), "M3dimAllocResult");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x03), "M3dimInquire");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x04), "M3dimControl");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x05), "M3dimGetResult");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x06), "M3dimFree");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x07), "M3dimSave");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x08), "M3dimRestore");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x09), "M3dimStream");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x0A), "M3dimTranslate");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x0B), "M3dimScale");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x0C), "M3dimRotate");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x0D), "M3dimMatrixTransform");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x0E), "M3dimCrop");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x0F), "M3dimMerge");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x10), "M3dimSample");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x11), "M3dimNormals");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x12), "M3dimMesh");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x13), "M3dimStat");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x14), "M3dimCopyResult");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x15), "M3dimProject");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x16), "M3dimCopy");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x17), "M3dimCalibrateDepthMap");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x18), "M3dimMatrixTransformList");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x19), "M3dimCalculateMapSize");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x1A), "M3dimRemovePoints");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x1B), "M3dimArith");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x1C), "M3dimFillGaps");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x1D), "M3dimFix");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x1E), "M3dimProfile");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x1F), "M3dimDraw3d");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x20), "M3dimGet");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x21), "M3dimFilter");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x22), "M3dimFindTransformation");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x23), "M3dimRemapDepthMap");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x24), "M3dimGetList");
        FunctionNames.Add((((0x0 + 33) << 8) | 0x25), "M3dimOutliers");

        // M3DMET --------------------------------------------------
        FunctionNames.Add((((0x0 + 35) << 8) | 0x01), "M3dmetAlloc");
        // Module number 35, or 0x23, so this key is 0x2302. Entries are contiguous up to 0x2315.
        FunctionNames.Add((((0x0 + 35) << 8) | 0x02), "M3dmetAllocResult");
        FunctionNames.Add((((0x0 + 35) << 8) | 0x03), "M3dmetInquire");
        FunctionNames.Add((((0x0 + 35) << 8) | 0x04), "M3dmetControl");
        FunctionNames.Add((((0x0 + 35) << 8) | 0x05), "M3dmetGetResult");
        FunctionNames.Add((((0x0 + 35) << 8) | 0x06), "M3dmetFree");
        FunctionNames.Add((((0x0 + 35) << 8) | 0x07), "M3dmetSave");
        FunctionNames.Add((((0x0 + 35) << 8) | 0x08), "M3dmetRestore");
        FunctionNames.Add((((0x0 + 35) << 8) | 0x09), "M3dmetStream");
        FunctionNames.Add((((0x0 + 35) << 8) | 0x0A), "M3dmetDistance");
        FunctionNames.Add((((0x0 + 35) << 8) | 0x0B), "M3dmetFit");
        FunctionNames.Add((((0x0 + 35) << 8) | 0x0C), "M3dmetCopyResult");
        FunctionNames.Add((((0x0 + 35) << 8) | 0x0D), "M3dmetStat");
        FunctionNames.Add((((0x0 + 35) << 8) | 0x0E), "M3dmetCopy");
        FunctionNames.Add((((0x0 + 35) << 8) | 0x0F), "M3dmetVolume");
        FunctionNames.Add((((0x0 + 35) << 8) | 0x10), "M3dmetDraw3d");
        FunctionNames.Add((((0x0 + 35) << 8) | 0x11), "M3dmetFeatureEx");
        FunctionNames.Add((((0x0 + 35) << 8) | 0x12), "M3dmetFeature");
        FunctionNames.Add((((0x0 + 35) << 8) | 0x13), "M3dmetVolumeEx");
        FunctionNames.Add((((0x0 + 35) << 8) | 0x14), "M3dmetControlDraw");
        FunctionNames.Add((((0x0 + 35) << 8) | 0x15), "M3dmetInquireDraw");

        // M3DREG --------------------------------------------------
        FunctionNames.Add((((0x0 + 37) << 8) | 0x01), "M3dregAlloc");
        // Module number 37, or 0x25, so this key is 0x2502. Entries are contiguous up to 0x2511.
        FunctionNames.Add((((0x0 + 37) << 8) | 0x02), "M3dregAllocResult");
        FunctionNames.Add((((0x0 + 37) << 8) | 0x03), "M3dregInquire");
        FunctionNames.Add((((0x0 + 37) << 8) | 0x04), "M3dregControl");
        FunctionNames.Add((((0x0 + 37) << 8) | 0x05), "M3dregGetResult");
        FunctionNames.Add((((0x0 + 37) << 8) | 0x06), "M3dregFree");
        FunctionNames.Add((((0x0 + 37) << 8) | 0x07), "M3dregSave");
        FunctionNames.Add((((0x0 + 37) << 8) | 0x08), "M3dregRestore");
        FunctionNames.Add((((0x0 + 37) << 8) | 0x09), "M3dregStream");
        FunctionNames.Add((((0x0 + 37) << 8) | 0x0A), "M3dregCopyResult");
        FunctionNames.Add((((0x0 + 37) << 8) | 0x0B), "M3dregCalculate");
        FunctionNames.Add((((0x0 + 37) << 8) | 0x0C), "M3dregCopy");
        FunctionNames.Add((((0x0 + 37) << 8) | 0x0D), "M3dregSetLocation");
        FunctionNames.Add((((0x0 + 37) << 8) | 0x0E), "M3dregMerge");
        FunctionNames.Add((((0x0 + 37) << 8) | 0x0F), "M3dregControlDraw");
        FunctionNames.Add((((0x0 + 37) << 8) | 0x10), "M3dregInquireDraw");
        FunctionNames.Add((((0x0 + 37) << 8) | 0x11), "M3dregDraw3d");

        // M3DMOD --------------------------------------------------
        FunctionNames.Add((((0x0 + 39) << 8) | 0x01), "M3dmodAlloc");
        // Module number 39, or 0x27, which sits just below the 0x28 block of hex-literal keys with
        // no overlap.
        FunctionNames.Add((((0x0 + 39) << 8) | 0x02), "M3dmodAllocResult");
        FunctionNames.Add((((0x0 + 39) << 8) | 0x03), "M3dmodInquire");
        FunctionNames.Add((((0x0 + 39) << 8) | 0x04), "M3dmodControl");
        FunctionNames.Add((((0x0 + 39) << 8) | 0x05), "M3dmodGetResult");
        FunctionNames.Add((((0x0 + 39) << 8) | 0x06), "M3dmodFree");
        FunctionNames.Add((((0x0 + 39) << 8) | 0x07), "M3dmodSave");
        FunctionNames.Add((((0x0 + 39) << 8) | 0x08), "M3dmodRestore");
        FunctionNames.Add((((0x0 + 39) << 8) | 0x09), "M3dmodStream");
        FunctionNames.Add((((0x0 + 39) << 8) | 0x0A), "M3dmodFind");
        FunctionNames.Add((((0x0 + 39) << 8) | 0x0B), "M3dmodCopyResult");
        FunctionNames.Add((((0x0 + 39) << 8) | 0x0C), "M3dmodDraw3d");
        FunctionNames.Add((((0x0 + 39) << 8) | 0x0D), "M3dmodPreprocess");
        FunctionNames.Add((((0x0 + 39) << 8) | 0x0E), "M3dmodCopy");
        FunctionNames.Add((((0x0 + 39) << 8) | 0x0F), "M3dmodDefine");
        FunctionNames.Add((((0x0 + 39) << 8) | 0x10), "M3dmodInquireDraw");
        FunctionNames.Add((((0x0 + 39) << 8) | 0x11), "M3dmodControlDraw");

        // M3DBLOB -------------------------------------------------
        FunctionNames.Add((((0x0 + 41) << 8) | 0x01), "M3dblobAlloc");
        // Module number 41, or 0x29, which sits just above the 0x28 block. Entries run from 0x2901
        // to 0x2914.
        FunctionNames.Add((((0x0 + 41) << 8) | 0x02), "M3dblobAllocResult");
        FunctionNames.Add((((0x0 + 41) << 8) | 0x03), "M3dblobInquire");
        FunctionNames.Add((((0x0 + 41) << 8) | 0x04), "M3dblobControl");
        FunctionNames.Add((((0x0 + 41) << 8) | 0x05), "M3dblobGetResult");
        FunctionNames.Add((((0x0 + 41) << 8) | 0x06), "M3dblobFree");
        FunctionNames.Add((((0x0 + 41) << 8) | 0x07), "M3dblobSave");
        FunctionNames.Add((((0x0 + 41) << 8) | 0x08), "M3dblobRestore");
        FunctionNames.Add((((0x0 + 41) << 8) | 0x09), "M3dblobStream");
        FunctionNames.Add((((0x0 + 41) << 8) | 0x0A), "M3dblobCopyResult");
        FunctionNames.Add((((0x0 + 41) << 8) | 0x0B), "M3dblobSegment");
        FunctionNames.Add((((0x0 + 41) << 8) | 0x0C), "M3dblobSelect");
        FunctionNames.Add((((0x0 + 41) << 8) | 0x0D), "M3dblobSort");
        FunctionNames.Add((((0x0 + 41) << 8) | 0x0E), "M3dblobCombine");
        FunctionNames.Add((((0x0 + 41) << 8) | 0x0F), "M3dblobExtract");
        FunctionNames.Add((((0x0 + 41) << 8) | 0x10), "M3dblobDraw3d");
        FunctionNames.Add((((0x0 + 41) << 8) | 0x11), "M3dblobCalculate");
        FunctionNames.Add((((0x0 + 41) << 8) | 0x12), "M3dblobInquireDraw");
        FunctionNames.Add((((0x0 + 41) << 8) | 0x13), "M3dblobControlDraw");
        // The last key added, 0x2914. Any new entry must use a key not already used anywhere
        // above, or the build throws partway.
        FunctionNames.Add((((0x0 + 41) << 8) | 0x14), "M3dblobCopy");
    }
}
