/*
 * Builds a PoolMemberSetting model object from the parameters given to an
 * Initialize-PoolMemberSetting PowerShell call and writes it to the pipeline. Each property setter
 * records that its parameter was bound. ProcessRecord copies only those bound values onto a new
 * model, so unbound parameters keep whatever defaults the model has. The model's Validate results
 * then decide whether the object is emitted or the call fails.
 */
#pragma warning disable 1591 // XML Documentation comment unavailable
using System;
using System.Management.Automation;
using System.Collections.Generic;
using System.Linq;

using EvteTo.Binding.OpenApi.Model.Validation;

using EvteTo.Bindings.Nsx.Policy;
using EvteTo.Bindings.Nsx.Policy.Model;




namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Cmdlet to initialize an instance of type <see cref="PoolMemberSetting" />.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PoolMemberSetting")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PoolMemberSetting))]
    public class InitializePoolMemberSetting : PSCmdlet
    {
        /// <summary>
        /// Each value field is paired with a Specified flag that only its property setter turns on.
        /// The flag, not the value, decides whether ProcessRecord copies the value.
        /// </summary>
        private string _Port;
        private bool _PortSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private string _IpAddress;
        private bool _IpAddressSpecified;
        /// <summary>
        /// The flag matters most for value types such as this long. -Weight 0 sets the flag and
        /// copies 0, while omitting -Weight leaves the model's Weight unassigned even though this
        /// field also holds 0.
        /// </summary>
        private long _Weight;
        private bool _WeightSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.PoolMemberSetting.AdminStateEnum _AdminState;
        private bool _AdminStateSpecified;

#region Properties
        [Parameter(Mandatory = false)]
        public string Port { get { return _Port; } set { _Port = value; _PortSpecified = true; } }

        [Parameter(Mandatory = false)]
        public string DisplayName { get { return _DisplayName; } set { _DisplayName = value; _DisplayNameSpecified = true; } }

        /// <summary>
        /// This is the only mandatory parameter here, so PowerShell binds it before ProcessRecord
        /// runs and its flag is set by the time of the copy step.
        /// </summary>
        [Parameter(Mandatory = true)]
        public string IpAddress { get { return _IpAddress; } set { _IpAddress = value; _IpAddressSpecified = true; } }

        [Parameter(Mandatory = false)]
        public long Weight { get { return _Weight; } set { _Weight = value; _WeightSpecified = true; } }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.PoolMemberSetting.AdminStateEnum AdminState { get { return _AdminState; } set { _AdminState = value; _AdminStateSpecified = true; } }
#endregion

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PoolMemberSetting");

            EvteTo.Bindings.Nsx.Policy.Model.PoolMemberSetting output = new EvteTo.Bindings.Nsx.Policy.Model.PoolMemberSetting();
            
            if (_WeightSpecified)
            {
                output.Weight = Weight;
            }
            if (_PortSpecified)
            {
                output.Port = Port;
            }
            if (_DisplayNameSpecified)
            {
                output.DisplayName = DisplayName;
            }
            if (_IpAddressSpecified)
            {
                output.IpAddress = IpAddress;
            }
            if (_AdminStateSpecified)
            {
                output.AdminState = AdminState;
            }

            // Validation runs on the assembled object whether or not any optional parameter was
            // given. A null or empty result means the object passes.
            IEnumerable<IValidationResult> _validationResult = output.Validate();
            if (_validationResult != null && _validationResult.Any())
            {
                // Every result is written as a non-terminating error with category InvalidArgument
                // and the result as target object, so the caller sees all problems, not just the
                // first.
                foreach(IValidationResult _result in _validationResult)
                {
                    WriteError(new ErrorRecord(new System.ArgumentException(_result.ErrorMessage), "", ErrorCategory.InvalidArgument, _result));
                }
                // This message-less throw stops the cmdlet, so an object that failed validation is
                // never written to the pipeline.
                throw new System.ArgumentException();
            }

            // Reached only when validation reported nothing.
            WriteObject(output);
        }
    }
}
#pragma warning restore 1591
