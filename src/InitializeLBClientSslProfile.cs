/*
 * Creates an LBClientSslProfile model from optional parameters covering protocols, ciphers, a
 * cipher group label, session cache settings and common resource metadata, and writes it to the
 * pipeline. Each parameter setter raises a flag, and ProcessRecord copies only flagged values onto
 * a fresh model, so unspecified settings keep the model's initial values. The model's Validate
 * result decides the outcome. Each failure is written as an error before a terminating exception,
 * and only a model that passes is emitted.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using EvteTo.Binding.OpenApi.Model.Validation;
    using System.Management.Automation;

    [Cmdlet(VerbsData.Initialize, "LBClientSslProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.LBClientSslProfile))]
    public class InitializeLBClientSslProfile : PSCmdlet {
        /// <summary>
        /// For the list parameters, binding an empty list or $null still raises the flag, so that
        /// value is assigned over the model's initial one; omitting the parameter leaves the
        /// model's own value untouched.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.LBClientSslProfile.ProtocolsEnum> _Protocols;
        private bool _ProtocolsSpecified;

        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.LBClientSslProfile.ProtocolsEnum> Protocols { get { return this._Protocols; } set { this._Protocols = value; this._ProtocolsSpecified = true; } }
        private string _Description;
        private bool _DescriptionSpecified;

        [Parameter(Mandatory = false)]
        public string Description { get { return this._Description; } set { this._Description = value; this._DescriptionSpecified = true; } }
        /// <summary>
        /// Without the flag, a default false could not be told apart from an explicit
        /// -PreferServerCiphers:$false; with it, the explicit false is copied.
        /// </summary>
        private bool _PreferServerCiphers;
        private bool _PreferServerCiphersSpecified;

        [Parameter(Mandatory = false)]
        public bool PreferServerCiphers { get { return this._PreferServerCiphers; } set { this._PreferServerCiphers = value; this._PreferServerCiphersSpecified = true; } }
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self { get { return this._Self; } set { this._Self = value; this._SelfSpecified = true; } }
        /// <summary>
        /// If this is not bound, the field keeps the enum's default value, but it is never copied,
        /// so the model decides its own label.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.LBClientSslProfile.CipherGroupLabelEnum _CipherGroupLabel;
        private bool _CipherGroupLabelSpecified;

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.LBClientSslProfile.CipherGroupLabelEnum CipherGroupLabel { get { return this._CipherGroupLabel; } set { this._CipherGroupLabel = value; this._CipherGroupLabelSpecified = true; } }
        private string _DisplayName;
        private bool _DisplayNameSpecified;

        [Parameter(Mandatory = false)]
        public string DisplayName { get { return this._DisplayName; } set { this._DisplayName = value; this._DisplayNameSpecified = true; } }
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children { get { return this._Children; } set { this._Children = value; this._ChildrenSpecified = true; } }
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags { get { return this._Tags; } set { this._Tags = value; this._TagsSpecified = true; } }
        /// <summary>
        /// Ciphers is a list of enum values, so each element must convert to a CiphersEnum member
        /// during binding or the call fails before ProcessRecord runs.
        /// </summary>
        private List<EvteTo.Bindings.Nsx.Policy.Model.LBClientSslProfile.CiphersEnum> _Ciphers;
        private bool _CiphersSpecified;

        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.LBClientSslProfile.CiphersEnum> Ciphers { get { return this._Ciphers; } set { this._Ciphers = value; this._CiphersSpecified = true; } }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        [Parameter(Mandatory = false)]
        public string ResourceType { get { return this._ResourceType; } set { this._ResourceType = value; this._ResourceTypeSpecified = true; } }
        private int _Revision;
        private bool _RevisionSpecified;

        [Parameter(Mandatory = false)]
        public int Revision { get { return this._Revision; } set { this._Revision = value; this._RevisionSpecified = true; } }
        /// <summary>
        /// SessionCacheTimeout and SessionCacheEnabled are flagged separately; for example, passing
        /// only -SessionCacheTimeout 300 copies the timeout and leaves SessionCacheEnabled at the
        /// model's value.
        /// </summary>
        private long _SessionCacheTimeout;
        private bool _SessionCacheTimeoutSpecified;

        [Parameter(Mandatory = false)]
        public long SessionCacheTimeout { get { return this._SessionCacheTimeout; } set { this._SessionCacheTimeout = value; this._SessionCacheTimeoutSpecified = true; } }
        private bool _SessionCacheEnabled;
        private bool _SessionCacheEnabledSpecified;

        [Parameter(Mandatory = false)]
        public bool SessionCacheEnabled { get { return this._SessionCacheEnabled; } set { this._SessionCacheEnabled = value; this._SessionCacheEnabledSpecified = true; } }
        private string _Id;
        private bool _IdSpecified;

        [Parameter(Mandatory = false)]
        public string Id { get { return this._Id; } set { this._Id = value; this._IdSpecified = true; } }
        /// <summary>
        /// Each property is copied under its own flag, so any subset of the parameters can be
        /// passed without affecting the others.
        /// </summary>
        protected override void ProcessRecord() {
            base.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBClientSslProfile");
            var output = new EvteTo.Bindings.Nsx.Policy.Model.LBClientSslProfile();
            if (_ProtocolsSpecified) {
                output.Protocols = Protocols;
            }
            if (_DescriptionSpecified) {
                output.Description = Description;
            }
            if (_PreferServerCiphersSpecified) {
                output.PreferServerCiphers = PreferServerCiphers;
            }
            if (_SelfSpecified) {
                output.Self = Self;
            }
            if (_CipherGroupLabelSpecified) {
                output.CipherGroupLabel = CipherGroupLabel;
            }
            if (_DisplayNameSpecified) {
                output.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                output.Children = Children;
            }
            if (_TagsSpecified) {
                output.Tags = Tags;
            }
            if (_CiphersSpecified) {
                output.Ciphers = Ciphers;
            }
            if (_ResourceTypeSpecified) {
                output.ResourceType = ResourceType;
            }
            if (_RevisionSpecified) {
                output.Revision = Revision;
            }
            if (_SessionCacheTimeoutSpecified) {
                output.SessionCacheTimeout = SessionCacheTimeout;
            }
            if (_SessionCacheEnabledSpecified) {
                output.SessionCacheEnabled = SessionCacheEnabled;
            }
            if (_IdSpecified) {
                output.Id = Id;
            }
            // All flagged values are in place before this call, so validation sees the combined
            // settings and not one parameter at a time.
            var validationResults = output.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    // One error record per failure, tagged InvalidArgument with the validation
                    // result as the target object, so callers can inspect each failure.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationResult));
                }

                // Stops the cmdlet with a terminating error, so no object is written after
                // validation fails.
                throw new ArgumentException();
            }

            // Reached only when validation returned null or nothing, so the emitted profile has
            // passed the model's checks.
            WriteObject(output);
        }
    }
}
