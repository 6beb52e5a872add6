/*
 * Holds data shared by console views: the controller name, the current user's ID, profile, role
 * IDs and admin flag, plus a data list with its page number and count, lookups, checklist results
 * and a default model.
 */
using Peldevio.Bratadex.Security;
using System;
using System.Collections.Generic;

namespace Peldevio.Bratadex.ViewModels
{
    public class ConsoleViewModelBase
    {

        public string ControllerName { get; set; }


        public long UserID { get; set; }

        public UserProfile Profile { get; set; }

        public IEnumerable<int> UserRoles { get; set; }

        public Boolean UserIsAdmin { get; set; }

        public Object FormChecklistResults { get; set; }

        public Object Lookups { get; set; }

        public IEnumerable<Object> DataList { get; set; }

        public Object DefaultModel { get; set; }

        public int? PageNumber { get; set; }

        public int DataListCount { get; set; }

    }
}
