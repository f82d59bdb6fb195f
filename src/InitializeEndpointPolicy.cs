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
    [Cmdlet(VerbsData.Initialize, "EndpointPolicy" , ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.EndpointPolicy))]
    public class InitializeEndpointPolicy : PSCmdlet
    {
        /// <summary>
        /// <para type="description">Description of this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String Description { get { return _Description; } set { _Description = value; _DescriptionSpecified = true; } }

        /// <summary>
        /// Backing field for Description. Null is a legitimate value, so whether it was given is
        /// tracked separately.
        /// </summary>
        private System.String _Description;

        /// <summary>
        /// Raised only when PowerShell binds Description.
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
        /// Backing field for SequenceNumber. Zero is a real value, which is why it has its own
        /// flag.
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
        /// Backing field for Children. A null list and an empty list are both possible values here.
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
        /// <para type="description">Must be set to the value EndpointPolicy for an EndpointPolicy.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String ResourceType { get { return _ResourceType; } set { _ResourceType = value; _ResourceTypeSpecified = true; } }

        /// <summary>
        /// Backing field for ResourceType, held as a free string.
        /// </summary>
        private System.String _ResourceType;

        /// <summary>
        /// Raised only by the ResourceType setter.
        /// </summary>
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// <para type="description">Defaults to package name and generated class name</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int32 Revision { get { return _Revision; } set { _Revision = value; _RevisionSpecified = true; } }

        /// <summary>
        /// Backing field for Revision. It is signed, so negative values can be bound.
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
        /// <para type="description">List of EndpointRules for endpoint protection. Always used with field `children` and does not work independently.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.EndpointRule> EndpointRules { get { return _EndpointRules; } set { _EndpointRules = value; _EndpointRulesSpecified = true; } }

        /// <summary>
        /// Backing field for EndpointRules.
        /// </summary>
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.EndpointRule> _EndpointRules;

        /// <summary>
        /// Raised only by the EndpointRules setter.
        /// </summary>
        private bool _EndpointRulesSpecified;

        /// <summary>
        /// Creates an EndpointPolicy for each pipeline record and runs the model's validation
        /// before anything reaches the pipeline.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.EndpointPolicy");

            // The model is built fresh on every record, so no state carries over between pipeline
            // inputs.
            var model = new EvteTo.Bindings.Nsx.Policy.Model.EndpointPolicy();
            if(_DescriptionSpecified)
            {
                model.Description = Description;
            }
            if(_SelfSpecified)
            {
                model.Self = Self;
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
            if(_RevisionSpecified)
            {
                model.Revision = Revision;
            }
            if(_IdSpecified)
            {
                model.Id = Id;
            }
            if(_EndpointRulesSpecified)
            {
                model.EndpointRules = EndpointRules;
            }

            // Validate model
            IEnumerable<IValidationResult> results = model.Validate();
            // A null result from Validate is treated the same as an empty one.
            if (results != null && results.Any())
            {
                foreach (var result in results)
                {
                    // Each failed rule is reported as its own InvalidArgument error, with the
                    // result attached as the target.
                    WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Thrown only after all errors are written, so the whole list of problems is
                // visible before the command stops.
                throw new System.ArgumentException();
            }
            else
            {
                // Reached only when validation reported nothing.
                WriteObject(model);
            }
        }
    }
}
