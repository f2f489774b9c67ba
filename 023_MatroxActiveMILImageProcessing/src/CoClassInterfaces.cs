/*
 * Pairs each image processing interface with its coclass. On a ComImport interface, the CoClass
 * attribute lets C# write new Kernel() and receive a KernelClass instance behind the interface,
 * and the Guid is the interface ID used when the object is queried for it.
 */
namespace Matrox.ActiveMIL.ImageProcessing
{
    using System.Runtime.InteropServices;

    // The coclass interfaces: each names its coclass and carries the GUID that the coclass gives.

    [ComImport, Guid("B5A2BCE2-FED6-11D1-9A33-00A024D24BF2"), CoClass(typeof(KernelClass))]
    public interface Kernel : IKernel
    {
    }

    /// <summary>
    /// The collection and parameter interfaces here are the types returned by the IImageProcessing
    /// getters of matching names, such as Kernels, Matrices, Results, PolarParameters and
    /// WarpParameters.
    /// </summary>
    [ComImport, Guid("B5A2BCD9-FED6-11D1-9A33-00A024D24BF2"), CoClass(typeof(KernelsClass))]
    public interface Kernels : IKernels
    {
    }

    /// <summary>
    /// MImageProcessing also inherits IImageProcessingEvents_Event, so a single reference both
    /// calls the control and subscribes to its events.
    /// </summary>
    [ComImport, Guid("4FD68BB6-A7E7-11D1-9F0D-00608CC9F9FB"), CoClass(typeof(MImageProcessingClass))]
    public interface MImageProcessing : IImageProcessingControl, IImageProcessingEvents_Event
    {
    }

    [ComImport, Guid("B5A2BCDC-FED6-11D1-9A33-00A024D24BF2"), CoClass(typeof(StructuringElementsClass))]
    public interface StructuringElements : IStructuringElements
    {
    }

    [ComImport, Guid("4348802F-C3AF-4A88-81E1-E2004B8C44CE"), CoClass(typeof(MatricesClass))]
    public interface Matrices : IMatrices
    {
    }

    [ComImport, Guid("FD0C7AC3-CDCC-4B77-9D93-29FFD7EADEC1"), CoClass(typeof(MatrixClass))]
    public interface Matrix : IMatrix
    {
    }

    [ComImport, Guid("B5A2BCDF-FED6-11D1-9A33-00A024D24BF2"), CoClass(typeof(StructuringElementClass))]
    public interface StructuringElement : IStructuringElement
    {
    }

    [ComImport, Guid("42AF3912-7359-11D2-BF5D-00A024D24992"), CoClass(typeof(WarpLUTClass))]
    public interface WarpLUT : IWarpLUT
    {
    }

    [ComImport, Guid("BDB98F39-2D6F-11D2-9A42-00A024D24BF2"), CoClass(typeof(WarpParametersClass))]
    public interface WarpParameters : IWarpParameters
    {
    }

    [ComImport, Guid("BDB98F36-2D6F-11D2-9A42-00A024D24BF2"), CoClass(typeof(PolarParametersClass))]
    public interface PolarParameters : IPolarParameters
    {
    }

    [ComImport, Guid("D2E80066-F749-11D1-9A30-00A024D24BF2"), CoClass(typeof(ImageProcessingResultsClass))]
    public interface ImageProcessingResults : IImageProcessingResults
    {
    }

    // Objects that the server returns and that no file of the first commit reaches into; no file
    // gives their GUIDs.
    public interface DeinterlaceParameters
    {
    }

}
