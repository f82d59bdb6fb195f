/*
 * Implements the PowerShell cmdlet Initialize-ChildIdsGlobalEventConfig, which assembles a
 * ChildIdsGlobalEventConfig model from its parameters and writes it to the pipeline. Each property
 * setter saves its value and raises a Specified flag. ProcessRecord uses these flags to copy only
 * the bound values into a new model, so unbound ones stay at the model's defaults, and then calls
 * the model's Validate method. Validation records are surfaced as errors followed by an
 * ArgumentException; a model with none is emitted. IdsGlobalEventConfig is the mandatory
 * parameter, and none of the parameters take pipeline input.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Sdk.Nsx.Policy.Initialize.Model;


namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using Model = EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Model Class Initialization Cmdlet: ChildIdsGlobalEventConfig
    /// </summary>
    [CmdletAttribute(VerbsData.Initialize, "ChildIdsGlobalEventConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Model.ChildIdsGlobalEventConfig))]
    public class InitializeChildIdsGlobalEventConfig : PSCmdlet
    {
        #region Field
        private string _Description;

#pragma warning disable CA1801
        private bool _DescriptionSpecified;
#pragma warning restore CA1801

        /// <summary>
        /// False is also this field's unset value, so _MarkForOverrideSpecified is what shows
        /// whether the caller passed anything.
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
        /// Reads 0 whether -Revision was omitted or given as 0; the paired flag distinguishes the
        /// two.
        /// </summary>
        private int _Revision;

#pragma warning disable CA1801
        private bool _RevisionSpecified;
#pragma warning restore CA1801

        private string _DisplayName;

#pragma warning disable CA1801
        private bool _DisplayNameSpecified;
#pragma warning restore CA1801

        /// <summary>
        /// Holds the mandatory IdsGlobalEventConfig object. It is bound before ProcessRecord runs.
        /// </summary>
        private Model.IdsGlobalEventConfig _IdsGlobalEventConfig;
        
#pragma warning disable CA1801
        /// <summary>
        /// Set only in the IdsGlobalEventConfig setter, and not cleared anywhere in this class.
        /// </summary>
        private bool _IdsGlobalEventConfigSpecified;
#pragma warning restore CA1801

        private string _Id;

#pragma warning disable CA1801
        private bool _IdSpecified;
#pragma warning restore CA1801

        /// <summary>
        /// ProcessRecord gives this same list reference to the model's Tags setter.
        /// </summary>
        private System.Collections.Generic.List<Model.Tag> _Tags;

#pragma warning disable CA1801
        private bool _TagsSpecified;
#pragma warning restore CA1801

        /// <summary>
        /// False here is ambiguous between omitted and explicit; _MarkedForDeleteSpecified settles
        /// it.
        /// </summary>
        private bool _MarkedForDelete;

#pragma warning disable CA1801
        private bool _MarkedForDeleteSpecified;
#pragma warning restore CA1801
        #endregion

        #region Parameter Properties
        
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
                // Example: -MarkForOverride:$false runs this setter, so the flag turns true and
                // ProcessRecord writes false to the model.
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
        /// <para type="description">IdsGlobalEventConfig</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public Model.IdsGlobalEventConfig IdsGlobalEventConfig
        {
            get
            {
                return _IdsGlobalEventConfig;
            }
            set
            {
                _IdsGlobalEventConfig = value;
                // Flags the required object as bound so that ProcessRecord copies it.
                _IdsGlobalEventConfigSpecified = true;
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
                // Example: passing -MarkedForDelete:$false sets this flag, so false is copied
                // explicitly rather than left to the model's default.
                _MarkedForDeleteSpecified = true;
            }
        }
        #endregion

        /// <summary>
        /// Builds a separate model on each call, applies only the bound parameters, validates it,
        /// and outputs it only when validation reports nothing.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Appears only when debug output is enabled.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildIdsGlobalEventConfig");
            Model.ChildIdsGlobalEventConfig _result = new Model.ChildIdsGlobalEventConfig();
            // This check and the ones below copy a value only if its setter ran. The model keeps
            // its own initial value for anything the caller did not bind.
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
            if (_RevisionSpecified)
            {
                _result.Revision = Revision;
            }
            if (_DisplayNameSpecified)
            {
                _result.DisplayName = DisplayName;
            }
            if (_IdsGlobalEventConfigSpecified)
            {
                // Always taken in practice, since the mandatory parameter is bound before
                // processing.
                _result.IdsGlobalEventConfig = IdsGlobalEventConfig;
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
                // Guarded like the rest, so an omitted -MarkedForDelete never overwrites the model
                // with false.
                _result.MarkedForDelete = MarkedForDelete;
            }
            // Placed after every assignment so validation sees the complete object.
            var _validationResult = _result.Validate();
            // A null return counts as an empty, valid result. Any() comes from System.Linq.
            if (_validationResult != null && _validationResult.Any())
            {
                foreach (var record in _validationResult)
                {
                    // Each validation record becomes its own non-terminating error: an
                    // ArgumentException with the record's message, an empty error id, the
                    // InvalidArgument category and the record as target.
                    WriteError(new ErrorRecord(new ArgumentException(record.ErrorMessage), "", ErrorCategory.InvalidArgument, record));
                }
                // Raised once every message has been written. It carries no message and keeps the
                // invalid model from being output.
                throw new ArgumentException();
            }
            // Reached only when validation produced no records.
            WriteObject(_result);
        }
    }
}
