using System;
using System.Linq;
using System.Management.Automation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Spec for IP allocation on a segment. StaticIpListSpec, MacPoolIpListSpec or
    /// MacDiscoveryIpListSpec
    ///  should be defined based on value setting for IpAssignmentType.
    /// Each of them should not be defined more than once on a segment
    /// </summary>
    [Cmdlet("Initialize", "PolicyIpAssignmentSpec", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.PolicyIpAssignmentSpec))]
    public class InitializePolicyIpAssignmentSpec : PSCmdlet
    {
        /// <summary>
        /// Gets or sets the IpAssignmentType property.
        /// corresponds to the "ip_assignment_type" property of the schema.
        /// Is used to ensure atleast one IP allocation method
        /// </summary>
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyIpAssignmentSpec.IpAssignmentTypeEnum IpAssignmentType
        {
            // The enum field holds its default member until IpAssignmentType is bound.
            get { return _IpAssignmentType; }
            // IpAssignmentType is mandatory, so binding sets this flag before ProcessRecord runs.
            set { _IpAssignmentType = value; _IpAssignmentTypeSpecified = true; }
        }
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyIpAssignmentSpec.IpAssignmentTypeEnum _IpAssignmentType;
        private bool _IpAssignmentTypeSpecified;
        /// <summary>
        /// <para type="synopsis">Cmdlet to initialize PolicyIpAssignmentSpec.</para>
        /// <para type="description">Cmdlet to initialize PolicyIpAssignmentSpec.</para>
        /// </summary>
        protected override void ProcessRecord()
        {
WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyIpAssignmentSpec");
EvteTo.Bindings.Nsx.Policy.Model.PolicyIpAssignmentSpec Data = new EvteTo.Bindings.Nsx.Policy.Model.PolicyIpAssignmentSpec();
// The property is copied only when bound, which leaves the new object's own default untouched
// otherwise.
if(_IpAssignmentTypeSpecified)
{
    Data.IpAssignmentType = this.IpAssignmentType;
}

// This Validate is called directly on PolicyIpAssignmentSpec, with no cast to a base type.
var ValidationResult = Data.Validate();
if (ValidationResult != null && ValidationResult.Any())
{
    foreach (var validationError in ValidationResult)
    {
        WriteError(new ErrorRecord(new System.ArgumentException(validationError.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, validationError));
    }
    // Throwing after the loop stops the record once every error has been reported, so no object is
    // emitted.
    throw new System.ArgumentException();
}

WriteObject(Data);

        }
    }
}
