/*
 * Names the blob-analysis COM classes as interfaces that C# can instantiate. Through CoClass, new
 * BlobResults() yields a BlobResultsClass typed as BlobResults, and casting a COM object to one of
 * these interfaces queries it for that interface's GUID. MBlobAnalysis adds the event interface to
 * the control interface, so a single reference reaches both. The empty interfaces at the end have
 * no GUID and cannot be created with new.
 */
namespace Matrox.ActiveMIL.BlobAnalysis
{
    using System.Runtime.InteropServices;

    // The coclass interfaces: each names its coclass and carries the GUID that the coclass gives.

    [ComImport, Guid("154919D6-A7DA-11D1-9F0C-00608CC9F9FB"), CoClass(typeof(MBlobAnalysisClass))]
    public interface MBlobAnalysis : IBlobAnalysisControl, IBlobAnalysisEvents_Event
    {
    }

    /// <summary>
    /// Only the plural BlobChains can be created; the BlobChain below is a bare type with no GUID
    /// and no class.
    /// </summary>
    [ComImport, Guid("2CBDA1A6-EFD7-11D1-8B6D-006008AB34C5"), CoClass(typeof(BlobChainsClass))]
    public interface BlobChains : IBlobChains
    {
    }

    [ComImport, Guid("55971083-D3AA-11D1-B8AC-006008BFA272"), CoClass(typeof(BlobFeatureListClass))]
    public interface BlobFeatureList : IBlobFeatureList
    {
    }

    [ComImport, Guid("B5C2C0C6-304C-11D2-8332-00608CC9CA57"), CoClass(typeof(BlobFiltersClass))]
    public interface BlobFilters : IBlobFilters
    {
    }

    [ComImport, Guid("2CBDA1AC-EFD7-11D1-8B6D-006008AB34C5"), CoClass(typeof(BlobPixelsClass))]
    public interface BlobPixels : IBlobPixels
    {
    }

    [ComImport, Guid("97031338-DABA-11D1-8B64-006008AB34C5"), CoClass(typeof(BlobResultClass))]
    public interface BlobResult : IBlobResult
    {
    }

    [ComImport, Guid("97031333-DABA-11D1-8B64-006008AB34C5"), CoClass(typeof(BlobResultsClass))]
    public interface BlobResults : IBlobResults
    {
    }

    [ComImport, Guid("D60607F5-DF8A-11D1-8B68-006008AB34C5"), CoClass(typeof(BlobRunsClass))]
    public interface BlobRuns : IBlobRuns
    {
    }

    [ComImport, Guid("3F5DB9B5-36A9-11D2-8333-00608CC9CA57"), CoClass(typeof(BlobSortingKeysClass))]
    public interface BlobSortingKeys : IBlobSortingKeys
    {
    }

    // Objects that the server returns and that no file of the first commit reaches into; no file
    // gives their GUIDs.
    public interface BlobChain
    {
    }

    /// <summary>
    /// Memberless, like its neighbours.
    /// </summary>
    public interface BlobFilter
    {
    }

    public interface BlobPixel
    {
    }

    public interface BlobRun
    {
    }

    public interface BlobSortingKey
    {
    }

}
