/*
 * Builds a BareMetalServerInterfaceTagList from a required interface external ID and a required
 * list of Tag objects, then validates and outputs it. The setters mark each parameter as bound,
 * and ProcessRecord copies the marked ones into a new model. Any validation result turns into
 * error records plus a terminating ArgumentException instead of output.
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
    /// <para type="synopsis">Creates a new EvteTo.Bindings.Nsx.Policy.Model.BareMetalServerInterfaceTagList.</para>
    /// <para type="description">Creates a new EvteTo.Bindings.Nsx.Policy.Model.BareMetalServerInterfaceTagList.</para>
    /// <para type="link" uri="vcd_ps_initialize_cmdlets/Initialize-BareMetalServerInterfaceTagList">Initialize-BareMetalServerInterfaceTagList</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "BareMetalServerInterfaceTagList", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.BareMetalServerInterfaceTagList))]
    public class InitializeBareMetalServerInterfaceTagList: PSCmdlet
    {
        /// <summary>
        /// The parameter is mandatory, so PowerShell by default refuses null or an empty string for
        /// it unless the parameter allows them, and no such allowance is declared here.
        /// </summary>
        private string _BmsInterfaceExternalId;
        private bool _BmsInterfaceExternalIdSpecified;
        /// <summary>
        /// Holds the caller's list reference. Mandatory binding also rejects an empty collection by
        /// default, since no attribute here permits one.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <param name="BmsInterfaceExternalId">VM IntefaceInstance UUID</param>
        [Parameter(ValueFromPipeline = false, ValueFromPipelineByPropertyName = false, Mandatory = true)]
        public string BmsInterfaceExternalId
        {
            get => _BmsInterfaceExternalId;
            set
            {
                _BmsInterfaceExternalId = value;
                _BmsInterfaceExternalIdSpecified = true;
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
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.BareMetalServerInterfaceTagList");
            var CreatedObject = new EvteTo.Bindings.Nsx.Policy.Model.BareMetalServerInterfaceTagList();
            if (_TagsSpecified)
            {
                // The list is not copied; later changes to the caller's list show up in the emitted
                // object.
                CreatedObject.Tags = Tags;
            }
            // Under normal binding both branches run, because both parameters are mandatory.
            if (_BmsInterfaceExternalIdSpecified)
            {
                CreatedObject.BmsInterfaceExternalId = BmsInterfaceExternalId;
            }
            var CreatedObjectValidationResults = CreatedObject.Validate();
            if (CreatedObjectValidationResults != null && CreatedObjectValidationResults.Any())
            {
                foreach (var ValidationResult in CreatedObjectValidationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(ValidationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, ValidationResult));
                }
                // This exception has no message of its own; the details are in the error records
                // written just above.
                throw new System.ArgumentException();
            }
            // Only a validated object reaches the pipeline. It is written as a single object and
            // not enumerated.
            WriteObject(CreatedObject);
        }
    }
}
