using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Runtime.ExceptionServices;
using EvteTo.Sdk.Nsx.Policy;
using EvteTo.Bindings.Nsx.Policy.Model;


namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize an empty CommunityList object with optional properties
    /// </summary>
    [OutputType(typeof(CommunityList))]
    [Cmdlet(VerbsData.Initialize, "CommunityList", ConfirmImpact = ConfirmImpact.None, SupportsShouldProcess = false)]
    public class InitializeCommunityList : PSCmdlet
    {

        /// <summary>
        /// Text to describe the CommunityList
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description { get => _Description; set { _Description = value; _DescriptionSpecified = true; } }
        private string _Description;
        private bool _DescriptionSpecified = false;

        /// <summary>
        /// Community numbers can range from 0-4,294,967,295 (which is from 00:00 to 65535:65535 in  hh:mm format).  However, the reserved community numbers range between 4,294,901,760 to  4,294,967,295 (from FFFF:0000 to FFFF:FFFF in AA:NN format).   RegularExpression
        /// is also supported. eg: 1234:45|1234:46
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<string> Communities { get => _Communities; set { _Communities = value; _CommunitiesSpecified = true; } }
        /// <summary>
        /// Entries stay as strings, because the help text allows numbers, AA:NN forms and regular
        /// expressions such as 1234:45|1234:46.
        /// </summary>
        private List<string> _Communities;
        /// <summary>
        /// Communities is Mandatory, so PowerShell requires it before ProcessRecord runs. This flag
        /// is then always true.
        /// </summary>
        private bool _CommunitiesSpecified = false;

        /// <summary>
        /// A link is a url path, typically to a different resource.  The definition of the
        /// resource is being updated to support links.
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self { get => _Self; set { _Self = value; _SelfSpecified = true; } }
        private SelfResourceLink _Self;
        private bool _SelfSpecified = false;

        /// <summary>
        /// Display name of CommunityList
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName { get => _DisplayName; set { _DisplayName = value; _DisplayNameSpecified = true; } }
        private string _DisplayName;
        private bool _DisplayNameSpecified = false;
        [Parameter(Mandatory = false)]
        public List<ChildPolicyConfigResource> Children { get => _Children; set { _Children = value; _ChildrenSpecified = true; } }
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified = false;
        [Parameter(Mandatory = false)]
        public List<Tag> Tags { get => _Tags; set { _Tags = value; _TagsSpecified = true; } }
        private List<Tag> _Tags;
        /// <summary>
        /// Records whether -Tags was bound. An empty list still counts.
        /// </summary>
        private bool _TagsSpecified = false;

        /// <summary>
        /// Schema for this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType { get => _ResourceType; set { _ResourceType = value; _ResourceTypeSpecified = true; } }
        private string _ResourceType;
        private bool _ResourceTypeSpecified = false;

        /// <summary>
        /// The _revision property describes the current revision of the resource.  To
        /// prevent clients from overwriting each other's changes, PUT operations must include
        /// the  current _revision of the resource, which clients should obtain by issuing a
        /// GET operation. If the value of _revision in the PUT request is different from the
        /// current revision of the resource, then the write operation will not be executed.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision { get => _Revision; set { _Revision = value; _RevisionSpecified = true; } }
        private int _Revision;
        /// <summary>
        /// Lets an explicit -Revision 0 be told apart from an omitted one.
        /// </summary>
        private bool _RevisionSpecified = false;

        /// <summary>
        /// Unique identifier of this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id { get => _Id; set { _Id = value; _IdSpecified = true; } }
        private string _Id;
        private bool _IdSpecified = false;

        /// <summary>
        /// Builds one CommunityList per pipeline record, then validates it before emitting.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.CommunityList");
            // A fresh list object per record, so separate inputs never share state.
            var result = new CommunityList();
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_CommunitiesSpecified)
            {
                result.Communities = Communities;
            }
            if (_SelfSpecified)
            {
                result.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                result.Children = Children;
            }
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            if (_IdSpecified)
            {
                result.Id = Id;
            }
            // Invoke validate method
            var validateResult = result.Validate();
            // Null or empty means valid. Only listed failures stop the record.
            if (validateResult != null && validateResult.Any())
            {
                foreach(var validationResult in validateResult)
                {
                    // All failures are reported as non-terminating InvalidArgument errors first.
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult)); 
                }
                // Ends the record after reporting, so an invalid community list is never emitted.
                throw new System.ArgumentException();
            }
            else 
            {
                // Emitted only when validation returned no failures.
                WriteObject(result);
            }
        }

    }
}
