/*
 * Builds a CvxConnectionInfo from PowerShell parameters, validates it and writes it to the
 * pipeline. When validation fails, it writes one error record per problem and then throws instead
 * of writing. Each parameter setter raises a paired flag, and ProcessRecord copies only flagged
 * values onto a newly created model.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Initialize a 'InitializeCvxConnectionInfo'.
    /// </summary>
    ///<remarks>
    /// A connection information object containing the endpoint address, thumbprint, username and password. 
    ///</remarks>
    [Cmdlet(VerbsData.Initialize, "CvxConnectionInfo",
     ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(CvxConnectionInfo))]
    public class InitializeCvxConnectionInfo : PSCmdlet
    {
        private System.String _EnforcementPointAddress;
        private bool _EnforcementPointAddressSpecified;
        /// <summary>
        /// EnforcementPointAddress and ResourceType are Mandatory, so PowerShell will not run the
        /// cmdlet until both are bound, and their flags are set by the time ProcessRecord runs.
        /// Username, Thumbprint and Password are optional and may stay unset.
        /// </summary>
        [Parameter(    Mandatory = true)]    public System.String EnforcementPointAddress    {
        get { return this._EnforcementPointAddress; }
        set { this._EnforcementPointAddress = value; _EnforcementPointAddressSpecified = true;}
        }
        private System.String _Username;
        private bool _UsernameSpecified;
        [Parameter(    Mandatory = false)]    public System.String Username    {
        get { return this._Username; }
        set { this._Username = value; _UsernameSpecified = true;}
        }
        private System.String _Thumbprint;
        private bool _ThumbprintSpecified;
        [Parameter(    Mandatory = false)]    public System.String Thumbprint    {
        get { return this._Thumbprint; }
        set { this._Thumbprint = value; _ThumbprintSpecified = true;}
        }
        private EvteTo.Bindings.Nsx.Policy.Model.EnforcementPointConnectionInfo.ResourceTypeEnum _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// ResourceType uses the enum nested in EnforcementPointConnectionInfo, so PowerShell
        /// converts the argument text to one of that enum's named members during binding.
        /// </summary>
        [Parameter(    Mandatory = true)]    public EvteTo.Bindings.Nsx.Policy.Model.EnforcementPointConnectionInfo.ResourceTypeEnum ResourceType    {
        get { return this._ResourceType; }
        set { this._ResourceType = value; _ResourceTypeSpecified = true;}
        }
        private System.String _Password;
        private bool _PasswordSpecified;
        [Parameter(    Mandatory = false)]    public System.String Password    {
        get { return this._Password; }
        set { this._Password = value; _PasswordSpecified = true;}
        }

        /// <summary>
        /// Initializes an instance of the cmdlet class.
        /// </summary>
        public InitializeCvxConnectionInfo()
        {
        }

        /// <summary>
        /// <para type="description">Implements the cmdlet main functionality.</para>
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.CvxConnectionInfo");
            var local = new EvteTo.Bindings.Nsx.Policy.Model.CvxConnectionInfo();
            // The mandatory values are copied first, then the optional ones whose flags were
            // raised. An omitted optional parameter leaves that model property as the new object
            // had it.
            if (this._EnforcementPointAddressSpecified) {
            local.EnforcementPointAddress = this.EnforcementPointAddress;
            }
            if (this._ResourceTypeSpecified) {
            local.ResourceType = this.ResourceType;
            }
            if (this._UsernameSpecified) {
            local.Username = this.Username;
            }
            if (this._ThumbprintSpecified) {
            local.Thumbprint = this.Thumbprint;
            }
            if (this._PasswordSpecified) {
            local.Password = this.Password;
            }

            // When Validate returns a non-empty sequence, each result becomes an InvalidArgument
            // error record. The bare ArgumentException that follows skips WriteObject, so the
            // caller gets errors and no object.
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
