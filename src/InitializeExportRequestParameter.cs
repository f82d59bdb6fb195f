/*
 * Defines a PowerShell cmdlet that builds an ExportRequestParameter model from an optional draft
 * path and an optional passphrase. Each setter records that its value was supplied. ProcessRecord
 * copies only those values into a new model, validates it, and either writes every result as an
 * error and throws or emits the model.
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
    /// <summary>Initializer for ExportRequestParameter</summary>
    [Cmdlet(VerbsData.Initialize, "ExportRequestParameter",  ConfirmImpact =  ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.ExportRequestParameter))]
    public class InitializeExportRequestParameter : PSCmdlet
    {
        private string _DraftPath;
        private bool _DraftPathSpecified;
        /// <summary>draft_path</summary>
        [Parameter(Mandatory = false)]
        public string DraftPath
        {
            get { return this._DraftPath; }
            set { this._DraftPath = value; this._DraftPathSpecified = true; }
        }

        /// <summary>
        /// Plain string field. Its value is copied to the model as given, and the debug message in
        /// ProcessRecord does not include it.
        /// </summary>
        private string _Passphrase;
        private bool _PassphraseSpecified;
        /// <summary>passphrase</summary>
        [Parameter(Mandatory = false)]
        public string Passphrase
        {
            get { return this._Passphrase; }
            set { this._Passphrase = value; this._PassphraseSpecified = true; }
        }

        /// <summary>
        /// One model per invocation. No pipeline parameter exists here, so a plain call runs this
        /// once.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ExportRequestParameter");
            EvteTo.Bindings.Nsx.Policy.Model.ExportRequestParameter value = new EvteTo.Bindings.Nsx.Policy.Model.ExportRequestParameter();

            // Only supplied values are assigned. An omitted draft path or passphrase leaves the
            // model's property untouched.
            if (_DraftPathSpecified)
                value.DraftPath = DraftPath;
            if (_PassphraseSpecified)
                value.Passphrase = Passphrase;
            // The null check below treats a missing result set as success.
            IEnumerable<IValidationResult> results = value.Validate();
            if (results != null && results.Any())
            {
                foreach (IValidationResult result in results)
                {
                    WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // Ends the command after reporting. The empty exception carries no text because
                // the messages were already written as errors.
                throw new ArgumentException();
            }

            WriteObject(value);
        }
    }
}
