/*
 * Declares a ChecklistHelpers class with no members, in the Data namespace rather than Models.
 */
namespace Peldevio.SelbeRel.Data
{
    public class ChecklistHelpers
    {
    }
}
