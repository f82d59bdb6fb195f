/*
 * Builds a VpcDeploymentScope model from two optional lists, SpanReferences and ZoneExternalIds,
 * and writes it to the pipeline once it passes its own Validate. Because neither parameter is
 * mandatory, a call with no arguments still produces an empty model, which goes through the same
 * validation before being emitted.
 */
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;


#pragma warning disable 1591
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using Types = EvteTo.Bindings.Nsx.Policy.Model;

    [System.Management.Automation.CmdletAttribute("Initialize", "VpcDeploymentScope", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [OutputType(typeof(Types.VpcDeploymentScope))]
    public class InitializeVpcDeploymentScope : System.Management.Automation.PSCmdlet
    {
        #region Parameters
        /// <summary>
        /// The setter raises the flag, so even an empty list counts as given and is copied to the
        /// model.
        /// </summary>
        private List<Types.SpanReference> _SpanReferences;
        private bool _SpanReferencesSpecified;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public List<Types.SpanReference> SpanReferences
        {
            get
            {
                return _SpanReferences;
            }
            set
            {
                _SpanReferences = value;
                _SpanReferencesSpecified = true;
            }
        }

        private List<System.String> _ZoneExternalIds;
        private bool _ZoneExternalIdsSpecified;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public List<System.String> ZoneExternalIds
        {
            get
            {
                return _ZoneExternalIds;
            }
            set
            {
                _ZoneExternalIds = value;
                _ZoneExternalIdsSpecified = true;
            }
        }

        #endregion

        #region Cmdlet Overrides
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VpcDeploymentScope");

            // Only the lists the caller bound are copied; an unbound one keeps the model's
            // default.
            var _result = new Types.VpcDeploymentScope();
            if (_SpanReferencesSpecified)
            {
                _result.SpanReferences = SpanReferences;
            }
            if (_ZoneExternalIdsSpecified)
            {
                _result.ZoneExternalIds = ZoneExternalIds;
            }

            // Failures are reported as one error record per entry, and then an ArgumentException
            // ends the command. A null or empty result lets the object through.
            var validationResult = _result.Validate();

            if (validationResult != null && validationResult.Any() == true)
            {
                foreach (var item in validationResult)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(item.ErrorMessage), "", ErrorCategory.InvalidArgument, item));
                }

                throw new System.ArgumentException();
            }

            WriteObject(_result);
        }
        #endregion
    }
}
#pragma warning restore 1591
