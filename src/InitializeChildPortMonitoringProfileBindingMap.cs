/*
 * Builds a ChildPortMonitoringProfileBindingMap from PowerShell parameters and writes it to the
 * pipeline. Each parameter setter stores its value and raises a matching Specified flag.
 * ProcessRecord copies only the flagged values onto a new object, so parameters the caller never
 * bound leave the model's own defaults in place. The object is then checked with Validate; any
 * failure is reported as error records and ends the cmdlet, and the object is not emitted.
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
    /// Exposed to PowerShell as Initialize-ChildPortMonitoringProfileBindingMap; OutputType lets
    /// tooling know what the pipeline will carry.
    /// </summary>
    [Cmdlet("Initialize", "ChildPortMonitoringProfileBindingMap")]
    [OutputType(typeof(ChildPortMonitoringProfileBindingMap))]
    public class InitializeChildPortMonitoringProfileBindingMap : PSCmdlet
    {
        /// <summary>
        /// Each value field is paired with a Specified flag, which is the only record that the
        /// caller bound the parameter; for bool and int fields, an unbound false or 0 looks the
        /// same as a bound one.
        /// </summary>
        private PortMonitoringProfileBindingMap _PortMonitoringProfileBindingMap;
        private bool _PortMonitoringProfileBindingMapSpecified;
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
        /// Mandatory, and accepted from the pipeline by value: with piped input this setter runs
        /// again for each item, while the named parameters keep the values bound once for the whole
        /// call.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true)]
        public PortMonitoringProfileBindingMap PortMonitoringProfileBindingMap
        {
            get { return this._PortMonitoringProfileBindingMap; }
            set { this._PortMonitoringProfileBindingMap = value; this._PortMonitoringProfileBindingMapSpecified = true; }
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

        /// <summary>
        /// If -Revision 0 is passed, the flag is raised and 0 is copied; if the parameter is left
        /// out, nothing is copied, even though the field holds 0 in both cases.
        /// </summary>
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
        /// Runs once per pipeline item, or once when nothing is piped, and makes a fresh object
        /// each time, so items never share a model instance.
        /// </summary>
        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPortMonitoringProfileBindingMap");

            var o = new ChildPortMonitoringProfileBindingMap();
            // Each guard tests the flag, not the value, so a parameter bound explicitly to null,
            // false or 0 is still copied.
            if (this._PortMonitoringProfileBindingMapSpecified)
            {
                o.PortMonitoringProfileBindingMap = this.PortMonitoringProfileBindingMap;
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
            // Validation runs after every copy, so it sees the final combination of values; a null
            // result counts as valid, the same as an empty one.
            IEnumerable<IValidationResult> validationResults = o.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var vr in validationResults)
                {
                    // One non-terminating error per result, with category InvalidArgument, an
                    // empty error id, and the result itself as target object.
                    this.WriteError(new ErrorRecord(new ArgumentException(vr.ErrorMessage), "", ErrorCategory.InvalidArgument, vr));
                }
                // The throw happens only after all errors are written, so the caller sees every
                // failure; the cmdlet then stops and the invalid object is never written.
                throw new ArgumentException();
            }
            // Reached only when validation reported nothing.
            this.WriteObject(o);
        }
    }
}
