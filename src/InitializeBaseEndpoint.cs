/*
 * Assembles a BaseEndpoint model from nine parameters and writes it to the pipeline after
 * validation; only TargetIps is mandatory. Each parameter pairs a backing field with a bound flag
 * that its setter sets. ProcessRecord creates the model, copies each flagged value across, and
 * skips the rest, so unbound properties keep the model's initial values. A non-empty validation
 * result produces one error record per result and then a terminating ArgumentException, so an
 * invalid endpoint is never emitted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Management.Automation;
using Newtonsoft.Json;
using EvteTo.Binding.OpenApi.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// <para type="synopsis">Creates a new EvteTo.Bindings.Nsx.Policy.Model.BaseEndpoint.</para>
    /// <para type="description">Creates a new EvteTo.Bindings.Nsx.Policy.Model.BaseEndpoint.</para>
    /// <para type="link" uri="vcd_ps_initialize_cmdlets/Initialize-BaseEndpoint">Initialize-BaseEndpoint</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "BaseEndpoint", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.BaseEndpoint))]
    public class InitializeBaseEndpoint: PSCmdlet
    {
        /// <summary>
        /// Each field has a Specified partner that only its property setter sets. ProcessRecord
        /// reads the values back through the public properties.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        /// <summary>
        /// The model receives the same SelfResourceLink instance the caller passed.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>
        /// Children and Tags are optional. When they are omitted, ProcessRecord does not assign
        /// them, so this cmdlet never gives the model a null or empty list for an unbound
        /// parameter.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// TargetIps is the only mandatory parameter, so PowerShell rejects an omitted, null or
        /// empty list before ProcessRecord runs.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.IPInfo> _TargetIps;
        private bool _TargetIpsSpecified;
        /// <summary>
        /// Revision is an int whose default 0 looks the same as an explicit 0. The flag lets
        /// -Revision 0 still be copied while an omitted Revision is not.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// Id is passed through as given. This cmdlet does not copy it into DisplayName.
        /// </summary>
        private string _Id;
        private bool _IdSpecified;
        /// <param name="Description">Description of this resource</param>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false, Mandatory = false)]
        public string Description
        {
            get => _Description;
            set
            {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        /// <param name="Self"></param>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false, Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get => _Self;
            set
            {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        /// <param name="DisplayName">Defaults to ID if not set</param>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false, Mandatory = false)]
        public string DisplayName
        {
            get => _DisplayName;
            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        /// <param name="Children">Paginated list of all entities immediately below current entity in policy tree for selected view and realization state</param>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false, Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get => _Children;
            set
            {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        /// <param name="Tags">Opaque identifiers meaningful to the API user</param>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false, Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get => _Tags;
            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        /// <param name="ResourceType">Subtype of endpoint</param>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false, Mandatory = false)]
        public string ResourceType
        {
            get => _ResourceType;
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        /// <param name="TargetIps">Endpoint target IP adress</param>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false, Mandatory = true)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.IPInfo> TargetIps
        {
            get => _TargetIps;
            set
            {
                _TargetIps = value;
                _TargetIpsSpecified = true;
            }
        }
        /// <param name="Revision">Generation ID, auto-incremented by the server for PATCH/PUT requests</param>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false, Mandatory = false)]
        public int Revision
        {
            get => _Revision;
            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        /// <param name="Id">Unique identifier of this resource</param>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false, Mandatory = false)]
        public string Id
        {
            get => _Id;
            set
            {
                _Id = value;
                _IdSpecified = true;
            }
        }
        /// <summary>
        /// No parameter takes pipeline input, so each invocation builds one model object.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.BaseEndpoint");
            var CreatedObject = new EvteTo.Bindings.Nsx.Policy.Model.BaseEndpoint();
            // Nine guarded copies follow, one per parameter. Each runs only if its setter was
            // invoked during binding.
            if (_DescriptionSpecified)
            {
                CreatedObject.Description = Description;
            }
            if (_SelfSpecified)
            {
                CreatedObject.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                CreatedObject.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                CreatedObject.Children = Children;
            }
            if (_TagsSpecified)
            {
                CreatedObject.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                CreatedObject.ResourceType = ResourceType;
            }
            if (_TargetIpsSpecified)
            {
                // Taken whenever PowerShell binds the mandatory TargetIps, which it requires
                // before running the cmdlet.
                CreatedObject.TargetIps = TargetIps;
            }
            if (_RevisionSpecified)
            {
                // For example, -Revision 5 sets the flag in the setter and copies 5 here. Leaving
                // Revision out skips this line and keeps the model's own value.
                CreatedObject.Revision = Revision;
            }
            if (_IdSpecified)
            {
                CreatedObject.Id = Id;
            }
            // For instance, if Validate returns one result, one InvalidArgument error record with
            // that result as target object is written, and then the ArgumentException ends the
            // command.
            var CreatedObjectValidationResults = CreatedObject.Validate();
            if (CreatedObjectValidationResults != null && CreatedObjectValidationResults.Any())
            {
                foreach (var ValidationResult in CreatedObjectValidationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(ValidationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, ValidationResult));
                }
                throw new System.ArgumentException();
            }
            // Reached only when the validation result is null or empty.
            WriteObject(CreatedObject);
        }
    }
}
