/*
 * Assembles a ChildSecurityPolicyContainerCluster from the supplied cmdlet parameters and emits it
 * after the object validates itself. All parameters are optional except
 * SecurityPolicyContainerCluster. Each one is stored by a setter that also sets a Specified flag,
 * and ProcessRecord uses only those flags to choose which members to copy, so anything not passed
 * stays as the new object's constructor leaves it. If Validate returns any result, each is written
 * as an error, and the call ends with an ArgumentException instead of output.
 */
using System;
using System.Management.Automation;
using System.Linq;
using System.Collections.Generic;

using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// Invoked as Initialize-ChildSecurityPolicyContainerCluster; no confirmation is requested.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildSecurityPolicyContainerCluster", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildSecurityPolicyContainerCluster))]
    public class InitializeChildSecurityPolicyContainerCluster : PSCmdlet {

        /// <summary>
        /// Every parameter here follows this pattern: a value field plus a flag, where the flag is
        /// raised only when PowerShell binds the parameter, even to $null.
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
        /// Because the flag is separate, an explicit false is copied while an omitted value is not,
        /// though both read false here.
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
        /// The one required parameter; binding fails or prompts without it, so its flag is true in
        /// every ProcessRecord.
        /// </summary>
        [Parameter(Mandatory=true)]
        public SecurityPolicyContainerCluster SecurityPolicyContainerCluster {
            get { return _SecurityPolicyContainerCluster; }
            set { 
                _SecurityPolicyContainerCluster = value;
                _SecurityPolicyContainerClusterSpecified = true;
            }
        }
        private SecurityPolicyContainerCluster _SecurityPolicyContainerCluster;
        private bool _SecurityPolicyContainerClusterSpecified;

        /// <summary>
        /// Example: -Revision 5 stores and flags 5, and 5 is copied; no -Revision leaves 0
        /// unflagged and uncopied.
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
        /// Given to the object directly; this cmdlet does not check its entries.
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
        /// Each call creates its own object, so separate invocations share nothing through this
        /// cmdlet beyond the bound parameter values themselves.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildSecurityPolicyContainerCluster");
            var obj = new ChildSecurityPolicyContainerCluster();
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
            // Always true here because of the mandatory binding, so the cluster member is always
            // assigned.
            if (_SecurityPolicyContainerClusterSpecified)
            {
                obj.SecurityPolicyContainerCluster = SecurityPolicyContainerCluster;
            }
            if (_RevisionSpecified)
            {
                obj.Revision = Revision;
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
            // Validation happens after every assignment; a null result and an empty result both
            // count as valid.
            var validationResults = obj.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // Each result becomes a non-terminating error with an InvalidArgument
                    // category, an empty error id, its message wrapped in an ArgumentException,
                    // and the result itself as target object.
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }

                // Throwing only after the loop makes sure all errors are written; the exception
                // then stops the cmdlet before any output.
                throw new System.ArgumentException();
            }
            // Only an object with no validation results is emitted.
            WriteObject(obj);
        }
    }
}
