/*
 * Creates an OdsDynamicRunbookInstance model from optional PowerShell parameters, checks it, and
 * emits it. Every setter records its value and raises a Specified flag. ProcessRecord reads those
 * flags to decide which members to copy onto a new model before calling the model's Validate. No
 * parameter is mandatory, so a bare call yields a model carrying only its constructor defaults,
 * and that model still has to pass Validate before it is written out. Validation failures are
 * written as error records and then end the call with an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using Newtonsoft.Json;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using EvteTo.Bindings.Nsx.Policy.Model;
    using EvteTo.Binding.OpenApi.Model.Validation;

    /// <summary>
    /// Invoked as Initialize-OdsDynamicRunbookInstance. ConfirmImpact.None together with the
    /// absence of any ShouldProcess call means no confirmation prompt is ever raised.
    /// </summary>
    [Cmdlet("Initialize","OdsDynamicRunbookInstance", ConfirmImpact=ConfirmImpact.None)]
    [OutputType(typeof(OdsDynamicRunbookInstance))]
    public class InitializeOdsDynamicRunbookInstance : PSCmdlet
    {
        /// <summary>
        /// The pair pattern repeats for every parameter: the flag is set on any assignment, $null
        /// included, and stays set for the life of the cmdlet instance.
        /// </summary>
        private String _Description;
        private bool _DescriptionSpecified;
        
        /// <summary>
        /// Description of this resource
        /// </summary>
        [Parameter(Mandatory=false)]
        public String Description {
            get {
                return _Description;
            }
            set {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }

        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        
        /// <summary>
        /// Self resource link for this resource
        /// </summary>
        [Parameter(Mandatory=false)]
        public SelfResourceLink Self {
            get {
                return _Self;
            }
            set {
                _Self = value;
                _SelfSpecified = true;
            }
        }

        private String _DisplayName;
        private bool _DisplayNameSpecified;
        
        /// <summary>
        /// Defaults to ID if not set
        /// </summary>
        [Parameter(Mandatory=false)]
        public String DisplayName {
            get {
                return _DisplayName;
            }
            set {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }

        /// <summary>
        /// A bound empty list still sets the flag, so an empty Children list is copied onto the
        /// model, unlike an omitted parameter, which copies nothing.
        /// </summary>
        private List<ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        
        /// <summary>
        /// Onboarding service specific config
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<ChildPolicyConfigResource> Children {
            get {
                return _Children;
            }
            set {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }

        private List<Tag> _Tags;
        private bool _TagsSpecified;
        
        /// <summary>
        /// Opaque identifiers meaningful to the API user
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<Tag> Tags {
            get {
                return _Tags;
            }
            set {
                _Tags = value;
                _TagsSpecified = true;
            }
        }

        /// <summary>
        /// Typed as string, so binding accepts any value; Validate is the first check the value
        /// meets.
        /// </summary>
        private String _ResourceType;
        private bool _ResourceTypeSpecified;
        
        /// <summary>
        /// Must be set to: OdsDynamicRunbookInstance
        /// </summary>
        [Parameter(Mandatory=false)]
        public String ResourceType {
            get {
                return _ResourceType;
            }
            set {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
            }
        }

        /// <summary>
        /// The int default of 0 cannot signal "not given" by itself. The flag lets an explicit
        /// -Revision 0 be copied while an omitted Revision is skipped.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        
        /// <summary>
        /// Indicates the current revision number of the object as seen by NSX-T API server. This attribute is returned in responses; if it is included in requests, it is ignored.
        /// </summary>
        [Parameter(Mandatory=false)]
        public int Revision {
            get {
                return _Revision;
            }
            set {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }

        /// <summary>
        /// As with Children, an empty list supplied by the caller counts as specified and is
        /// copied, while an omitted parameter leaves the model's own value.
        /// </summary>
        private List<String> _AppliedToNodes;
        private bool _AppliedToNodesSpecified;
        
        /// <summary>
        /// Path of the applied on nodes
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<String> AppliedToNodes {
            get {
                return _AppliedToNodes;
            }
            set {
                _AppliedToNodes = value;
                _AppliedToNodesSpecified = true;
            }
        }

        private String _Id;
        private bool _IdSpecified;
        
        /// <summary>
        /// Unique identifier of this resource
        /// </summary>
        [Parameter(Mandatory=false)]
        public String Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
                _IdSpecified = true;
            }
        }

        /// <summary>
        /// The bool field starts false either way. Only the flag separates
        /// -AppliedToAllAppliances:$false, which is copied, from leaving the parameter out.
        /// </summary>
        private bool _AppliedToAllAppliances;
        private bool _AppliedToAllAppliancesSpecified;
        
        /// <summary>
        /// Flag to indicate if the invocation should apply to all the appliances
        /// </summary>
        [Parameter(Mandatory=false)]
        public bool AppliedToAllAppliances {
            get {
                return _AppliedToAllAppliances;
            }
            set {
                _AppliedToAllAppliances = value;
                _AppliedToAllAppliancesSpecified = true;
            }
        }

        private List<String> _AppliedToGroupPaths;
        private bool _AppliedToGroupPathsSpecified;
        
        /// <summary>
        /// Path of the applied on groups
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<String> AppliedToGroupPaths {
            get {
                return _AppliedToGroupPaths;
            }
            set {
                _AppliedToGroupPaths = value;
                _AppliedToGroupPathsSpecified = true;
            }
        }



        /// <summary>
        /// Builds a fresh model on each call from the current field values and whichever flags are
        /// set.
        /// </summary>
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.OdsDynamicRunbookInstance");

            // Created before any assignment so that each guarded copy below writes onto the same
            // new instance.
            OdsDynamicRunbookInstance obj = new OdsDynamicRunbookInstance();
            // The guarded copies only move bound values. A member whose flag is false is left as
            // the constructor set it.
            if (_DescriptionSpecified) {
                obj.Description = Description;
            }
            if (_SelfSpecified) {
                obj.Self = Self;
            }
            if (_DisplayNameSpecified) {
                obj.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                obj.Children = Children;
            }
            if (_TagsSpecified) {
                obj.Tags = Tags;
            }
            if (_ResourceTypeSpecified) {
                obj.ResourceType = ResourceType;
            }
            if (_RevisionSpecified) {
                obj.Revision = Revision;
            }
            if (_AppliedToNodesSpecified) {
                obj.AppliedToNodes = AppliedToNodes;
            }
            if (_IdSpecified) {
                obj.Id = Id;
            }
            if (_AppliedToAllAppliancesSpecified) {
                obj.AppliedToAllAppliances = AppliedToAllAppliances;
            }
            if (_AppliedToGroupPathsSpecified) {
                obj.AppliedToGroupPaths = AppliedToGroupPaths;
            }


            // Runs once, after all members are copied; null and empty results both mean the object
            // is accepted.
            IEnumerable<IValidationResult> valResults = obj.Validate();
            if ( valResults != null && valResults.Any() ) {
                // Writes one non-terminating InvalidArgument record per result, with the result as
                // target object, so every problem is reported before the call stops.
                foreach ( IValidationResult result in valResults )
                    WriteError(
                        new ErrorRecord(
                            new ArgumentException(result.ErrorMessage),
                            "",
                            ErrorCategory.InvalidArgument,
                            result
                        )
                    );
                // Turns the failure into a terminating error once all records are out, which keeps
                // the rejected object off the pipeline.
                throw new ArgumentException();
            }

            // Only a model with no validation results gets here and is emitted.
            WriteObject(obj);
        }
    }
}
