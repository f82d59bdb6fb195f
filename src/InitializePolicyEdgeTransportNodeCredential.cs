using EvteTo.Bindings.Nsx.Policy.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Management.Automation;
using System.Security.Cryptography.X509Certificates;
using System.Diagnostics.CodeAnalysis;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// <para type="synopsis">This cmdlet initializes a instance of PolicyEdgeTransportNodeCredential and sets default values.</para>
    /// <para type="description">This cmdlet initializes a instance of 
    /// EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNodeCredential and sets default values. Properties with specified values
    /// can be provided via the optional parameters. The output of this cmdlet is intended to be used as input
    /// to other cmdlets.</para>
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyEdgeTransportNodeCredential")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNodeCredential))]
    public class InitializePolicyEdgeTransportNodeCredential : PSCmdlet
    {
        /// <summary>
        /// <para type="description">Login user name for audit recovery mode. Minimum length is 1.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string AuditUsername
        {
            get { return this._AuditUsername; }
            set
            {
                this._AuditUsername = value;
                this._AuditUsernameSpecified = true;
            }
        }
        private string _AuditUsername;
        private bool _AuditUsernameSpecified;

        /// <summary>
        /// <para type="description">Password for 'root' user to login to the node. Password should contain: 1. At least 12 characters, 2. At most 127 characters, 3. At least 1 lower case letter, 4. At least 1 upper case letter, 5. Special characters like '!, @, #, $, ^, *, (, ), =, ?' are supported, 6. Minimum 1 special character, 7. Must not contain any white spaces .</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string RootPassword
        {
            get { return this._RootPassword; }
            // Passwords are held as plain strings and reach the result exactly as given; length
            // and character rules are left to Validate.
            set
            {
                this._RootPassword = value;
                this._RootPasswordSpecified = true;
            }
        }
        private string _RootPassword;
        private bool _RootPasswordSpecified;

        /// <summary>
        /// <para type="description">Password for login account to audit the node. Password should contain 1. At least 12 characters, 2. At most 127 characters, 3. At least 1 lower case letter, 4. At least 1 upper case letter, 5. Special characters like '!, @, #, $, ^, *, (, ), =, ?' are supported , 6.Minimum 1 special character, 7. Must not contain any white spaces .</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string AuditPassword
        {
            get { return this._AuditPassword; }
            set
            {
                this._AuditPassword = value;
                this._AuditPasswordSpecified = true;
            }
        }
        private string _AuditPassword;
        private bool _AuditPasswordSpecified;

        /// <summary>
        /// <para type="description">For 'admin' user, Password should contain
        ///   1. At least 12 characters,
        ///   2. At most 127 characters
        ///   3. At least 1 lower case letter,
        ///   4. At least 1 upper case letter,
        ///   5. Special characters like '!, @, #, $, ^, *, (, ), =, ?' are supported,
        ///   6. Minimum 1 special character, 
        ///   7. Must not contain any white spaces .
        /// For 'audit' user, Password should contain
        ///   1. At least 8 characters
        ///   2. At most 127 characters
        ///   3. At least 1 lower case letter,
        ///   4. At least 1 upper case letter,
        ///   5. At least number 1 digit ,
        ///   6. At least 1 special character, i.e special characters like '!, #, $, ^, *, ) are supported
        ///   7. Must not contain any white spaces, 
        ///   8. Must not contain any ASCII characters,
        ///   9. Password must not contain username</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string CliPassword
        {
            get { return this._CliPassword; }
            set
            {
                this._CliPassword = value;
                this._CliPasswordSpecified = true;
            }
        }
        private string _CliPassword;
        private bool _CliPasswordSpecified;

        /// <summary>
        /// <para type="description">Login user name for CLI access. Minimum length is 1.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string CliUsername
        {
            get { return this._CliUsername; }
            set
            {
                this._CliUsername = value;
                this._CliUsernameSpecified = true;
            }
        }
        private string _CliUsername;
        private bool _CliUsernameSpecified;

        /// <summary>
        /// Copies each bound credential field, validates, and emits the object. Unbound fields stay
        /// unset on the result.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNodeCredential");
            EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNodeCredential result = new EvteTo.Bindings.Nsx.Policy.Model.PolicyEdgeTransportNodeCredential();
            // Each field is copied only if it was bound, so omitting a password leaves it absent
            // rather than empty.
            if (this._RootPasswordSpecified)
            {
                result.RootPassword = this.RootPassword;
            }
            if (this._AuditUsernameSpecified)
            {
                result.AuditUsername = this.AuditUsername;
            }
            if (this._CliPasswordSpecified)
            {
                result.CliPassword = this.CliPassword;
            }
            if (this._AuditPasswordSpecified)
            {
                result.AuditPassword = this.AuditPassword;
            }
            if (this._CliUsernameSpecified)
            {
                result.CliUsername = this.CliUsername;
            }
            // Rules such as minimum lengths are checked here, after every field has been copied.
            IEnumerable<IValidationResult> validationErrorsResult = result.Validate();
            if (validationErrorsResult != null && validationErrorsResult.Any())
            {
                foreach (IValidationResult error in validationErrorsResult)
                {
                    // The error message comes from the rule result, and the result itself is
                    // attached as the target object.
                    WriteError(
                        new ErrorRecord(
                            new ArgumentException(error.ErrorMessage),
                            string.Empty,
                            ErrorCategory.InvalidArgument,
                            error
                        )
                    );
                }
                // Stops the command so credentials that fail validation are not emitted.
                throw new ArgumentException();
            }
            WriteObject(result);
        }
    }
}
