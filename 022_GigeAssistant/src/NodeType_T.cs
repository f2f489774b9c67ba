/*
 * Four node type values, each a distinct single bit.
 */
namespace GigeAssistant
{
    public enum NodeType_T
    {
        Broadcast = 1,
        PeerToPeer = 2,
        Mixed = 4,
        Hybrid = 8
    }
}
