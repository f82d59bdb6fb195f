/*
 * A PowerShell cmdlet builds one CommonAgentPrivateIpRangeInfo from its three parameters, copying
 * only those that were bound, then runs the model's Validate and either writes the object to the
 * pipeline or reports each validation failure as an error and throws.
 */
using System;
using System.Linq;
using System.Management.Automation;
using System.Runtime.ExceptionServices;
using EvteTo.Sdk.Nsx.Policy;
using EvteTo.Bindings.Nsx.Policy.Model;


namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Initialize an empty CommonAgentPrivateIpRangeInfo object with optional properties
    /// </summary>
    [OutputType(typeof(CommonAgentPrivateIpRangeInfo))]
    [Cmdlet(VerbsData.Initialize, "CommonAgentPrivateIpRangeInfo", ConfirmImpact = ConfirmImpact.None, SupportsShouldProcess = false)]
    public class InitializeCommonAgentPrivateIpRangeInfo : PSCmdlet
    {

        /// <summary>
        /// IP address
        /// </summary>
        [Parameter(Mandatory = true)]
        public string Address { get => _Address; set { _Address = value; _AddressSpecified = true; } }
        private string _Address;
        /// <summary>
        /// The property setter sets this flag, so it records that the parameter was bound even when
        /// the bound value is null or empty.
        /// </summary>
        private bool _AddressSpecified = false;

        /// <summary>
        /// Prefix length
        /// </summary>
        [Parameter(Mandatory = true)]
        public long PrefixLength { get => _PrefixLength; set { _PrefixLength = value; _PrefixLengthSpecified = true; } }
        private long _PrefixLength;
        /// <summary>
        /// A long defaults to zero, so this flag is what tells an explicit prefix length of 0 apart
        /// from an unbound one.
        /// </summary>
        private bool _PrefixLengthSpecified = false;

        /// <summary>
        /// IP address type
        /// </summary>
        [Parameter(Mandatory = true)]
        public CommonAgentPrivateIpRangeInfo.AddressTypeEnum AddressType { get => _AddressType; set { _AddressType = value; _AddressTypeSpecified = true; } }
        private CommonAgentPrivateIpRangeInfo.AddressTypeEnum _AddressType;
        private bool _AddressTypeSpecified = false;

        /// <summary>
        /// Runs once per pipeline input record; PowerShell binds all three mandatory parameters
        /// before this runs.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.CommonAgentPrivateIpRangeInfo");
            var result = new CommonAgentPrivateIpRangeInfo();
            if (_AddressSpecified)
            {
                result.Address = this.Address;
            }
            if (_PrefixLengthSpecified)
            {
                result.PrefixLength = this.PrefixLength;
            }
            if (_AddressTypeSpecified)
            {
                result.AddressType = this.AddressType;
            }
            // Invoke validate method
            var validateResult = result.Validate();
            // A null result and an empty sequence both count as passing validation.
            if (validateResult != null && validateResult.Any())
            {
                foreach(var validationResult in validateResult)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult)); 
                }
                // Thrown only after every message is written, so the caller sees all failures and
                // no object is emitted.
                throw new System.ArgumentException();
            }
            else 
            {
                WriteObject(result);
            }
        }

    }
}
