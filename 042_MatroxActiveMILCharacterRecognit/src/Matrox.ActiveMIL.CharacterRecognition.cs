/*
 * Bridges callbacks from a COM connection point to .NET delegates for the results-modified and
 * validate-string events, and lists this library's error codes. The provider receives a COM object
 * that it treats as a connection point container. On the first handler add, it looks up the
 * connection point and starts a shared list. Each add creates a sink helper, registers it with
 * Advise, and stores the returned cookie and the delegate. Each remove unadvises the matching
 * helper and releases the connection point once no helpers remain. All add and remove calls lock
 * on the provider instance.
 */
namespace Matrox.ActiveMIL.CharacterRecognition
{

	using System;


    /// <summary>
    /// ClassInterfaceType.None stops COM from getting a generated class interface, so COM reaches
    /// this sink only through the event interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class ICharacterRecognitionEvents_SinkHelper : Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionEvents
    {
        /// <summary>
        /// Cookie that Advise returns for this sink; Unadvise needs it to detach this exact sink.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// The provider's add methods set only one of these two delegates per helper, so the other
        /// stays null.
        /// </summary>
        public ICharacterRecognitionEvents_ResultsModifiedEventHandler m_ResultsModifiedDelegate;
        public ICharacterRecognitionEvents_ValidateStringEventHandler m_ValidateStringDelegate;


        /// <summary>
        /// The COM source calls this; with no handler attached, the callback does nothing.
        /// </summary>
        public void ResultsModified()
        {
            if ((this.m_ResultsModifiedDelegate != null))
            {
                this.m_ResultsModifiedDelegate();
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// b is passed by ref, so a handler that changes it, say from true to false, hands the new
        /// value back to the COM caller.
        /// </summary>
        public void ValidateString(string a, ref bool b)
        {
            if ((this.m_ValidateStringDelegate != null))
            {
                this.m_ValidateStringDelegate(a, ref b);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates helpers; the add methods fill in the cookie and
        /// delegate after Advise.
        /// </summary>
        internal ICharacterRecognitionEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ResultsModifiedDelegate = null;
            this.m_ValidateStringDelegate = null;
        }
    }


    internal sealed partial class ICharacterRecognitionEvents_EventProvider : Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionEvents_Event, System.IDisposable
    {
        /// <summary>
        /// One helper per added handler of either event; null before Init runs and after the last
        /// helper is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Set only by the constructor; Init queries it for the connection point.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;

        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs lazily under the lock from an add method whenever no connection point is held. It
        /// builds the interface id from the 16 bytes below, asks the container for that point, and
        /// starts an empty list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.UCOMIConnectionPoint a = null;
            System.Guid b;
            byte[] c = new byte[16];
            c[0] = 149;
            c[1] = 236;
            c[2] = 238;
            c[3] = 160;
            c[4] = 210;
            c[5] = 167;
            c[6] = 209;
            c[7] = 17;
            c[8] = 159;
            c[9] = 12;
            c[10] = 0;
            c[11] = 96;
            c[12] = 140;
            c[13] = 201;
            c[14] = 249;
            c[15] = 251;
            b = new System.Guid(c);
            this.m_ConnectionPointContainer.FindConnectionPoint(ref b, out a);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.UCOMIConnectionPoint)(a));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_ResultsModified(ICharacterRecognitionEvents_ResultsModifiedEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionEvents_SinkHelper b = new Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionEvents_SinkHelper();
                int c = 0;
                // Advise comes before the helper is listed, so a failing Advise throws and leaves
                // the list unchanged.
                this.m_ConnectionPoint.Advise(b, out c);
                b.m_dwCookie = c;
                b.m_ResultsModifiedDelegate = a;
                this.m_aEventSinkHelpers.Add(b);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Scans from index 0 and detaches only the first helper whose delegate equals a. An
        /// unknown handler, or a null list (count 0), changes nothing.
        /// </summary>
        public void remove_ResultsModified(ICharacterRecognitionEvents_ResultsModifiedEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Count taken before any removal; the b == 1 test below depends on this snapshot.
                int b = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int c = 0;
                if ((c < b))
                {
                    do
                    {
                        Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionEvents_SinkHelper d = ((Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionEvents_SinkHelper)(this.m_aEventSinkHelpers[c]));
                        // Delegate Equals compares target and method, so the same method on the
                        // same instance matches even through a new delegate object.
                        if (((d.m_ResultsModifiedDelegate != null) && d.m_ResultsModifiedDelegate.Equals(a)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(c);
                            this.m_ConnectionPoint.Unadvise(d.m_dwCookie);
                            // With b equal to 1, the list held only this helper. Example: one add
                            // then one remove gives b = 1, so the point is released and both
                            // fields are nulled, and the next add runs Init again.
                            if ((b == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops after the first match, so a handler added twice needs two
                            // removes.
                            break;
                        }
                        c = (c + 1);
                    }
                    while ((c < b));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_ResultsModified, but it fills the validate delegate; both events share
        /// one list and one connection point.
        /// </summary>
        public void add_ValidateString(ICharacterRecognitionEvents_ValidateStringEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionEvents_SinkHelper b = new Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionEvents_SinkHelper();
                int c = 0;
                this.m_ConnectionPoint.Advise(b, out c);
                b.m_dwCookie = c;
                b.m_ValidateStringDelegate = a;
                this.m_aEventSinkHelpers.Add(b);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_ValidateString(ICharacterRecognitionEvents_ValidateStringEventHandler a)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int b = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int c = 0;
                if ((c < b))
                {
                    do
                    {
                        Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionEvents_SinkHelper d = ((Matrox.ActiveMIL.CharacterRecognition.ICharacterRecognitionEvents_SinkHelper)(this.m_aEventSinkHelpers[c]));
                        if (((d.m_ValidateStringDelegate != null) && d.m_ValidateStringDelegate.Equals(a)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(c);
                            this.m_ConnectionPoint.Unadvise(d.m_dwCookie);
                            // Because the list is shared, b counts helpers of both events; the
                            // release happens only when this was the last helper of any kind.
                            if ((b == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        c = (c + 1);
                    }
                    while ((c < b));
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object is not a connection point container;
        /// no connection is made until the first add.
        /// </summary>
        public ICharacterRecognitionEvents_EventProvider(object a)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(a));
            return;
        }

        /// <summary>
        /// Calls Cleanup, then tells the runtime not to run a finalizer for this instance.
        /// </summary>
        public void Dispose()
        {
            this.Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }


    /// <summary>
    /// The first member, 1000, marks the base of the range; the specific codes follow in steps of
    /// one, from 1001 to 1014.
    /// </summary>
    public enum CharacterRecognitionErrorConstants : int
	{
	    _errBeginningOfCharacterRecognitionErrorCodes = 1000,
        errLoadingFontFile = 1001,
        errConstraintTypeNotUserDefined = 1002,
        errCannotSetMaximumStringLength = 1003,
        errStringTypeNotUserDefined = 1004,
        errStringLengthToReadTooBig = 1005,
        errStringLengthToReadTooSmall = 1006,
        errStringLengthToVerifyTooBig = 1007,
        errStringLengthToVerifyTooSmall = 1008,
        errCharacterListEmpty = 1009,
        errCharacterToEraseEmpty = 1010,
        errImageNumberOfBandsNotOne = 1011,
        errOffset = 1012,
        errConvertOCRType = 1013,
        errLoadingFontStream = 1014,
    }
}
