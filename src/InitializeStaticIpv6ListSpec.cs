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
    /// CmdLet to create instance of EvteTo.Bindings.Nsx.Policy.Model.StaticIpv6ListSpec
    /// </summary>
    [Cmdlet("Initialize", "StaticIpv6ListSpec", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.StaticIpv6ListSpec))]
    public class InitializeStaticIpv6ListSpec : PSCmdlet
    {
        #region Cmdlet Parameters
        /// <summary>
        /// Backing field for DefaultGateway
        /// </summary>   
        private string _DefaultGateway;
        /// <summary>
        /// Backing field bool value whether DefaultGateway is set or not
        /// </summary>
        private bool _DefaultGatewaySpecified = false;

        /// <summary>
        /// Default gateway for the given IP/CIDR block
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
        /// Backing field for ResourceType
        /// </summary>   
        private EvteTo.Bindings.Nsx.Policy.Model.Ipv6AssignmentSpec.ResourceTypeEnum _ResourceType;
        /// <summary>
        /// Backing field bool value whether ResourceType is set or not
        /// </summary>
        private bool _ResourceTypeSpecified = false;

        /// <summary>
        /// NSX resource type for the IP assignment
        /// </summary>
        [Parameter(Mandatory = true)]      
        public EvteTo.Bindings.Nsx.Policy.Model.Ipv6AssignmentSpec.ResourceTypeEnum ResourceType {
            get
            {
                return _ResourceType;
            }
            
            set
            {
                _ResourceType = value;
                _ResourceTypeSpecified = true;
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
        /// Prefix length of the block
        /// </summary>
        [Parameter(Mandatory = true)]      
        public string PrefixLength {
            get
            {
                return _PrefixLength;
            }
            
            set
            {
                // Prefix length is a string here, so the binder accepts any text; only later
                // validation can reject a bad value.
                _PrefixLength = value;
                _PrefixLengthSpecified = true;
            }
        } 
        /// <summary>
        /// Backing field for Ipv6List
        /// </summary>   
        private System.Collections.Generic.List<String> _Ipv6List;
        /// <summary>
        /// Backing field bool value whether Ipv6List is set or not
        /// </summary>
        private bool _Ipv6ListSpecified = false;

        /// <summary>
        /// List of IPv6 addresses in the block
        /// </summary>
        [Parameter(Mandatory = true)]      
        public System.Collections.Generic.List<String> Ipv6List {
            get
            {
                return _Ipv6List;
            }
            
            set
            {
                _Ipv6List = value;
                _Ipv6ListSpecified = true;
            }
        } 
#endregion

        /// <summary>
        /// Cmdlet process record
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug(string.Format("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.StaticIpv6ListSpec"));
            StaticIpv6ListSpec InitializedStaticIpv6ListSpec = new StaticIpv6ListSpec();
            
            // The resource type is copied only when bound, so the constructor default is kept
            // otherwise.
            if (this._ResourceTypeSpecified)
            {
                InitializedStaticIpv6ListSpec.ResourceType = ResourceType;
            }
            if (this._DefaultGatewaySpecified)
            {
                InitializedStaticIpv6ListSpec.DefaultGateway = DefaultGateway;
            }
            if (this._PrefixLengthSpecified)
            {
                InitializedStaticIpv6ListSpec.PrefixLength = PrefixLength;
            }
            if (this._Ipv6ListSpecified)
            {
                InitializedStaticIpv6ListSpec.Ipv6List = Ipv6List;
            }
            var validationResult = InitializedStaticIpv6ListSpec.Validate();
            // A null or empty result means the object passed.
            if (validationResult != null && validationResult.Any())
            {
                foreach(var error in validationResult)
                {
                    // Every failure is reported on its own, with the failing rule as target
                    // object, before the command stops.
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }

                // Throwing after the loop ends the command once all errors are written, and no
                // object is emitted.
                throw new ArgumentException();
            }
        
            // Only an object with no validation failures reaches the pipeline.
            WriteObject(InitializedStaticIpv6ListSpec);
        }
    }
}
