namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;
    
    /// <summary>
    /// Builds an OspfAuthenticationConfig from the parameters the caller bound, validates it, and
    /// writes it or stops with errors.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "OspfAuthenticationConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.OspfAuthenticationConfig))]
    public class InitializeOspfAuthenticationConfig : PSCmdlet
    {
        private string _SecretKey;
        private bool _SecretKeySpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.OspfAuthenticationConfig.ModeEnum _Mode;
        private bool _ModeSpecified;
        /// <summary>
        /// A long holds the full 4-byte unsigned key-id range. For example, 4294967295 exceeds
        /// int's maximum of 2147483647.
        /// </summary>
        private long _KeyId;
        private bool _KeyIdSpecified;
        
        /// <summary>
        /// Set property <c>SecretKey</c> with value <paramref name="SecretKey"/>.
        /// </summary>
        #region SecretKey: Secret key to be used between two OSPF neighbors. This secret key is used to make sure the hello packets are accepted from OSPF trusted neighbor only. During read operations, the secret key is redacted/returned as empty string always.
        /// <summary>
        /// Secret key to be used between two OSPF neighbors. This secret key is used to make sure the hello packets are accepted from OSPF trusted neighbor only. During read operations, the secret key is redacted/returned as empty string always. 
        /// For MD5 or SHA, must be 1-16 characters in length
        /// </summary>
        
        [Parameter(Mandatory = false)]
        public string SecretKey
        {
            get
            {
                return this._SecretKey;
            }
            set
            {
                this._SecretKey = value;
                this._SecretKeySpecified = true;
            }
        }
        #endregion
        /// <summary>
        /// Set property <c>Mode</c> with value <paramref name="Mode"/>.
        /// </summary>
        #region Mode
        
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.OspfAuthenticationConfig.ModeEnum Mode
        {
            get
            {
                return this._Mode;
            }
            set
            {
                this._Mode = value;
                this._ModeSpecified = true;
            }
        }
        #endregion
        /// <summary>
        /// Set property <c>KeyId</c> with value <paramref name="KeyId"/>.
        /// </summary>
        #region KeyId: Key-id to be used between two OSPF neighbors. For MD5 or SHA, the key-id is a non-negative integer up to 4 bytes.
        /// <summary>
        /// Key-id to be used between two OSPF neighbors. For MD5 or SHA, the key-id is a non-negative integer up to 4 bytes.
        /// </summary>
        
        [Parameter(Mandatory = false)]
        public long KeyId
        {
            get
            {
                return this._KeyId;
            }
            set
            {
                this._KeyId = value;
                this._KeyIdSpecified = true;
            }
        }
        #endregion
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.OspfAuthenticationConfig");
            var returnObject = new EvteTo.Bindings.Nsx.Policy.Model.OspfAuthenticationConfig();
            // Only bound parameters are copied, so unset ones keep whatever the model's
            // constructor gives them instead of a C# default such as 0 for KeyId.
            if (this._KeyIdSpecified)
            {
                returnObject.KeyId =  this.KeyId;
            }
            if (this._ModeSpecified)
            {
                returnObject.Mode =  this.Mode;
            }
            if (this._SecretKeySpecified)
            {
                returnObject.SecretKey =  this.SecretKey;
            }
            // Unlike the Resource-derived cmdlets, this one calls the model's own Validate
            // directly, with no cast.
            var validationResult = returnObject.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach (var err in validationResult)
                {
                    WriteError(new ErrorRecord(new ArgumentException(err.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, err));
                }
                // This terminating exception runs after every validation error has been written,
                // and no object reaches the pipeline.
                throw new ArgumentException();
            }
            else
            {
                WriteObject(returnObject);
            }
        }
    }
}
