/*
 * Builds a DhcpV6StaticBindingConfig model object from PowerShell parameters and writes it to the
 * pipeline as the output of Initialize-DhcpV6StaticBindingConfig. Each parameter pairs a private
 * value field with a boolean flag that its setter raises, so the flag records whether PowerShell
 * bound that parameter at all. ProcessRecord creates a fresh model object, copies across only the
 * flagged values, and then asks the object to validate itself. It then either reports every
 * validation error and throws, or writes the object. PowerShell binds all parameters before it
 * calls ProcessRecord, and the copy step depends on that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// ConfirmImpact.None means the cmdlet never triggers a confirmation prompt. OutputType only
    /// declares the type to callers and tooling; the actual output is whatever ProcessRecord
    /// writes.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "DhcpV6StaticBindingConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.DhcpV6StaticBindingConfig))]
    public class InitializeDhcpV6StaticBindingConfig: PSCmdlet
    {
        private string _Description;
        /// <summary>
        /// Only the Description setter raises this flag, and nothing clears it. It therefore
        /// separates an omitted parameter from one passed explicitly, whatever value was passed.
        /// </summary>
        private bool _DescriptionSpecified;

        /// <summary>
        /// __AllParameterSets is PowerShell's name for the default set, so this parameter is usable
        /// in every invocation. Because it is not mandatory, it can be left out, and then its
        /// setter is never called.
        /// </summary>
        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = false)]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this._Description = value;
                _DescriptionSpecified = true;
            }
        }

        private global::EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        {
            get
            {
                return this._Self;
            }
            set
            {
                this._Self = value;
                _SelfSpecified = true;
            }
        }

        private long _PreferredTime;
        /// <summary>
        /// PreferredTime is a long that defaults to 0, so the value alone cannot tell
        /// -PreferredTime 0 from an omitted parameter. With this flag, an explicit 0 is copied to
        /// the model, and an omitted parameter leaves the model's own value untouched.
        /// </summary>
        private bool _PreferredTimeSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = false)]
        public long PreferredTime
        {
            get
            {
                return this._PreferredTime;
            }
            set
            {
                this._PreferredTime = value;
                _PreferredTimeSpecified = true;
            }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = false)]
        public string DisplayName
        {
            get
            {
                return this._DisplayName;
            }
            set
            {
                this._DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        private List<global::EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        /// <summary>
        /// The flag, not the list's contents, decides whether Children reaches the model. An
        /// explicitly bound list is assigned even when it holds no items.
        /// </summary>
        private bool _ChildrenSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = false)]
        public List<global::EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get
            {
                return this._Children;
            }
            set
            {
                this._Children = value;
                _ChildrenSpecified = true;
            }
        }

        private List<global::EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = false)]
        public List<global::EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get
            {
                return this._Tags;
            }
            set
            {
                this._Tags = value;
                _TagsSpecified = true;
            }
        }

        private List<string> _DnsNameservers;
        private bool _DnsNameserversSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = false)]
        public List<string> DnsNameservers
        {
            get
            {
                return this._DnsNameservers;
            }
            set
            {
                this._DnsNameservers = value;
                _DnsNameserversSpecified = true;
            }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = false)]
        public string ResourceType
        {
            get
            {
                return this._ResourceType;
            }
            set
            {
                this._ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        private string _MacAddress;
        private bool _MacAddressSpecified;

        /// <summary>
        /// MacAddress is the only mandatory parameter in this cmdlet. PowerShell prompts for it or
        /// fails the call before ProcessRecord runs, so at that point _MacAddressSpecified is
        /// always true. As a mandatory string, it is also rejected by the binder when null or
        /// empty.
        /// </summary>
        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = true)]
        public string MacAddress
        {
            get
            {
                return this._MacAddress;
            }
            set
            {
                this._MacAddress = value;
                _MacAddressSpecified = true;
            }
        }

        private List<string> _DomainNames;
        private bool _DomainNamesSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = false)]
        public List<string> DomainNames
        {
            get
            {
                return this._DomainNames;
            }
            set
            {
                this._DomainNames = value;
                _DomainNamesSpecified = true;
            }
        }

        private List<string> _SntpServers;
        private bool _SntpServersSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = false)]
        public List<string> SntpServers
        {
            get
            {
                return this._SntpServers;
            }
            set
            {
                this._SntpServers = value;
                _SntpServersSpecified = true;
            }
        }

        private List<string> _IpAddresses;
        private bool _IpAddressesSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = false)]
        public List<string> IpAddresses
        {
            get
            {
                return this._IpAddresses;
            }
            set
            {
                this._IpAddresses = value;
                _IpAddressesSpecified = true;
            }
        }

        private int _Revision;
        /// <summary>
        /// Revision is an int defaulting to 0, so its flag serves the same purpose as the one for
        /// PreferredTime.
        /// </summary>
        private bool _RevisionSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = false)]
        public int Revision
        {
            get
            {
                return this._Revision;
            }
            set
            {
                this._Revision = value;
                _RevisionSpecified = true;
            }
        }

        private string _Id;
        private bool _IdSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = false)]
        public string Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
                _IdSpecified = true;
            }
        }

        private long _LeaseTime;
        private bool _LeaseTimeSpecified;

        [Parameter(ParameterSetName = "__AllParameterSets", Mandatory = false)]
        public long LeaseTime
        {
            get
            {
                return this._LeaseTime;
            }
            set
            {
                this._LeaseTime = value;
                _LeaseTimeSpecified = true;
            }
        }

        /// <summary>
        /// No parameter here accepts pipeline input, so this runs once per call and either emits
        /// exactly one object or throws.
        /// </summary>
        protected override void ProcessRecord()
        {
            // This message appears only when the caller turns on debug output, for example with
            // -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DhcpV6StaticBindingConfig");

            // A new object is created on every run, so any property not assigned below keeps
            // whatever the model's constructor gave it.
            global::EvteTo.Bindings.Nsx.Policy.Model.DhcpV6StaticBindingConfig obj = new global::EvteTo.Bindings.Nsx.Policy.Model.DhcpV6StaticBindingConfig();
            // Every guarded copy follows the same rule, and the copies do not depend on one
            // another's order. For example, -MacAddress $mac -LeaseTime 0 raises only
            // _MacAddressSpecified and _LeaseTimeSpecified. The object then gets MacAddress and
            // LeaseTime = 0, while PreferredTime, Revision and every other property are left as
            // constructed.
            if (_DescriptionSpecified)
            {
                obj.Description = Description;
            }
            if (_SelfSpecified)
            {
                obj.Self = Self;
            }
            if (_PreferredTimeSpecified)
            {
                obj.PreferredTime = PreferredTime;
            }
            if (_DisplayNameSpecified)
            {
                obj.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                obj.Children = Children;
            }
            if (_TagsSpecified)
            {
                obj.Tags = Tags;
            }
            if (_DnsNameserversSpecified)
            {
                obj.DnsNameservers = DnsNameservers;
            }
            if (_ResourceTypeSpecified)
            {
                obj.ResourceType = ResourceType;
            }
            if (_MacAddressSpecified)
            {
                obj.MacAddress = MacAddress;
            }
            if (_DomainNamesSpecified)
            {
                obj.DomainNames = DomainNames;
            }
            if (_SntpServersSpecified)
            {
                obj.SntpServers = SntpServers;
            }
            if (_IpAddressesSpecified)
            {
                obj.IpAddresses = IpAddresses;
            }
            if (_RevisionSpecified)
            {
                obj.Revision = Revision;
            }
            if (_IdSpecified)
            {
                obj.Id = Id;
            }
            if (_LeaseTimeSpecified)
            {
                obj.LeaseTime = LeaseTime;
            }

            // The errors are checked for null as well as for being empty, so either result counts
            // as valid.
            var errors = obj.Validate();
            // Validation runs only after every bound value is copied, so it judges the finished
            // object. Any non-empty result blocks output.
            if (errors != null && errors.Any())
            {
                foreach(var error in errors)
                {
                    // Each validation error gets its own ErrorRecord. The record wraps the error's
                    // message in an ArgumentException, uses an empty error id and the
                    // InvalidArgument category, and sets the error object itself as the target so
                    // callers can inspect it.
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage),"",ErrorCategory.InvalidArgument, error));
                }
                // The throw comes after all errors are written, so the caller sees every problem
                // at once. This exception carries no message of its own; it ends the call before
                // WriteObject, so an object that failed validation is never emitted.
                throw new ArgumentException();
            }

            // This is reached only when validation returned no errors, and it writes the single
            // built object to the pipeline.
            WriteObject(obj);
        }
    }
}
