/*
 * Empty class with no members, so it carries no data.
 */
namespace HelperService.Entity
{
    public class PaipaiReturnStruct
    {

    }
}
