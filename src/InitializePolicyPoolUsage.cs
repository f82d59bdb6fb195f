/*
 * Emits a default-constructed PolicyPoolUsage to the pipeline and takes no parameters, so every
 * call yields an object with only the model's initial values. The object still passes through its
 * own Validate method. If Validate returns any entries, each becomes an error record and an
 * ArgumentException stops the call before anything is written.
 */
#pragma warning disable CS0108, CS0114, CS1591, CS8632, IDE0011, IDE0022, IDE0040, IDE0053, IDE1006

using System.Linq;
using System.Management.Automation;
using System.Net.Http;
using System;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize the properties of the `PolicyPoolUsage` object.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyPoolUsage", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyPoolUsage))]
    public class InitializePolicyPoolUsage : PSCmdlet
    {
        #pragma warning disable IDE1006
        #pragma warning restore IDE1006
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyPoolUsage");
            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.PolicyPoolUsage
            {
            };
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    this.WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }
            // Reached only when validation returned null or no entries.
            this.WriteObject(result);
        }
    }
}
