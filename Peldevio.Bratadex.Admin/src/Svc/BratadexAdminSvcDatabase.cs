/*
 * Reads poll frequencies and services through a BratadexAdminSvcContext that each instance
 * creates, sorting poll frequencies by Title and services by ServiceName. The count overloads
 * apply Take after sorting, so GetServices(2) returns the first two services in name order.
 * Service.PollFrequency is not loaded by these queries, because the context has lazy loading off.
 */
namespace Peldevio.Bratadex.Admin.Svc
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.Entity;
    using System.Web.Script.Serialization;
    using Peldevio.Bratadex.ComponentModel;

    public class BratadexAdminSvcDatabase : Database<BratadexAdminSvcContext>
    {
        public BratadexAdminSvcDatabase()
            : base(new BratadexAdminSvcContext())
        { }

        public IEnumerable<PollFrequency> GetPollFrequencys()
        {
            return this.Context.PollFrequencies.OrderBy(item => item.Title).ToList();
        }

        public IEnumerable<PollFrequency> GetPollFrequencys(int count)
        {
            return this.Context.PollFrequencies.OrderBy(item => item.Title).Take(count).ToList();
        }

        public IEnumerable<Service> GetServices()
        {
            return this.Context.Services.OrderBy(item => item.ServiceName).ToList();
        }

        public IEnumerable<Service> GetServices(int count)
        {
            return this.Context.Services.OrderBy(item => item.ServiceName).Take(count).ToList();
        }
    }
}
