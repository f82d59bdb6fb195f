using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Sdk.Nsx.Policy.Initialize.Model;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model {
    /// <summary>
    /// <para type="synopsis">Initializes an instance of DhcpHeader in memory that can be
    /// used subsequently in calls to other cmdlets or API operations.</para>
    /// <para type="description">Header information includes the source interface where the
    /// packet is originally received</para>
    /// </summary>
    /// <example>
    ///        <code>PS C:\> Initialize-DhcpHeader</code>
    ///        <para>Initializes a new instance of [DhcpHeader] that can be subsequently used
    /// in other cmdlets.</para>
    /// </example>
    [Cmdlet("Initialize", "DhcpHeader", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.DhcpHeader))]
    public class InitializeDhcpHeader : PSCmdlet {
        /// <summary>
        /// <para type="description">Opcode indicating whether the packet is a BOOTREQUEST or a
        /// BOOTREPLY<br/>Possible values:<br/>BOOTREQUEST, BOOTREPLY</para>
        /// <para type="inputType">Inline</para>
        /// <para type="name">OpCode</para>
        /// </summary>
        [global::System.Management.Automation.Parameter(Mandatory = false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.DhcpHeader.OpCodeEnum OpCode {
            // An enum-typed parameter is converted by PowerShell, so names other than BOOTREQUEST
            // or BOOTREPLY fail at binding.
            get { return _OpCode; }
            set {
                    _OpCode = value;
                    _OpCodeSpecified = true;
            }
        }
        private global::EvteTo.Bindings.Nsx.Policy.Model.DhcpHeader.OpCodeEnum _OpCode;
        private bool _OpCodeSpecified;
        protected override void ProcessRecord() {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DhcpHeader");
            var result = new global::EvteTo.Bindings.Nsx.Policy.Model.DhcpHeader();
            // Without this flag the enum default would be indistinguishable from an explicit
            // choice.
            if (_OpCodeSpecified) {
                result.OpCode = OpCode;
            }
            var validationResults = result.Validate();

            // Each problem is written before the throw, so no header object is emitted after a
            // failed check.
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
