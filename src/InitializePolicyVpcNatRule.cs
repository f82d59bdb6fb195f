/*
 * Builds one PolicyVpcNatRule from PowerShell parameters and writes it to the pipeline. Each
 * parameter setter stores its value and raises a matching flag. ProcessRecord creates an empty
 * rule, copies across only the flagged values, then asks the rule to validate itself. If
 * validation returns any results, each becomes an error record and an exception ends the call, so
 * an invalid rule is never output. Action is the only mandatory parameter, and the network fields
 * are plain strings that this cmdlet passes on without parsing.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {

    using System;
    using System.Linq;
    using System.Management.Automation;
    using System.Collections.Generic;

    [Cmdlet(VerbsData.Initialize, "PolicyVpcNatRule", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyVpcNatRule))]
    public class InitializePolicyVpcNatRule : PSCmdlet {

        /// <summary>
        /// Backing field for the one mandatory parameter. As an enum it starts at its zero value,
        /// which is copied only once the caller has bound Action.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyVpcNatRule.ActionEnum _Action;

        /// <summary>
        /// <para type="description">action</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyVpcNatRule.ActionEnum Action {
            get {
                return _Action;
            }
            set {
                _Action = value;
                // PowerShell calls this setter only when -Action is bound, and Mandatory = true
                // makes it demand a value before ProcessRecord, so the Action copy in
                // ProcessRecord happens on a normal call.
                this._ActionSpecified = true;
            }
        }

        private bool _ActionSpecified;

        private string _Description;

        /// <summary>
        /// <para type="description">Not supported, will be ignored if specified</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                this._DescriptionSpecified = true;
            }
        }

        private bool _DescriptionSpecified;

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;

        /// <summary>
        /// <para type="description">Not supported, will be ignored if specified</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                this._SelfSpecified = true;
            }
        }

        private bool _SelfSpecified;

        /// <summary>
        /// Holds the caller's NatServiceEntry reference. This cmdlet builds no service entry itself
        /// and passes whatever was bound, null included, to the rule.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.NatServiceEntry _ServiceEntry;

        /// <summary>
        /// <para type="description">service</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.NatServiceEntry ServiceEntry {
            get {
                return _ServiceEntry;
            }
            set {
                _ServiceEntry = value;
                this._ServiceEntrySpecified = true;
            }
        }

        private bool _ServiceEntrySpecified;

        /// <summary>
        /// Stored as free text; this cmdlet checks no address or range format before handing it to
        /// the rule.
        /// </summary>
        private string _SourceNetwork;

        /// <summary>
        /// <para type="description">source_network</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string SourceNetwork {
            get {
                return _SourceNetwork;
            }
            set {
                _SourceNetwork = value;
                this._SourceNetworkSpecified = true;
            }
        }

        private bool _SourceNetworkSpecified;

        private string _DisplayName;

        /// <summary>
        /// <para type="description">Not supported, will be ignored if specified</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        private bool _DisplayNameSpecified;

        /// <summary>
        /// Without the flag, an explicit -SequenceNumber 0 would look the same as leaving it out.
        /// With it, 0 is copied, while an omitted value leaves the rule's own default.
        /// </summary>
        private int _SequenceNumber;

        /// <summary>
        /// <para type="description">Not supported, will be ignored if specified</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int SequenceNumber {
            get {
                return _SequenceNumber;
            }
            set {
                _SequenceNumber = value;
                this._SequenceNumberSpecified = true;
            }
        }

        private bool _SequenceNumberSpecified;

        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;

        /// <summary>
        /// <para type="description">Not supported, will be ignored if specified</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
            get {
                return _Children;
            }
            set {
                _Children = value;
                this._ChildrenSpecified = true;
            }
        }

        private bool _ChildrenSpecified;

        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;

        /// <summary>
        /// <para type="description">Not supported, will be ignored if specified</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                this._TagsSpecified = true;
            }
        }

        private bool _TagsSpecified;

        /// <summary>
        /// Bool with a flag: -Logging $false is copied as false, while omission leaves the rule's
        /// value untouched.
        /// </summary>
        private bool _Logging;

        /// <summary>
        /// <para type="description">logging</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool Logging {
            get {
                return _Logging;
            }
            set {
                _Logging = value;
                this._LoggingSpecified = true;
            }
        }

        private bool _LoggingSpecified;

        /// <summary>
        /// Optional here, unlike in the URL categorization cmdlet; when left out, the rule keeps
        /// whatever Enabled value it is constructed with.
        /// </summary>
        private bool _Enabled;

        /// <summary>
        /// <para type="description">Flag to enable the translation rule</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool Enabled {
            get {
                return _Enabled;
            }
            set {
                _Enabled = value;
                this._EnabledSpecified = true;
            }
        }

        private bool _EnabledSpecified;

        private string _ResourceType;

        /// <summary>
        /// <para type="description">Not supported, will be ignored if specified</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        private bool _ResourceTypeSpecified;

        /// <summary>
        /// Another free-text network, like SourceNetwork and TranslatedNetwork. It is copied only
        /// when bound, and an explicit empty string counts as bound because the setter still raises
        /// the flag.
        /// </summary>
        private string _DestinationNetwork;

        /// <summary>
        /// <para type="description">When SNAT IP address is an IP block, this will be the destination_network</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DestinationNetwork {
            get {
                return _DestinationNetwork;
            }
            set {
                _DestinationNetwork = value;
                this._DestinationNetworkSpecified = true;
            }
        }

        private bool _DestinationNetworkSpecified;

        private int _Revision;

        /// <summary>
        /// <para type="description">Not supported, will be ignored if specified</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision {
            get {
                return _Revision;
            }
            set {
                _Revision = value;
                this._RevisionSpecified = true;
            }
        }

        private bool _RevisionSpecified;

        private string _TranslatedNetwork;

        /// <summary>
        /// <para type="description">translated_network</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string TranslatedNetwork {
            get {
                return _TranslatedNetwork;
            }
            set {
                _TranslatedNetwork = value;
                this._TranslatedNetworkSpecified = true;
            }
        }

        private bool _TranslatedNetworkSpecified;

        private string _Id;

        /// <summary>
        /// <para type="description">Not supported, will be ignored if specified</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                this._IdSpecified = true;
            }
        }

        private bool _IdSpecified;

        /// <summary>
        /// Copied only when bound; otherwise the rule's own default stands. This cmdlet does not
        /// tie the value to the chosen Action.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyVpcNatRule.FirewallMatchEnum _FirewallMatch;

        /// <summary>
        /// <para type="description">This flag is used only for SNAT/REFLEXIVE rule type in conjunction with firewall rules where match_external_address can be set. When set, external address will be matched after the rule is translated to internal IP address</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyVpcNatRule.FirewallMatchEnum FirewallMatch {
            get {
                return _FirewallMatch;
            }
            set {
                _FirewallMatch = value;
                this._FirewallMatchSpecified = true;
            }
        }

        private bool _FirewallMatchSpecified;

        /// <summary>
        /// Creates the rule with every bound value applied, including the mandatory Action.
        /// </summary>
        protected override void ProcessRecord() {
            // The debug text appears only when the debug preference is on.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyVpcNatRule");
            var instance = new EvteTo.Bindings.Nsx.Policy.Model.PolicyVpcNatRule();
            // Copies follow declaration order. Each is guarded by its flag, so unbound parameters
            // leave the new rule's defaults in place.
            if (this._ActionSpecified) {
                instance.Action = this.Action;
            }
            if (this._DescriptionSpecified) {
                instance.Description = this.Description;
            }
            if (this._SelfSpecified) {
                instance.Self = this.Self;
            }
            if (this._ServiceEntrySpecified) {
                instance.ServiceEntry = this.ServiceEntry;
            }
            if (this._SourceNetworkSpecified) {
                instance.SourceNetwork = this.SourceNetwork;
            }
            if (this._DisplayNameSpecified) {
                instance.DisplayName = this.DisplayName;
            }
            if (this._SequenceNumberSpecified) {
                instance.SequenceNumber = this.SequenceNumber;
            }
            if (this._ChildrenSpecified) {
                // Lists are passed as the caller's own List objects, not rebuilt here.
                instance.Children = this.Children;
            }
            if (this._TagsSpecified) {
                instance.Tags = this.Tags;
            }
            if (this._LoggingSpecified) {
                instance.Logging = this.Logging;
            }
            if (this._EnabledSpecified) {
                instance.Enabled = this.Enabled;
            }
            if (this._ResourceTypeSpecified) {
                instance.ResourceType = this.ResourceType;
            }
            if (this._DestinationNetworkSpecified) {
                instance.DestinationNetwork = this.DestinationNetwork;
            }
            if (this._RevisionSpecified) {
                instance.Revision = this.Revision;
            }
            if (this._TranslatedNetworkSpecified) {
                instance.TranslatedNetwork = this.TranslatedNetwork;
            }
            if (this._IdSpecified) {
                instance.Id = this.Id;
            }
            if (this._FirewallMatchSpecified) {
                instance.FirewallMatch = this.FirewallMatch;
            }
            // Validate runs on the rule as built above, caller input included.
            var validationResults = instance.Validate();
            // Both a null return and an empty collection mean the rule passed. Any() is reached
            // only after the null test, so a null result cannot throw here.
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    // One InvalidArgument error per result, carrying its ErrorMessage and the
                    // result itself as target object; for example, three failed checks yield three
                    // error records.
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, validationResult));
                }
                // Thrown after all errors are written and with no message, so the caller gets the
                // detailed records first and the rule is not output.
                throw new System.ArgumentException();
            }

            // Reached only with no validation results; one rule is written per ProcessRecord call.
            WriteObject(instance);
        }
    }
}
