/*
 * Builds a VpcNatConfig model from two optional parameters, AutoSnatIpBlock and EnableDefaultSnat,
 * validates it, and writes it to the pipeline.
 */
using System.Linq;
using System.Management.Automation;


#pragma warning disable 1591
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using Types = EvteTo.Bindings.Nsx.Policy.Model;
    [System.Management.Automation.CmdletAttribute("Initialize", "VpcNatConfig", ConfirmImpact = System.Management.Automation.ConfirmImpact.None)]
    [OutputType(typeof(Types.VpcNatConfig))]
    public class InitializeVpcNatConfig : System.Management.Automation.PSCmdlet
    {
        #region Parameters
        /// <summary>
        /// A plain string; an explicitly bound empty string still raises the flag and is copied.
        /// </summary>
        private System.String _AutoSnatIpBlock;
        private bool _AutoSnatIpBlockSpecified;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.String AutoSnatIpBlock
        {
            get
            {
                return _AutoSnatIpBlock;
            }
            set
            {
                _AutoSnatIpBlock = value;
                _AutoSnatIpBlockSpecified = true;
            }
        }

        /// <summary>
        /// A Boolean rather than a switch. -EnableDefaultSnat $false raises the flag and copies
        /// false to the model, while leaving the parameter out copies nothing, so the model's own
        /// default stands.
        /// </summary>
        private System.Boolean _EnableDefaultSnat;
        private bool _EnableDefaultSnatSpecified;
        [System.Management.Automation.Parameter(Mandatory = false)]
        public System.Boolean EnableDefaultSnat
        {
            get
            {
                return _EnableDefaultSnat;
            }
            set
            {
                _EnableDefaultSnat = value;
                _EnableDefaultSnatSpecified = true;
            }
        }

        #endregion

        #region Cmdlet Overrides
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VpcNatConfig");

            // Only flagged parameters are copied onto this new model. With no arguments at all,
            // the model is still validated, and emitted with its defaults if that passes.
            var _result = new Types.VpcNatConfig();
            if (_AutoSnatIpBlockSpecified)
            {
                _result.AutoSnatIpBlock = AutoSnatIpBlock;
            }
            if (_EnableDefaultSnatSpecified)
            {
                _result.EnableDefaultSnat = EnableDefaultSnat;
            }

            var validationResult = _result.Validate();

            // Any validation entries are written one by one as errors, after which the
            // ArgumentException ends the command; a null or empty result lets WriteObject run.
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
