/*
 * Declares the ResultsModified event twice: on the interface that subscribers use, and as an
 * extern member of the partial MImageProcessingClass, whose accessors get no C# body.
 */
namespace Matrox.ActiveMIL.ImageProcessing
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>The events of IImageProcessingEvents, one for each of its methods.</summary>
    [ComVisible(false), TypeLibType((short)16)]
    public interface IImageProcessingEvents_Event
    {
        event IImageProcessingEvents_ResultsModifiedEventHandler ResultsModified;
    }

    public partial class MImageProcessingClass
    {
        public virtual extern event IImageProcessingEvents_ResultsModifiedEventHandler ResultsModified;
    }

}
