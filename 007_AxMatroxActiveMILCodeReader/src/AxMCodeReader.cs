/*
 * Hosts an ActiveX code-reader control on a Windows Forms surface through AxHost and forwards each
 * property and method to it. The constructor hands the class id to AxHost. AxHost later calls
 * AttachInterfaces, which casts the created control to ICodeReaderControl and stores it in ocx;
 * CreateSink then connects an event sink to the control's ICodeReaderEvents connection point, and
 * DetachSink disconnects it. Until ocx is set, every public member throws
 * AxHost.InvalidActiveXStateException; after that, each one forwards the call and adds no logic of
 * its own. The ResultsModified event is backed by a delegate field and fired through
 * RaiseOnResultsModified.
 */
using Matrox.ActiveMIL;
using Matrox.ActiveMIL.CodeReader;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxMatrox.ActiveMIL.CodeReader
{
    /// <summary>
    /// DesignTimeVisible(true) lets the Windows Forms designer place the control. The
    /// ClsidAttribute carries the same GUID string that the constructor passes to the base class,
    /// so keep the two identical if either one changes.
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{e019669c-b814-4c1a-a890-e311116eab0f}")]
    public class AxMCodeReader : AxHost
    {
        /// <summary>
        /// Typed reference to the hosted COM control. AttachInterfaces is the only place that
        /// assigns it, so it is null before that method runs, and it stays null if the cast there
        /// fails. Every public member below tests it first.
        /// </summary>
        private ICodeReaderControl ocx;
        /// <summary>
        /// Sink object passed to the COM connection point in CreateSink. It is built with a
        /// reference to this wrapper, and the control calls it through ICodeReaderEvents.
        /// </summary>
        private AxMCodeReaderEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection point cookie created in CreateSink and disconnected in DetachSink. It is
        /// still null if CreateSink threw before or while building it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Backing delegate for the ResultsModified event. It is null while there are no
        /// subscribers and is combined or split only inside the synchronized add and remove
        /// accessors.
        /// </summary>
        private EventHandler ResultsModifiedEvent;

        /// <summary>
        /// Passes the GUID string to AxHost, which uses it to create the ActiveX class. ocx is
        /// still null when this constructor finishes, because only AttachInterfaces assigns it.
        /// </summary>
        public AxMCodeReader() : base("e019669c-b814-4c1a-a890-e311116eab0f")
        {
            // Registers AboutBox as the delegate AxHost calls for its About box command. Because
            // AboutBox throws while ocx is null, that command works only after the control is
            // attached.
            SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Every property repeats this attribute pattern. DispId gives the COM dispatch id of the
        /// matching member, Bindable(true) marks the property for data binding, and
        /// DesignerSerializationVisibility.Hidden keeps the designer from writing the value into
        /// generated initialization code.
        /// </summary>
        [Bindable(true)]
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MilID
        {
            // Getter only, so the wrapper offers no way to assign this value; each read goes
            // straight to the control.
            get
            {
                // This guard is shared by every member. A null ocx means AttachInterfaces has not
                // run yet, or its cast failed and the exception was discarded there.
                if (ocx == null)
                {
                    // ActiveXInvokeKind.PropertyGet records that a read failed. Setters pass
                    // PropertySet and methods pass MethodInvoke, so the exception shows both the
                    // member name and the kind of access.
                    throw new AxHost.InvalidActiveXStateException("MilID", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                // Reads straight from the COM property with no caching in the wrapper, so two
                // reads can differ if the control changes the value in between.
                return ocx.MilID;
            }
        }

        /// <summary>
        /// Read/write pass-through; both accessors repeat the same null guard with their own invoke
        /// kind.
        /// </summary>
        [Bindable(true)]
        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutomaticAllocation
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutomaticAllocation", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.AutomaticAllocation;
            }
            // The setter forwards the value unchanged. The wrapper checks nothing except ocx, so
            // any validation or rejection of the value happens inside the control.
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutomaticAllocation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AutomaticAllocation = value;
            }
        }

        /// <summary>
        /// Same read/write pass-through pattern as AutomaticAllocation, using dispatch id 4.
        /// </summary>
        [Bindable(true)]
        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool PropertyValidation
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PropertyValidation", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.PropertyValidation;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PropertyValidation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PropertyValidation = value;
            }
        }

        /// <summary>
        /// Getter only. The wrapper does not track allocation state itself, so Allocate and Free
        /// below change the value only through the control, and each read asks the control again.
        /// </summary>
        [Bindable(true)]
        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsAllocated
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsAllocated", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.IsAllocated;
            }
        }

        /// <summary>
        /// Browsable(false) hides this property from the property grid. It is typed as object, so
        /// any COM value passes through unchecked in both directions.
        /// </summary>
        [Browsable(false)]
        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object OwnerSystem
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OwnerSystem", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.OwnerSystem;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OwnerSystem", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.OwnerSystem = value;
            }
        }

        /// <summary>
        /// Separate pass-through next to OwnerSystem; the wrapper does nothing to keep the object
        /// and the name in step.
        /// </summary>
        [Bindable(true)]
        [DispId(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string OwnerSystemName
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OwnerSystemName", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.OwnerSystemName;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OwnerSystemName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.OwnerSystemName = value;
            }
        }

        /// <summary>
        /// Typed as object and hidden from the property grid, like OwnerSystem; the assigned value
        /// goes to the control as given.
        /// </summary>
        [Browsable(false)]
        [DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object Image
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Image", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.Image;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Image", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Image = value;
            }
        }

        /// <summary>
        /// String counterpart handled independently of Image; setting one here does not touch the
        /// other in the wrapper.
        /// </summary>
        [Bindable(true)]
        [DispId(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ImageName
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageName", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ImageName;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageName = value;
            }
        }

        /// <summary>
        /// Getter only: callers receive the control's CodeReaderResults object and cannot replace
        /// it through this wrapper.
        /// </summary>
        [Browsable(false)]
        [DispId(10)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual CodeReaderResults Results
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Results", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.Results;
            }
        }

        /// <summary>
        /// Read/write text property hidden from the property grid. It is forwarded independently of
        /// the read-only Script property below.
        /// </summary>
        [Browsable(false)]
        [DispId(16)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ScriptText
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScriptText", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ScriptText;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScriptText", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ScriptText = value;
            }
        }

        /// <summary>
        /// Getter only and typed as object, so callers must cast the returned value themselves.
        /// </summary>
        [Browsable(false)]
        [DispId(17)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object Script
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Script", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.Script;
            }
        }

        /// <summary>
        /// Getter only, returning the control's CodeReaderCodeModels collection object as it comes.
        /// </summary>
        [Browsable(false)]
        [DispId(20)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual CodeReaderCodeModels CodeModels
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CodeModels", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.CodeModels;
            }
        }

        /// <summary>
        /// Integer pass-through. No range is enforced here, so out-of-range values reach the
        /// control as given.
        /// </summary>
        [Bindable(true)]
        [DispId(21)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ImageThreshold
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageThreshold", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ImageThreshold;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageThreshold", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageThreshold = value;
            }
        }

        /// <summary>
        /// Integer pass-through with the same guard pattern; the wrapper applies no limits.
        /// </summary>
        [Bindable(true)]
        [DispId(22)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MinimumContrast
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MinimumContrast", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.MinimumContrast;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MinimumContrast", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MinimumContrast = value;
            }
        }

        /// <summary>
        /// Integer pass-through forwarded independently of ScanlineStep; the wrapper does not
        /// compare the two.
        /// </summary>
        [Bindable(true)]
        [DispId(23)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ScanlineHeight
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScanlineHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ScanlineHeight;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScanlineHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ScanlineHeight = value;
            }
        }

        /// <summary>
        /// Integer pass-through; the wrapper applies no limits, including for zero or negative
        /// values.
        /// </summary>
        [Bindable(true)]
        [DispId(24)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ScanlineStep
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScanlineStep", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ScanlineStep;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScanlineStep", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ScanlineStep = value;
            }
        }

        /// <summary>
        /// Boolean pass-through with dispatch id 25.
        /// </summary>
        [Bindable(true)]
        [DispId(25)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool SearchAngleModeEnabled
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SearchAngleModeEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.SearchAngleModeEnabled;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SearchAngleModeEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SearchAngleModeEnabled = value;
            }
        }

        /// <summary>
        /// Getter only: the RegionOfInterest object comes from the control and cannot be replaced
        /// through the wrapper.
        /// </summary>
        [Browsable(false)]
        [DispId(26)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual RegionOfInterest SearchRegion
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SearchRegion", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.SearchRegion;
            }
        }

        /// <summary>
        /// Enum-typed pass-through. Values outside CodeReaderSpeedConstants are not rejected here,
        /// because C# allows any underlying integer to be cast to the enum.
        /// </summary>
        [Bindable(true)]
        [DispId(27)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual CodeReaderSpeedConstants Speed
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Speed", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.Speed;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Speed", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Speed = value;
            }
        }

        /// <summary>
        /// Double pass-through with no range checks here, so NaN or negative values are forwarded
        /// as given.
        /// </summary>
        [Bindable(true)]
        [DispId(29)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double Timeout
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Timeout", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.Timeout;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Timeout", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Timeout = value;
            }
        }

        /// <summary>
        /// Integer pass-through; the wrapper accepts zero or negative counts without checking.
        /// </summary>
        [Bindable(true)]
        [DispId(30)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TotalNumberOfCodes
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TotalNumberOfCodes", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.TotalNumberOfCodes;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TotalNumberOfCodes", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TotalNumberOfCodes = value;
            }
        }

        /// <summary>
        /// Getter only, returning the control's CodeReaderAperture object.
        /// </summary>
        [Browsable(false)]
        [DispId(38)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual CodeReaderAperture Aperture
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Aperture", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Aperture;
            }
        }

        /// <summary>
        /// Forwarded independently of MaximumCalibratedReflectance; the wrapper compares neither
        /// value against the other.
        /// </summary>
        [Bindable(true)]
        [DispId(39)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MinimumCalibratedReflectance
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MinimumCalibratedReflectance", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.MinimumCalibratedReflectance;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MinimumCalibratedReflectance", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MinimumCalibratedReflectance = value;
            }
        }

        /// <summary>
        /// Pairs by name with MinimumCalibratedReflectance, but each setter forwards on its own, so
        /// the two can be set in either order here.
        /// </summary>
        [Bindable(true)]
        [DispId(40)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MaximumCalibratedReflectance
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MaximumCalibratedReflectance", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.MaximumCalibratedReflectance;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MaximumCalibratedReflectance", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MaximumCalibratedReflectance = value;
            }
        }

        /// <summary>
        /// Double pass-through with no validation in the wrapper.
        /// </summary>
        [Bindable(true)]
        [DispId(41)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double PixelSizeInMillimeters
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PixelSizeInMillimeters", AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.PixelSizeInMillimeters;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PixelSizeInMillimeters", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PixelSizeInMillimeters = value;
            }
        }

        /// <summary>
        /// Takes a version argument of the same type as SaveStream's and returns the control's
        /// integer result unchanged.
        /// </summary>
        public virtual int StreamSize(double version)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("StreamSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int result = ocx.StreamSize(version);

            return result;
        }

        /// <summary>
        /// Passes the file name as given; a null or missing path is handled, or rejected, only by
        /// the control.
        /// </summary>
        public virtual void Load(string fileName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Load", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Load(fileName);
        }

        /// <summary>
        /// The first argument is passed by ref, so the control can replace the caller's variable.
        /// After the call, the caller sees whatever value the control assigned.
        /// </summary>
        public virtual void LoadStream(ref object arrayOfBytesOrFileName, CodeReaderStreamTypeConstants streamType)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("LoadStream", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.LoadStream(ref arrayOfBytesOrFileName, streamType);
        }

        /// <summary>
        /// Forwards the call with no arguments; the wrapper returns as soon as the control's Read
        /// call returns.
        /// </summary>
        public virtual void Read()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Read", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Read();

            return;
        }

        /// <summary>
        /// Passes the file name unchanged to the control.
        /// </summary>
        public virtual void Save(string fileName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Save", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Save(fileName);
        }

        /// <summary>
        /// Passes the first argument by ref, like LoadStream, so the caller's variable may be
        /// reassigned. The version value goes through unchanged.
        /// </summary>
        public virtual void SaveStream(ref object arrayOfBytesOrFileName, CodeReaderStreamTypeConstants streamType, double version)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveStream", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SaveStream(ref arrayOfBytesOrFileName, streamType, version);
        }

        /// <summary>
        /// Forwards with no arguments; the wrapper keeps no state about whether a read is running.
        /// </summary>
        public virtual void StopRead()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("StopRead", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.StopRead();

            return;
        }

        /// <summary>
        /// The string is forwarded as given, including null or empty values.
        /// </summary>
        public virtual void Verify(string stringToGrade)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Verify", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Verify(stringToGrade);
        }

        /// <summary>
        /// Also reached through the AxHost About box delegate registered in the constructor, so the
        /// same null guard applies to that path.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();

            return;
        }

        /// <summary>
        /// Setter-style overload: the parameter named retval is the value sent to the control, not
        /// a result.
        /// </summary>
        public virtual void Name_Deprecated(string retval)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Name_Deprecated", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Name_Deprecated(retval);
        }

        /// <summary>
        /// Getter-style overload of the same name; it returns the control's string directly.
        /// </summary>
        public virtual string Name_Deprecated()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Name_Deprecated", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string result = ocx.Name_Deprecated();

            return result;
        }

        /// <summary>
        /// Forwards with no arguments. The wrapper records nothing, so IsAllocated must be read
        /// back from the control.
        /// </summary>
        public virtual void Allocate()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Allocate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Allocate();

            return;
        }

        /// <summary>
        /// Forwards with no arguments and, like Allocate, records no state in the wrapper.
        /// </summary>
        public virtual void Free()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Free", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Free();

            return;
        }

        /// <summary>
        /// Uses the same enum as Control. The result is an object, so the caller must cast it to
        /// the type that parameter returns.
        /// </summary>
        public virtual object Inquire(CodeReaderInquireAndControlConstants paramToInquire)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Inquire", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object result = ocx.Inquire(paramToInquire);

            return result;
        }

        /// <summary>
        /// The value is typed as object and forwarded unchecked; any mismatch between controlType
        /// and controlValue is resolved by the control.
        /// </summary>
        public virtual void Control(CodeReaderInquireAndControlConstants controlType, object controlValue)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Control", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Control(controlType, controlValue);
        }

        /// <summary>
        /// Convenience overload that sends a fixed modification type to the control. Call
        /// Modified(int) to pass a specific value instead.
        /// </summary>
        public virtual void Modified()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Modified", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The constant is passed as given and is the only value this overload ever sends.
            ocx.Modified((int)(268435456));

            return;
        }

        /// <summary>
        /// Forwards the caller's modification type unchanged.
        /// </summary>
        public virtual void Modified(int modificationType)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Modified", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Modified(modificationType);
        }

        /// <summary>
        /// No-argument form that fills in default arguments and calls the four-argument method
        /// through reflection instead of a direct call.
        /// </summary>
        public virtual void ShowPropertyPages()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShowPropertyPages", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // Arguments in the order of the four-argument overload: a fixed pages value cast to
            // the enum, an empty caption, 0 as the parent window handle, and true for reserved.
            object[] paramsArray = new object[4] { (CodeReaderPropertyPagesConstants)(16777215), "", 0, true };
            Type iType = typeof(ICodeReaderControl);
            MethodInfo mInfo = iType.GetMethod("ShowPropertyPages");
            // MethodInfo.Invoke wraps any exception thrown by the control in
            // TargetInvocationException, unlike the direct call in the overload below, so callers
            // see a different exception type depending on which overload they use.
            mInfo.Invoke(ocx, paramsArray);

            return;
        }

        /// <summary>
        /// Direct typed call with caller-supplied values; hWndParent is an int, so a window handle
        /// has to fit in that type.
        /// </summary>
        public virtual void ShowPropertyPages(CodeReaderPropertyPagesConstants pages, string caption, int hWndParent, bool reserved)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShowPropertyPages", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowPropertyPages(pages, caption, hWndParent, reserved);

            return;
        }

        /// <summary>
        /// Returns the control's answer for the named property unchanged; the name is not checked
        /// against this class's properties.
        /// </summary>
        public virtual bool CanChangePropertyNow(string propertyName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CanChangePropertyNow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool result = ocx.CanChangePropertyNow(propertyName);

            return result;
        }

        /// <summary>
        /// Called by AxHost to hook up events. Any exception, including one from a null ocx, is
        /// caught and dropped, so events may silently never arrive.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // Created before the cookie so the connection point has a live sink to attach to.
                eventMulticaster = new AxMCodeReaderEventMulticaster(this);
                // Connects the sink to the control's ICodeReaderEvents connection point; the
                // returned cookie is what DetachSink later disconnects.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(ICodeReaderEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Called by AxHost to unhook events; failures are caught and dropped like those in
        /// CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink never produced a cookie, this throws on a null reference, and the
                // catch absorbs it.
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the COM object exists. It is the only place ocx gets a value.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If the control does not implement ICodeReaderControl, the cast throws, the catch
                // discards the exception, and ocx stays null, so every member later throws
                // InvalidActiveXStateException.
                ocx = (ICodeReaderControl)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Custom accessors instead of a field-like event, so subscription goes through the
        /// synchronized methods below.
        /// </summary>
        public event EventHandler ResultsModified
        {
            // MethodImplOptions.Synchronized on an instance accessor locks on this object, so
            // concurrent add and remove calls cannot lose a subscriber.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                ResultsModifiedEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ResultsModifiedEvent -= value;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can fire the event; nothing in this class calls
        /// it.
        /// </summary>
        internal void RaiseOnResultsModified(object sender, EventArgs e)
        {
            // With no subscribers the field is null and nothing happens. Otherwise every handler
            // runs in order with the given sender and args.
            if (ResultsModifiedEvent != null)
                ResultsModifiedEvent(sender, e);
        }
    }
}
