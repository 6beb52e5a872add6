/*
 * Entity for a link tied to an entity and item pair, with title, thumbnail, window choice and sort
 * order, plus required creator and updater IDs and times and a cancelled flag.
 */
using System;

namespace Peldevio.Bratadex.Admin.Form
{
    public partial class HyperLink
    {
        public long HyperLinkID { get; set; }
        public int EntityID { get; set; }
        public long ItemID { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Url { get; set; }
        public string ThumbnailUrl { get; set; }
        public bool OpenInNewWindow { get; set; }
        public int OrderBy { get; set; }
        public long CreatedByID { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public long UpdatedByID { get; set; }
        public System.DateTime UpdatedDate { get; set; }
        public bool IsCancelled { get; set; }
    }
}
