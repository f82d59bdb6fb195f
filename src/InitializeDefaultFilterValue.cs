/*
 * Builds a DefaultFilterValue that pairs an alias with a value, both required parameters,
 * validates it and writes it to the pipeline. ProcessRecord copies the two flagged values onto a
 * new model. It then either emits the model or writes one error record per validation result and
 * throws.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Initialize a 'InitializeDefaultFilterValue'.
    /// </summary>
    ///<remarks>
    /// Default filter value for the filter.  
    ///</remarks>
    [Cmdlet(VerbsData.Initialize, "DefaultFilterValue",
     ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(DefaultFilterValue))]
    public class InitializeDefaultFilterValue : PSCmdlet
    {
        private System.String _Alias;
        private bool _AliasSpecified;
        /// <summary>
        /// Both parameters are mandatory, so PowerShell asks for or rejects a call missing either
        /// one before ProcessRecord runs. The flags are therefore already set whenever the copies
        /// below execute.
        /// </summary>
        [Parameter(    Mandatory = true)]    public System.String Alias    {
        get { return this._Alias; }
        set { this._Alias = value; _AliasSpecified = true;}
        }
        private System.String _Value;
        private bool _ValueSpecified;
        [Parameter(    Mandatory = true)]    public System.String Value    {
        get { return this._Value; }
        set { this._Value = value; _ValueSpecified = true;}
        }

        /// <summary>
        /// Initializes an instance of the cmdlet class.
        /// </summary>
        public InitializeDefaultFilterValue()
        {
        }

        /// <summary>
        /// <para type="description">Implements the cmdlet main functionality.</para>
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DefaultFilterValue");
            var local = new EvteTo.Bindings.Nsx.Policy.Model.DefaultFilterValue();
            if (this._ValueSpecified) {
            local.Value = this.Value;
            }
            if (this._AliasSpecified) {
            local.Alias = this.Alias;
            }

            // Binding guarantees only that both strings were supplied. Any results from Validate
            // each become an InvalidArgument error record, and the throw stops output.
            var results = local.Validate();
            if (results != null && results.Any()) {
                foreach (IValidationResult result in results) {
                    this.WriteError(new ErrorRecord(new ArgumentException(result.ErrorMessage),string.Empty,ErrorCategory.InvalidArgument,result));
                }
                throw new ArgumentException();
            }
            WriteObject(local);
        }
    }
}
