/*
 * Creates an IntersiteGatewayConfig from four optional parameters and writes it out after the
 * model validates itself. None of the parameters is Mandatory, so a call with no arguments still
 * runs ProcessRecord and emits a model holding only its constructor defaults. Flags set by the
 * setters decide which values ProcessRecord copies. As a result, an omitted value is never
 * overwritten with 0, null or an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "IntersiteGatewayConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(IntersiteGatewayConfig))]
    public class InitializeIntersiteGatewayConfig : PSCmdlet
    {
        /// <summary>
        /// Timestamp of when the admin was last active on the active site
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int64 LastAdminActiveEpoch
        {
            get { return _LastAdminActiveEpoch; }
            // An Int64 holds epoch values beyond the Int32 range; the cmdlet stores the number as
            // given without interpreting its unit.
            set { _LastAdminActiveEpoch = value; _LastAdminActiveEpochSpecified = true; }
        }
        private System.Int64 _LastAdminActiveEpoch;
        private bool _LastAdminActiveEpochSpecified;
        /// <summary>
        /// Denotes the intersite transit subnet that will be used for the sites
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String IntersiteTransitSubnet
        {
            get { return _IntersiteTransitSubnet; }
            set { _IntersiteTransitSubnet = value; _IntersiteTransitSubnetSpecified = true; }
        }
        private System.String _IntersiteTransitSubnet;
        private bool _IntersiteTransitSubnetSpecified;
        /// <summary>
        /// The list of fallback sites paths for denoting priority. Zero priority = highest
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<System.String> FallbackSites
        {
            get { return _FallbackSites; }
            // The list keeps the order in which it was bound, and that order carries priority:
            // with -FallbackSites a,b, a sits at index 0 and so ranks highest.
            set { _FallbackSites = value; _FallbackSitesSpecified = true; }
        }
        private System.Collections.Generic.List<System.String> _FallbackSites;
        private bool _FallbackSitesSpecified;
        /// <summary>
        /// The path of the primary site for the intersite config
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.String PrimarySitePath
        {
            get { return _PrimarySitePath; }
            set { _PrimarySitePath = value; _PrimarySitePathSpecified = true; }
        }
        private System.String _PrimarySitePath;
        private bool _PrimarySitePathSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.IntersiteGatewayConfig");
            var data = new EvteTo.Bindings.Nsx.Policy.Model.IntersiteGatewayConfig();

            if (_PrimarySitePathSpecified)
            {
                data.PrimarySitePath = PrimarySitePath;
            }
            
            // The flag test matters here because 0 is a valid Int64: only a supplied epoch, even
            // 0, replaces the model's default.
            if (_LastAdminActiveEpochSpecified)
            {
                data.LastAdminActiveEpoch = LastAdminActiveEpoch;
            }
            
            if (_IntersiteTransitSubnetSpecified)
            {
                data.IntersiteTransitSubnet = IntersiteTransitSubnet;
            }
            
            if (_FallbackSitesSpecified)
            {
                // Passing an empty list still raises the flag, so the model receives an empty list
                // instead of keeping its default.
                data.FallbackSites = FallbackSites;
            }
            
            // Validation runs after every optional copy, so an argument-free call validates the
            // bare default object.
            var validationResults = data.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var err in validationResults)
                {
                    // Each message becomes a separate non-terminating error, with the validation
                    // result as its target, before the call is stopped.
                    WriteError(new ErrorRecord(new ArgumentException(err.ErrorMessage), "", ErrorCategory.NotSpecified, err));
                }
                // The bare ArgumentException terminates the call after the errors are written, so
                // no config reaches the pipeline.
                throw new ArgumentException();
            }
            
            WriteObject(data);
        }
        
    }
}
