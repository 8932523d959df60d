/*
 * Stand-in for the outside AnyCardX acquisition card library, which cannot be had here: the
 * namespaces the project's files import and the data header type that CParaDocument holds.
 */
namespace AnyCardX
{
}

namespace AnyCardX.CardHardware
{
}

namespace AnyCardX.CardInterface
{
    public class Data_Head_Info
    {
    }
}
