namespace Matrox.ActiveMIL.StringReader
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>The events of IStringReaderEvents, one for each of its methods.</summary>
    [ComVisible(false), TypeLibType((short)16)]
    public interface IStringReaderEvents_Event
    {
        event IStringReaderEvents_ResultsModifiedEventHandler ResultsModified;
    }

    public partial class MStringReaderClass
    {
        public virtual extern event IStringReaderEvents_ResultsModifiedEventHandler ResultsModified;
    }

}
