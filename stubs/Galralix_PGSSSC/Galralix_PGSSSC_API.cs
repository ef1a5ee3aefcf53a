// Stand-in for the maker's SQL Server client Galralix_PGSSSC (and the server behind it), which can't be had here.
namespace Galralix_PGSSSC
{
    public class Galralix_PGSSSC_API
    {
    }
}
