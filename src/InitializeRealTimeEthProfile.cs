/*
 * Builds a RealTimeEthProfile model from PowerShell parameters, checks it and writes it to the
 * pipeline. Each parameter property stores its value in a backing field and sets a matching
 * Specified flag. ProcessRecord reads those flags to decide which properties to copy onto a new
 * model, so only parameters the caller actually bound reach the output. After copying, the model's
 * own Validate results decide the outcome: any result is reported as an error and the call ends
 * with an exception, otherwise the object is emitted.
 */
using System.Net.Http;
using System.Security.Principal;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Bindings.Nsx.Policy.Model;
using System.Linq;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Exposed to PowerShell as Initialize-RealTimeEthProfile. The OutputType attribute only
    /// advertises the emitted type to tooling; it does not check what ProcessRecord writes.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "RealTimeEthProfile")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.RealTimeEthProfile))]
    public class InitializeRealTimeEthProfile : PSCmdlet
    {
        private string _Description;
        /// <summary>
        /// Stays false until the setter runs. This lets ProcessRecord tell an omitted parameter
        /// from one given a value equal to the type's default.
        /// </summary>
        private bool _DescriptionSpecified;
        /// <summary>
        /// Property Description.
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this._Description = value;
                // The flag is set on any assignment, whatever the value, so any explicitly given
                // Description is copied to the model.
                this._DescriptionSpecified = true;
            }
        }

        /// <summary>
        /// This parameter is mandatory, so under normal PowerShell binding the setter has always
        /// run before ProcessRecord starts, and a null argument is refused. Its Specified flag is
        /// therefore true in every call that reaches ProcessRecord.
        /// </summary>
        private ParallelRedundancyProt _ParallelRedundancyProt;
        private bool _ParallelRedundancyProtSpecified;
        /// <summary>
        /// Property ParallelRedundancyProt.
        /// </summary>
        [Parameter(Mandatory=true)]
        public ParallelRedundancyProt ParallelRedundancyProt
        {
            get
            {
                return this._ParallelRedundancyProt;
            }
            set
            {
                this._ParallelRedundancyProt = value;
                this._ParallelRedundancyProtSpecified = true;
            }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        /// <summary>
        /// Property Self.
        /// </summary>
        [Parameter(Mandatory=false)]
        public SelfResourceLink Self
        {
            get
            {
                return this._Self;
            }
            set
            {
                this._Self = value;
                this._SelfSpecified = true;
            }
        }

        /// <summary>
        /// Mandatory like ParallelRedundancyProt, so it is bound, and its flag set, before every
        /// ProcessRecord call.
        /// </summary>
        private Profinet _Profinet;
        private bool _ProfinetSpecified;
        /// <summary>
        /// Property Profinet.
        /// </summary>
        [Parameter(Mandatory=true)]
        public Profinet Profinet
        {
            get
            {
                return this._Profinet;
            }
            set
            {
                this._Profinet = value;
                this._ProfinetSpecified = true;
            }
        }

        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>
        /// Property DisplayName.
        /// </summary>
        [Parameter(Mandatory=false)]
        public string DisplayName
        {
            get
            {
                return this._DisplayName;
            }
            set
            {
                this._DisplayName = value;
                this._DisplayNameSpecified = true;
            }
        }

        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        /// <summary>
        /// Property Children.
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<ChildPolicyConfigResource> Children
        {
            get
            {
                return this._Children;
            }
            set
            {
                this._Children = value;
                this._ChildrenSpecified = true;
            }
        }

        private List<Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// Property Tags.
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<Tag> Tags
        {
            get
            {
                return this._Tags;
            }
            set
            {
                this._Tags = value;
                this._TagsSpecified = true;
            }
        }

        /// <summary>
        /// The third mandatory parameter of this cmdlet; binding fails or prompts when it is
        /// missing, so ProcessRecord never sees it unset.
        /// </summary>
        private LatencyMeasurement _LatencyMeasurement;
        private bool _LatencyMeasurementSpecified;
        /// <summary>
        /// Property LatencyMeasurement.
        /// </summary>
        [Parameter(Mandatory=true)]
        public LatencyMeasurement LatencyMeasurement
        {
            get
            {
                return this._LatencyMeasurement;
            }
            set
            {
                this._LatencyMeasurement = value;
                this._LatencyMeasurementSpecified = true;
            }
        }

        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Property ResourceType.
        /// </summary>
        [Parameter(Mandatory=false)]
        public string ResourceType
        {
            get
            {
                return this._ResourceType;
            }
            set
            {
                this._ResourceType = value;
                this._ResourceTypeSpecified = true;
            }
        }

        private int _Revision;
        /// <summary>
        /// Needed because int has no unset value. Without this flag an omitted Revision could not
        /// be told apart from Revision 0, and 0 would be written to the model on every call.
        /// </summary>
        private bool _RevisionSpecified;
        /// <summary>
        /// Property Revision.
        /// </summary>
        [Parameter(Mandatory=false)]
        public int Revision
        {
            get
            {
                return this._Revision;
            }
            set
            {
                this._Revision = value;
                this._RevisionSpecified = true;
            }
        }

        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// Property Id.
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
                this._IdSpecified = true;
            }
        }

        /// <summary>
        /// Process record.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Shown only when debug output is enabled, for example with -Debug or a
            // DebugPreference of Continue.
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.RealTimeEthProfile");

            // A new object is built on each ProcessRecord call. Properties whose flag is false
            // keep whatever the model's constructor gave them.
            var OutputObject = new EvteTo.Bindings.Nsx.Policy.Model.RealTimeEthProfile();
            // Every optional parameter goes through the same flag test. For example, a call giving
            // only -DisplayName plus the three mandatory values sets exactly four properties here
            // and leaves Description, Self, Children, Tags, ResourceType, Revision and Id
            // untouched.
            if (this._DescriptionSpecified)
            {
                OutputObject.Description = this.Description;
            }
            if (this._ParallelRedundancyProtSpecified)
            {
                OutputObject.ParallelRedundancyProt = this.ParallelRedundancyProt;
            }
            if (this._SelfSpecified)
            {
                OutputObject.Self = this.Self;
            }
            if (this._ProfinetSpecified)
            {
                OutputObject.Profinet = this.Profinet;
            }
            if (this._DisplayNameSpecified)
            {
                OutputObject.DisplayName = this.DisplayName;
            }
            if (this._ChildrenSpecified)
            {
                // No list items are inspected here; any check on the content of Children is left
                // to Validate.
                OutputObject.Children = this.Children;
            }
            if (this._TagsSpecified)
            {
                OutputObject.Tags = this.Tags;
            }
            if (this._LatencyMeasurementSpecified)
            {
                OutputObject.LatencyMeasurement = this.LatencyMeasurement;
            }
            if (this._ResourceTypeSpecified)
            {
                OutputObject.ResourceType = this.ResourceType;
            }
            if (this._RevisionSpecified)
            {
                OutputObject.Revision = this.Revision;
            }
            if (this._IdSpecified)
            {
                OutputObject.Id = this.Id;
            }

            // Validation runs only after all copying, so it sees the final set of properties,
            // including ones that were never bound.
            var ValidationResult = OutputObject.Validate();
            if (ValidationResult != null && ValidationResult.Any())
            {
                // Every result is reported before failing, so one call shows all problems, not
                // just the first. Each error carries the validation result as its target object,
                // uses an empty error id and is categorised as InvalidArgument.
                foreach (var result in ValidationResult)
                {
                    WriteError(new ErrorRecord(
                        new System.ArgumentException(result.ErrorMessage),
                        "",
                        ErrorCategory.InvalidArgument,
                        result));
                }
                // Thrown after the loop so that WriteObject is not reached. The exception has no
                // message of its own because the details are in the errors written above, and
                // throwing from ProcessRecord makes it a terminating error for the command.
                throw new System.ArgumentException();
            }

            // Reached only when Validate returned null or an empty set of results.
            WriteObject(OutputObject);
        }
    }
}
