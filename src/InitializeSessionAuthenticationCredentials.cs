/*
 * Builds a SessionAuthenticationCredentials object from a required username and password,
 * validates it, and writes it to the pipeline. Both parameters are mandatory, so binding sets both
 * flags before ProcessRecord copies the values. A reported problem is written as an error record,
 * and the command then stops with an exception.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System.Linq;
    using System.Management.Automation;

    using global::EvteTo.Bindings.Nsx.Policy.Model;

    [Cmdlet(VerbsData.Initialize, "SessionAuthenticationCredentials", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(SessionAuthenticationCredentials))]
    public class InitializeSessionAuthenticationCredentials : PSCmdlet
    {
        /// <summary>
        /// Mandatory without AllowEmptyString or AllowNull, so binding rejects a null or empty
        /// password before ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.String JPassword
        {
            get { return _JPassword; }
            set { _JPassword = value; _JPasswordSpecified = true; }
        }
        private System.String _JPassword;
        private System.Boolean _JPasswordSpecified;

        [Parameter(Mandatory = true)]
        public System.String JUsername
        {
            get { return _JUsername; }
            set { _JUsername = value; _JUsernameSpecified = true; }
        }
        private System.String _JUsername;
        private System.Boolean _JUsernameSpecified;

        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SessionAuthenticationCredentials");

            var result = new SessionAuthenticationCredentials();

            if (_JUsernameSpecified) {
                result.JUsername = this.JUsername;
            }

            if (_JPasswordSpecified) {
                result.JPassword = this.JPassword;
            }

            // A null or empty collection from Validate both count as success.
            var result_validation = result.Validate();
            if (result_validation != null && result_validation.Any())
            {
                foreach (var r in result_validation)
                {
                    this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(r.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, r));;
                }
                // The command ends after the problems are reported, so no credentials object is
                // written.
                throw new System.ArgumentException();
            }

            this.WriteObject(result);
        }
    }
}
