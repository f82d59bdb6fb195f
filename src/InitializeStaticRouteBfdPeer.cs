/*
 * Builds a StaticRouteBfdPeer model from thirteen parameters, of which only PeerAddress is
 * mandatory, and writes it to the pipeline. Each parameter's setter stores the value and sets a
 * companion Specified flag. ProcessRecord builds a new model and copies only the flagged values in
 * declaration order, so an omitted parameter leaves the model's constructor default untouched
 * rather than overwriting it with null, 0 or false. The assembled model then validates itself, and
 * the cmdlet either writes it or turns every validation result into an error record and throws.
 */
using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;


namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet("Initialize", "StaticRouteBfdPeer", SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(StaticRouteBfdPeer))]
    public class InitializeStaticRouteBfdPeer : PSCmdlet
    {
        #region Private Fields
        /// <summary>
        /// Each value field is paired with a bool flag. The flag goes true only through the public
        /// setter, and ProcessRecord consults it before copying.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private string _BfdProfilePath;
        private bool _BfdProfilePathSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _PeerAddress;
        private bool _PeerAddressSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// Enabled is a bool whose unset value false is also a meaningful choice. _EnabledSpecified
        /// separates -Enabled $false from leaving the parameter out.
        /// </summary>
        private bool _Enabled;
        private bool _EnabledSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private List<string> _SourceAddresses;
        private bool _SourceAddressesSpecified;
        /// <summary>
        /// Revision defaults to 0 in this field. Only the flag shows whether 0 was actually passed.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        private List<string> _Scope;
        private bool _ScopeSpecified;
        private string _Id;
        private bool _IdSpecified;
        #endregion

        #region Public API Params
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false)]
        public string Description {
            get { return _Description; }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        /// <summary>
        /// Optional profile path. Being a string, any text is accepted here, and whether it points
        /// anywhere is left to Validate or to later consumers.
        /// </summary>
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false)]
        public string BfdProfilePath {
            get { return _BfdProfilePath; }
            set {
                _BfdProfilePath = value;
                _BfdProfilePathSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false)]
        public SelfResourceLink Self {
            get { return _Self; }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        /// <summary>
        /// The only mandatory parameter: binding requires PeerAddress before ProcessRecord runs.
        /// Its address format is not checked here; that falls to the model's Validate.
        /// </summary>
        [Parameter(
            Mandatory = true,
            ValueFromPipelineByPropertyName = false)]
        public string PeerAddress {
            get { return _PeerAddress; }
            set {
                _PeerAddress = value;
                _PeerAddressSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false)]
        public string DisplayName {
            get { return _DisplayName; }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false)]
        public List<ChildPolicyConfigResource> Children {
            get { return _Children; }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false)]
        public List<Tag> Tags {
            get { return _Tags; }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        /// <summary>
        /// A plain bool parameter rather than a switch, so callers must give an explicit value, for
        /// example -Enabled $true.
        /// </summary>
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false)]
        public bool Enabled {
            get { return _Enabled; }
            set {
                _Enabled = value;
                _EnabledSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false)]
        public string ResourceType {
            get { return _ResourceType; }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        /// <summary>
        /// SourceAddresses and Scope are string lists handed to the model as they are. Empty lists
        /// are passed through too, since the flag tracks whether the setter ran, not whether the
        /// list has entries.
        /// </summary>
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false)]
        public List<string> SourceAddresses {
            get { return _SourceAddresses; }
            set {
                _SourceAddresses = value;
                _SourceAddressesSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false)]
        public int Revision {
            get { return _Revision; }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false)]
        public List<string> Scope {
            get { return _Scope; }
            set {
                _Scope = value;
                _ScopeSpecified = true;
            }
        }
        [Parameter(
            Mandatory = false,
            ValueFromPipelineByPropertyName = false)]
        public string Id {
            get { return _Id; }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }
        #endregion

        /// <summary>
        /// Creates the model and copies flagged values in declaration order. Example: -PeerAddress
        /// plus -Enabled $false copies exactly those two properties, and every other property keeps
        /// the model's default.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.StaticRouteBfdPeer");

            var element = new StaticRouteBfdPeer();
            if (_DescriptionSpecified)
            {
                element.Description = Description;
            }
            if (_BfdProfilePathSpecified)
            {
                element.BfdProfilePath = BfdProfilePath;
            }
            if (_SelfSpecified)
            {
                element.Self = Self;
            }
            if (_PeerAddressSpecified)
            {
                element.PeerAddress = PeerAddress;
            }
            if (_DisplayNameSpecified)
            {
                element.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                element.Children = Children;
            }
            if (_TagsSpecified)
            {
                element.Tags = Tags;
            }
            // Without this flag check, an omitted Enabled would overwrite the model's default with
            // false.
            if (_EnabledSpecified)
            {
                element.Enabled = Enabled;
            }
            if (_ResourceTypeSpecified)
            {
                element.ResourceType = ResourceType;
            }
            if (_SourceAddressesSpecified)
            {
                element.SourceAddresses = SourceAddresses;
            }
            // As with Enabled, an omitted Revision is not copied as 0.
            if (_RevisionSpecified)
            {
                element.Revision = Revision;
            }
            if (_ScopeSpecified)
            {
                element.Scope = Scope;
            }
            if (_IdSpecified)
            {
                element.Id = Id;
            }

            // Validation runs once, on the fully assembled model, so rules that compare several
            // properties see their final values.
            var validationResults = element.Validate();
            // Null or empty results mean success. Otherwise every failure is reported as a
            // non-terminating error, and then the bare ArgumentException ends the record so the
            // invalid model never reaches the pipeline.
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // Carries the validation message in an ArgumentException, with an empty error
                    // id, the InvalidArgument category, and the result as target object.
                    WriteError(new ErrorRecord(
                        new ArgumentException(validationResult.ErrorMessage),
                        string.Empty,
                        ErrorCategory.InvalidArgument,
                        validationResult));
                }

                throw new ArgumentException();
            }

            // Reached only when Validate produced no results.
            WriteObject(element);
        }
    }
}
