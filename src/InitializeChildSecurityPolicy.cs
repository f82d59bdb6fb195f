/*
 * Creates a ChildSecurityPolicy from whichever cmdlet parameters were supplied, checks it with the
 * object's own Validate and, if no problems come back, writes it to the pipeline. Every parameter
 * is backed by a private field plus a Specified flag that its setter raises. ProcessRecord copies
 * a member across only when its flag is set, which keeps unsupplied members at the new object's
 * defaults. SecurityPolicy must be supplied. Any validation result turns into a written error, and
 * once all are written an ArgumentException ends the call.
 */
using System;
using System.Management.Automation;
using System.Linq;
using System.Collections.Generic;

using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Invoked as Initialize-ChildSecurityPolicy, and declares ChildSecurityPolicy as its output
    /// type.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildSecurityPolicy", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildSecurityPolicy))]
    public class InitializeChildSecurityPolicy : PSCmdlet {

        /// <summary>
        /// Assigning through the setter is what marks a parameter as given; a parameter left
        /// unbound keeps its flag false and is skipped in ProcessRecord.
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Description {
            get { return _Description; }
            set { 
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        private string _Description;
        private bool _DescriptionSpecified;

        /// <summary>
        /// The flag, not the bool itself, decides whether MarkForOverride is copied, so
        /// -MarkForOverride:$false is honoured.
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool MarkForOverride {
            get { return _MarkForOverride; }
            set { 
                _MarkForOverride = value;
                _MarkForOverrideSpecified = true;
            }
        }
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;

        [Parameter(Mandatory=false)]
        public PolicyRequestParameter RequestParameter {
            get { return _RequestParameter; }
            set { 
                _RequestParameter = value;
                _RequestParameterSpecified = true;
            }
        }
        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;

        [Parameter(Mandatory=false)]
        public string ResourceType {
            get { return _ResourceType; }
            set { 
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        [Parameter(Mandatory=false)]
        public SelfResourceLink Self {
            get { return _Self; }
            set { 
                _Self = value;
                _SelfSpecified = true;
            }
        }
        private SelfResourceLink _Self;
        private bool _SelfSpecified;

        /// <summary>
        /// Example: with no -Revision, the field reads 0 and its flag is false, so nothing is
        /// copied; with -Revision 0, the same 0 is copied because the flag is true.
        /// </summary>
        [Parameter(Mandatory=false)]
        public int Revision {
            get { return _Revision; }
            set { 
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        private int _Revision;
        private bool _RevisionSpecified;

        /// <summary>
        /// Required at binding time, so its flag is set whenever ProcessRecord runs.
        /// </summary>
        [Parameter(Mandatory=true)]
        public SecurityPolicy SecurityPolicy {
            get { return _SecurityPolicy; }
            set { 
                _SecurityPolicy = value;
                _SecurityPolicySpecified = true;
            }
        }
        private SecurityPolicy _SecurityPolicy;
        private bool _SecurityPolicySpecified;

        [Parameter(Mandatory=false)]
        public string DisplayName {
            get { return _DisplayName; }
            set { 
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;

        [Parameter(Mandatory=false)]
        public string Id {
            get { return _Id; }
            set { 
                _Id = value;
                _IdSpecified = true;
            }
        }
        private string _Id;
        private bool _IdSpecified;

        /// <summary>
        /// A null or empty list passed explicitly still counts as specified and is assigned.
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<Tag> Tags {
            get { return _Tags; }
            set { 
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private List<Tag> _Tags;
        private bool _TagsSpecified;

        /// <summary>
        /// Uses the same presence flag as the other bools, so a false passed explicitly still
        /// reaches the object.
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool MarkedForDelete {
            get { return _MarkedForDelete; }
            set { 
                _MarkedForDelete = value;
                _MarkedForDeleteSpecified = true;
            }
        }
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        /// <summary>
        /// Each invocation builds and returns a separate object; the flags are only read here,
        /// never reset.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildSecurityPolicy");
            var obj = new ChildSecurityPolicy();
            if (_DescriptionSpecified)
            {
                obj.Description = Description;
            }
            if (_MarkForOverrideSpecified)
            {
                obj.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                obj.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
                obj.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                obj.Self = Self;
            }
            if (_RevisionSpecified)
            {
                obj.Revision = Revision;
            }
            if (_SecurityPolicySpecified)
            {
                obj.SecurityPolicy = SecurityPolicy;
            }
            if (_DisplayNameSpecified)
            {
                obj.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                obj.Id = Id;
            }
            if (_TagsSpecified)
            {
                obj.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                obj.MarkedForDelete = MarkedForDelete;
            }
            // Checked only once the object is fully populated; a null return is treated like an
            // empty one.
            var validationResults = obj.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // Every result is written as its own non-terminating error, with category
                    // InvalidArgument and the result itself as target object, so callers can
                    // inspect each failure.
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }

                // The terminating exception carries no message; the details are in the errors
                // written just before it.
                throw new System.ArgumentException();
            }
            // Only valid objects reach this point.
            WriteObject(obj);
        }
    }
}
