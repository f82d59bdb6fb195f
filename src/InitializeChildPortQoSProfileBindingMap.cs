/*
 * Creates a ChildPortQoSProfileBindingMap from the parameters given to the cmdlet and sends it
 * down the pipeline. Setters record which parameters were bound through paired Specified flags.
 * ProcessRecord reads those flags to decide which values to copy onto a new model object, so
 * unbound parameters leave the model untouched. The finished object must pass its own Validate
 * check; otherwise each problem becomes an error record and the call fails without any output.
 */
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Linq;
using System;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Invoked as Initialize-ChildPortQoSProfileBindingMap.
    /// </summary>
    [Cmdlet("Initialize", "ChildPortQoSProfileBindingMap")]
    [OutputType(typeof(ChildPortQoSProfileBindingMap))]
    public class InitializeChildPortQoSProfileBindingMap : PSCmdlet
    {
        /// <summary>
        /// The flag beside each field is set by the property setter and is never reset, so once a
        /// parameter is bound it stays marked for the rest of the call.
        /// </summary>
        private PortQoSProfileBindingMap _PortQoSProfileBindingMap;
        private bool _PortQoSProfileBindingMapSpecified;
        private string _Description;
        private bool _DescriptionSpecified;
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private string _Id;
        private bool _IdSpecified;
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        /// <summary>
        /// Can be piped in by value; each piped PortQoSProfileBindingMap triggers its own
        /// ProcessRecord and yields its own output object.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true)]
        public PortQoSProfileBindingMap PortQoSProfileBindingMap
        {
            get { return this._PortQoSProfileBindingMap; }
            set { this._PortQoSProfileBindingMap = value; this._PortQoSProfileBindingMapSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return this._Description; }
            set { this._Description = value; this._DescriptionSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public bool MarkForOverride
        {
            // Being a bool, MarkForOverride cannot show by value alone whether
            // -MarkForOverride:$false was passed; the flag makes an explicit false reach the
            // model.
            get { return this._MarkForOverride; }
            set { this._MarkForOverride = value; this._MarkForOverrideSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public PolicyRequestParameter RequestParameter
        {
            get { return this._RequestParameter; }
            set { this._RequestParameter = value; this._RequestParameterSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return this._ResourceType; }
            set { this._ResourceType = value; this._ResourceTypeSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return this._Self; }
            set { this._Self = value; this._SelfSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return this._Revision; }
            set { this._Revision = value; this._RevisionSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return this._DisplayName; }
            set { this._DisplayName = value; this._DisplayNameSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return this._Id; }
            set { this._Id = value; this._IdSpecified = true; }
        }

        /// <summary>
        /// Binding $null here still raises the flag, so ProcessRecord assigns null to the model's
        /// Tags instead of leaving its default.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get { return this._Tags; }
            set { this._Tags = value; this._TagsSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public bool MarkedForDelete
        {
            get { return this._MarkedForDelete; }
            set { this._MarkedForDelete = value; this._MarkedForDeleteSpecified = true; }
        }

        /// <summary>
        /// The order of steps is fixed: build, copy the flagged fields, validate, then either fail
        /// or emit.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPortQoSProfileBindingMap");

            var o = new ChildPortQoSProfileBindingMap();
            // Skipping the assignment when the flag is clear is what keeps the model's constructor
            // defaults for parameters the caller did not give.
            if (this._PortQoSProfileBindingMapSpecified)
            {
                o.PortQoSProfileBindingMap = this.PortQoSProfileBindingMap;
            }
            if (this._DescriptionSpecified)
            {
                o.Description = this.Description;
            }
            if (this._MarkForOverrideSpecified)
            {
                o.MarkForOverride = this.MarkForOverride;
            }
            if (this._RequestParameterSpecified)
            {
                o.RequestParameter = this.RequestParameter;
            }
            if (this._ResourceTypeSpecified)
            {
                o.ResourceType = this.ResourceType;
            }
            if (this._SelfSpecified)
            {
                o.Self = this.Self;
            }
            if (this._RevisionSpecified)
            {
                o.Revision = this.Revision;
            }
            if (this._DisplayNameSpecified)
            {
                o.DisplayName = this.DisplayName;
            }
            if (this._IdSpecified)
            {
                o.Id = this.Id;
            }
            if (this._TagsSpecified)
            {
                o.Tags = this.Tags;
            }
            if (this._MarkedForDeleteSpecified)
            {
                o.MarkedForDelete = this.MarkedForDelete;
            }
            // Validation is done on the assembled object rather than on single parameters, so
            // rules that involve several fields are checked together.
            IEnumerable<IValidationResult> validationResults = o.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var vr in validationResults)
                {
                    // The validation result is attached as target object, which gives the caller
                    // the failing detail through the error record.
                    this.WriteError(new ErrorRecord(new ArgumentException(vr.ErrorMessage), "", ErrorCategory.InvalidArgument, vr));
                }
                // This exception carries no message of its own; the details are in the error
                // records already written above.
                throw new ArgumentException();
            }
            // Writes the single validated object.
            this.WriteObject(o);
        }
    }
}
