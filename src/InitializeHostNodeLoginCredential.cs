/*
 * Backs Initialize-HostNodeLoginCredential, which builds a HostNodeLoginCredential model from
 * three optional strings, Username, Thumbprint and Password, then validates it and emits it.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    // Generated for operation initialize of type HostNodeLoginCredential.
    [System.Management.Automation.CmdletAttribute("Initialize", "HostNodeLoginCredential", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputTypeAttribute(typeof(EvteTo.Bindings.Nsx.Policy.Model.HostNodeLoginCredential))]
    public class InitializeHostNodeLoginCredential : System.Management.Automation.PSCmdlet
    {
        /// <summary>
        /// All three parameters are optional, so the cmdlet can produce a credential with none of
        /// them set if Validate allows it.
        /// </summary>
        private string _Username;
        private bool _UsernameSpecified;
        private string _Thumbprint;
        private bool _ThumbprintSpecified;
        /// <summary>
        /// The value is copied onto the model exactly as bound, with no transformation in this
        /// class.
        /// </summary>
        private string _Password;
        private bool _PasswordSpecified;

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
            public string Username
        {
            get
            {
                return _Username;
            }

            set
            {
                _Username = value;
                _UsernameSpecified = true;
            }
        }

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
            public string Thumbprint
        {
            get
            {
                return _Thumbprint;
            }

            set
            {
                _Thumbprint = value;
                _ThumbprintSpecified = true;
            }
        }

        [System.Management.Automation.ParameterAttribute(Mandatory = false)]
            public string Password
        {
            get
            {
                return _Password;
            }

            set
            {
                _Password = value;
                _PasswordSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.HostNodeLoginCredential");

            var result = new EvteTo.Bindings.Nsx.Policy.Model.HostNodeLoginCredential();
            // An explicitly bound empty string still sets the flag and is copied, since only the
            // flag is tested, not the value.
            if (_PasswordSpecified)
            {
                result.Password = Password;
            }

            if (_ThumbprintSpecified)
            {
                result.Thumbprint = Thumbprint;
            }

            if (_UsernameSpecified)
            {
                result.Username = Username;
            }

            // If Validate returns any messages, each is written as an InvalidArgument error and
            // the call throws instead of emitting the credential.
            var __results = result.Validate();
            if (__results != null && System.Linq.Enumerable.Any(__results))
            {
                foreach (var __result in __results)
                {
                    WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(__result.ErrorMessage), string.Empty, System.Management.Automation.ErrorCategory.InvalidArgument, __result));
                }
                throw new System.ArgumentException();
            }

            WriteObject(result);
        }
    }
}
