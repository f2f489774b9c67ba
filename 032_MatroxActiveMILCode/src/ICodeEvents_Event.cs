namespace Matrox.ActiveMIL.Code
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>The events of ICodeEvents, one for each of its methods.</summary>
    [ComVisible(false), TypeLibType((short)16)]
    public interface ICodeEvents_Event
    {
        event ICodeEvents_ResultsModifiedEventHandler ResultsModified;
    }

    public partial class MCodeClass
    {
        public virtual extern event ICodeEvents_ResultsModifiedEventHandler ResultsModified;
    }

}
