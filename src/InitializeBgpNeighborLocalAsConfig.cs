/*
 * Implements Initialize-BgpNeighborLocalAsConfig, which builds a BgpNeighborLocalAsConfig from a
 * required LocalAsNum string and an optional AsPathModifierType. It validates the object and
 * writes it for use as the NeighborLocalAsConfig argument of Initialize-BgpNeighborConfig. Only
 * bound parameters are copied, tracked by flags that the setters raise.
 */
using System;
using System.Linq;
using System.Management.Automation;
using Serialization = Newtonsoft.Json.JsonPropertyAttribute;

using EvtetoBindingsNsxPolicy = EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet ("Initialize", "BgpNeighborLocalAsConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvtetoBindingsNsxPolicy.BgpNeighborLocalAsConfig))]
    public class InitializeBgpNeighborLocalAsConfig : PSCmdlet
    {
        /// <summary>
        /// Mandatory, so binding prompts or fails before ProcessRecord if it is missing. The number
        /// stays a string and is not parsed here.
        /// </summary>
        private bool _LocalAsNumSpecified;
        private string _LocalAsNum;
        [Parameter(Mandatory = true)]
        public string LocalAsNum
        {
            get
            {
                return _LocalAsNum;
            }
            set
            {
                _LocalAsNum = value;
                _LocalAsNumSpecified = true;
            }
        }

        /// <summary>
        /// The enum parameter rejects unknown names at binding. When it is omitted, the flag stays
        /// false and the model's AsPathModifierType is never assigned, so it does not receive the
        /// enum's default member from this field.
        /// </summary>
        private bool _AsPathModifierTypeSpecified;
        private EvtetoBindingsNsxPolicy.BgpNeighborLocalAsConfig.AsPathModifierTypeEnum _AsPathModifierType;
        [Parameter(Mandatory = false)]
        public EvtetoBindingsNsxPolicy.BgpNeighborLocalAsConfig.AsPathModifierTypeEnum AsPathModifierType
        {
            get
            {
                return _AsPathModifierType;
            }
            set
            {
                _AsPathModifierType = value;
                _AsPathModifierTypeSpecified = true;
            }
        }

    protected override void ProcessRecord()
    {
        WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.BgpNeighborLocalAsConfig");
        EvtetoBindingsNsxPolicy.BgpNeighborLocalAsConfig _BgpNeighborLocalAsConfig = new EvtetoBindingsNsxPolicy.BgpNeighborLocalAsConfig();
        if (_LocalAsNumSpecified)
        {
            _BgpNeighborLocalAsConfig.LocalAsNum = LocalAsNum;
        }
        if (_AsPathModifierTypeSpecified)
        {
            _BgpNeighborLocalAsConfig.AsPathModifierType = AsPathModifierType;
        }
        // A null or empty result leads straight to WriteObject. Otherwise the entries are written
        // as errors and no object is emitted.
        var _validationResult = _BgpNeighborLocalAsConfig.Validate();
        if (_validationResult != null && _validationResult.Any())
        {
            foreach (var error in _validationResult)
                WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, error));

            throw new ArgumentException();
        }
        WriteObject(_BgpNeighborLocalAsConfig);
    }
    }
}
