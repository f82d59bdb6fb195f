/*
 * Implements the PowerShell cmdlet Initialize-ChildIdsClusterConfig, which builds a
 * ChildIdsClusterConfig model from its parameters and writes it to the pipeline. Every parameter
 * property pairs a private value field with a Specified flag that its setter raises. ProcessRecord
 * transfers only the flagged values onto a fresh model, leaving the rest at the model's own
 * defaults, and then calls the model's Validate method. Validation problems are reported as errors
 * followed by an ArgumentException; a clean result is emitted. IdsClusterConfig is the one
 * mandatory parameter, and no parameter takes pipeline input.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Sdk.Nsx.Policy.Initialize.Model;


namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using Model = EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Model Class Initialization Cmdlet: ChildIdsClusterConfig
    /// </summary>
    [CmdletAttribute(VerbsData.Initialize, "ChildIdsClusterConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Model.ChildIdsClusterConfig))]
    public class InitializeChildIdsClusterConfig : PSCmdlet
    {
        #region Field
        /// <summary>
        /// Description and every other field below start at the C# default for their type.
        /// ProcessRecord relies on the paired flag, not on these values, to decide what to copy.
        /// </summary>
        private string _Description;

#pragma warning disable CA1801
        private bool _DescriptionSpecified;
#pragma warning restore CA1801

        /// <summary>
        /// Because false is also the unset default, only _MarkForOverrideSpecified shows whether
        /// the caller actually supplied a value.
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
        /// An omitted -Revision and -Revision 0 both leave this field at 0; only the flag below
        /// tells them apart.
        /// </summary>
        private int _Revision;

#pragma warning disable CA1801
        private bool _RevisionSpecified;
#pragma warning restore CA1801

        /// <summary>
        /// Holds the mandatory IdsClusterConfig value. PowerShell must bind it before ProcessRecord
        /// runs, so its flag is true by then.
        /// </summary>
        private Model.IdsClusterConfig _IdsClusterConfig;
        
#pragma warning disable CA1801
        /// <summary>
        /// This flag is set only in the IdsClusterConfig setter and is never reset in this class.
        /// </summary>
        private bool _IdsClusterConfigSpecified;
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
        /// ProcessRecord passes this list reference unchanged to the model's Tags setter.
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
                // Setting the flag here is the only way ProcessRecord learns that Description was
                // bound, even if the bound value was null.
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
                // Example: -Revision 0 runs this setter, so the flag becomes true and
                // ProcessRecord assigns 0 to the model; leaving the parameter out never calls it.
                _RevisionSpecified = true;
            }
        }

        
        /// <summary>
        /// <para type="description">IdsClusterConfig, To configure security details to access IDS events through syslog service</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public Model.IdsClusterConfig IdsClusterConfig
        {
            get
            {
                return _IdsClusterConfig;
            }
            set
            {
                _IdsClusterConfig = value;
                // Recording that the value was bound lets ProcessRecord copy it below.
                _IdsClusterConfigSpecified = true;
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
        /// Builds one new model per call, copies the flagged parameters into it, validates it, and
        /// emits it only if validation reports nothing.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Visible only when debug output is enabled.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildIdsClusterConfig");
            Model.ChildIdsClusterConfig _result = new Model.ChildIdsClusterConfig();
            // Each if copies a value only when its setter ran. Unbound parameters are never
            // written, so the model keeps whatever it initialised them to.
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
            if (_IdsClusterConfigSpecified)
            {
                // Always taken in practice, because the parameter is mandatory and its setter
                // therefore ran during binding.
                _result.IdsClusterConfig = IdsClusterConfig;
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
            // Called after all assignments so the checks see the complete object.
            var _validationResult = _result.Validate();
            // Treats a null result like an empty one, and both count as valid. Any() is provided
            // by System.Linq.
            if (_validationResult != null && _validationResult.Any())
            {
                foreach (var record in _validationResult)
                {
                    // Writes one non-terminating error per validation record, carrying the
                    // record's message, an empty error id, the InvalidArgument category and the
                    // record as target object.
                    WriteError(new ErrorRecord(new ArgumentException(record.ErrorMessage), "", ErrorCategory.InvalidArgument, record));
                }
                // Ends the call as a terminating error after all messages have been written, so
                // the invalid model never reaches WriteObject.
                throw new ArgumentException();
            }
            // Emits the validated model to the next pipeline stage.
            WriteObject(_result);
        }
    }
}
