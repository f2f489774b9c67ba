using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Matrox.ActiveMIL.CharacterRecognition
{
    // Summary:
    //     This object enables the use of Optical Character Recognition. For character
    //     reading, you must first calibrate the OCR object. During the calibration, the
    //     internal database (font) is filled with examples of the character that the object
    //     will read later. The OCR object can be calibrated to any font. You can also
    //     calibrate multiple strings to the same OCR object, thereby allowing it to read
    //     a more complete set of characters. You can save a fully calibrated OCR object
    //     to a file so that it can be reused in other applications. Then, for character
    //     reading, simply specify the ROI and ask to read the calibrated character(s).
    [ComImport]
    [TypeLibType((short)4160)]
    [Guid("A0EEEC94-A7D2-11D1-9F0C-00608CC9F9FB")]
    public interface ICharacterRecognition
    {
        // Summary:
        //     Allocates the OCR.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void Allocate();
        //
        // Summary:
        //     Verifies the string contained in the ROI against an expected string.
        //
        // Parameters:
        //   ExpectedString:
        //       This is the string that is contained in the ROI. This string should contain
        //       no spaces.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        void VerifyString([In][MarshalAs(UnmanagedType.BStr)] string ExpectedString);
        //
        // Summary:
        //     Calibrates the OCR system with a specific font.
        //
        // Parameters:
        //   SampleString:
        //       String of characters for which the OCR system is to be calibrated. This string
        //       should contain all the possible characters, or those that are required to be
        //       readable by the OCR system. Orders the OCR system to store the information that
        //       will make the characters contained in the string readable.
        //
        //   MinimumSizeX:
        //       Minimum width of the characters to be calibrated.
        //
        //   MaximumSizeX:
        //       Maximum width of the characters to be calibrated.
        //
        //   StepX:
        //       Step to use from MinimumXSize while switching to MaximumXSize to calibrate.
        //
        //   MinimumSizeY:
        //       Minimum height of the characters to calibrate.
        //
        //   MaximumSizeY:
        //       Maximum height of the characters to be calibrated.
        //
        //   StepY:
        //       Step to use from OCRMinY to OCRMaxY to calibrate.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        void CalibrateFont([In][MarshalAs(UnmanagedType.BStr)] string SampleString, [In] double MinimumSizeX, [In] double MaximumSizeX, [In] double StepX, [In] double MinimumSizeY, [In] double MaximumSizeY, [In] double StepY);
        //
        // Summary:
        //     Frees the OCR object and all of its components.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void Free();
        //
        // Summary:
        //     Returns the value of the specified property.
        //
        // Parameters:
        //   ParamToInquire:
        //     Constant specifying the property to inquire.
        //
        // Returns:
        //     The current value of the property.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Inquire([In] OCRInquireAndControlConstants ParamToInquire);
        //
        // Summary:
        //     Changes the value of the specified property.
        //
        // Parameters:
        //   ControlType:
        //     Constant specifying the property to control.
        //
        //   ControlValue:
        //     Constant specifying the new value.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        void Control([In] OCRInquireAndControlConstants ControlType, [In][MarshalAs(UnmanagedType.Struct)] object ControlValue);
        //
        // Summary:
        //     Notifies the OCR object that certain buffers have been modified by direct pixel
        //     accesses.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        void Modified([In] int ModificationType = 268435456);
        //
        // Summary:
        //     Recognizes characters on the image without regard to their size and position.
        //
        // Parameters:
        //   NumberOfCharacters:
        //     Number of characters to read. If you specify 0 for the number of characters
        //     to read, the OCR system reads as many characters as possible.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        void ReadString([In] int NumberOfCharacters = 0);
        //
        // Summary:
        //     Loads the character database.
        //
        // Parameters:
        //   FileName:
        //     File name, including the full path, of the file to load.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        void Load([In][MarshalAs(UnmanagedType.BStr)] string FileName);
        //
        // Summary:
        //     Saves the released character database.
        //
        // Parameters:
        //   FileName:
        //     Full path and file name to save the file as.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        void Save([In][MarshalAs(UnmanagedType.BStr)] string FileName);
        //
        // Summary:
        //     Displays the properties pages of the object in a modal window.
        //
        // Parameters:
        //   Pages:
        //     (Optional, default value: OCRPropertyPagesConstants.ocrAllPropertyPages).
        //     One or many pages you wish displayed.
        //
        //   Caption:
        //     (Optional, pass "" for the default value: ""). Text to be displayed in the
        //     title bar.
        //
        //   hWndParent:
        //     (Optional, pass 0 for the default value: 0). Parent window's HWND.
        //
        //   Reserved:
        //     (Optional, pass true for the default value: true). Currently not used.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        void ShowPropertyPages([In] OCRPropertyPagesConstants Pages = OCRPropertyPagesConstants.ocrAllPropertyPages, [In][MarshalAs(UnmanagedType.BStr)] string Caption = "", [In] int hWndParent = 0, [In] bool Reserved = true);
        //
        // Summary:
        //     Indicates whether the property can be changed right now.
        //
        // Parameters:
        //   PropertyName:
        //     Name of the property to be changed.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        [TypeLibFunc((short)64)]
        bool CanChangePropertyNow([In][MarshalAs(UnmanagedType.BStr)] string PropertyName);
        //
        // Summary:
        //     Converts an OCR type to another OCR type. All converted properties have their
        //     default values after conversion. The converted OCR object is not preprocessed.
        //
        // Parameters:
        //   NewType:
        //     The new font type.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(49)]
        void ConvertOCRType([In] OCRTypeConstants NewType);
        //
        // Summary:
        //     Gets the number of bytes required to save the whole control's state into a stream.
        //
        // Parameters:
        //   Version:
        //     Saving version number to use for future version changes.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)4)]
        [DispId(50)]
        int StreamSize(double Version);
        //
        // Summary:
        //     Loads the control's state from a stream. This method accepts both an array of
        //     bytes or a file name when loading a stream.
        //
        // Parameters:
        //   ArrayOfBytesOrFileName:
        //     Data or file name containing the stream saved by SaveStream.
        //
        //   StreamType:
        //     Type of the source to read a control's state from.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(51)]
        void LoadStream([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In] OCRStreamTypeConstants StreamType);
        //
        // Summary:
        //     Saves the OCR state to a stream. This method accepts both an array of bytes
        //     or a file name when saving a stream.
        //
        // Parameters:
        //   ArrayOfBytesOrFileName:
        //     Data or file name that receives the saved stream.
        //
        //   StreamType:
        //     Type of the destination to save a control's state to.
        //
        //   Version:
        //     Saving version number to use for future version changes.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(52)]
        void SaveStream([In][Out][MarshalAs(UnmanagedType.Struct)] ref object ArrayOfBytesOrFileName, [In] OCRStreamTypeConstants StreamType, [In] double Version = 268435456.0);
        //
        // Summary:
        //     Displays the object's Description, Version, and Copyright in a message box.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        void AboutBox();

        /// <summary>
        /// Hidden, non-browsable setter that shares DispId 1 with the getter declared below it, so
        /// together they form one COM property exposed as two methods. For a ComImport interface
        /// the declaration order fixes each member's vtable slot, so this pair and every member
        /// after it must keep its place and order, or early-bound calls will land on the wrong
        /// slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [TypeLibFunc((short)1088)]
        void Name_Deprecated([In][MarshalAs(UnmanagedType.BStr)] string retval);

        /// <summary>
        /// Getter half of DispId 1. It is hidden and non-browsable like the setter above. Both
        /// halves must stay as separate methods in this order to match the type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [TypeLibFunc((short)1088)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Name_Deprecated();

        /// <summary>
        /// Bindable property. The bool is carried across COM as a VARIANT_BOOL.
        /// </summary>
        [DispId(2)]
        bool AutomaticAllocation
        {
            // Every accessor carries its own DispId and TypeLibFunc flags, which must match the
            // property's attribute, or late-bound and early-bound callers will disagree.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(2)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(2)]
            [param: In]
            set;
        }

        /// <summary>
        /// Bindable bool property, marshaled as a VARIANT_BOOL.
        /// </summary>
        [DispId(3)]
        bool PropertyValidation
        {
            // Accessor flags repeat the property's DispId 3 for the same reason.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [TypeLibFunc((short)4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [TypeLibFunc((short)4)]
            [param: In]
            set;
        }

        /// <summary>
        /// Read-only. Allocate and Free change this state, so there is no setter.
        /// </summary>
        [DispId(4)]
        bool IsAllocated
        {
            // Only a getter is declared, so assigning this property from .NET does not compile.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [TypeLibFunc((short)4)]
            get;
        }

        /// <summary>
        /// Marshaled as IDispatch both ways, so the assigned object must support late binding. A
        /// plain managed object without COM dispatch support fails at the interop boundary.
        /// </summary>
        [DispId(5)]
        object OwnerSystem
        {
            // Non-browsable getter. The IDispatch marshaling must match the setter below it.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)1024)]
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
            // Both MarshalAs attributes on the setter parameter are needed so the argument is
            // passed as IDispatch, not IUnknown.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)1024)]
            [DispId(5)]
            [param: In]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// Marshaled as IDispatch like OwnerSystem. The image may also be chosen by name through
        /// ImageName.
        /// </summary>
        [DispId(6)]
        object Image
        {
            // Non-browsable getter returning IDispatch.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)1024)]
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
            // Setter parameter marshaled as IDispatch, matching the getter above.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)1024)]
            [DispId(6)]
            [param: In]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// Bindable enum property. Its values come from the string type constants.
        /// </summary>
        [DispId(7)]
        OCRStringTypeConstants StringType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(7)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [TypeLibFunc((short)4)]
            [param: In]
            set;
        }

        /// <summary>
        /// Bindable integer property.
        /// </summary>
        [DispId(8)]
        int MaximumStringLength
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [TypeLibFunc((short)4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(8)]
            [param: In]
            set;
        }

        /// <summary>
        /// Bindable enum property for the pixel value that counts as foreground.
        /// </summary>
        [DispId(9)]
        OCRForegroundPixelValueConstants ForegroundPixelValue
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [TypeLibFunc((short)4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [TypeLibFunc((short)4)]
            [param: In]
            set;
        }

        /// <summary>
        /// Bindable double property. It is distinct from Threshold, which has its own DispId.
        /// </summary>
        [DispId(10)]
        double AcceptanceThreshold
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(10)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(10)]
            [param: In]
            set;
        }

        /// <summary>
        /// Get-only, so the constraints sub-object cannot be replaced from here. Change it through
        /// its own members.
        /// </summary>
        [DispId(11)]
        IOCRConstraints Constraints
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            [TypeLibFunc((short)1024)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Bindable high/low choice expressed through the shared high-low constants.
        /// </summary>
        [DispId(12)]
        OCRHighLowConstants Speed
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12)]
            [TypeLibFunc((short)4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(12)]
            [param: In]
            set;
        }

        /// <summary>
        /// Hidden and non-browsable, unlike the neighbouring bindable settings, so it does not
        /// appear in property browsers.
        /// </summary>
        [DispId(13)]
        bool ContrastEnhancement
        {
            // Hidden and non-browsable getter (flags 1088), kept consistent with its setter below.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(13)]
            [TypeLibFunc((short)1088)]
            get;
            // Its setter flags must match the getter flags above.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(13)]
            [TypeLibFunc((short)1088)]
            [param: In]
            set;
        }

        /// <summary>
        /// Bindable bool property.
        /// </summary>
        [DispId(14)]
        bool StringLocation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(14)]
            [TypeLibFunc((short)4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(14)]
            [param: In]
            set;
        }

        /// <summary>
        /// Get-only sub-object. Edit it in place, because there is no setter to swap it.
        /// </summary>
        [DispId(15)]
        IOCRTargetCharacter TargetCharacter
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)1024)]
            [DispId(15)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Get-only access to the character database filled by CalibrateFont and by Load, and
        /// written out by Save.
        /// </summary>
        [DispId(16)]
        IOCRFont Font
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)1024)]
            [DispId(16)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Get-only results sub-object. It is marshaled as an interface pointer, not IDispatch.
        /// </summary>
        [DispId(17)]
        IOCRResults Results
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(17)]
            [TypeLibFunc((short)1024)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Bindable bool property.
        /// </summary>
        [DispId(18)]
        bool ValidateStringEvent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(18)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(18)]
            [TypeLibFunc((short)4)]
            [param: In]
            set;
        }

        /// <summary>
        /// Get-only region object. The area to read is changed through its members, not by
        /// assignment.
        /// </summary>
        [DispId(19)]
        RegionOfInterest SearchRegion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(19)]
            [TypeLibFunc((short)1024)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Hidden and non-browsable. It is marshaled as a BSTR both ways.
        /// </summary>
        [DispId(30)]
        string ScriptText
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(30)]
            [TypeLibFunc((short)1088)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // Setter takes a BSTR to match the getter above.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)1088)]
            [DispId(30)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Hidden, non-browsable, read-only IDispatch object.
        /// </summary>
        [DispId(31)]
        object Script
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)1088)]
            [DispId(31)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// String counterpart of OwnerSystem, for selecting the owner by name instead of by object
        /// reference.
        /// </summary>
        [DispId(33)]
        string OwnerSystemName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(33)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // BSTR setter matching the getter above.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(33)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// String counterpart of Image, for naming the source image instead of passing an object.
        /// </summary>
        [DispId(34)]
        string ImageName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(34)]
            [TypeLibFunc((short)4)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // BSTR setter matching the getter above.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(34)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Bindable bool property.
        /// </summary>
        [DispId(36)]
        bool EnableBlankCharacters
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(36)]
            [TypeLibFunc((short)4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(36)]
            [param: In]
            set;
        }

        /// <summary>
        /// Bindable integer property. It is used together with StringsSeparatorCharacter.
        /// </summary>
        [DispId(37)]
        int NumberOfStrings
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(37)]
            [TypeLibFunc((short)4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(37)]
            [param: In]
            set;
        }

        /// <summary>
        /// Marshaled as a BSTR although it names a single separator character.
        /// </summary>
        [DispId(38)]
        string StringsSeparatorCharacter
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(38)]
            [TypeLibFunc((short)4)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // BSTR setter, so a longer string is still accepted at the interop layer.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(38)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Bindable enum property that takes interpolation-mode constants.
        /// </summary>
        [DispId(39)]
        OCRInterpolationModeConstants AngleInterpolationMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(39)]
            [TypeLibFunc((short)4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(39)]
            [TypeLibFunc((short)4)]
            [param: In]
            set;
        }

        /// <summary>
        /// Bindable bool property.
        /// </summary>
        [DispId(40)]
        bool EnableBrokenCharacters
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(40)]
            [TypeLibFunc((short)4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(40)]
            [TypeLibFunc((short)4)]
            [param: In]
            set;
        }

        /// <summary>
        /// Bindable bool property.
        /// </summary>
        [DispId(41)]
        bool EnableTouchingCharacters
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(41)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(41)]
            [param: In]
            set;
        }

        /// <summary>
        /// Bindable iteration count.
        /// </summary>
        [DispId(42)]
        int MorphologicFilteringIterations
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(42)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(42)]
            [TypeLibFunc((short)4)]
            [param: In]
            set;
        }

        /// <summary>
        /// Bindable iteration count.
        /// </summary>
        [DispId(43)]
        int ThickeningIterations
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(43)]
            [TypeLibFunc((short)4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(43)]
            [TypeLibFunc((short)4)]
            [param: In]
            set;
        }

        /// <summary>
        /// Bindable property backed by the same type constants that ConvertOCRType takes.
        /// </summary>
        [DispId(44)]
        OCRTypeConstants OCRType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(44)]
            [TypeLibFunc((short)4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(44)]
            [TypeLibFunc((short)4)]
            [param: In]
            set;
        }

        /// <summary>
        /// Bindable double property, separate from AcceptanceThreshold.
        /// </summary>
        [DispId(45)]
        double Threshold
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(45)]
            [TypeLibFunc((short)4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(45)]
            [param: In]
            set;
        }

        /// <summary>
        /// Get-only search-angle sub-object, marshaled as an interface pointer.
        /// </summary>
        [DispId(46)]
        IOCRSearchAngle SearchAngle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(46)]
            [TypeLibFunc((short)1024)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Read-only flag. It turns false after ConvertOCRType and is set by Preprocess.
        /// </summary>
        [DispId(47)]
        bool IsPreprocessed
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc((short)4)]
            [DispId(47)]
            get;
        }

        /// <summary>
        /// Sets the state that IsPreprocessed reports. ConvertOCRType leaves the object
        /// unpreprocessed, so call this again after a conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(48)]
        void Preprocess();
    }
}
