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
    /// CmdLet to create instance of EvteTo.Bindings.Nsx.Policy.Model.StaticIpv4
    /// </summary>
    [Cmdlet("Initialize", "StaticIpv4", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.StaticIpv4))]
    public class InitializeStaticIpv4 : PSCmdlet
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
        [Parameter(Mandatory = true)]      
        public System.Collections.Generic.List<string> DefaultGateway {
            get
            {
                return _DefaultGateway;
            }
            
            set
            {
                // The flag turns true on any assignment, null included, marking the parameter as
                // bound.
                _DefaultGateway = value;
                _DefaultGatewaySpecified = true;
            }
        } 
        /// <summary>
        /// Backing field for ManagementPortSubnets
        /// </summary>   
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.IPv4Subnet> _ManagementPortSubnets;
        /// <summary>
        /// Backing field bool value whether ManagementPortSubnets is set or not
        /// </summary>
        private bool _ManagementPortSubnetsSpecified = false;

        /// <summary>
        /// Management port subnets
        /// </summary>
        [Parameter(Mandatory = true)]      
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.IPv4Subnet> ManagementPortSubnets {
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
        /// Indicates static IPv4 assignment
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
            WriteDebug(string.Format("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.StaticIpv4"));
            StaticIpv4 InitializedStaticIpv4 = new StaticIpv4();
            
            // The assignment type is copied only when bound; otherwise the constructor default
            // stays.
            if (this._IpAssignmentTypeSpecified)
            {
                InitializedStaticIpv4.IpAssignmentType = IpAssignmentType;
            }
            if (this._DefaultGatewaySpecified)
            {
                InitializedStaticIpv4.DefaultGateway = DefaultGateway;
            }
            if (this._ManagementPortSubnetsSpecified)
            {
                InitializedStaticIpv4.ManagementPortSubnets = ManagementPortSubnets;
            }
            var validationResult = InitializedStaticIpv4.Validate();
            // No result and an empty result are both treated as success.
            if (validationResult != null && validationResult.Any())
            {
                foreach(var error in validationResult)
                {
                    // Each failure is written separately with the rule as target object, so the
                    // caller gets the full list in one run.
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }

                // The throw ends the command after reporting and keeps an invalid object out of
                // the pipeline.
                throw new ArgumentException();
            }
        
            // Only an object with no validation failures is emitted.
            WriteObject(InitializedStaticIpv4);
        }
    }
}
