/*
 * Defines a PowerShell cmdlet that builds an ExcludedMembersList model from an optional IP address
 * expression, which can be piped in, and an optional path expression. ProcessRecord runs for each
 * piped input. Each run creates a new model, copies the parameters whose flags are set, validates
 * it, and emits it or reports errors and throws.
 */
using System.Management.Automation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>Initializer for ExcludedMembersList</summary>
    [Cmdlet(VerbsData.Initialize, "ExcludedMembersList",  ConfirmImpact =  ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ExcludedMembersList))]
    public class InitializeExcludedMembersList : PSCmdlet
    {
        /// <summary>
        /// Bound from the pipeline. Each piped object rebinds this property and triggers one
        /// ProcessRecord, so three piped expressions yield three separate models.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.IPAddressExpression _IpAddressExpression;
        private bool _IpAddressExpressionSpecified;
        /// <summary>ip_address_expression</summary>
        [Parameter(Mandatory = false, ValueFromPipeline = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.IPAddressExpression IpAddressExpression
        {
            get { return this._IpAddressExpression; }
            set { this._IpAddressExpression = value; this._IpAddressExpressionSpecified = true; }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.PathExpression _PathExpression;
        private bool _PathExpressionSpecified;
        /// <summary>path_expression</summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PathExpression PathExpression
        {
            get { return this._PathExpression; }
            set { this._PathExpression = value; this._PathExpressionSpecified = true; }
        }

        /// <summary>
        /// Once a piped value has set the flag, it stays set for later records. A path expression
        /// given on the command line is reused for every record.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ExcludedMembersList");
            EvteTo.Bindings.Nsx.Policy.Model.ExcludedMembersList value = new EvteTo.Bindings.Nsx.Policy.Model.ExcludedMembersList();

            // Braceless guards. Each applies only to the single assignment that follows it.
            if (_IpAddressExpressionSpecified)
                value.IpAddressExpression = IpAddressExpression;
            if (_PathExpressionSpecified)
                value.PathExpression = PathExpression;
            // Validate runs per record, so one invalid combination stops the command at that
            // record.
            IEnumerable<IValidationResult> results = value.Validate();
            if (results != null && results.Any())
            {
                foreach (IValidationResult result in results)
                {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Thrown after the errors are written. It terminates the command, so no model is
                // emitted for this record or any record after it.
                throw new ArgumentException();
            }

            WriteObject(value);
        }
    }
}
