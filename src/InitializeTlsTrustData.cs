/*
 * Builds one TlsTrustData model from the cmdlet's bound parameters, validates it and writes it to
 * the pipeline. Each property setter records its value and raises a Specified flag, and
 * ProcessRecord copies only flagged values, so omitted parameters leave the model's constructor
 * values in place. Validation results are reported as error records and then end the cmdlet with
 * an exception; otherwise the object is emitted. PemEncoded is the one mandatory parameter.
 */
using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;

using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace  EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Registers Initialize-TlsTrustData with no confirmation prompt and declares TlsTrustData as
    /// its pipeline output for tooling.
    /// </summary>
    [System.Management.Automation.Cmdlet(System.Management.Automation.VerbsData.Initialize, "TlsTrustData", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(TlsTrustData))]
    public class InitializeTlsTrustData : PSCmdlet
    {
        [System.Management.Automation.Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description; }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        private string _Description;
        private bool _DescriptionSpecified;
        
        /// <summary>
        /// PrivateKey, Passphrase and KeyAlgo are plain optional strings that are copied onto the
        /// model exactly as bound, like every other parameter. This class gives them no handling of
        /// its own.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public string PrivateKey
        {
            get { return _PrivateKey; }
            set {
                _PrivateKey = value;
                _PrivateKeySpecified = true;
            }
        }

        private string _PrivateKey;
        /// <summary>
        /// Set only by the setter above; an explicitly bound empty string still raises it and is
        /// copied.
        /// </summary>
        private bool _PrivateKeySpecified;
        
        [System.Management.Automation.Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get { return _Self; }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        
        /// <summary>
        /// Mandatory, so PowerShell binds or prompts for it before ProcessRecord runs, and its flag
        /// is set by the time the model is filled.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public string PemEncoded
        {
            get { return _PemEncoded; }
            set {
                _PemEncoded = value;
                _PemEncodedSpecified = true;
            }
        }

        private string _PemEncoded;
        private bool _PemEncodedSpecified;
        
        [System.Management.Automation.Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
            get { return _Children; }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get { return _Tags; }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        
        [System.Management.Automation.Parameter(Mandatory = false)]
        public string KeyAlgo
        {
            get { return _KeyAlgo; }
            set {
                _KeyAlgo = value;
                _KeyAlgoSpecified = true;
            }
        }

        private string _KeyAlgo;
        private bool _KeyAlgoSpecified;
        
        [System.Management.Automation.Parameter(Mandatory = false)]
        public string Passphrase
        {
            get { return _Passphrase; }
            set {
                _Passphrase = value;
                _PassphraseSpecified = true;
            }
        }

        private string _Passphrase;
        private bool _PassphraseSpecified;
        
        [System.Management.Automation.Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        
        /// <summary>
        /// Bound as the model's PurposeEnum, so unknown names are rejected during binding. When
        /// Purpose is omitted, the field's zero value is never copied because the flag stays false.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.TlsTrustData.PurposeEnum Purpose
        {
            get { return _Purpose; }
            set {
                _Purpose = value;
                _PurposeSpecified = true;
            }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.TlsTrustData.PurposeEnum _Purpose;
        private bool _PurposeSpecified;
        
        /// <summary>
        /// Int32: out-of-range numbers fail conversion in the binder and never reach this setter.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Int32 Revision
        {
            get { return _Revision; }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }

        private System.Int32 _Revision;
        private bool _RevisionSpecified;
        
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.String Id
        {
            get { return _Id; }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }

        private System.String _Id;
        private bool _IdSpecified;
        


        /// <summary>
        /// Implements the record processing logic.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Write the object represented by the cmdlet
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TlsTrustData");
            // Created with the parameterless constructor, filled from the bound values and
            // validated in that state.
            var TlsTrustData = new EvteTo.Bindings.Nsx.Policy.Model.TlsTrustData();
            // The copy blocks follow the order in which the parameters are declared, and each
            // tests only its own flag. Example: with only -PemEncoded and -Purpose bound, just
            // those two blocks run.
            if (_DescriptionSpecified)
            {
                TlsTrustData.Description = Description;
            }
            if (_PrivateKeySpecified)
            {
                TlsTrustData.PrivateKey = PrivateKey;
            }
            if (_SelfSpecified)
            {
                TlsTrustData.Self = Self;
            }
            if (_PemEncodedSpecified)
            {
                // Always runs when reached through the binder, because PemEncoded is mandatory.
                TlsTrustData.PemEncoded = PemEncoded;
            }
            if (_DisplayNameSpecified)
            {
                TlsTrustData.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                TlsTrustData.Children = Children;
            }
            if (_TagsSpecified)
            {
                TlsTrustData.Tags = Tags;
            }
            if (_KeyAlgoSpecified)
            {
                TlsTrustData.KeyAlgo = KeyAlgo;
            }
            // Passphrase and PrivateKey have separate flags, so either can be bound and copied
            // without the other.
            if (_PassphraseSpecified)
            {
                TlsTrustData.Passphrase = Passphrase;
            }
            if (_ResourceTypeSpecified)
            {
                TlsTrustData.ResourceType = ResourceType;
            }
            if (_PurposeSpecified)
            {
                TlsTrustData.Purpose = Purpose;
            }
            if (_RevisionSpecified)
            {
                TlsTrustData.Revision = Revision;
            }
            if (_IdSpecified)
            {
                TlsTrustData.Id = Id;
            }
            
            // Validation runs once, after every bound value has been copied, so it sees the
            // finished object.
            var validationResults = TlsTrustData.Validate();
            // Null and empty results both mean success. A non-empty result reports every entry
            // before failing.
            if (validationResults != null && validationResults.Any())
            {
                foreach (IValidationResult validation in validationResults)
                {
                    // Each entry becomes a non-terminating InvalidArgument error carrying its
                    // message, with the validation result as the target object.
                    WriteError(new ErrorRecord(new System.ArgumentException(validation.ErrorMessage), "", ErrorCategory.InvalidArgument, validation));
                }
                // The exception stops processing here, so a TlsTrustData with validation results
                // is never written.
                throw new System.ArgumentException();
            }
            
            // Emitted only after validation reported nothing, once per ProcessRecord call.
            WriteObject(TlsTrustData);
        }
    }
}
