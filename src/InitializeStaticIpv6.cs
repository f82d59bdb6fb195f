using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// CmdLet to create instance of EvteTo.Bindings.Nsx.Policy.Model.StaticIpv6
    /// </summary>
    [Cmdlet("Initialize", "StaticIpv6", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.StaticIpv6))]
    public class InitializeStaticIpv6 : PSCmdlet
    {
        #region Cmdlet Parameters
        /// <summary>
        /// Backing field for DefaultGateway
        /// </summary>   
        private System.Collections.Generic.List<string> _DefaultGateway;
        /// <summary>
        /// Backing field bool value whether DefaultGateway is set or not
        /// </summary>
        private bool _DefaultGatewaySpecified = false;

        /// <summary>
        /// Default gateway IP addresses to be used for Node Management
        /// </summary>
        [Parameter(Mandatory = false)]      
        public System.Collections.Generic.List<string> DefaultGateway {
            get
            {
                return _DefaultGateway;
            }
            
            set
            {
                // This parameter is optional, so the flag stays false unless the caller supplies
                // it; any supplied value, null included, sets it.
                _DefaultGateway = value;
                _DefaultGatewaySpecified = true;
            }
        } 
        /// <summary>
        /// Backing field for ManagementPortSubnets
        /// </summary>   
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.IPv6Subnet> _ManagementPortSubnets;
        /// <summary>
        /// Backing field bool value whether ManagementPortSubnets is set or not
        /// </summary>
        private bool _ManagementPortSubnetsSpecified = false;

        /// <summary>
        /// Management port subnets
        /// </summary>
        [Parameter(Mandatory = true)]      
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.IPv6Subnet> ManagementPortSubnets {
            get
            {
                return _ManagementPortSubnets;
            }
            
            set
            {
                _ManagementPortSubnets = value;
                _ManagementPortSubnetsSpecified = true;
            }
        } 
        /// <summary>
        /// Backing field for IpAssignmentType
        /// </summary>   
        private EvteTo.Bindings.Nsx.Policy.Model.PolicyIpAssignmentSpec.IpAssignmentTypeEnum _IpAssignmentType;
        /// <summary>
        /// Backing field bool value whether IpAssignmentType is set or not
        /// </summary>
        private bool _IpAssignmentTypeSpecified = false;

        /// <summary>
        /// Indicates static IPv6 assignment
        /// </summary>
        [Parameter(Mandatory = true)]      
        public EvteTo.Bindings.Nsx.Policy.Model.PolicyIpAssignmentSpec.IpAssignmentTypeEnum IpAssignmentType {
            get
            {
                return _IpAssignmentType;
            }
            
            set
            {
                _IpAssignmentType = value;
                _IpAssignmentTypeSpecified = true;
            }
        } 
#endregion

        /// <summary>
        /// Cmdlet process record
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug(string.Format("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.StaticIpv6"));
            StaticIpv6 InitializedStaticIpv6 = new StaticIpv6();
            
            // The assignment type is copied only when bound, keeping the constructor default
            // otherwise.
            if (this._IpAssignmentTypeSpecified)
            {
                InitializedStaticIpv6.IpAssignmentType = IpAssignmentType;
            }
            if (this._DefaultGatewaySpecified)
            {
                InitializedStaticIpv6.DefaultGateway = DefaultGateway;
            }
            if (this._ManagementPortSubnetsSpecified)
            {
                InitializedStaticIpv6.ManagementPortSubnets = ManagementPortSubnets;
            }
            // Validation runs on the object as filled so far.
            var validationResult = InitializedStaticIpv6.Validate();
            // Both null and empty results mean success.
            if (validationResult != null && validationResult.Any())
            {
                foreach(var error in validationResult)
                {
                    // One error per failure, with the rule as target object, so the caller sees
                    // every problem at once.
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }

                // The exception follows the reports and stops the command with no object emitted.
                throw new ArgumentException();
            }
        
            // Only an object that passed validation is written.
            WriteObject(InitializedStaticIpv6);
        }
    }
}
