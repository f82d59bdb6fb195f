/*
 * Builds an AutoConf model from one mandatory IP assignment type and checks it with Validate. The
 * model is then written out, or each validation message is written as an error and the cmdlet
 * throws.
 */
using System;
using System.Management.Automation;
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System.Linq;
    using EvteTo.Binding.OpenApi.Model.Validation;
    
    
    /// <remarks>
    /// This class is a cmdlet proxy for <see cref="EvteTo.Bindings.Nsx.Policy.Model.AutoConf"/>.
    /// </remarks>
    [Cmdlet("Initialize", @"AutoConf", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(new [] { typeof(EvteTo.Bindings.Nsx.Policy.Model.AutoConf) })]
    public class InitializeAutoConf : PSCmdlet
    {
        #region Cmdlet parameters

        // The field uses the enum nested in PolicyIpAssignmentSpec, and its value is assigned
        // directly to AutoConf.IpAssignmentType in ProcessRecord.
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyIpAssignmentSpec.IpAssignmentTypeEnum _IpAssignmentType;
        
        private bool _IpAssignmentTypeSpecified;
        
        // This parameter is mandatory and enum-typed. PowerShell must bind it and converts string
        // input to the enum during binding, so an unknown name fails before ProcessRecord.
        [Parameter(Mandatory = true)]
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyIpAssignmentSpec.IpAssignmentTypeEnum IpAssignmentType
        {
            get { return _IpAssignmentType; }
            set {
                _IpAssignmentType = value;
                _IpAssignmentTypeSpecified = true;
            }
        }

        #endregion

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.AutoConf");
            
            var result = new EvteTo.Bindings.Nsx.Policy.Model.AutoConf();
            // Because the parameter is mandatory, this flag is set under PowerShell binding and
            // the copy always takes place.
            if (_IpAssignmentTypeSpecified) {
                result.IpAssignmentType = this.IpAssignmentType;
            }
            var validation = result.Validate();
            if (validation != null && validation.Any())
            {
                foreach (var v in validation)
                {
                    WriteError(new ErrorRecord(new ArgumentException(v.ErrorMessage), "", ErrorCategory.InvalidArgument, v));
                }
                throw new System.ArgumentException();
            }
            else
            {
                WriteObject(result);
            }
            
        }
    }
}
