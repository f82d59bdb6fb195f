/*
 * Implements the PowerShell cmdlet Initialize-ChildIdentityFirewallStore, which builds a
 * ChildIdentityFirewallStore model from its parameters and writes it to the pipeline. Each
 * parameter property stores its value in a private field and sets a matching Specified flag.
 * ProcessRecord copies onto a fresh model only the values whose flags are set, so parameters the
 * caller never bound keep the model's own defaults. The model's Validate method then checks the
 * result: reported problems are written as errors and the record ends with an ArgumentException,
 * otherwise the object is emitted. IdentityFirewallStore is mandatory and can come from the
 * pipeline, so one model is built per piped input.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Sdk.Nsx.Policy.Initialize.Model;


namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using Model = EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Model Class Initialization Cmdlet: ChildIdentityFirewallStore
    /// </summary>
    [CmdletAttribute(VerbsData.Initialize, "ChildIdentityFirewallStore", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Model.ChildIdentityFirewallStore))]
    public class InitializeChildIdentityFirewallStore : PSCmdlet
    {
        #region Field
        /// <summary>
        /// Holds the mandatory store object; with pipeline input PowerShell binds it again before
        /// each ProcessRecord call.
        /// </summary>
        private Model.IdentityFirewallStore _IdentityFirewallStore;
        
#pragma warning disable CA1801
        /// <summary>
        /// Only the IdentityFirewallStore setter sets this, and nothing in this class clears it, so
        /// it stays true for the rest of the cmdlet instance.
        /// </summary>
        private bool _IdentityFirewallStoreSpecified;
#pragma warning restore CA1801

        private string _Description;

#pragma warning disable CA1801
        private bool _DescriptionSpecified;
#pragma warning restore CA1801

        /// <summary>
        /// A bool cannot say "not given", so the paired _MarkForOverrideSpecified flag is what
        /// separates an explicit $false from a parameter that was left out.
        /// </summary>
        private bool _MarkForOverride;

#pragma warning disable CA1801
        private bool _MarkForOverrideSpecified;
#pragma warning restore CA1801

        private Model.PolicyRequestParameter _RequestParameter;

#pragma warning disable CA1801
        private bool _RequestParameterSpecified;
#pragma warning restore CA1801

        private string _ResourceType;

#pragma warning disable CA1801
        private bool _ResourceTypeSpecified;
#pragma warning restore CA1801

        private Model.SelfResourceLink _Self;

#pragma warning disable CA1801
        private bool _SelfSpecified;
#pragma warning restore CA1801

        /// <summary>
        /// Revision starts at 0 here. The paired flag lets an explicit -Revision 0 reach the model
        /// while an omitted one leaves the model alone.
        /// </summary>
        private int _Revision;

#pragma warning disable CA1801
        private bool _RevisionSpecified;
#pragma warning restore CA1801

        private string _DisplayName;

#pragma warning disable CA1801
        private bool _DisplayNameSpecified;
#pragma warning restore CA1801

        private string _Id;

#pragma warning disable CA1801
        private bool _IdSpecified;
#pragma warning restore CA1801

        /// <summary>
        /// Keeps the list object the caller passed; ProcessRecord hands this same reference to the
        /// model's Tags setter.
        /// </summary>
        private System.Collections.Generic.List<Model.Tag> _Tags;

#pragma warning disable CA1801
        private bool _TagsSpecified;
#pragma warning restore CA1801

        private bool _MarkedForDelete;

#pragma warning disable CA1801
        private bool _MarkedForDeleteSpecified;
#pragma warning restore CA1801
        #endregion

        #region Parameter Properties
        
        /// <summary>
        /// <para type="description">IdentityFirewallStore, Firewall Identity Store</para>
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true)]
        public Model.IdentityFirewallStore IdentityFirewallStore
        {
            get
            {
                return _IdentityFirewallStore;
            }
            set
            {
                _IdentityFirewallStore = value;
                // PowerShell calls this setter when it binds the parameter. Setting the flag here
                // is what makes ProcessRecord copy the value.
                _IdentityFirewallStoreSpecified = true;
            }
        }

        
        /// <summary>
        /// <para type="description">Description of this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        
        /// <summary>
        /// <para type="description">Force replace the resource when configuration is  pushed.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkForOverride
        {
            get
            {
                return _MarkForOverride;
            }
            set
            {
                _MarkForOverride = value;
                // The flag is set even when the bound value is false. For example,
                // -MarkForOverride:$false sets it, so the model receives false explicitly instead
                // of keeping its own default.
                _MarkForOverrideSpecified = true;
            }
        }

        
        /// <summary>
        /// <para type="description">This hold headers like If-Match</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public Model.PolicyRequestParameter RequestParameter
        {
            get
            {
                return _RequestParameter;
            }
            set
            {
                _RequestParameter = value;
                _RequestParameterSpecified = true;
            }
        }

        
        /// <summary>
        /// <para type="description">ResourceType</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get
            {
                return _ResourceType;
            }
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        
        /// <summary>
        /// <para type="description">Self</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public Model.SelfResourceLink Self
        {
            get
            {
                return _Self;
            }
            set
            {
                _Self = value;
                _SelfSpecified = true;
            }
        }

        
        /// <summary>
        /// <para type="description">_revision</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get
            {
                return _Revision;
            }
            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }

        
        /// <summary>
        /// <para type="description">Defaults to ID if not set</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get
            {
                return _DisplayName;
            }
            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        
        /// <summary>
        /// <para type="description">Unique identifier of this resource</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
                _IdSpecified = true;
            }
        }

        
        /// <summary>
        /// <para type="description">Opaque identifiers meaningful to the API user</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<Model.Tag> Tags
        {
            get
            {
                return _Tags;
            }
            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        
        /// <summary>
        /// <para type="description">Marks the resource for deletion</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete
        {
            get
            {
                return _MarkedForDelete;
            }
            set
            {
                _MarkedForDelete = value;
                _MarkedForDeleteSpecified = true;
            }
        }
        #endregion

        /// <summary>
        /// Creates a new model on every call, so piped records never share a result object. Each
        /// specified parameter is copied into it, then it is validated and either emitted or
        /// reported as invalid.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Appears only when debug output is enabled, for example with -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildIdentityFirewallStore");
            Model.ChildIdentityFirewallStore _result = new Model.ChildIdentityFirewallStore();
            // Each guarded copy skips unbound parameters. The model keeps its own initial value
            // for them instead of receiving this class's C# defaults of null, false or 0.
            if (_IdentityFirewallStoreSpecified)
            {
                _result.IdentityFirewallStore = IdentityFirewallStore;
            }
            if (_DescriptionSpecified)
            {
                _result.Description = Description;
            }
            if (_MarkForOverrideSpecified)
            {
                _result.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                _result.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
                _result.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                _result.Self = Self;
            }
            // Example: without -Revision, _RevisionSpecified is false and the model's Revision is
            // left untouched; with -Revision 0 the flag is true and 0 is assigned.
            if (_RevisionSpecified)
            {
                _result.Revision = Revision;
            }
            if (_DisplayNameSpecified)
            {
                _result.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                _result.Id = Id;
            }
            if (_TagsSpecified)
            {
                _result.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                _result.MarkedForDelete = MarkedForDelete;
            }
            // Runs after every copy, so validation sees the fully assembled object.
            var _validationResult = _result.Validate();
            // A null result counts the same as an empty one, and both mean the object passed.
            // Any() comes from the System.Linq import.
            if (_validationResult != null && _validationResult.Any())
            {
                foreach (var record in _validationResult)
                {
                    // Each validation record becomes its own non-terminating error: its message is
                    // wrapped in an ArgumentException, with an empty error id, the InvalidArgument
                    // category and the record as target object.
                    WriteError(new ErrorRecord(new ArgumentException(record.ErrorMessage), "", ErrorCategory.InvalidArgument, record));
                }
                // Thrown only after every message has been written. It carries no text of its own,
                // since the details are in the errors above, and it stops the method before
                // WriteObject.
                throw new ArgumentException();
            }
            // Reached only when validation reported nothing.
            WriteObject(_result);
        }
    }
}
