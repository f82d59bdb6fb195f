/*
 * Builds an enforced-status-details model from two optional objects, one of which can arrive
 * through the pipeline. ProcessRecord runs once per piped object, so each input yields its own
 * model, which is validated and then written out or rejected.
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
    [Cmdlet(VerbsData.Initialize, "EnforcedStatusDetailsNsxT" , ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.EnforcedStatusDetailsNsxT))]
    public class InitializeEnforcedStatusDetailsNsxT : PSCmdlet
    {
        /// <summary>
        /// <para type="description">Information related to enforced status</para>
        /// </summary>
        [Parameter(Mandatory = false, ValueFromPipeline = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.EnforcedStatusInfoNsxT EnforcedStatusInfo { get { return _EnforcedStatusInfo; } set { _EnforcedStatusInfo = value; _EnforcedStatusInfoSpecified = true; } }

        private EvteTo.Bindings.Nsx.Policy.Model.EnforcedStatusInfoNsxT _EnforcedStatusInfo;

        /// <summary>
        /// The flags live on the cmdlet instance and are never reset, so once a pipeline object has
        /// been bound, later records also copy EnforcedStatusInfo, each time holding the most
        /// recently bound value.
        /// </summary>
        private bool _EnforcedStatusInfoSpecified;

        /// <summary>
        /// <para type="description">Corresponding information related to changes</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PendingChangesInfoNsxT PendingChangesInfo { get { return _PendingChangesInfo; } set { _PendingChangesInfo = value; _PendingChangesInfoSpecified = true; } }

        private EvteTo.Bindings.Nsx.Policy.Model.PendingChangesInfoNsxT _PendingChangesInfo;

        /// <summary>
        /// PendingChangesInfo is bound once from the command line, so the same value is assigned to
        /// every model built during one pipeline run.
        /// </summary>
        private bool _PendingChangesInfoSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.EnforcedStatusDetailsNsxT");

            var model = new EvteTo.Bindings.Nsx.Policy.Model.EnforcedStatusDetailsNsxT();

            // With neither parameter bound, both ifs are skipped and an empty model goes straight
            // to validation.
            if(_EnforcedStatusInfoSpecified)
            {
                model.EnforcedStatusInfo = EnforcedStatusInfo;
            }

            if(_PendingChangesInfoSpecified)
            {
                model.PendingChangesInfo = PendingChangesInfo;
            }

            // Validate model
            IEnumerable<IValidationResult> results = model.Validate();
            if (results != null && results.Any())
            {
                foreach (var result in results)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Throwing here stops the whole pipeline, so piped objects after a failing one are
                // not processed.
                throw new System.ArgumentException();
            }
            else
            {
                WriteObject(model);
            }
        }
    }
}
