/*
 * Lists the three API version values V1_PRD, V1_QA and V1_DEV.
 */
namespace Peldevio.SelbeRel.Helpers
{
    public enum APIVersion
    {
        V1_PRD,
        V1_QA,
        V1_DEV
    }
}
