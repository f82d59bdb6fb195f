/*
 * Builds a RegTokenQuery model whose one optional Token value comes from a PowerShell parameter,
 * validates it and writes it to the pipeline. When validation fails, it reports each validation
 * result as an error and throws instead.
 */
using System.Net.Http;
using System.Security.Principal;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using System.Linq;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "RegTokenQuery")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.RegTokenQuery))]
    public class InitializeRegTokenQuery : PSCmdlet
    {
        private string _Token;
        /// <summary>
        /// Lets a call without -Token leave Token as the model's constructor set it, rather than
        /// assigning the field's null.
        /// </summary>
        private bool _TokenSpecified;
        /// <summary>
        /// Property Token.
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Token
        {
            get
            {
                return this._Token;
            }
            set
            {
                this._Token = value;
                this._TokenSpecified = true;
            }
        }

        /// <summary>
        /// Process record.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RegTokenQuery");

            var OutputObject = new EvteTo.Bindings.Nsx.Policy.Model.RegTokenQuery();

            // With no -Token, the model is validated with its constructed Token, so whether that
            // is acceptable is decided by Validate alone.
            if (_TokenSpecified)
            {
                OutputObject.Token = Token;
            }


            var ValidationResult = OutputObject.Validate();
            if (ValidationResult != null && ValidationResult.Any())
            {
                foreach (var result in ValidationResult)
                {
                    // One InvalidArgument error per result, with the result attached as the target
                    // object.
                    WriteError(new ErrorRecord(
                        new System.ArgumentException(result.ErrorMessage),
                        "",
                        ErrorCategory.InvalidArgument,
                        result));
                }
                // Thrown after the errors so no object is written; throwing from ProcessRecord
                // ends the command.
                throw new System.ArgumentException();
            }

            // Reached only when Validate returned null or nothing.
            WriteObject(OutputObject);
        }
    }
}
