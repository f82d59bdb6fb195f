/*
 * Produces a BareMetalServerTagList from a mandatory server external ID and a mandatory Tag list.
 * Its setters flag each bound parameter, and ProcessRecord copies the flagged values into a new
 * model and validates it. The model is emitted only when validation returns nothing; otherwise
 * each result becomes an error record and an ArgumentException ends the command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using Newtonsoft.Json;
using EvteTo.Binding.OpenApi.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// <para type="synopsis">Creates a new EvteTo.Bindings.Nsx.Policy.Model.BareMetalServerTagList.</para>
    /// <para type="description">Creates a new EvteTo.Bindings.Nsx.Policy.Model.BareMetalServerTagList.</para>
    /// <para type="link" uri="vcd_ps_initialize_cmdlets/Initialize-BareMetalServerTagList">Initialize-BareMetalServerTagList</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "BareMetalServerTagList", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.BareMetalServerTagList))]
    public class InitializeBareMetalServerTagList: PSCmdlet
    {
        /// <summary>
        /// Each backing field has a Specified partner so that ProcessRecord can skip properties
        /// PowerShell never bound.
        /// </summary>
        private string _BmsExternalId;
        private bool _BmsExternalIdSpecified;
        /// <summary>
        /// The list reference is stored as passed, and ProcessRecord hands that same instance to
        /// the model.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <param name="BmsExternalId">BareMetalServer UUID</param>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false, Mandatory = true)]
        public string BmsExternalId
        {
            get => _BmsExternalId;
            set
            {
                _BmsExternalId = value;
                _BmsExternalIdSpecified = true;
            }
        }
        /// <param name="Tags">Tags</param>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false, Mandatory = true)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get => _Tags;
            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.BareMetalServerTagList");
            var CreatedObject = new EvteTo.Bindings.Nsx.Policy.Model.BareMetalServerTagList();
            // Both properties are mandatory, so under normal PowerShell binding both branches run
            // and the model gets both values before validation.
            if (_BmsExternalIdSpecified)
            {
                CreatedObject.BmsExternalId = BmsExternalId;
            }
            if (_TagsSpecified)
            {
                CreatedObject.Tags = Tags;
            }
            var CreatedObjectValidationResults = CreatedObject.Validate();
            if (CreatedObjectValidationResults != null && CreatedObjectValidationResults.Any())
            {
                foreach (var ValidationResult in CreatedObjectValidationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(ValidationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, ValidationResult));
                }
                // Terminating here means the caller sees one error record per validation result,
                // then a terminating error, and receives no object.
                throw new System.ArgumentException();
            }
            WriteObject(CreatedObject);
        }
    }
}
