/*
 * Builds a transport zone profile object from bound parameters; the BFD configuration and the
 * profile type are the two mandatory inputs. Each setter records that its parameter was given.
 * ProcessRecord creates the object, copies over exactly the given values, and lets the object's
 * Validate decide whether it can be written. If any rule fails, each failure is reported as its
 * own error and the command stops with a terminating error instead of producing output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet that builds a policy transport zone profile, validates it, and writes it out.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyTransportZoneProfile", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof (EvteTo.Bindings.Nsx.Policy.Model.PolicyTransportZoneProfile))]
    public class InitializePolicyTransportZoneProfile : PSCmdlet
    {
        private string _Description;
        private bool _DescriptionSpecified;

        /// <summary>
        /// Description of this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Description {
            get {
                return this._Description;
            }

            set {
                this._Description = value;
                this._DescriptionSpecified = true;
            }
        }

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        /// <summary>
        /// Link to this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self {
            get {
                return this._Self;
            }

            set {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        /// <summary>
        /// Mandatory: under normal binding PowerShell does not run ProcessRecord without a value
        /// here. A mandatory parameter without AllowNull also rejects $null, so the object always
        /// receives a BFD configuration.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.BfdHealthMonitoringConfig _BfdConfig;
        private bool _BfdConfigSpecified;

        /// <summary>
        /// BFD configuration used in this transport zone profile
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.BfdHealthMonitoringConfig BfdConfig {
            get {
                return this._BfdConfig;
            }

            set {
                this._BfdConfig = value;
                this._BfdConfigSpecified = true;
            }
        }

        /// <summary>
        /// Also mandatory. The binder converts the argument from a member name, and a name that is
        /// not a member fails binding before ProcessRecord runs.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyTransportZoneProfile.TzProfileTypeEnum _TzProfileType;
        private bool _TzProfileTypeSpecified;

        /// <summary>
        /// Type of this transport zone profile
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyTransportZoneProfile.TzProfileTypeEnum TzProfileType {
            get {
                return this._TzProfileType;
            }

            set {
                this._TzProfileType = value;
                this._TzProfileTypeSpecified = true;
            }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        /// <summary>
        /// Defaults to ID if not set
        /// </summary>
        [Parameter(Mandatory = false)]
        public string DisplayName {
            get {
                return this._DisplayName;
            }

            set {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        /// <summary>
        /// (Configuration hierarchy children below the BaseConfig)
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children {
            get {
                return this._Children;
            }

            set {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }

        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

        /// <summary>
        /// Opaque identifiers meaningful to the API user
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags {
            get {
                return this._Tags;
            }

            set {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        /// <summary>
        /// ResourceType is a free string here. Nothing in this cmdlet compares it with the value
        /// the summary names, so any such check can only come from Validate.
        /// </summary>
        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// Must be set to the value PolicyTransportZoneProfile for this resource
        /// </summary>
        [Parameter(Mandatory = false)]
        public string ResourceType {
            get {
                return this._ResourceType;
            }

            set {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        /// <summary>
        /// An int revision cannot show absence by itself. With the flag, -Revision 0 is copied as
        /// 0, while omitting the parameter means this cmdlet never sets the object's revision.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;

        /// <summary>
        /// Indicates the current revision number of the object as seen by NSX-T API server. This attribute is used for resolving conflicts between updates.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision {
            get {
                return this._Revision;
            }

            set {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }

        /// <summary>
        /// When Id is left off, the copy is simply skipped; this cmdlet generates no ID itself.
        /// </summary>
        private string _Id;
        private bool _IdSpecified;

        /// <summary>
        /// Unique ID assigned by the user. If not specified, an ID is generated from the display name.
        /// </summary>
        [Parameter(Mandatory = false)]
        public string Id {
            get {
                return this._Id;
            }

            set {
                this._Id = value;
                this._IdSpecified = true;
            }
        }

        protected override void ProcessRecord()
        {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyTransportZoneProfile");
            var spec = new EvteTo.Bindings.Nsx.Policy.Model.PolicyTransportZoneProfile();
            // Each block copies one value only if its flag is set. No block reads another's value,
            // so each given value reaches the object as bound.
            if (this._DescriptionSpecified)
            {
                spec.Description = this.Description;
            }
            if (this._SelfSpecified)
            {
                spec.Self = this.Self;
            }
            if (this._BfdConfigSpecified)
            {
                spec.BfdConfig = this.BfdConfig;
            }
            if (this._TzProfileTypeSpecified)
            {
                spec.TzProfileType = this.TzProfileType;
            }
            if (this._DisplayNameSpecified)
            {
                spec.DisplayName = this.DisplayName;
            }
            // Children and Tags are lists handed to the object's setters without checks here. An
            // empty list that was passed is still copied, unlike an omitted one.
            if (this._ChildrenSpecified)
            {
                spec.Children = this.Children;
            }
            if (this._TagsSpecified)
            {
                spec.Tags = this.Tags;
            }
            if (this._ResourceTypeSpecified)
            {
                spec.ResourceType = this.ResourceType;
            }
            if (this._RevisionSpecified)
            {
                spec.Revision = this.Revision;
            }
            if (this._IdSpecified)
            {
                spec.Id = this.Id;
            }

            // Validation comes after all ten guarded copies, so rules that involve several
            // properties see the final state. Null counts as success.
            var validationResults = spec.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // Each failed rule is written separately, with its message wrapped in an
                    // ArgumentException and the result attached as the target object.
                    this.WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // The terminating throw ends the command before WriteObject, so a profile that
                // fails any rule never reaches the pipeline.
                throw new ArgumentException();
            }

            // Output happens once per ProcessRecord call, and only after validation reported
            // nothing.
            this.WriteObject(spec);
        }
    }
}
