namespace Matrox.ActiveMIL.ModelFinder
{
    using System.Runtime.InteropServices;

    // The coclass interfaces: each names its coclass and carries the GUID that the coclass gives.

    [ComImport, Guid("7305E135-89B8-4CB8-B03D-403A10684F82"), CoClass(typeof(ModelFinderEdgelsClass))]
    public interface ModelFinderEdgels : IModelFinderEdgels
    {
    }

    [ComImport, Guid("0385B0D7-7603-48CF-B35D-F2B8944F09DE"), CoClass(typeof(ModelFinderModelClass))]
    public interface ModelFinderModel : IModelFinderModel
    {
    }

    [ComImport, Guid("B7600450-98FF-4057-BB41-317315F05754"), CoClass(typeof(ModelFinderModelsClass))]
    public interface ModelFinderModels : IModelFinderModels
    {
    }

    [ComImport, Guid("D045DA73-AC29-4240-AD40-1D0FF90BB488"), CoClass(typeof(ModelFinderResultClass))]
    public interface ModelFinderResult : IModelFinderResult
    {
    }

    [ComImport, Guid("BB367485-5FF0-4407-A920-42216408C615"), CoClass(typeof(ModelFinderResultsClass))]
    public interface ModelFinderResults : IModelFinderResults
    {
    }

    [ComImport, Guid("6FCDAA17-6A8F-4C31-A76D-CC836AD72FDC"), CoClass(typeof(ModelFinderChainsClass))]
    public interface ModelFinderChains : IModelFinderChains
    {
    }

    [ComImport, Guid("7991BCB1-1735-4699-A3FF-90590F019281"), CoClass(typeof(MModelFinderClass))]
    public interface MModelFinder : IModelFinderControl, IModelFinderEvents_Event
    {
    }

    // Objects that the server returns and that no file of the first commit reaches into; no file
    // gives their GUIDs.
    public interface ModelFinderChain
    {
    }

    public interface ModelFinderEdgel
    {
    }

}
