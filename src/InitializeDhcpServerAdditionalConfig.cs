using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Sdk.Nsx.Policy.Initialize.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// <para type="synopsis">Initializes an instance of DhcpServerAdditionalConfig in
    /// memory that can be used subsequently in calls to other cmdlets or API
    /// operations.</para>
    /// <para type="description">DHCP server config used for segment profile or per
    /// segment</para>
    /// </summary>
    /// <example>
    ///        <code>PS C:\> Initialize-DhcpServerAdditionalConfig -ReservedIpRanges
    /// ["ReservedIpRanges_example"]</code>
    ///        <para>Initializes a new instance of [DhcpServerAdditionalConfig] that can be
    /// subsequently used in other cmdlets.</para>
    /// </example>
    [Cmdlet("Initialize", "DhcpServerAdditionalConfig", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.DhcpServerAdditionalConfig))]
    public class InitializeDhcpServerAdditionalConfig : PSCmdlet {
        /// <summary>
        /// <para type="description">Gets a new Property of type DhcpV4Options</para>
        /// <para type="description">DHCP server option.</para>
        /// <para type="inputType">Object</para>
        /// <para type="name">Options</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = false, ValueFromPipeline = true)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.DhcpV4Options Options {
            // Piped DhcpV4Options values bind here, giving one DhcpServerAdditionalConfig per
            // piped item.
            get { return _Options; }
            set {
                    _Options = value;
                    _OptionsSpecified = true;
            }
        }
        private global::EvteTo.Bindings.Nsx.Policy.Model.DhcpV4Options _Options;
        private bool _OptionsSpecified;

        /// <summary>
        /// <para type="description">Ip ranges of addresses which are reserved and are not to be
        /// allocated as dynamic lease</para>
        /// <para type="inputType">Inline</para>
        /// <para type="name">ReservedIpRanges</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public System.Collections.Generic.List<string> ReservedIpRanges {
            // Range strings are stored unparsed; any format checking is left to Validate.
            get { return _ReservedIpRanges; }
            set {
                    _ReservedIpRanges = value;
                    _ReservedIpRangesSpecified = true;
            }
        }
        private System.Collections.Generic.List<string> _ReservedIpRanges;
        private bool _ReservedIpRangesSpecified;
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DhcpServerAdditionalConfig");
            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.DhcpServerAdditionalConfig();
            // Only bound parameters are copied, so an unset property keeps the model's default
            // rather than null.
            if (_ReservedIpRangesSpecified) {
                result.ReservedIpRanges = ReservedIpRanges;
            }
            if (_OptionsSpecified) {
                result.Options = Options;
            }
            // Validate runs after both copies so it judges the complete object.
            var validationResults = result.Validate();

            // Every problem is written, then the throw stops output of the invalid object.
            if (validationResults?.Any() == true) {
                foreach (var validationResult in validationResults) {
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                throw new ArgumentException();
            }
            WriteObject(result);
        }
    }
}
