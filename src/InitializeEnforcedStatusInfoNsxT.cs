/*
 * Wraps an optional enforced-status object in a new info model. It validates the result and writes
 * it to the pipeline, or writes each validation message as an error and stops.
 */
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
    [Cmdlet(VerbsData.Initialize, "EnforcedStatusInfoNsxT" , ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.EnforcedStatusInfoNsxT))]
    public class InitializeEnforcedStatusInfoNsxT : PSCmdlet
    {
        /// <summary>
        /// <para type="description">The objects of &#39;enforced_status&#39; &amp;&amp; &#39;enforced_status_details&#39; are counter part of legacy realization status and realization details.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.EnforcedStatusNsxT EnforcedStatus { get { return _EnforcedStatus; } set { _EnforcedStatus = value; _EnforcedStatusSpecified = true; } }

        private EvteTo.Bindings.Nsx.Policy.Model.EnforcedStatusNsxT _EnforcedStatus;

        /// <summary>
        /// Distinguishes an omitted -EnforcedStatus from one that was bound, so the model's
        /// property is assigned only in the latter case.
        /// </summary>
        private bool _EnforcedStatusSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.EnforcedStatusInfoNsxT");

            var model = new EvteTo.Bindings.Nsx.Policy.Model.EnforcedStatusInfoNsxT();

            if(_EnforcedStatusSpecified)
            {
                model.EnforcedStatus = EnforcedStatus;
            }

            // Validate model
            IEnumerable<IValidationResult> results = model.Validate();
            // Validation messages come from the model's Validate; a null or empty sequence is
            // treated as success.
            if (results != null && results.Any())
            {
                foreach (var result in results)
                {
                    // Each message becomes its own InvalidArgument error record, with the
                    // validation result attached as the target object so callers can inspect it.
                    WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                throw new System.ArgumentException();
            }
            else
            {
                // Only reached when validation found nothing, and emits exactly one model per
                // record.
                WriteObject(model);
            }
        }
    }
}
