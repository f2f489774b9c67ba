/*
 * Gives each edge-finder COM class a .NET interface name that can be instantiated. The CoClass
 * attribute on a ComImport interface lets C# write new EdgeResults() and receive an instance of
 * EdgeResultsClass typed as EdgeResults. Each of these interfaces is empty and takes all its
 * members from the interface it inherits. The empty interfaces at the end carry neither ComImport
 * nor a GUID, so they serve only as type names and cannot be created with new.
 */
namespace Matrox.ActiveMIL.EdgeFinder
{
    using System.Runtime.InteropServices;

    // The coclass interfaces: each names its coclass and carries the GUID that the coclass gives.

    [ComImport, Guid("BBCA50AC-0DB8-430E-824F-B79172850190"), CoClass(typeof(EdgeEllipseEllipseFitClass))]
    public interface EdgeEllipseEllipseFit : IEdgeFeatureEllipseFit
    {
    }

    /// <summary>
    /// Casting a COM object to EdgeResultEdgels queries it for this GUID, so the GUID, not the
    /// interface name, decides whether the cast succeeds.
    /// </summary>
    [ComImport, Guid("22A1BFA7-689E-450D-A208-9A0A67B57391"), CoClass(typeof(EdgeResultEdgelsClass))]
    public interface EdgeResultEdgels : IEdgeResultEdgels
    {
    }

    [ComImport, Guid("BC891362-0E0E-40F1-94A3-C22E1963F1BF"), CoClass(typeof(EdgeFeatureBoxClass))]
    public interface EdgeFeatureBox : IEdgeFeatureBox
    {
    }

    [ComImport, Guid("E026CE52-6EBE-4CAC-925F-9E91ED7C4036"), CoClass(typeof(EdgeFeaturePositionClass))]
    public interface EdgeFeaturePosition : IEdgeFeaturePosition
    {
    }

    [ComImport, Guid("9C67BDFD-AC0C-4E31-AFA7-751C2D7181AC"), CoClass(typeof(EdgeFeatureCenterOfGravityClass))]
    public interface EdgeFeatureCenterOfGravity : IEdgeFeatureCenterOfGravity
    {
    }

    [ComImport, Guid("1BEE4B2E-4FD3-4267-94E2-88F92171039C"), CoClass(typeof(EdgeFeatureCircleFitClass))]
    public interface EdgeFeatureCircleFit : IEdgeFeatureCircleFit
    {
    }

    /// <summary>
    /// Pairs with the memberless EdgeResultVertex below; only this plural form has a GUID and a
    /// class to create.
    /// </summary>
    [ComImport, Guid("624FF3B4-3A60-45C5-90D5-C1D0C96DAC08"), CoClass(typeof(EdgeResultVerticesClass))]
    public interface EdgeResultVertices : IEdgeResultVertices
    {
    }

    [ComImport, Guid("EFAD093A-D35E-45F5-B28B-F7158C717E9A"), CoClass(typeof(EdgeResultsClass))]
    public interface EdgeResults : IEdgeResults
    {
    }

    [ComImport, Guid("6005CA4C-8A3C-4792-BC2D-69F3B47B2843"), CoClass(typeof(EdgeSortingKeysClass))]
    public interface EdgeSortingKeys : IEdgeSortingKeys
    {
    }

    [ComImport, Guid("5D710E5C-7237-4032-94F0-90D3EBFF9A4A"), CoClass(typeof(EdgeSourcePointNeighborsClass))]
    public interface EdgeSourcePointNeighbors : IEdgeSourcePointNeighbors
    {
    }

    [ComImport, Guid("6149DD2B-E8EE-480C-B4BD-5A9C75DD0319"), CoClass(typeof(EdgeSourcePointsClass))]
    public interface EdgeSourcePoints : IEdgeSourcePoints
    {
    }

    [ComImport, Guid("0366AB7B-3934-4F6D-958F-56898CDDDFFD"), CoClass(typeof(EdgeFiltersClass))]
    public interface EdgeFilters : IEdgeFilters
    {
    }

    [ComImport, Guid("B1F8D0F9-55F0-4706-8686-94119CA2A210"), CoClass(typeof(EdgeFeatureFirstPointClass))]
    public interface EdgeFeatureFirstPoint : IEdgeFeatureFirstPoint
    {
    }

    [ComImport, Guid("682ACC96-83EA-44CD-B0A3-FC5CB9D29D71"), CoClass(typeof(EdgeResultClass))]
    public interface EdgeResult : IEdgeResult
    {
    }

    [ComImport, Guid("FB2828D2-C1FF-4C7E-A376-D6A28865F56C"), CoClass(typeof(EdgeFeatureContactPointsClass))]
    public interface EdgeFeatureContactPoints : IEdgeFeatureContactPoints
    {
    }

    [ComImport, Guid("828FD7B7-F843-45AB-8189-AC15291B874B"), CoClass(typeof(EdgeNearestNeighborsClass))]
    public interface EdgeNearestNeighbors : IEdgeNearestNeighbors
    {
    }

    /// <summary>
    /// Inheriting both IEdgeFinderControl and IEdgeFinderEvents_Event lets one MEdgeFinder
    /// reference call the control's methods and also subscribe to ResultsModified.
    /// </summary>
    [ComImport, Guid("DDB937A1-0D5C-48E4-B798-42FC14A150A9"), CoClass(typeof(MEdgeFinderClass))]
    public interface MEdgeFinder : IEdgeFinderControl, IEdgeFinderEvents_Event
    {
    }

    [ComImport, Guid("44EDB914-38C7-460C-9A6A-A2281677F258"), CoClass(typeof(EdgeFeatureLineFitClass))]
    public interface EdgeFeatureLineFit : IEdgeFeatureLineFit
    {
    }

    /// <summary>
    /// new EdgeFeatureList() is routed to EdgeFeatureListClass by the CoClass attribute, since an
    /// interface has no constructor of its own.
    /// </summary>
    [ComImport, Guid("2D6403F3-7C62-4BE3-AEB4-A606DFAE60F8"), CoClass(typeof(EdgeFeatureListClass))]
    public interface EdgeFeatureList : IEdgeFeatureList
    {
    }

    // Objects that the server returns and that no file of the first commit reaches into; no file
    // gives their GUIDs.
    public interface EdgeDerivativeImage
    {
    }

    /// <summary>
    /// Declares no members, so code holding an EdgeDrawingParameters can pass it along but can call
    /// none of its own members.
    /// </summary>
    public interface EdgeDrawingParameters
    {
    }

    public interface EdgeExtractionFilter
    {
    }

    public interface EdgeFillGapParameters
    {
    }

    public interface EdgeFilter
    {
    }

    public interface EdgeImageFeature
    {
    }

    public interface EdgeResultEdgel
    {
    }

    public interface EdgeResultVertex
    {
    }

    public interface EdgeSortingKey
    {
    }

    public interface EdgeSourcePoint
    {
    }

    public interface EdgeSourcePointNeighbor
    {
    }

    /// <summary>
    /// Like the interfaces above it, this one has no attributes and no members.
    /// </summary>
    public interface EdgeThreshold
    {
    }

}
