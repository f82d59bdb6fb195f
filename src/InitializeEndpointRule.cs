namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>
    /// <para type="description"> The options exposed by the PowerCLI command to build an Object</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "EndpointRule" , ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.EndpointRule))]
    public class InitializeEndpointRule : PSCmdlet
    {
        /// <summary>
        /// <para type="description">Description of this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String Description { get { return _Description; } set { _Description = value; _DescriptionSpecified = true; } }

        /// <summary>
        /// Backing field for Description. It is tracked separately so that null can be told apart
        /// from "not given".
        /// </summary>
        private System.String _Description;

        /// <summary>
        /// Raised only by the Description setter.
        /// </summary>
        private bool _DescriptionSpecified;

        /// <summary>
        /// <para type="description">Self resource link</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self { get { return _Self; } set { _Self = value; _SelfSpecified = true; } }

        /// <summary>
        /// Backing field for Self.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;

        /// <summary>
        /// Raised only by the Self setter.
        /// </summary>
        private bool _SelfSpecified;

        /// <summary>
        /// <para type="description">List of Groups as object paths to be used in formulating application ruleset. To guard against numerous endpoints existing in system, either one of the following conditions has to be complied with * They point to compute members * They point to static (IP) groups. In that case, relatively modest endpoints are expected to be targeted by the entire set of policies.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<System.String> Groups { get { return _Groups; } set { _Groups = value; _GroupsSpecified = true; } }

        /// <summary>
        /// Backing field for Groups. Groups is a mandatory parameter, so PowerShell prompts or
        /// fails before ProcessRecord runs if it is absent.
        /// </summary>
        private System.Collections.Generic.List<System.String> _Groups;

        /// <summary>
        /// Raised only by the Groups setter.
        /// </summary>
        private bool _GroupsSpecified;

        /// <summary>
        /// <para type="description">Defaults to ID if not set</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String DisplayName { get { return _DisplayName; } set { _DisplayName = value; _DisplayNameSpecified = true; } }

        /// <summary>
        /// Backing field for DisplayName.
        /// </summary>
        private System.String _DisplayName;

        /// <summary>
        /// Raised only by the DisplayName setter.
        /// </summary>
        private bool _DisplayNameSpecified;

        /// <summary>
        /// <para type="description">Sequence number</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.UInt32 SequenceNumber { get { return _SequenceNumber; } set { _SequenceNumber = value; _SequenceNumberSpecified = true; } }

        /// <summary>
        /// Backing field for SequenceNumber. Zero is a valid value, hence the separate flag.
        /// </summary>
        private System.UInt32 _SequenceNumber;

        /// <summary>
        /// Raised only by the SequenceNumber setter.
        /// </summary>
        private bool _SequenceNumberSpecified;

        /// <summary>
        /// <para type="description"> A resource may be a standalone resource or be part of a hierarchy. In the scenario it is a part of a hierarchy a link to both the child resource and the parent resource is set with one resource link containing relation of type CHILD and another containing relationship type PARENT. If the Relationship type is not set, the relationship type is assumed to be TREE_NODE.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children { get { return _Children; } set { _Children = value; _ChildrenSpecified = true; } }

        /// <summary>
        /// Backing field for Children.
        /// </summary>
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;

        /// <summary>
        /// Raised only by the Children setter.
        /// </summary>
        private bool _ChildrenSpecified;

        /// <summary>
        /// <para type="description">Opaque identifiers meaningful to the API user</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags { get { return _Tags; } set { _Tags = value; _TagsSpecified = true; } }

        /// <summary>
        /// Backing field for Tags.
        /// </summary>
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;

        /// <summary>
        /// Raised only by the Tags setter.
        /// </summary>
        private bool _TagsSpecified;

        /// <summary>
        /// <para type="description">Must be set to the value EndpointRule for an EndpointRule.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String ResourceType { get { return _ResourceType; } set { _ResourceType = value; _ResourceTypeSpecified = true; } }

        /// <summary>
        /// Backing field for ResourceType.
        /// </summary>
        private System.String _ResourceType;

        /// <summary>
        /// Raised only by the ResourceType setter.
        /// </summary>
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// <para type="description">List of service profile references</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.Collections.Generic.List<System.String> ServiceProfiles { get { return _ServiceProfiles; } set { _ServiceProfiles = value; _ServiceProfilesSpecified = true; } }

        /// <summary>
        /// Backing field for ServiceProfiles. This parameter is mandatory, like Groups.
        /// </summary>
        private System.Collections.Generic.List<System.String> _ServiceProfiles;

        /// <summary>
        /// Raised only by the ServiceProfiles setter.
        /// </summary>
        private bool _ServiceProfilesSpecified;

        /// <summary>
        /// <para type="description">Defaults to package name and generated class name</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int32 Revision { get { return _Revision; } set { _Revision = value; _RevisionSpecified = true; } }

        /// <summary>
        /// Backing field for Revision. The type is signed Int32.
        /// </summary>
        private System.Int32 _Revision;

        /// <summary>
        /// Raised only by the Revision setter.
        /// </summary>
        private bool _RevisionSpecified;

        /// <summary>
        /// <para type="description">Unique identifier of this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String Id { get { return _Id; } set { _Id = value; _IdSpecified = true; } }

        /// <summary>
        /// Backing field for Id.
        /// </summary>
        private System.String _Id;

        /// <summary>
        /// Raised only by the Id setter.
        /// </summary>
        private bool _IdSpecified;

        /// <summary>
        /// Creates an EndpointRule for each pipeline record and validates it. The object is output
        /// only when no rule fails.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.EndpointRule");

            // A new instance is built per record, so pipeline inputs never share a model.
            var model = new EvteTo.Bindings.Nsx.Policy.Model.EndpointRule();
            if(_DescriptionSpecified)
            {
                model.Description = Description;
            }
            if(_SelfSpecified)
            {
                model.Self = Self;
            }
            if(_GroupsSpecified)
            {
                model.Groups = Groups;
            }
            if(_DisplayNameSpecified)
            {
                model.DisplayName = DisplayName;
            }
            if(_SequenceNumberSpecified)
            {
                model.SequenceNumber = SequenceNumber;
            }
            if(_ChildrenSpecified)
            {
                model.Children = Children;
            }
            if(_TagsSpecified)
            {
                model.Tags = Tags;
            }
            if(_ResourceTypeSpecified)
            {
                model.ResourceType = ResourceType;
            }
            if(_ServiceProfilesSpecified)
            {
                model.ServiceProfiles = ServiceProfiles;
            }
            if(_RevisionSpecified)
            {
                model.Revision = Revision;
            }
            if(_IdSpecified)
            {
                model.Id = Id;
            }

            // Validate model
            IEnumerable<IValidationResult> results = model.Validate();
            // Both null and empty validation results are treated as success.
            if (results != null && results.Any())
            {
                foreach (var result in results)
                {
                    // Writes one error per failed rule, with the result attached for inspection.
                    WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Stops the command after reporting every problem, and nothing is output.
                throw new System.ArgumentException();
            }
            else
            {
                // Reached only when the model has no validation results.
                WriteObject(model);
            }
        }
    }
}
