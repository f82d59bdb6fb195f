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
    /// Initialize an empty CommunicationMap object with optional properties
    /// </summary>
    [OutputType(typeof(CommunicationMap))]
    [Cmdlet(VerbsData.Initialize, "CommunicationMap", ConfirmImpact = ConfirmImpact.None, SupportsShouldProcess = false)]
    public class InitializeCommunicationMap : PSCmdlet
    {

        /// <summary>
        /// Text to describe the policy. Text is restricted to ASCII characters in the range
        /// 32-126 and may not be more than 1024 characters.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description { get => _Description; set { _Description = value; _DescriptionSpecified = true; } }
        private string _Description;
        /// <summary>
        /// Records whether -Description was bound. The help text gives a limit of 1024 characters.
        /// </summary>
        private bool _DescriptionSpecified = false;

        /// <summary>
        /// Should be one of {Emergency, Infrastructure, Environment, Application, Ethernet}
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Category { get => _Category; set { _Category = value; _CategorySpecified = true; } }
        private string _Category;
        /// <summary>
        /// Category is a free string here. The set named in the help text is not enforced by the
        /// cmdlet.
        /// </summary>
        private bool _CategorySpecified = false;

        /// <summary>
        /// A link is a url path, typically to a different resource.  The definition of the
        /// resource is being updated to support links.
        /// </summary>
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self { get => _Self; set { _Self = value; _SelfSpecified = true; } }
        private SelfResourceLink _Self;
        private bool _SelfSpecified = false;

        /// <summary>
        /// Policy defines the  communication entries to apply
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
        private bool _TagsSpecified = false;
        [Parameter(Mandatory = false)]
        public List<CommunicationEntry> CommunicationEntries { get => _CommunicationEntries; set { _CommunicationEntries = value; _CommunicationEntriesSpecified = true; } }
        private List<CommunicationEntry> _CommunicationEntries;
        /// <summary>
        /// Records whether -CommunicationEntries was bound. The entries are held by reference.
        /// </summary>
        private bool _CommunicationEntriesSpecified = false;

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
        /// Used to arrange security policies under a particular category in ascending order.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Precedence { get => _Precedence; set { _Precedence = value; _PrecedenceSpecified = true; } }
        private int _Precedence;
        /// <summary>
        /// 0 is a valid precedence for ascending ordering, so only this flag shows whether
        /// -Precedence was passed.
        /// </summary>
        private bool _PrecedenceSpecified = false;

        /// <summary>
        /// Builds one CommunicationMap per pipeline record, validates it, and emits it or
        /// terminates.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.CommunicationMap");
            // A fresh map per record, so pipeline inputs never share map objects.
            var result = new CommunicationMap();
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_CategorySpecified)
            {
                result.Category = Category;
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
            if (_CommunicationEntriesSpecified)
            {
                result.CommunicationEntries = CommunicationEntries;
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
            if (_PrecedenceSpecified)
            {
                result.Precedence = Precedence;
            }
            // Invoke validate method
            var validateResult = result.Validate();
            // A null or empty result means the map passed.
            if (validateResult != null && validateResult.Any())
            {
                foreach(var validationResult in validateResult)
                {
                    // Each failure is written as a separate InvalidArgument error, with the
                    // validation result as the target.
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult)); 
                }
                // Terminates only after every failure is written, and the map is not emitted.
                throw new System.ArgumentException();
            }
            else 
            {
                // Only a map that passed validation reaches the pipeline.
                WriteObject(result);
            }
        }

    }
}
