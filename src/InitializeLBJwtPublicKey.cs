/*
 * Defines a PowerShell cmdlet that builds an LBJwtPublicKey from a mandatory Type and mandatory
 * PEM public key text, then validates and emits it. Each setter marks its value as supplied, and
 * ProcessRecord copies the marked values into a new object. Validate then decides between writing
 * the object and reporting errors.
 */
using System;
using System.Management.Automation;
using System.Linq;
using VMW = EvteTo.Bindings.Nsx.Policy.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize new object of type LBJWTPublicKey
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "LBJwtPublicKey", SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBJwtPublicKey))]
    public class InitializeLBJwtPublicKey : PSCmdlet
    {   
        private EvteTo.Bindings.Nsx.Policy.Model.LBJwtKey.TypeEnum _Type;
        private Boolean _TypeSpecified;
        private string _PublicKeyContent;
        private Boolean _PublicKeyContentSpecified;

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
            set { _Type = value; _TypeSpecified = true; }
        }
            
        /// <summary>
        /// <para type="description">PEM encoded RSA public key</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string PublicKeyContent
        {
            get { return _PublicKeyContent; }
            // The key text is stored exactly as bound. Nothing in this cmdlet parses or checks the
            // PEM content beyond whatever the model's Validate does.
            set { _PublicKeyContent = value; _PublicKeyContentSpecified = true; }
        }
        
        protected override void ProcessRecord()
        {

            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBJwtPublicKey");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.LBJwtPublicKey();
            if (_TypeSpecified) {
                result.Type = Type;
            }
            if (_PublicKeyContentSpecified) {
                result.PublicKeyContent = PublicKeyContent;
            }
            // On any validation message, the loop writes one InvalidArgument error per message
            // with the message object as target. The throw afterwards ensures WriteObject is not
            // reached.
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
