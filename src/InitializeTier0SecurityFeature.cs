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
    /// Initializes a Tier0SecurityFeature schema object.
    /// </summary>
    /// <para type="description">Use this cmdlet to construct a Tier0SecurityFeature schema object.</para>
    /// <para type="description">The Tier0SecurityFeature object contains SecurityFeature information relevant to Tier0</para>
    /// <para type="description">The required parameters for this object are: </para>
    /// <para type="description">- Enable </para>
    /// <para type="description">- Feature </para>
    /// <example>
    ///   <code>PS C:\> $schema = Initialize-Tier0SecurityFeature -Enable $true -Feature "DISTRIBUTED_IDS"</code>
    ///   <para>This command creates an schema object of type "Tier0SecurityFeature". The object is stored in the $schema variable.</para>
    /// </example>
    [Cmdlet(VerbsData.Initialize, "Tier0SecurityFeature", DefaultParameterSetName = "__AllParameterSets", 
        SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(Tier0SecurityFeature))]
    public class InitializeTier0SecurityFeature : PSCmdlet
    {
        /// <summary>
        /// Each parameter keeps a value field and a matching Specified flag, because a bool or enum
        /// field cannot show whether the caller passed it. For example, -Enable $false and no
        /// -Enable at all both leave _Enable false, but only the first sets _EnableSpecified.
        /// </summary>
        private bool _Enable;
        /// <summary>
        /// This flag is set only by the Enable setter, which PowerShell calls during parameter
        /// binding. It stays false when the parameter is left out.
        /// </summary>
        private bool _EnableSpecified;
        private Tier0SecurityFeature.FeatureEnum _Feature;
        private bool _FeatureSpecified;

        /// <summary>
        /// <para type="description">Property SecurityFeatureBase#enable </para>
        /// <para type="description">Enable/Disable IDS Module </para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public bool Enable { get => _Enable; set { _Enable = value; _EnableSpecified = true; } }

        /// <summary>
        /// <para type="description">Property SecurityFeatureBase#feature </para>
        /// <para type="description">Defines the security feature. This is a required field.</para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public Tier0SecurityFeature.FeatureEnum Feature { get => _Feature; set { _Feature = value; _FeatureSpecified = true; } }

        /// <summary>
        /// <para type="description">Processes the object.</para>
        /// </summary>
        protected override void ProcessRecord()
        {
            // The debug line names the target model type so that -Debug output shows which object
            // this cmdlet builds.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Tier0SecurityFeature");
            // A new object is created on every ProcessRecord call, so each pipeline input record
            // produces its own result and nothing is shared between records.
            var ret = new EvteTo.Bindings.Nsx.Policy.Model.Tier0SecurityFeature();
            
            // The value is copied only when the caller bound it. Otherwise the model keeps its own
            // default rather than getting false from the unset field.
            if (_EnableSpecified)
            {
                ret.Enable = Enable;
            }
            if (_FeatureSpecified)
            {
                ret.Feature = Feature;
            }
            var validationResult = ret.Validate();
            // A null result and an empty result both count as valid. Only a non-empty sequence
            // stops the object from being emitted.
            if (validationResult != null && validationResult.Any())
            {
                foreach (var result in validationResult)
                {
                    // Every failure is written before anything is thrown, so the caller sees all
                    // broken fields at once and not just the first one. The failing result is kept
                    // as the record's target object.
                    WriteError(new System.Management.Automation.ErrorRecord(new System.ArgumentException(result.ErrorMessage), "", ErrorCategory.InvalidArgument, result));
                }
                // The throw ends the command after the errors are reported, so an invalid object
                // never reaches the pipeline. The exception has no message of its own; the details
                // are in the error records written above.
                throw new System.ArgumentException();
            }
            // This line is reached only when validation returned null or nothing, so any object
            // written here has passed Validate.
            WriteObject(ret);
        }
    }
}
