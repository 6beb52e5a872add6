/*
 * Defines the state handed to a workflow console view: the user and their roles, the entity and
 * item being worked on, and the workflow with its template, defaults, instance and route. It also
 * carries a set of flags for which actions the UI offers. The workflow objects, value and lookups
 * are typed as Object, so the view must know their concrete types.
 */
using System;
using System.Collections.Generic;

namespace Peldevio.Bratadex.ViewModels
{
    public class WorkflowConsoleViewModelBase
    {

        public string DashboardControllerName { get; set; }

        public string ControllerName { get; set; }


        public Int64 UserID { get; set; }

        public IEnumerable<Int32> UserRoles { get; set; }

        public Boolean UserIsAdmin { get; set; }


        public Int64 EntityID { get; set; }

        public string EntityKey { get; set; }

        public Int64 ItemID { get; set; }


        public Int64 WorkflowID { get; set; }

        public Int64 DocumentStoreLocationID { get; set; }

        public String WorkflowFriendlyName { get; set; }

        public Object WorkflowTemplate { get; set; }

        public Object WorkflowTemplateDefaults { get; set; }

        public Object WorkflowInstance { get; set; }

        public Object WorkflowInstanceRoute { get; set; }

        public Object FormChecklistResults { get; set; }

        public Object Value { get; set; }

        public Object Lookups { get; set; }

        public WorkflowConsoleUIProperties Ui { get; set; }
    }

    /// <summary>
    /// Pairs a name with an arbitrary list object so that a list can travel with its label; the
    /// constructor sets both, and both stay settable afterwards.
    /// </summary>
    public class LookupList
    {
        public LookupList(string listName, object list)
        {
            this.ListName = listName;
            this.List = list;
        }

        public string ListName { get; set; }

        public object List { get; set; }
    }


    /// <summary>
    /// Holds one flag per console action or panel. Each is a plain bool that defaults to false, so
    /// an action or panel is withheld unless code sets its flag to true.
    /// </summary>
    public class WorkflowConsoleUIProperties
    {
        public bool canViewForm { get; set; }

        public bool canSave { get; set; }

        public bool canDelete { get; set; }

        public bool canPrint { get; set; }

        public bool canSubmit { get; set; }

        public bool canApproveReject { get; set; }

        public bool canApprove { get; set; }

        public bool canRequestCorrection { get; set; }

        public bool canEscalate { get; set; }

        public bool canSendEscalationBack { get; set; }

        public bool canAddComment { get; set; }

        public bool canUploadDocument { get; set; }

        public bool canViewDocuments { get; set; }

        public bool canViewComments { get; set; }

        public bool canViewTasks { get; set; }

        public bool canReAssignTasks { get; set; }

        public bool canViewCorrespondence { get; set; }

        public bool canViewQueries { get; set; }

        public bool canViewRouteIndicator { get; set; }
    }

}
