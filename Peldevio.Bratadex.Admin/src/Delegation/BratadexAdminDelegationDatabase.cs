/*
 * Binds the generic Database base to a delegation context created new for each instance.
 */
namespace Peldevio.Bratadex.Admin.Delegation
{
    using Peldevio.Bratadex.ComponentModel;

    public class BratadexAdminDelegationDatabase : Database<BratadexAdminDelegationContext>
    {
        public BratadexAdminDelegationDatabase() : base(new BratadexAdminDelegationContext())
        {
        }
    }
}
