namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System.Linq;
    using System.Management.Automation;
    using System;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Cmdlet that pairs a VNI range with a VLAN value.
    /// </summary>
    [Cmdlet("Initialize", "VlanVniRangePair", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.VlanVniRangePair))]
    public class InitializeVlanVniRangePair : PSCmdlet
    {
        private System.String _Vnis;
        /// <summary>
        /// Passed through as a string in the form "1000-2000". Only Validate checks its format and
        /// overlap.
        /// </summary>
        private bool _VnisSpecified;
        /// <summary>
        /// <para type="description">Range of non-overlapping VNIs, e.g., 1000-2000.</para>
        /// <para type="description"> Maps to the 'vnis' property of the schema. </para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.String Vnis { get { return _Vnis; } set { _Vnis = value; _VnisSpecified = true; } }


        private System.String _Vlans;
        /// <summary>
        /// Expects a single VLAN such as "234", even though it is written as a range.
        /// </summary>
        private bool _VlansSpecified;
        /// <summary>
        /// <para type="description">Range with only one VLAN specified, e.g., 234.</para>
        /// <para type="description"> Maps to the 'vlans' property of the schema. </para>
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.String Vlans { get { return _Vlans; } set { _Vlans = value; _VlansSpecified = true; } }


        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.VlanVniRangePair");
            var result = new EvteTo.Bindings.Nsx.Policy.Model.VlanVniRangePair();
            if (_VlansSpecified)
            {
                result.Vlans = Vlans;
            } 
            
            if (_VnisSpecified)
            {
                result.Vnis = Vnis;
            } 
            
            // Both strings are mandatory, so a failure here comes from their content, not from a
            // missing value.
            var results = result.Validate();
            if (results != null && results.Any())
            {
                foreach (var validationResult in results)
                {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            } 
            else 
            {
                WriteObject(result);
            } 
        }
    }
}
