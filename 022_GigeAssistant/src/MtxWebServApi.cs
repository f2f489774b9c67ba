/*
 * Enumerations used by Controller: the board types carried by system records and cameras, and the
 * node states that ParseServiceXml moves through while reading the service XML.
 */
namespace GigeAssistant
{
    /// <summary>
    /// ParseServiceXml maps BoardType codes 0 and 1 to the first two members, and GetSystemName
    /// gives a name only to those two.
    /// </summary>
    internal enum MtxBoardType
    {
        eMtxGigeType = 0,
        eSoliosGigeType,
        eUnknown,
        eAll
    }

    internal enum MtxServNodeType
    {
        eNodeInvalid = 0,
        eNodeCamIndex = 1,
        eNodeLicOk,
        eNodeSrcIp,
        eNodeCamIp,
        eNodeNicName,
        eNodeSpecVerMj,
        eNodeSpecVerMn,
        eNodeDevMode,
        eNodeDevMacH,
        eNodeDevMacL,
        eNodeCurIpCfg,
        eNodeIpCfgOpt,
        eNodeCurIp,
        eNodeSysInfo,
        eNodeCurMask,
        eNodeGateway,
        eNodeManufacturer,
        eNodeModel,
        eNodeDevVersion,
        eNodeIsActive,
        eNodeIsPleora,
        eNodeSpecInfo,
        eNodeSerial,
        eNodeUserDefined,
        eNodeXml,
        eNodePacketSize,
        eNodeCapabilities,
        eNodeNumMtxGige,
        eNodeNumSoliosGige,
        eNodeBoardType,
        eNodeSysNum,
        eNodeDigNum,

    }
}
