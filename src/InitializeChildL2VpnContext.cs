/*
 * Builds one ChildL2VpnContext object from cmdlet parameters, runs the model's validation on it
 * and writes it to the pipeline. Each parameter has a private flag that its setter turns on when
 * PowerShell binds it. ProcessRecord consults these flags so that only supplied values are copied
 * onto a newly constructed model, and the rest keep their constructor values. The L2VpnContext
 * value must be given. Validation failures are reported one by one and then stop the call with an
 * exception instead of output.
 */
using System.Management.Automation;
using System.Linq;
using EvteTo.Bindings.Nsx.Policy.Model;
using Newtonsoft.Json;
using EvteTo.Binding.OpenApi.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
/// <summary>
/// Called as Initialize-ChildL2VpnContext. It only constructs and returns an object and never
/// prompts, matching ConfirmImpact None.
/// </summary>
[Cmdlet(VerbsData.Initialize, "ChildL2VpnContext", ConfirmImpact = ConfirmImpact.None)]
[OutputType(typeof(ChildL2VpnContext))]
    public class InitializeChildL2VpnContext : PSCmdlet {
        private string _Description;
        [Parameter(Mandatory=false)]
        public string Description {
            get { return _Description;}
            set { _Description = value; _DescriptionSpecified = true;}
        }
        private bool _DescriptionSpecified;

        private bool _MarkForOverride;
        [Parameter(Mandatory=false)]
        public bool MarkForOverride {
            get { return _MarkForOverride;}
            set { _MarkForOverride = value; _MarkForOverrideSpecified = true;}
        }
        private bool _MarkForOverrideSpecified;

        private PolicyRequestParameter _RequestParameter;
        [Parameter(Mandatory=false)]
        public PolicyRequestParameter RequestParameter {
            get { return _RequestParameter;}
            set { _RequestParameter = value; _RequestParameterSpecified = true;}
        }
        private bool _RequestParameterSpecified;

        private string _ResourceType;
        [Parameter(Mandatory=false)]
        public string ResourceType {
            get { return _ResourceType;}
            set { _ResourceType = value; _ResourceTypeSpecified = true;}
        }
        private bool _ResourceTypeSpecified;

        private SelfResourceLink _Self;
        [Parameter(Mandatory=false)]
        public SelfResourceLink Self {
            get { return _Self;}
            set { _Self = value; _SelfSpecified = true;}
        }
        private bool _SelfSpecified;

        /// <summary>
        /// The flag records intent that an int cannot: -Revision 0 copies 0, while omitting
        /// -Revision leaves the model's Revision untouched.
        /// </summary>
        private int _Revision;
        [Parameter(Mandatory=false)]
        public int Revision {
            get { return _Revision;}
            set { _Revision = value; _RevisionSpecified = true;}
        }
        private bool _RevisionSpecified;

        private L2VpnContext _L2VpnContext;
        /// <summary>
        /// Mandatory: binding ensures this is set before ProcessRecord, so _L2VpnContextSpecified
        /// is always true there.
        /// </summary>
        [Parameter(Mandatory=true)]
        public L2VpnContext L2VpnContext {
            get { return _L2VpnContext;}
            set { _L2VpnContext = value; _L2VpnContextSpecified = true;}
        }
        private bool _L2VpnContextSpecified;

        private string _DisplayName;
        [Parameter(Mandatory=false)]
        public string DisplayName {
            get { return _DisplayName;}
            set { _DisplayName = value; _DisplayNameSpecified = true;}
        }
        private bool _DisplayNameSpecified;

        private string _Id;
        [Parameter(Mandatory=false)]
        public string Id {
            get { return _Id;}
            set { _Id = value; _IdSpecified = true;}
        }
        private bool _IdSpecified;

        private System.Collections.Generic.List<Tag> _Tags;
        [Parameter(Mandatory=false)]
        public System.Collections.Generic.List<Tag> Tags {
            get { return _Tags;}
            set { _Tags = value; _TagsSpecified = true;}
        }
        private bool _TagsSpecified;

        private bool _MarkedForDelete;
        [Parameter(Mandatory=false)]
        public bool MarkedForDelete {
            get { return _MarkedForDelete;}
            set { _MarkedForDelete = value; _MarkedForDeleteSpecified = true;}
        }
        private bool _MarkedForDeleteSpecified;

        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildL2VpnContext");
            var cmdletOutput = new ChildL2VpnContext();
            // Each guarded copy moves one supplied value. An unbound bool such as MarkForOverride
            // stays as the constructor set it instead of becoming false.
            if (_DescriptionSpecified) {
                cmdletOutput.Description = Description;
            }
            if (_MarkForOverrideSpecified) {
                cmdletOutput.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified) {
                cmdletOutput.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified) {
                cmdletOutput.ResourceType = ResourceType;
            }
            if (_SelfSpecified) {
                cmdletOutput.Self = Self;
            }
            if (_RevisionSpecified) {
                cmdletOutput.Revision = Revision;
            }
            if (_L2VpnContextSpecified) {
                cmdletOutput.L2VpnContext = L2VpnContext;
            }
            if (_DisplayNameSpecified) {
                cmdletOutput.DisplayName = DisplayName;
            }
            if (_IdSpecified) {
                cmdletOutput.Id = Id;
            }
            if (_TagsSpecified) {
                cmdletOutput.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified) {
                cmdletOutput.MarkedForDelete = MarkedForDelete;
            }
            // Validates the assembled object as a whole. A null result means the same as no
            // failures.
            var validationResults = cmdletOutput.Validate();
            if (validationResults != null && validationResults.Any()) {
                foreach (var validationResult in validationResults) {
                    // One InvalidArgument error per failure, each carrying the validation result
                    // as target, so the caller sees every problem from a single run.
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // Thrown after all errors are written. The empty ArgumentException stops this call
                // so the invalid object is never emitted.
                throw new System.ArgumentException();
            }
            // Writes the single validated object and is reached only when no failures were
            // returned.
            WriteObject(cmdletOutput);
        }
    }
}
