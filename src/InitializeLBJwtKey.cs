/*
 * Implements a PowerShell cmdlet that creates a bare LBJwtKey holding only its mandatory Type. It
 * checks the key with the model's Validate and either writes it out or fails with one error record
 * per validation message.
 */
using System;
using System.Management.Automation;
using System.Linq;
using VMW = EvteTo.Bindings.Nsx.Policy.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize new object of type LBJWTKey
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "LBJwtKey", SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBJwtKey))]
    public class InitializeLBJwtKey : PSCmdlet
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
            // The setter raises _TypeSpecified, and that flag is the only condition under which
            // ProcessRecord copies Type to the new key.
            get { return _Type; }
            set { _Type = value; _TypeSpecified = true; }
        }
        
        protected override void ProcessRecord()
        {

            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBJwtKey");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.LBJwtKey();
            if (_TypeSpecified) {
                result.Type = Type;
            }
            // Validation follows the single assignment, and both a null and an empty sequence
            // pass. Any message instead produces an InvalidArgument error for that message, then
            // the throw ends the call so the key is never written.
            var validationResults = result.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var c in validationResults)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(c.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, c));
                }
                throw new System.ArgumentException();
            }
            WriteObject(result);
        }
    }
} // namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
