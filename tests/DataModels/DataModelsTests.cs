/*
 * Builds four model objects whose children point back to their parent: an association and its
 * cleanup summary, a licence and its issue detail, a place and its type, and a route and its type.
 * It checks that JavaScriptSerializer still writes a plain field from each. That serializer throws
 * when it meets a circular reference, so each assert passes only if the back references are left
 * out.
 */
using System.Web.Script.Serialization;
using Peldevio.SelbeRel.Data.Models;
using Xunit;

namespace Peldevio.Tests.DataModels
{
    public class DataModelsTests
    {
        [Fact]
        public void Entities_with_loaded_back_references_serialize_without_a_cycle()
        {
            var serializer = new JavaScriptSerializer();
            var association = new Associations { AssociationID = 3 };
            association.AssociationCleanupSummary = new AssociationCleanupSummary { AssociationID = 3, Association = association };
            var licence = new Licence();
            licence.LicenceIssueDetails.Add(new LicenceIssueDetail { LicenceIssueDetailID = 8, Licence = licence });
            var place = new Place { PlaceType = new PlaceType { Description = "Town" } };
            place.PlaceType.Places.Add(place);
            var route = new Route { RouteType = new RouteType { Description = "Scheduled" } };
            route.RouteType.Routes.Add(route);

            Assert.Contains("\"TotalMembersCleaned\":null", serializer.Serialize(association));
            Assert.Contains("\"LicenceIssueDetailID\":8", serializer.Serialize(licence));
            Assert.Contains("\"Description\":\"Town\"", serializer.Serialize(place));
            Assert.Contains("\"Description\":\"Scheduled\"", serializer.Serialize(route));
        }
    }
}
