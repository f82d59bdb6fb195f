/*
 * Provides a PowerShell cmdlet that builds an LBJwtCertificateKey from its two mandatory
 * parameters, Type and CertificatePath, validates it, and writes it to the pipeline. The setters
 * raise Specified flags that ProcessRecord checks before copying each value. Any validation
 * message stops the cmdlet with errors instead of output.
 */
using System;
using System.Management.Automation;
using System.Linq;
using VMW = EvteTo.Bindings.Nsx.Policy.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize new object of type LBJWTCertificateKey
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "LBJwtCertificateKey", SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBJwtCertificateKey))]
    public class InitializeLBJwtCertificateKey : PSCmdlet
    {   
        /// <summary>
        /// Both values carry flags even though both parameters are mandatory. ProcessRecord copies
        /// a value only when its setter ran, whatever the value is.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.LBJwtKey.TypeEnum _Type;
        private Boolean _TypeSpecified;
        private string _CertificatePath;
        private Boolean _CertificatePathSpecified;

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
        /// <para type="description">Path of certificate from trust management API</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public string CertificatePath
        {
            get { return _CertificatePath; }
            set { _CertificatePath = value; _CertificatePathSpecified = true; }
        }
        
        protected override void ProcessRecord()
        {

            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBJwtCertificateKey");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.LBJwtCertificateKey();
            // Both parameters are mandatory, so PowerShell binds them before this method runs and
            // both branches execute on a normal invocation.
            if (_TypeSpecified) {
                result.Type = Type;
            }
            if (_CertificatePathSpecified) {
                result.CertificatePath = CertificatePath;
            }
            // A null or empty validation result means the key is accepted. Otherwise each message
            // is written as its own error record, and the ArgumentException that follows ends the
            // call without output.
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
