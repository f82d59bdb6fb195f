/*
 * Provides a PowerShell cmdlet that creates an LBJwtSymmetricKey whose only property set here is
 * the mandatory Type. It validates the key and writes it to the pipeline, or reports each
 * validation message and throws.
 */
using System;
using System.Management.Automation;
using System.Linq;
using VMW = EvteTo.Bindings.Nsx.Policy.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize new object of type LBJWTSymmetricKey
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "LBJwtSymmetricKey", SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBJwtSymmetricKey))]
    public class InitializeLBJwtSymmetricKey : PSCmdlet
    {   
        private EvteTo.Bindings.Nsx.Policy.Model.LBJwtKey.TypeEnum _Type;
        private Boolean _TypeSpecified;

        /// <summary>
        /// <para type="description">Type of LB JWT Key</para>
        /// </summary>
        /// <remarks>
        /// Required Properties: none
        /// </remarks>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBJwtKey.TypeEnum Type
        {
            get { return _Type; }
            // Setting Type through this property is what marks it as supplied. The later copy
            // tests the flag, not the value, so even the enum's default member is copied when it
            // is bound.
            set { _Type = value; _TypeSpecified = true; }
        }
        
        protected override void ProcessRecord()
        {

            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBJwtSymmetricKey");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.LBJwtSymmetricKey();
            if (_TypeSpecified) {
                result.Type = Type;
            }
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var c in validationResults)
                {
                    // Each validation message gets its own error record, and throwing after the
                    // loop turns the whole batch into a terminating failure.
                    WriteError(new ErrorRecord(new System.ArgumentException(c.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, c));
                }
                throw new System.ArgumentException();
            }
            WriteObject(result);
        }
    }
} // namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
