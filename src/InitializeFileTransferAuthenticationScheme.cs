/*
 * Builds a FileTransferAuthenticationScheme model object from a username, a scheme name, and an
 * optional password or identity file. It validates the object and writes it to the pipeline.
 * Setters raise flags so that ProcessRecord copies only the bound values. Its output can be piped
 * into Initialize-FileTransferProtocol, whose AuthenticationScheme parameter takes this type from
 * the pipeline.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using System.Collections.Generic;
    using System.Management.Automation;
    using System.Linq;
    using EvteTo.Binding.OpenApi.Model.Validation;
    
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

using model = EvteTo.Bindings.Nsx.Policy.Model;


    /// Initializer for FileTransferAuthenticationScheme
    [Cmdlet(VerbsData.Initialize, "FileTransferAuthenticationScheme", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(model.FileTransferAuthenticationScheme))]
    public class InitializeFileTransferAuthenticationScheme : PSCmdlet {
        
///<summary>
/// Username to access target remote server
///</summary>
        [Parameter(Mandatory=true)]public string Username {
            get {
                return _Username;
            }
            set {
                // Mandatory, so PowerShell refuses a null or empty username before ProcessRecord
                // runs.
                _Username = value;
                _UsernameSpecified = true;
            }
        }
        private string _Username;
        private bool _UsernameSpecified;
        
///<summary>
/// Identity file to access target remote server
///</summary>
        [Parameter(Mandatory=false)]public string IdentityFile {
            get {
                return _IdentityFile;
            }
            set {
                // Optional, like Password. This cmdlet does not require either one for any scheme,
                // so any link between SchemeName and these credentials is left to Validate.
                _IdentityFile = value;
                _IdentityFileSpecified = true;
            }
        }
        private string _IdentityFile;
        private bool _IdentityFileSpecified;
        
///<summary>
/// 
///<para>Possible values are: <see cref="model.FileTransferAuthenticationScheme.SchemeNameEnum.PASSWORD"/>, <see cref="model.FileTransferAuthenticationScheme.SchemeNameEnum.PUBLICKEY"/>, <see cref="model.FileTransferAuthenticationScheme.SchemeNameEnum.CF"/></para>
///</summary>
        [Parameter(Mandatory=true)]public model.FileTransferAuthenticationScheme.SchemeNameEnum SchemeName {
            get {
                return _SchemeName;
            }
            set {
                _SchemeName = value;
                _SchemeNameSpecified = true;
            }
        }
        private model.FileTransferAuthenticationScheme.SchemeNameEnum _SchemeName;
        private bool _SchemeNameSpecified;
        
///<summary>
/// Password to access target remote server
///</summary>
        [Parameter(Mandatory=false)]public string Password {
            get {
                return _Password;
            }
            set {
                // The text is kept as a plain string and copied only when bound. An omitted
                // password leaves the model's value unassigned rather than empty.
                _Password = value;
                _PasswordSpecified = true;
            }
        }
        private string _Password;
        private bool _PasswordSpecified;

        protected override void ProcessRecord() {
            
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.FileTransferAuthenticationScheme");
            model.FileTransferAuthenticationScheme resourceObj = new model.FileTransferAuthenticationScheme();
            // Properties are copied in a different order from their declarations. Each is guarded
            // by its own flag, so the assignments do not depend on one another here.
            if (_PasswordSpecified) {
                resourceObj.Password = this.Password;
            }
            if (_SchemeNameSpecified) {
                resourceObj.SchemeName = this.SchemeName;
            }
            if (_UsernameSpecified) {
                resourceObj.Username = this.Username;
            }
            if (_IdentityFileSpecified) {
                resourceObj.IdentityFile = this.IdentityFile;
            }
            // On any validation result, each message is written as an error and the command
            // throws, so no scheme object reaches the pipeline.
            IEnumerable<IValidationResult> result = resourceObj.Validate();
            if (result != null && result.Any()) {
                foreach (IValidationResult error in result) {
                    this.WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }
                throw new ArgumentException();
            }
            WriteObject(resourceObj);
        }
    }
}
