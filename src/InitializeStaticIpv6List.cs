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
    /// CmdLet to create instance of EvteTo.Bindings.Nsx.Policy.Model.StaticIpv6List
    /// </summary>
    [Cmdlet("Initialize", "StaticIpv6List", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.StaticIpv6List))]
    public class InitializeStaticIpv6List : PSCmdlet
    {
        #region Cmdlet Parameters
        /// <summary>
        /// Backing field for IpList
        /// </summary>   
        private System.Collections.Generic.List<String> _IpList;
        /// <summary>
        /// Backing field bool value whether IpList is set or not
        /// </summary>
        private bool _IpListSpecified = false;

        /// <summary>
        /// List of IPv6 addresses for the assignment.
        /// </summary>
        [Parameter(Mandatory = true)]      
        public System.Collections.Generic.List<String> IpList {
            get
            {
                return _IpList;
            }
            
            set
            {
                _IpList = value;
                _IpListSpecified = true;
            }
        } 
        /// <summary>
        /// Backing field for DefaultGateway
        /// </summary>   
        private string _DefaultGateway;
        /// <summary>
        /// Backing field bool value whether DefaultGateway is set or not
        /// </summary>
        private bool _DefaultGatewaySpecified = false;

        /// <summary>
        /// Default gateway for IP assignment.
        /// </summary>
        [Parameter(Mandatory = true)]      
        public string DefaultGateway {
            get
            {
                return _DefaultGateway;
            }
            
            set
            {
                _DefaultGateway = value;
                _DefaultGatewaySpecified = true;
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
        /// Indicates static IPv6 assignment.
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
        /// <summary>
        /// Backing field for PrefixLength
        /// </summary>   
        private string _PrefixLength;
        /// <summary>
        /// Backing field bool value whether PrefixLength is set or not
        /// </summary>
        private bool _PrefixLengthSpecified = false;

        /// <summary>
        /// Prefix length for IPv6 address assignment.
        /// </summary>
        [Parameter(Mandatory = true)]      
        public string PrefixLength {
            get
            {
                return _PrefixLength;
            }
            
            set
            {
                // Prefix length is taken as a string, so any numeric range check depends on the
                // validation rules rather than the parameter binder.
                _PrefixLength = value;
                _PrefixLengthSpecified = true;
            }
        } 
#endregion

        /// <summary>
        /// Cmdlet process record
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug(string.Format("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.StaticIpv6List"));
            StaticIpv6List InitializedStaticIpv6List = new StaticIpv6List();
            
            // The assignment type is copied only if bound; the constructor default applies
            // otherwise.
            if (this._IpAssignmentTypeSpecified)
            {
                InitializedStaticIpv6List.IpAssignmentType = IpAssignmentType;
            }
            if (this._IpListSpecified)
            {
                InitializedStaticIpv6List.IpList = IpList;
            }
            if (this._DefaultGatewaySpecified)
            {
                InitializedStaticIpv6List.DefaultGateway = DefaultGateway;
            }
            if (this._PrefixLengthSpecified)
            {
                InitializedStaticIpv6List.PrefixLength = PrefixLength;
            }
            var validationResult = InitializedStaticIpv6List.Validate();
            if (validationResult != null && validationResult.Any())
            {
                foreach(var error in validationResult)
                {
                    // Each failed rule is written separately with the rule as target object, so
                    // all failures surface in one run.
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }

                // The throw comes after reporting and keeps an invalid object out of the pipeline.
                throw new ArgumentException();
            }
        
            // Reached only when no rule failed.
            WriteObject(InitializedStaticIpv6List);
        }
    }
}
