using System;
using System.Management.Automation;
using Newtonsoft.Json;
using System.Linq;
using System.Management.Automation.Runspaces;
using EvteTo.Binding.OpenApi.Model.Validation;
using System.Management.Automation.Runspaces;
using System.Numerics;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initializes a Tier0StatefulServicesConfig schema object.
    /// </summary>
    /// <para type="description">Use this cmdlet to construct a Tier0StatefulServicesConfig schema object.</para>
    /// <para type="description">Configuration for services to create and run centrally on the edge cluster member</para>
    /// <example>
    ///   <code>PS C:\> $schema = Initialize-Tier0StatefulServicesConfig -RedirectionPolicy "SNAT" -Enabled $true</code>
    ///   <para>This command creates an schema object of type "Tier0StatefulServicesConfig". The object is stored in the $schema variable.</para>
    /// </example>
    [Cmdlet(VerbsData.Initialize, "Tier0StatefulServicesConfig", DefaultParameterSetName = "__AllParameterSets", 
        SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Tier0StatefulServicesConfig))]
    public class InitializeTier0StatefulServicesConfig : PSCmdlet
    {
        /// <summary>
        /// Both parameters are optional. Without the Specified flags, an omitted enum would look
        /// exactly like the first enum member and an omitted bool would look like false.
        /// </summary>
        private Tier0StatefulServicesConfig.RedirectionPolicyEnum _RedirectionPolicy;
        private bool _RedirectionPolicySpecified;
        /// <summary>
        /// This stays false unless -Enabled was bound, so passing -Enabled $false explicitly can
        /// still be told apart from leaving it out.
        /// </summary>
        private bool _Enabled;
        private bool _EnabledSpecified;

        /// <summary>
        /// <para type="description">Property Tier0StatefulServicesConfig#redirection_policy </para>
        /// <para type="description">The GATEWAY policy indicates that traffic redirected to the service will also be forwarded by the gateway prior to receiving service. The SNAT policy is required when asymmetric traffic may be an issue.</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public Tier0StatefulServicesConfig.RedirectionPolicyEnum RedirectionPolicy { get => _RedirectionPolicy; set { _RedirectionPolicy = value; _RedirectionPolicySpecified = true; } }

        /// <summary>
        /// <para type="description">Property Tier0StatefulServicesConfig#enabled </para>
        /// <para type="description">This should always be &quot;true&quot; for active-active</para>
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool Enabled { get => _Enabled; set { _Enabled = value; _EnabledSpecified = true; } }

        /// <summary>
        /// <para type="description">Processes the object.</para>
        /// </summary>
        protected override void ProcessRecord()
        {
            // The debug message identifies the model type this cmdlet produces.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Tier0StatefulServicesConfig");
            var ret = new EvteTo.Bindings.Nsx.Policy.Model.Tier0StatefulServicesConfig();
            
            // Each field is copied only when the caller supplied it, so unset properties keep the
            // model's defaults.
            if (_EnabledSpecified)
            {
                ret.Enabled = Enabled;
            }
            // The order of these copies does not matter, because each one writes a separate
            // property and Validate runs only after all of them.
            if (_RedirectionPolicySpecified)
            {
                ret.RedirectionPolicy = RedirectionPolicy;
            }
            // Validation runs after every supplied value has been assigned, so it checks the
            // object in the form it will be emitted.
            var validationResult = ret.Validate();
            // A null or empty result lets the object through.
            if (validationResult != null && validationResult.Any())
            {
                foreach (var result in validationResult)
                {
                    // Every message is written before stopping, so one call lists all invalid
                    // fields.
                    WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The terminating exception carries no message. The reasons are in the error
                // records written just before it.
                throw new System.ArgumentException();
            }
            // Only an object that passed validation is written to the pipeline.
            WriteObject(ret);
        }
    }
}
