// Stand-ins for the two UNO interface types that ReportGen declares fields of; the UNO
// assemblies are not served here and nothing calls a member of either.
namespace unoidl.com.sun.star.table
{
    public interface XCell
    {
    }
}

namespace unoidl.com.sun.star.sheet
{
    public interface XSpreadsheet
    {
    }
}
