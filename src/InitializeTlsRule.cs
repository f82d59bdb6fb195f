/*
 * Builds one TlsRule model object from the parameters given to a PowerShell cmdlet, validates it
 * and writes it to the pipeline. Every parameter property stores its value in a backing field and
 * raises a matching Specified flag. ProcessRecord reads those flags, so only parameters the caller
 * actually bound are copied onto the new rule, and unbound ones keep whatever the model's
 * constructor left. After copying, the rule's Validate results decide the outcome: any result
 * turns into error records followed by a thrown exception, and otherwise the rule is emitted.
 * TlsProfile is the one mandatory parameter.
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
    /// Registers the class as the Initialize-TlsRule cmdlet. ConfirmImpact.None means the runtime
    /// never asks for confirmation, and OutputType tells tooling that the pipeline output is a
    /// TlsRule.
    /// </summary>
    [System.Management.Automation.Cmdlet(System.Management.Automation.VerbsData.Initialize, "TlsRule", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(TlsRule))]
    public class InitializeTlsRule : PSCmdlet
    {
        /// <summary>
        /// The PowerShell binder calls this setter only for parameters the caller names. The flag
        /// set here therefore separates "not given" from "given with a default-looking value" such
        /// as an empty string.
        /// </summary>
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
        /// <summary>
        /// Starts false on each new cmdlet instance and becomes true on the first assignment;
        /// nothing in this class resets it.
        /// </summary>
        private bool _DescriptionSpecified;
        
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
        /// Bound as the model's enum type, so the binder converts the argument to a member name and
        /// rejects a name that is not a member before ProcessRecord runs.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.BaseRule.DirectionEnum Direction
        {
            get { return _Direction; }
            set {
                _Direction = value;
                _DirectionSpecified = true;
            }
        }

        /// <summary>
        /// If Direction is not bound, this field keeps the enum's zero value, but that value is
        /// never copied because _DirectionSpecified stays false.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.BaseRule.DirectionEnum _Direction;
        private bool _DirectionSpecified;
        
        /// <summary>
        /// An explicitly bound empty list still sets the flag and is copied. An omitted list leaves
        /// the model's own ServiceEntries untouched.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ServiceEntry> ServiceEntries {
            get { return _ServiceEntries; }
            set {
                _ServiceEntries = value;
                _ServiceEntriesSpecified = true;
            }
        }

        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ServiceEntry> _ServiceEntries;
        private bool _ServiceEntriesSpecified;
        
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> Profiles {
            get { return _Profiles; }
            set {
                _Profiles = value;
                _ProfilesSpecified = true;
            }
        }

        private System.Collections.Generic.List<string> _Profiles;
        private bool _ProfilesSpecified;
        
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
        
        /// <summary>
        /// Declared as uint, so a negative argument such as -1 fails conversion during binding and
        /// never reaches the setter; a 0 passed explicitly is still flagged and copied.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public uint SequenceNumber
        {
            get { return _SequenceNumber; }
            set {
                _SequenceNumber = value;
                _SequenceNumberSpecified = true;
            }
        }

        private uint _SequenceNumber;
        private bool _SequenceNumberSpecified;
        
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
        
        /// <summary>
        /// For a Boolean, the flag is the only way to tell "-Disabled $false" from an omitted
        /// parameter. The first copies false onto the rule, while the second leaves the rule's own
        /// Disabled value.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Boolean Disabled
        {
            get { return _Disabled; }
            set {
                _Disabled = value;
                _DisabledSpecified = true;
            }
        }

        private System.Boolean _Disabled;
        private bool _DisabledSpecified;
        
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
        public string Notes
        {
            get { return _Notes; }
            set {
                _Notes = value;
                _NotesSpecified = true;
            }
        }

        private string _Notes;
        private bool _NotesSpecified;
        
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Boolean Logged
        {
            get { return _Logged; }
            set {
                _Logged = value;
                _LoggedSpecified = true;
            }
        }

        private System.Boolean _Logged;
        private bool _LoggedSpecified;
        
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> DestinationGroups {
            get { return _DestinationGroups; }
            set {
                _DestinationGroups = value;
                _DestinationGroupsSpecified = true;
            }
        }

        private System.Collections.Generic.List<string> _DestinationGroups;
        private bool _DestinationGroupsSpecified;
        
        /// <summary>
        /// Mandatory, so PowerShell binds it, or prompts for it when interactive, before
        /// ProcessRecord runs. Its flag is therefore set whenever ProcessRecord is reached through
        /// the binder.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public string TlsProfile
        {
            get { return _TlsProfile; }
            set {
                _TlsProfile = value;
                _TlsProfileSpecified = true;
            }
        }

        private string _TlsProfile;
        private bool _TlsProfileSpecified;
        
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
        
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Boolean SourcesExcluded
        {
            get { return _SourcesExcluded; }
            set {
                _SourcesExcluded = value;
                _SourcesExcludedSpecified = true;
            }
        }

        private System.Boolean _SourcesExcluded;
        private bool _SourcesExcludedSpecified;
        
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Boolean DestinationsExcluded
        {
            get { return _DestinationsExcluded; }
            set {
                _DestinationsExcluded = value;
                _DestinationsExcludedSpecified = true;
            }
        }

        private System.Boolean _DestinationsExcluded;
        private bool _DestinationsExcludedSpecified;
        
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> Services {
            get { return _Services; }
            set {
                _Services = value;
                _ServicesSpecified = true;
            }
        }

        private System.Collections.Generic.List<string> _Services;
        private bool _ServicesSpecified;
        
        /// <summary>
        /// Revision is an Int32, so the binder rejects values outside that range. Like every other
        /// parameter, it is copied only when bound.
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
        public System.Collections.Generic.List<string> Scope {
            get { return _Scope; }
            set {
                _Scope = value;
                _ScopeSpecified = true;
            }
        }

        private System.Collections.Generic.List<string> _Scope;
        private bool _ScopeSpecified;
        
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> SourceGroups {
            get { return _SourceGroups; }
            set {
                _SourceGroups = value;
                _SourceGroupsSpecified = true;
            }
        }

        private System.Collections.Generic.List<string> _SourceGroups;
        private bool _SourceGroupsSpecified;
        
        [System.Management.Automation.Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.BaseRule.IpProtocolEnum IpProtocol
        {
            get { return _IpProtocol; }
            set {
                _IpProtocol = value;
                _IpProtocolSpecified = true;
            }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.BaseRule.IpProtocolEnum _IpProtocol;
        private bool _IpProtocolSpecified;
        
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
        /// Tag, a single string, is separate from Tags, a list of Tag objects; each has its own
        /// flag and is copied independently.
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.String Tag
        {
            get { return _Tag; }
            set {
                _Tag = value;
                _TagSpecified = true;
            }
        }

        private System.String _Tag;
        private bool _TagSpecified;
        


        /// <summary>
        /// Implements the record processing logic.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Write the object represented by the cmdlet
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TlsRule");
            // The rule is built with a parameterless constructor and the bound values; the
            // Validate call below checks it in the state it holds there.
            var TlsRule = new EvteTo.Bindings.Nsx.Policy.Model.TlsRule();
            // Each if-block below tests only its own flag and copies one bound parameter onto the
            // rule. Adding a parameter means adding a property, a backing field, a flag and one
            // more block of this shape.
            if (_DescriptionSpecified)
            {
                TlsRule.Description = Description;
            }
            if (_SelfSpecified)
            {
                TlsRule.Self = Self;
            }
            if (_DirectionSpecified)
            {
                TlsRule.Direction = Direction;
            }
            if (_ServiceEntriesSpecified)
            {
                TlsRule.ServiceEntries = ServiceEntries;
            }
            if (_ProfilesSpecified)
            {
                TlsRule.Profiles = Profiles;
            }
            if (_DisplayNameSpecified)
            {
                TlsRule.DisplayName = DisplayName;
            }
            if (_SequenceNumberSpecified)
            {
                // Example: with "-SequenceNumber 10" the flag is true and the rule gets 10.
                // Without the parameter the block is skipped, even though the backing field reads
                // 0.
                TlsRule.SequenceNumber = SequenceNumber;
            }
            if (_ChildrenSpecified)
            {
                TlsRule.Children = Children;
            }
            if (_DisabledSpecified)
            {
                TlsRule.Disabled = Disabled;
            }
            if (_TagsSpecified)
            {
                TlsRule.Tags = Tags;
            }
            if (_NotesSpecified)
            {
                TlsRule.Notes = Notes;
            }
            if (_LoggedSpecified)
            {
                TlsRule.Logged = Logged;
            }
            if (_DestinationGroupsSpecified)
            {
                TlsRule.DestinationGroups = DestinationGroups;
            }
            if (_TlsProfileSpecified)
            {
                // This block runs for every call that passes parameter binding, because TlsProfile
                // is mandatory.
                TlsRule.TlsProfile = TlsProfile;
            }
            if (_ResourceTypeSpecified)
            {
                TlsRule.ResourceType = ResourceType;
            }
            if (_SourcesExcludedSpecified)
            {
                TlsRule.SourcesExcluded = SourcesExcluded;
            }
            if (_DestinationsExcludedSpecified)
            {
                TlsRule.DestinationsExcluded = DestinationsExcluded;
            }
            if (_ServicesSpecified)
            {
                TlsRule.Services = Services;
            }
            if (_RevisionSpecified)
            {
                TlsRule.Revision = Revision;
            }
            if (_ScopeSpecified)
            {
                TlsRule.Scope = Scope;
            }
            if (_SourceGroupsSpecified)
            {
                TlsRule.SourceGroups = SourceGroups;
            }
            if (_IpProtocolSpecified)
            {
                TlsRule.IpProtocol = IpProtocol;
            }
            if (_IdSpecified)
            {
                TlsRule.Id = Id;
            }
            if (_TagSpecified)
            {
                TlsRule.Tag = Tag;
            }
            
            // Validate is called only after all bound values are copied, so its results reflect
            // the finished rule.
            var validationResults = TlsRule.Validate();
            // A null result counts as success because the null test short-circuits before Any(),
            // so Any() is never called on null. Example: two failed checks give two error records
            // below, then one exception.
            if (validationResults != null && validationResults.Any())
            {
                foreach (IValidationResult validation in validationResults)
                {
                    // Each failure becomes a non-terminating error carrying the validation's
                    // message, the InvalidArgument category and the validation result itself as
                    // the target object. Callers can therefore inspect every problem, not only the
                    // first.
                    WriteError(new ErrorRecord(new System.ArgumentException(validation.ErrorMessage), "", ErrorCategory.InvalidArgument, validation));
                }
                // Throwing after the loop stops the cmdlet, so WriteObject is never reached and no
                // rule that produced validation results is written to the pipeline.
                throw new System.ArgumentException();
            }
            
            // Reached only when validation returned null or no results; one rule is emitted per
            // ProcessRecord call.
            WriteObject(TlsRule);
        }
    }
}
