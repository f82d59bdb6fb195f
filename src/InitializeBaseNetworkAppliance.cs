/*
 * Builds a BaseNetworkAppliance model from eight optional parameters and emits it after
 * validation. Setters store each value and set a matching bound flag. ProcessRecord creates the
 * model, copies across only the flagged values, and then calls Validate. Each returned result is
 * reported as its own InvalidArgument error record before an ArgumentException terminates the
 * command; with no results, the model is written to the pipeline. Since nothing is mandatory, the
 * cmdlet also runs with no arguments and validates a model that carries only its initial values.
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
    /// <para type="synopsis">Creates a new EvteTo.Bindings.Nsx.Policy.Model.BaseNetworkAppliance.</para>
    /// <para type="description">Creates a new EvteTo.Bindings.Nsx.Policy.Model.BaseNetworkAppliance.</para>
    /// <para type="link" uri="vcd_ps_initialize_cmdlets/Initialize-BaseNetworkAppliance">Initialize-BaseNetworkAppliance</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "BaseNetworkAppliance", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.BaseNetworkAppliance))]
    public class InitializeBaseNetworkAppliance: PSCmdlet
    {
        /// <summary>
        /// The flag tells an omitted Description apart from a bound one, and only bound values are
        /// copied.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        /// <summary>
        /// Holds the caller's SelfResourceLink reference, which is handed to the model as it is.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// ResourceType is an unconstrained string. Nothing here limits it to the schema named in
        /// its help text.
        /// </summary>
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Revision's default 0 and an explicit 0 differ only by the flag. With -Revision 0 the
        /// model gets 0 assigned; without it the property is left alone.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        /// <summary>
        /// Id is optional here, and this cmdlet does not derive DisplayName from it.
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
        /// <param name="ResourceType">Schema for a policy gateway that virtualizes underlying NSX manager capabilities at a site.</param>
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
        /// Every parameter is optional, so this may run with all flags false. The result is a model
        /// validated with no values assigned by this cmdlet.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.BaseNetworkAppliance");
            var CreatedObject = new EvteTo.Bindings.Nsx.Policy.Model.BaseNetworkAppliance();
            // Each block below checks its own flag, so the set of assigned properties matches the
            // parameters the caller supplied.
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
            if (_RevisionSpecified)
            {
                CreatedObject.Revision = Revision;
            }
            if (_IdSpecified)
            {
                CreatedObject.Id = Id;
            }
            // For example, if Validate returns three results, three error records are written in
            // the order returned, and then a single ArgumentException is thrown.
            var CreatedObjectValidationResults = CreatedObject.Validate();
            if (CreatedObjectValidationResults != null && CreatedObjectValidationResults.Any())
            {
                foreach (var ValidationResult in CreatedObjectValidationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(ValidationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, ValidationResult));
                }
                // The exception is thrown only after all errors are written, so the caller sees
                // every validation message, not just the first.
                throw new System.ArgumentException();
            }
            // Only a model with no validation results reaches the output.
            WriteObject(CreatedObject);
        }
    }
}
