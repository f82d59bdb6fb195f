/*
 * Builds a SiteInfo from three optional parameters, two lists of path strings and one path string,
 * and writes it out when it validates. Each property setter stores its value and raises a flag.
 * ProcessRecord copies a value onto the new object only when its flag is set, so an omitted
 * parameter never overwrites the object's own value. Validation failures are reported one by one
 * before the cmdlet stops with an exception.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    using System;
    using EvteTo.Bindings.Nsx.Policy.Model;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    
    
    /// <summary>
    /// <p class="description">NSX-T Manager node information</p>
    /// </summary>
    [System.Management.Automation.Cmdlet("Initialize", "SiteInfo", ConfirmImpact=System.Management.Automation.ConfirmImpact.None)]
    [System.Management.Automation.OutputType(new System.Type[] {typeof(EvteTo.Bindings.Nsx.Policy.Model.SiteInfo)})]
    public class InitializeSiteInfo : System.Management.Automation.PSCmdlet {
        
        private System.Collections.Generic.List<string> _EdgeClusterPaths;
        
        // Tells an omitted parameter apart from one bound to $null: -EdgeClusterPaths $null raises
        // this flag and null is copied, while leaving the parameter out skips the copy.
        private bool _EdgeClusterPathsSpecified;
        
        private string _SitePath;
        
        private bool _SitePathSpecified;
        
        private System.Collections.Generic.List<string> _TransportZonePaths;
        
        private bool _TransportZonePathsSpecified;
        
        /// <summary>
        /// <p class="description">Edge cluster paths to be shown in the UI creation wizard</p>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory=false)]
        public System.Collections.Generic.List<string> EdgeClusterPaths {
            get {
                return this._EdgeClusterPaths;
            }
            set {
                this._EdgeClusterPaths = value;
                this._EdgeClusterPathsSpecified = true;
            }
        }
        
        /// <summary>
        /// <p class="description">Site path to be shown in the UI creation wizard</p>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory=false)]
        public string SitePath {
            get {
                return this._SitePath;
            }
            set {
                this._SitePath = value;
                this._SitePathSpecified = true;
            }
        }
        
        /// <summary>
        /// <p class="description">Transport zone paths to be shown in the UI creation wizard</p>
        /// </summary>
        [System.Management.Automation.Parameter(Mandatory=false)]
        public System.Collections.Generic.List<string> TransportZonePaths {
            get {
                return this._TransportZonePaths;
            }
            set {
                this._TransportZonePaths = value;
                this._TransportZonePathsSpecified = true;
            }
        }
        
        // Runs after binding, and takes every value from the fields that the setters filled.
        protected override void ProcessRecord() {
            this.WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SiteInfo");
            EvteTo.Bindings.Nsx.Policy.Model.SiteInfo outputObject = new EvteTo.Bindings.Nsx.Policy.Model.SiteInfo();
            if (this._EdgeClusterPathsSpecified) {
                outputObject.EdgeClusterPaths = this.EdgeClusterPaths;
            }
            if (this._TransportZonePathsSpecified) {
                outputObject.TransportZonePaths = this.TransportZonePaths;
            }
            if (this._SitePathSpecified) {
                outputObject.SitePath = this.SitePath;
            }
            // Validation runs on the fully populated object, after every flagged value has been
            // copied, so the checks see the final combination.
            System.Collections.Generic.IEnumerable<EvteTo.Binding.OpenApi.Model.Validation.IValidationResult> validationResults = outputObject.Validate();
            if ((validationResults != null) 
                        && validationResults.Any()) {
                foreach (EvteTo.Binding.OpenApi.Model.Validation.IValidationResult vr in validationResults) {
                    // Writes one error per result, with category InvalidArgument and the result as
                    // its target; for example, two failed checks produce two error records.
                    this.WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(vr.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, vr));
                }
                // Raised only after the loop, so all errors are written first and the object is
                // never written.
                throw new System.ArgumentException();
            }
            // Reached when Validate returned null or nothing.
            this.WriteObject(outputObject);
        }
    }
}
