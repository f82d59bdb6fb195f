namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model  {


using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

          /// <summary> Recovery status information of a given device on the transport node.</summary>
          [Cmdlet("Initialize", "TransportNodeVtepRecoveryStatus", ConfirmImpact = ConfirmImpact.None)]
          [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.TransportNodeVtepRecoveryStatus))]
          public class InitializeTransportNodeVtepRecoveryStatus : System.Management.Automation.PSCmdlet  {
               

              /// <summary>
              /// This holds an enum, so it starts at the enum's zero value. The paired flag, not
              /// this value, tells whether the caller supplied it.
              /// </summary>
              private global::EvteTo.Bindings.Nsx.Policy.Model.TransportNodeVtepActionStatus.StatusEnum _Status;

              /// <summary>
              /// Set only by the Status setter. It lets ProcessRecord tell "not given" apart from a
              /// value that equals the enum default.
              /// </summary>
              private bool _StatusSpecified;

              /// <summary> Recovery status </summary>
              [global::System.Management.Automation.Parameter(Mandatory=true)]
                  public global::EvteTo.Bindings.Nsx.Policy.Model.TransportNodeVtepActionStatus.StatusEnum Status { 
                      get {
                          return _Status;
                      }
                      set {
                          _Status = value;
                          _StatusSpecified = true;
                      }
                  }

              /// <summary>
              /// Stays null until the caller binds it. The flag below records whether binding
              /// happened.
              /// </summary>
              private string _StatusType;

              private bool _StatusTypeSpecified;

              /// <summary> Recovery status type </summary>
              [global::System.Management.Automation.Parameter(Mandatory=true)]
                  public string StatusType { 
                      get {
                          return _StatusType;
                      }
                      set {
                          _StatusType = value;
                          _StatusTypeSpecified = true;
                      }
                  }

              /// <summary>
              /// The flag is needed because a caller could pass an empty string. Only the flag, not
              /// the string's value, decides whether it is copied.
              /// </summary>
              private string _Id;

              private bool _IdSpecified;

              /// <summary> Identifier of the recovery status </summary>
              [global::System.Management.Automation.Parameter(Mandatory=true)]
                  public string Id { 
                      get {
                          return _Id;
                      }
                      set {
                          _Id = value;
                          _IdSpecified = true;
                      }
                  }

              private string _StatusMessage;

              private bool _StatusMessageSpecified;

              /// <summary> Recovery status </summary>
              [global::System.Management.Automation.Parameter(Mandatory=false)]
                  public string StatusMessage { 
                      get {
                          return _StatusMessage;
                      }
                      set {
                          _StatusMessage = value;
                          _StatusMessageSpecified = true;
                      }
                  }

              private string _DeviceName;

              private bool _DeviceNameSpecified;

              /// <summary> Device name </summary>
              [global::System.Management.Automation.Parameter(Mandatory=true)]
                  public string DeviceName { 
                      get {
                          return _DeviceName;
                      }
                      set {
                          _DeviceName = value;
                          _DeviceNameSpecified = true;
                      }
                  }


                /// <summary>
                /// Runs once per pipeline input record. Each call builds a fresh status object, so
                /// nothing carries over between records.
                /// </summary>
                protected override void ProcessRecord() {

                // set parameters for input object
                WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TransportNodeVtepRecoveryStatus");

                // Create Input Object
                global::EvteTo.Bindings.Nsx.Policy.Model.TransportNodeVtepRecoveryStatus inputObject = new global::EvteTo.Bindings.Nsx.Policy.Model.TransportNodeVtepRecoveryStatus();
                // Each value is copied only when its setter has run. A parameter the caller leaves
                // out stays at the model's default instead of being overwritten with the field's
                // default value.
                if(this._StatusSpecified) {
                    inputObject.Status = Status;
                }
                if(this._IdSpecified) {
                    inputObject.Id = Id;
                }
                if(this._StatusTypeSpecified) {
                    inputObject.StatusType = StatusType;
                }
                if(this._StatusMessageSpecified) {
                    inputObject.StatusMessage = StatusMessage;
                }
                if(this._DeviceNameSpecified) {
                    inputObject.DeviceName = DeviceName;
                }

                // Validate the Input Consistency
                IEnumerable<IValidationResult> validationErrors = inputObject.Validate(); 
                // A null result from Validate counts as valid, like an empty one. Only a non-empty
                // sequence blocks the output.
                if (validationErrors != null && validationErrors.Any()) {
                    // Every problem is written as its own non-terminating error before the throw,
                    // so the caller sees all of them at once rather than only the first.
                    foreach (IValidationResult validationError in validationErrors) {
                            WriteError(new ErrorRecord(new System.ArgumentException(validationError.ErrorMessage),"", ErrorCategory.InvalidData, validationError));
                        }
                        // The throw stops this record after the errors are reported, so an invalid
                        // object is never written to the pipeline. The exception carries no
                        // message because the details are already in the error records.
                        throw new System.ArgumentException();
                }

                // Return the object if no validation error
                WriteObject(inputObject);

              }
        }

}
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model  {


using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

          /// <summary> Information of the packet transport heades.</summary>
          [Cmdlet("Initialize", "TransportProtocolHeader", ConfirmImpact = ConfirmImpact.None)]
          [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.TransportProtocolHeader))]
          public class InitializeTransportProtocolHeader : System.Management.Automation.PSCmdlet  {
               

              private global::EvteTo.Bindings.Nsx.Policy.Model.TcpHeader _TcpHeader;

              /// <summary>
              /// Setting the property to null still marks it as specified, so null is copied onto
              /// the model as given.
              /// </summary>
              private bool _TcpHeaderSpecified;

              /// <summary> TCP header information, valid if this is a TCP packet  </summary>
              [global::System.Management.Automation.Parameter(Mandatory=false, ValueFromPipeline=true)]
                  public global::EvteTo.Bindings.Nsx.Policy.Model.TcpHeader TcpHeader { 
                      get {
                          return _TcpHeader;
                      }
                      set {
                          _TcpHeader = value;
                          _TcpHeaderSpecified = true;
                      }
                  }

              private global::EvteTo.Bindings.Nsx.Policy.Model.DnsHeader _DnsHeader;

              private bool _DnsHeaderSpecified;

              /// <summary> Dns header information if this is a DNS packet </summary>
              [global::System.Management.Automation.Parameter(Mandatory=false)]
                  public global::EvteTo.Bindings.Nsx.Policy.Model.DnsHeader DnsHeader { 
                      get {
                          return _DnsHeader;
                      }
                      set {
                          _DnsHeader = value;
                          _DnsHeaderSpecified = true;
                      }
                  }

              private global::EvteTo.Bindings.Nsx.Policy.Model.EvvetoHeader _EvvetoHeader;

              private bool _EvvetoHeaderSpecified;

              /// <summary> Ipv6 Neighbor Discovery protocol header information </summary>
              [global::System.Management.Automation.Parameter(Mandatory=false)]
                  public global::EvteTo.Bindings.Nsx.Policy.Model.EvvetoHeader EvvetoHeader { 
                      get {
                          return _EvvetoHeader;
                      }
                      set {
                          _EvvetoHeader = value;
                          _EvvetoHeaderSpecified = true;
                      }
                  }

              private global::EvteTo.Bindings.Nsx.Policy.Model.DhcpHeader _DhcpHeader;

              private bool _DhcpHeaderSpecified;

              /// <summary> Ipv4 Dynamic Host Configuration Protocol Header </summary>
              [global::System.Management.Automation.Parameter(Mandatory=false)]
                  public global::EvteTo.Bindings.Nsx.Policy.Model.DhcpHeader DhcpHeader { 
                      get {
                          return _DhcpHeader;
                      }
                      set {
                          _DhcpHeader = value;
                          _DhcpHeaderSpecified = true;
                      }
                  }

              private global::EvteTo.Bindings.Nsx.Policy.Model.Dhcpv6Header _Dhcpv6Header;

              private bool _Dhcpv6HeaderSpecified;

              /// <summary> Header of Dynamic Host Configuration Protocol for Ipv6. </summary>
              [global::System.Management.Automation.Parameter(Mandatory=false)]
                  public global::EvteTo.Bindings.Nsx.Policy.Model.Dhcpv6Header Dhcpv6Header { 
                      get {
                          return _Dhcpv6Header;
                      }
                      set {
                          _Dhcpv6Header = value;
                          _Dhcpv6HeaderSpecified = true;
                      }
                  }

              private global::EvteTo.Bindings.Nsx.Policy.Model.UdpHeader _UdpHeader;

              private bool _UdpHeaderSpecified;

              /// <summary> UDP header information, valid if this is a UDP packet </summary>
              [global::System.Management.Automation.Parameter(Mandatory=false)]
                  public global::EvteTo.Bindings.Nsx.Policy.Model.UdpHeader UdpHeader { 
                      get {
                          return _UdpHeader;
                      }
                      set {
                          _UdpHeader = value;
                          _UdpHeaderSpecified = true;
                      }
                  }

              private global::EvteTo.Bindings.Nsx.Policy.Model.IcmpEchoRequestHeader _IcmpEchoRequestHeader;

              private bool _IcmpEchoRequestHeaderSpecified;

              /// <summary> Icmp echo request message information if this is a ICMP packet. </summary>
              [global::System.Management.Automation.Parameter(Mandatory=false)]
                  public global::EvteTo.Bindings.Nsx.Policy.Model.IcmpEchoRequestHeader IcmpEchoRequestHeader { 
                      get {
                          return _IcmpEchoRequestHeader;
                      }
                      set {
                          _IcmpEchoRequestHeader = value;
                          _IcmpEchoRequestHeaderSpecified = true;
                      }
                  }


                /// <summary>
                /// All headers are optional. With none supplied, the model is created with its
                /// defaults and only Validate decides whether it is emitted.
                /// </summary>
                protected override void ProcessRecord() {

                // set parameters for input object
                WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TransportProtocolHeader");

                // Create Input Object
                global::EvteTo.Bindings.Nsx.Policy.Model.TransportProtocolHeader inputObject = new global::EvteTo.Bindings.Nsx.Policy.Model.TransportProtocolHeader();
                // The order of these copies has no effect, because each one writes a different
                // property of the new object.
                if(this._TcpHeaderSpecified) {
                    inputObject.TcpHeader = TcpHeader;
                }
                if(this._IcmpEchoRequestHeaderSpecified) {
                    inputObject.IcmpEchoRequestHeader = IcmpEchoRequestHeader;
                }
                if(this._DhcpHeaderSpecified) {
                    inputObject.DhcpHeader = DhcpHeader;
                }
                if(this._UdpHeaderSpecified) {
                    inputObject.UdpHeader = UdpHeader;
                }
                if(this._Dhcpv6HeaderSpecified) {
                    inputObject.Dhcpv6Header = Dhcpv6Header;
                }
                if(this._EvvetoHeaderSpecified) {
                    inputObject.EvvetoHeader = EvvetoHeader;
                }
                if(this._DnsHeaderSpecified) {
                    inputObject.DnsHeader = DnsHeader;
                }

                // Validate the Input Consistency
                IEnumerable<IValidationResult> validationErrors = inputObject.Validate(); 
                // Same rule as the other commands: any validation result causes errors and then a
                // throw, and nothing is written.
                if (validationErrors != null && validationErrors.Any()) {
                    foreach (IValidationResult validationError in validationErrors) {
                            WriteError(new ErrorRecord(new System.ArgumentException(validationError.ErrorMessage),"", ErrorCategory.InvalidData, validationError));
                        }
                        throw new System.ArgumentException();
                }

                // Return the object if no validation error
                WriteObject(inputObject);

              }
        }

}
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model  {


using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

          /// <summary> Entry for a transport zone to be attached to a TEP</summary>
          [Cmdlet("Initialize", "TransportZoneEndPoint", ConfirmImpact = ConfirmImpact.None)]
          [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.TransportZoneEndPoint))]
          public class InitializeTransportZoneEndPoint : System.Management.Automation.PSCmdlet  {
               

              private string _TransportZoneId;

              private bool _TransportZoneIdSpecified;

              /// <summary> Id of the Transport Zone </summary>
              [global::System.Management.Automation.Parameter(Mandatory=true)]
                  public string TransportZoneId { 
                      get {
                          return _TransportZoneId;
                      }
                      set {
                          _TransportZoneId = value;
                          _TransportZoneIdSpecified = true;
                      }
                  }

              private System.Collections.Generic.List<global::EvteTo.Bindings.Nsx.Policy.Model.TransportZoneProfileTypeIdEntry> _TransportZoneProfileIds;

              /// <summary>
              /// This flag is set even when an empty list is bound. An empty list is then passed on
              /// as empty, not left unset.
              /// </summary>
              private bool _TransportZoneProfileIdsSpecified;

              /// <summary> Transport Zone profile ID entries. </summary>
              [global::System.Management.Automation.Parameter(Mandatory=false)]
                  public System.Collections.Generic.List<global::EvteTo.Bindings.Nsx.Policy.Model.TransportZoneProfileTypeIdEntry> TransportZoneProfileIds { 
                      get {
                          return _TransportZoneProfileIds;
                      }
                      set {
                          _TransportZoneProfileIds = value;
                          _TransportZoneProfileIdsSpecified = true;
                      }
                  }


                protected override void ProcessRecord() {

                // set parameters for input object
                WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TransportZoneEndPoint");

                // Create Input Object
                global::EvteTo.Bindings.Nsx.Policy.Model.TransportZoneEndPoint inputObject = new global::EvteTo.Bindings.Nsx.Policy.Model.TransportZoneEndPoint();
                // The list reference itself is handed to the model, not a copy. Later changes to
                // the bound list would show through the emitted object.
                if(this._TransportZoneProfileIdsSpecified) {
                    inputObject.TransportZoneProfileIds = TransportZoneProfileIds;
                }
                if(this._TransportZoneIdSpecified) {
                    inputObject.TransportZoneId = TransportZoneId;
                }

                // Validate the Input Consistency
                IEnumerable<IValidationResult> validationErrors = inputObject.Validate(); 
                if (validationErrors != null && validationErrors.Any()) {
                    foreach (IValidationResult validationError in validationErrors) {
                            WriteError(new ErrorRecord(new System.ArgumentException(validationError.ErrorMessage),"", ErrorCategory.InvalidData, validationError));
                        }
                        throw new System.ArgumentException();
                }

                // Return the object if no validation error
                WriteObject(inputObject);

              }
        }

}
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model  {


using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

          /// <summary> A profile ID of a Transport Zone</summary>
          [Cmdlet("Initialize", "TransportZoneProfileTypeIdEntry", ConfirmImpact = ConfirmImpact.None)]
          [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.TransportZoneProfileTypeIdEntry))]
          public class InitializeTransportZoneProfileTypeIdEntry : System.Management.Automation.PSCmdlet  {
               

              private string _ProfileId;

              private bool _ProfileIdSpecified;

              /// <summary> Id of the transport zone profile </summary>
              [global::System.Management.Automation.Parameter(Mandatory=true)]
                  public string ProfileId { 
                      get {
                          return _ProfileId;
                      }
                      set {
                          _ProfileId = value;
                          _ProfileIdSpecified = true;
                      }
                  }

              private global::EvteTo.Bindings.Nsx.Policy.Model.TransportZoneProfileTypeIdEntry.ResourceTypeEnum _ResourceType;

              /// <summary>
              /// Without this flag, the enum's zero value could not be told apart from an explicit
              /// choice of that same member.
              /// </summary>
              private bool _ResourceTypeSpecified;

              /// <summary> Resource type is EXTRA_CONFIG_TRANSPORT_ZONE_PROFILE, used internally during realization </summary>
              [global::System.Management.Automation.Parameter(Mandatory=false)]
                  public global::EvteTo.Bindings.Nsx.Policy.Model.TransportZoneProfileTypeIdEntry.ResourceTypeEnum ResourceType { 
                      get {
                          return _ResourceType;
                      }
                      set {
                          _ResourceType = value;
                          _ResourceTypeSpecified = true;
                      }
                  }


                protected override void ProcessRecord() {

                // set parameters for input object
                WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TransportZoneProfileTypeIdEntry");

                // Create Input Object
                global::EvteTo.Bindings.Nsx.Policy.Model.TransportZoneProfileTypeIdEntry inputObject = new global::EvteTo.Bindings.Nsx.Policy.Model.TransportZoneProfileTypeIdEntry();
                // ResourceType is optional. When it is left out, the model keeps whatever default
                // it assigns.
                if(this._ResourceTypeSpecified) {
                    inputObject.ResourceType = ResourceType;
                }
                if(this._ProfileIdSpecified) {
                    inputObject.ProfileId = ProfileId;
                }

                // Validate the Input Consistency
                IEnumerable<IValidationResult> validationErrors = inputObject.Validate(); 
                if (validationErrors != null && validationErrors.Any()) {
                    foreach (IValidationResult validationError in validationErrors) {
                            WriteError(new ErrorRecord(new System.ArgumentException(validationError.ErrorMessage),"", ErrorCategory.InvalidData, validationError));
                        }
                        throw new System.ArgumentException();
                }

                // Return the object if no validation error
                WriteObject(inputObject);

              }
        }

}
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model  {


using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

          /// <summary> Tunnel object for Remote Tunnel Termination, currently only T0 supports it </summary>
          [Cmdlet("Initialize", "Tunnel", ConfirmImpact = ConfirmImpact.None)]
          [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.Tunnel))]
          public class InitializeTunnel : System.Management.Automation.PSCmdlet  {
               

              private string _Description;

              private bool _DescriptionSpecified;

              /// <summary> Description of this resource </summary>
              [global::System.Management.Automation.Parameter(Mandatory=false)]
                  public string Description { 
                      get {
                          return _Description;
                      }
                      set {
                          _Description = value;
                          _DescriptionSpecified = true;
                      }
                  }

              private global::EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;

              private bool _SelfSpecified;

              /// <summary> Link to this resource </summary>
              [global::System.Management.Automation.Parameter(Mandatory=false)]
                  public global::EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self { 
                      get {
                          return _Self;
                      }
                      set {
                          _Self = value;
                          _SelfSpecified = true;
                      }
                  }

              /// <summary>
              /// An int defaults to 0. The flag shows whether 0 was actually passed, so 0 is never
              /// confused with "not set".
              /// </summary>
              private int _Mtu;

              private bool _MtuSpecified;

              /// <summary> MTU for this tunnel, Legacy routing supports MTU up to 8000 and router downlink support 1600 to 9000. Currently only legacy routing supports this field. </summary>
              [global::System.Management.Automation.Parameter(Mandatory=false)]
                  public int Mtu { 
                      get {
                          return _Mtu;
                      }
                      set {
                          _Mtu = value;
                          _MtuSpecified = true;
                      }
                  }

              private string _DisplayName;

              private bool _DisplayNameSpecified;

              /// <summary> Defaults to ID if not set </summary>
              [global::System.Management.Automation.Parameter(Mandatory=false)]
                  public string DisplayName { 
                      get {
                          return _DisplayName;
                      }
                      set {
                          _DisplayName = value;
                          _DisplayNameSpecified = true;
                      }
                  }

              private System.Collections.Generic.List<global::EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;

              private bool _ChildrenSpecified;

              /// <summary> Subtree for this type within policy tree containing nested elements. <br>A Global Manager is only allowed to include Tier0, segments, groups with IPAddress/MACAddress criteria and Services with L4PortSetServiceEntry.<br>When sub tree is specified, the 'resource_type' is the only mandatory attribute for the children. For the attribute values of the children, the attribute values set previously (via POST/PATCH/PUT) are retained.<br>To delete a child, the recommended approach is to invoke DELETE on the child.</br>The here documented way to delete the child is by invoking PATCH on the parent and not setting the 'marked_for_delete' attribute (or set it to false) on the child, but that approach is deprecated.</br><br>Few example use cases for using sub tree are illustrated below. These are not the only ways to use sub tree.</br><br>a> A Global Manager policy administrator can consider grouping NSGroups, services and DFWs in a domain. After grouping, the entire sub tree can be managed using PATCH calls. PATCH on '/global-infra' will look as below: <li>PATCH /global-manager/api/v1/global-infra <br>{</br><br>\&quot have_sub_tree\&quot : \&quot true\&quot </br><br>\&quot domains\&quot : [ </br><br>{</br><br>\&quot id\&quot : \&quot domain-1\&quot </br><br>\&quot resource_type\&quot : \&quot Domain\&quot </br><br>\&quot Children\&quot : [</br><br>{</br><br>\&quot NSGroup\&quot : { ... }</br><br>},</br><br>{</br><br>\&quot Service\&quot : { ...}</br><br>}, </br><br>{</br><br>\&quot DFW\&quot : { ... }</br><br>} </br><br>{</br><br> ...</br><br>}</br><br>]</br><br>}</br><br>] </br><br>} </br></li>b> LM policy admin can consider grouping IPSet and VM tags in a container. After grouping on an LM, the entire sub tree can be managed using PATCH calls. LM PATCH on '/infra' will look as below. Note that ip based NSGroup can only have NSGroup or IPSets as members.<li>PATCH /api/v1/infra <br>{</br><br>\&quot have_sub_tree\&quot: \&quot true\&quot </br><br>\&quot domains\&quot: [</br><br>{ </br><br>\&quot resource_type\&quot: \&quot Domain\&quot, </br><br>\&quot id\&quot: \&quot default\&quot, </br><br>\&quot children\&quot: [</br><br>{ </br><br>\&quot resource_type\&quot: \&quot Group\&quot, </br><br>\&quot id\&quot: \&quot test_group\&quot, </br><br>\&quot description\&quot: \&quot test\&quot,</br><br>\&quot tags\&quot: [{</br><br>\&quot scope\&quot: \&quot scope1\&quot, </br><br>\&quot tag\&quot: \&quot tag1\&quot</br><br>}],</br><br>\&quot expression\&quot: [{ </br><br>\&quot resource_type\&quot: \&quot IPAddressExpression\&quot, </br><br>\&quot metadata\&quot: {</br><br>\&quot key\&quot: \&quot key1\&quot </br><br>},</br><br>\&quot ip_addresses\&quot: [\&quot 1.1.1.1\&quot] </br><br>}]</br><br>} </br><br>] </br></li>2) Service with L4PortSetServiceEntry can only have IP or MAC set as direct members or as members part of an IPSet/MACSet. He we share an example PATCH to create services and groups.<li>PATCH /policy/api/v1/infra <br>{</br><br>resource_type: Infra</br><br>have_sub_tree: true</br><br>children: [</br><br>{</br><br>resource_type: ChildService</br><br>Service: {</br><br>relative_path: RDP</br><br>id: RDP</br><br>resource_type: Service</br><br>service_entries: [</br><br>{</br><br>resource_type: L4PortSetServiceEntry</br><br>destination_ports: [3389]</br><br>l4_protocol: TCP</br><br>target_resource_id: P1</br><br>target_resource_type: Group</br><br>}</br><br>]</br><br>}</br><br>},</br><br>{</br><br>resource_type: ChildGroup</br><br>Group: {</br><br>relative_path: P1</br><br>id: P1</br><br>resource_type: Group</br><br>expression: [</br><br>{</br><br>resource_type: ConjunctionOperator</br><br>conjunction_operator: AND</br><br>}</br><br>{</br><br>resource_type: IPAddressExpression</br><br>ip_addresses: [</br><br>192.0.2.0/24</br><br>]</br><br>}</br><br>]</br><br>}</br><br>}</br><br>]</br><br>}</br><br>If the parent is a resource high up in the tree and the expectation is that the sub tree gets deleted, the recommended approach is to use DELETE on the parent. But a PATCH with have_sub_tree=true and no children can also be issued to delete the entire sub tree.</li></summary>
              [global::System.Management.Automation.Parameter(Mandatory=false)]
                  public System.Collections.Generic.List<global::EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children { 
                      get {
                          return _Children;
                      }
                      set {
                          _Children = value;
                          _ChildrenSpecified = true;
                      }
                  }

              private System.Collections.Generic.List<global::EvteTo.Bindings.Nsx.Policy.Model.TunnelAddress> _TunnelAddress;

              private bool _TunnelAddressSpecified;

              /// <summary> IP addresses to tunnel between </summary>
              [global::System.Management.Automation.Parameter(Mandatory=true)]
                  public System.Collections.Generic.List<global::EvteTo.Bindings.Nsx.Policy.Model.TunnelAddress> TunnelAddress { 
                      get {
                          return _TunnelAddress;
                      }
                      set {
                          _TunnelAddress = value;
                          _TunnelAddressSpecified = true;
                      }
                  }

              private System.Collections.Generic.List<global::EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;

              private bool _TagsSpecified;

              /// <summary> Opaque identifiers meaningful to the API user </summary>
              [global::System.Management.Automation.Parameter(Mandatory=false)]
                  public System.Collections.Generic.List<global::EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags { 
                      get {
                          return _Tags;
                      }
                      set {
                          _Tags = value;
                          _TagsSpecified = true;
                      }
                  }

              /// <summary>
              /// A bool cannot express "unset" by itself. The flag carries that state for Enabled.
              /// </summary>
              private bool _Enabled;

              private bool _EnabledSpecified;

              /// <summary> Enable/disable this tunnel </summary>
              [global::System.Management.Automation.Parameter(Mandatory=false)]
                  public bool Enabled { 
                      get {
                          return _Enabled;
                      }
                      set {
                          _Enabled = value;
                          _EnabledSpecified = true;
                      }
                  }

              private string _ResourceType;

              private bool _ResourceTypeSpecified;

              /// <summary> Must be set to Tunnel </summary>
              [global::System.Management.Automation.Parameter(Mandatory=false)]
                  public string ResourceType { 
                      get {
                          return _ResourceType;
                      }
                      set {
                          _ResourceType = value;
                          _ResourceTypeSpecified = true;
                      }
                  }

              /// <summary>
              /// Revision defaults to 0 like Mtu. The flag is the only record that the caller
              /// supplied it.
              /// </summary>
              private int _Revision;

              private bool _RevisionSpecified;

              /// <summary> Generation ID of the resource. Can be sent during a modifying request, PUT or PATCH. <br />If the revision is sent and it does not match the current version, <br />the request will fail. This mechanism provides basic concurrency control, <br />preventing a second user from accidentally overwriting changes made by a first user. </summary>
              [global::System.Management.Automation.Parameter(Mandatory=false)]
                  public int Revision { 
                      get {
                          return _Revision;
                      }
                      set {
                          _Revision = value;
                          _RevisionSpecified = true;
                      }
                  }

              private string _Id;

              private bool _IdSpecified;

              /// <summary> Intent path unique identifier </summary>
              [global::System.Management.Automation.Parameter(Mandatory=false)]
                  public string Id { 
                      get {
                          return _Id;
                      }
                      set {
                          _Id = value;
                          _IdSpecified = true;
                      }
                  }


                /// <summary>
                /// The new object is validated and emitted on each record. A failed check throws
                /// before WriteObject.
                /// </summary>
                protected override void ProcessRecord() {

                // set parameters for input object
                WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.Tunnel");

                // Create Input Object
                global::EvteTo.Bindings.Nsx.Policy.Model.Tunnel inputObject = new global::EvteTo.Bindings.Nsx.Policy.Model.Tunnel();
                if(this._DescriptionSpecified) {
                    inputObject.Description = Description;
                }
                if(this._SelfSpecified) {
                    inputObject.Self = Self;
                }
                if(this._MtuSpecified) {
                    inputObject.Mtu = Mtu;
                }
                if(this._DisplayNameSpecified) {
                    inputObject.DisplayName = DisplayName;
                }
                if(this._ChildrenSpecified) {
                    inputObject.Children = Children;
                }
                if(this._TunnelAddressSpecified) {
                    inputObject.TunnelAddress = TunnelAddress;
                }
                if(this._TagsSpecified) {
                    inputObject.Tags = Tags;
                }
                if(this._EnabledSpecified) {
                    inputObject.Enabled = Enabled;
                }
                if(this._ResourceTypeSpecified) {
                    inputObject.ResourceType = ResourceType;
                }
                if(this._RevisionSpecified) {
                    inputObject.Revision = Revision;
                }
                if(this._IdSpecified) {
                    inputObject.Id = Id;
                }

                // Validate the Input Consistency
                IEnumerable<IValidationResult> validationErrors = inputObject.Validate(); 
                // A null or empty result from Validate lets the object through unchanged.
                if (validationErrors != null && validationErrors.Any()) {
                    foreach (IValidationResult validationError in validationErrors) {
                            WriteError(new ErrorRecord(new System.ArgumentException(validationError.ErrorMessage),"", ErrorCategory.InvalidData, validationError));
                        }
                        throw new System.ArgumentException();
                }

                // Return the object if no validation error
                WriteObject(inputObject);

              }
        }

}
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model  {


using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

          /// <summary> The local and tunnel interface subnet associated with the edge node.</summary>
          [Cmdlet("Initialize", "TunnelAddress", ConfirmImpact = ConfirmImpact.None)]
          [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.TunnelAddress))]
          public class InitializeTunnelAddress : System.Management.Automation.PSCmdlet  {
               

              private string _SourceAddress;

              private bool _SourceAddressSpecified;

              /// <summary> Configure source IP address on edge node </summary>
              [global::System.Management.Automation.Parameter(Mandatory=true)]
                  public string SourceAddress { 
                      get {
                          return _SourceAddress;
                      }
                      set {
                          _SourceAddress = value;
                          _SourceAddressSpecified = true;
                      }
                  }

              private string _EdgePath;

              private bool _EdgePathSpecified;

              /// <summary> Edge node path of the tunnel source </summary>
              [global::System.Management.Automation.Parameter(Mandatory=true)]
                  public string EdgePath { 
                      get {
                          return _EdgePath;
                      }
                      set {
                          _EdgePath = value;
                          _EdgePathSpecified = true;
                      }
                  }

              /// <summary>
              /// This is a required list parameter. Mandatory binding fails before ProcessRecord if
              /// it is missing, but an empty list can still reach here.
              /// </summary>
              private System.Collections.Generic.List<global::EvteTo.Bindings.Nsx.Policy.Model.InterfaceSubnet> _TunnelInterfaceSubnet;

              private bool _TunnelInterfaceSubnetSpecified;

              /// <summary> List of tunnel interface IP subnet </summary>
              [global::System.Management.Automation.Parameter(Mandatory=true)]
                  public System.Collections.Generic.List<global::EvteTo.Bindings.Nsx.Policy.Model.InterfaceSubnet> TunnelInterfaceSubnet { 
                      get {
                          return _TunnelInterfaceSubnet;
                      }
                      set {
                          _TunnelInterfaceSubnet = value;
                          _TunnelInterfaceSubnetSpecified = true;
                      }
                  }


                protected override void ProcessRecord() {

                // set parameters for input object
                WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TunnelAddress");

                // Create Input Object
                global::EvteTo.Bindings.Nsx.Policy.Model.TunnelAddress inputObject = new global::EvteTo.Bindings.Nsx.Policy.Model.TunnelAddress();
                // Each copy is guarded by its flag, so only values that were bound are written
                // onto the model.
                if(this._EdgePathSpecified) {
                    inputObject.EdgePath = EdgePath;
                }
                if(this._TunnelInterfaceSubnetSpecified) {
                    inputObject.TunnelInterfaceSubnet = TunnelInterfaceSubnet;
                }
                if(this._SourceAddressSpecified) {
                    inputObject.SourceAddress = SourceAddress;
                }

                // Validate the Input Consistency
                IEnumerable<IValidationResult> validationErrors = inputObject.Validate(); 
                // All errors are reported first, then the throw aborts this record.
                if (validationErrors != null && validationErrors.Any()) {
                    foreach (IValidationResult validationError in validationErrors) {
                            WriteError(new ErrorRecord(new System.ArgumentException(validationError.ErrorMessage),"", ErrorCategory.InvalidData, validationError));
                        }
                        throw new System.ArgumentException();
                }

                // Return the object if no validation error
                WriteObject(inputObject);

              }
        }

}
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model  {


using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

          /// <summary> Tunnel interface IP subnet which contains a list of IP addresses and a shared network prefix length</summary>
          [Cmdlet("Initialize", "TunnelInterfaceIPSubnet", ConfirmImpact = ConfirmImpact.None)]
          [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.TunnelInterfaceIPSubnet))]
          public class InitializeTunnelInterfaceIPSubnet : System.Management.Automation.PSCmdlet  {
               

              private System.Collections.Generic.List<string> _IpAddresses;

              private bool _IpAddressesSpecified;

              /// <summary> IP address list </summary>
              [global::System.Management.Automation.Parameter(Mandatory=true)]
                  public System.Collections.Generic.List<string> IpAddresses { 
                      get {
                          return _IpAddresses;
                      }
                      set {
                          _IpAddresses = value;
                          _IpAddressesSpecified = true;
                      }
                  }

              /// <summary>
              /// Held as a long to match the model's PrefixLength. 0 is a valid bound value and is
              /// still copied, because the flag is what gets checked.
              /// </summary>
              private long _PrefixLength;

              private bool _PrefixLengthSpecified;

              /// <summary> Shared network prefix </summary>
              [global::System.Management.Automation.Parameter(Mandatory=true)]
                  public long PrefixLength { 
                      get {
                          return _PrefixLength;
                      }
                      set {
                          _PrefixLength = value;
                          _PrefixLengthSpecified = true;
                      }
                  }


                protected override void ProcessRecord() {

                // set parameters for input object
                WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TunnelInterfaceIPSubnet");

                // Create Input Object
                global::EvteTo.Bindings.Nsx.Policy.Model.TunnelInterfaceIPSubnet inputObject = new global::EvteTo.Bindings.Nsx.Policy.Model.TunnelInterfaceIPSubnet();
                // Both parameters are mandatory, so the flags are normally set by the time this
                // runs. The guards keep the same pattern as the optional fields.
                if(this._PrefixLengthSpecified) {
                    inputObject.PrefixLength = PrefixLength;
                }
                if(this._IpAddressesSpecified) {
                    inputObject.IpAddresses = IpAddresses;
                }

                // Validate the Input Consistency
                IEnumerable<IValidationResult> validationErrors = inputObject.Validate(); 
                if (validationErrors != null && validationErrors.Any()) {
                    foreach (IValidationResult validationError in validationErrors) {
                            WriteError(new ErrorRecord(new System.ArgumentException(validationError.ErrorMessage),"", ErrorCategory.InvalidData, validationError));
                        }
                        throw new System.ArgumentException();
                }

                // Return the object if no validation error
                WriteObject(inputObject);

              }
        }

}
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model  {


using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

          /// <summary> Tunnel keepalive configuration.</summary>
          [Cmdlet("Initialize", "TunnelKeepAlive", ConfirmImpact = ConfirmImpact.None)]
          [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.TunnelKeepAlive))]
          public class InitializeTunnelKeepAlive : System.Management.Automation.PSCmdlet  {
               

              /// <summary>
              /// Every field in this command is a value type. Each flag separates an explicit false
              /// or 0 from a value that was never given.
              /// </summary>
              private bool _EnableKeepaliveAck;

              private bool _EnableKeepaliveAckSpecified;

              /// <summary> Send back keepalive ack. This will be ignored by the remote end if remote doesnt support this feature. </summary>
              [global::System.Management.Automation.Parameter(Mandatory=false)]
                  public bool EnableKeepaliveAck { 
                      get {
                          return _EnableKeepaliveAck;
                      }
                      set {
                          _EnableKeepaliveAck = value;
                          _EnableKeepaliveAckSpecified = true;
                      }
                  }

              private int _DeadTimeMultiplier;

              private bool _DeadTimeMultiplierSpecified;

              /// <summary> Tunnel will be down when no keepalive detected for these many intervals. </summary>
              [global::System.Management.Automation.Parameter(Mandatory=false)]
                  public int DeadTimeMultiplier { 
                      get {
                          return _DeadTimeMultiplier;
                      }
                      set {
                          _DeadTimeMultiplier = value;
                          _DeadTimeMultiplierSpecified = true;
                      }
                  }

              private bool _Enabled;

              private bool _EnabledSpecified;

              /// <summary> Enable/disable tunnel monitoring </summary>
              [global::System.Management.Automation.Parameter(Mandatory=false)]
                  public bool Enabled { 
                      get {
                          return _Enabled;
                      }
                      set {
                          _Enabled = value;
                          _EnabledSpecified = true;
                      }
                  }

              /// <summary>
              /// Per its own description, 0 or unset disables keepalive. With the flag, an explicit
              /// 0 is still copied, while an omitted value leaves the model's default.
              /// </summary>
              private int _KeepaliveInterval;

              private bool _KeepaliveIntervalSpecified;

              /// <summary> Interval that the tunnel end points send heartbeats to the peer to indicate that the tunnel is alive. Value of 0/unset will disable Keepalive. </summary>
              [global::System.Management.Automation.Parameter(Mandatory=false)]
                  public int KeepaliveInterval { 
                      get {
                          return _KeepaliveInterval;
                      }
                      set {
                          _KeepaliveInterval = value;
                          _KeepaliveIntervalSpecified = true;
                      }
                  }


                protected override void ProcessRecord() {

                // set parameters for input object
                WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TunnelKeepAlive");

                // Create Input Object
                global::EvteTo.Bindings.Nsx.Policy.Model.TunnelKeepAlive inputObject = new global::EvteTo.Bindings.Nsx.Policy.Model.TunnelKeepAlive();
                // Keepalive settings are copied independently. No combination check happens here,
                // and any cross-field rule is left to Validate.
                if(this._EnabledSpecified) {
                    inputObject.Enabled = Enabled;
                }
                if(this._EnableKeepaliveAckSpecified) {
                    inputObject.EnableKeepaliveAck = EnableKeepaliveAck;
                }
                if(this._KeepaliveIntervalSpecified) {
                    inputObject.KeepaliveInterval = KeepaliveInterval;
                }
                if(this._DeadTimeMultiplierSpecified) {
                    inputObject.DeadTimeMultiplier = DeadTimeMultiplier;
                }

                // Validate the Input Consistency
                IEnumerable<IValidationResult> validationErrors = inputObject.Validate(); 
                // An invalid keepalive setting produces error records and a throw, and no object
                // is output.
                if (validationErrors != null && validationErrors.Any()) {
                    foreach (IValidationResult validationError in validationErrors) {
                            WriteError(new ErrorRecord(new System.ArgumentException(validationError.ErrorMessage),"", ErrorCategory.InvalidData, validationError));
                        }
                        throw new System.ArgumentException();
                }

                // Return the object if no validation error
                WriteObject(inputObject);

              }
        }

}
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model  {


using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.Binding.OpenApi.Model.Validation;

          /// <summary> Statistics data collected by tunnel port (geneve type) for each transport node.</summary>
          [Cmdlet("Initialize", "TunnelPortStatisticsPerNode", ConfirmImpact = ConfirmImpact.None)]
          [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.TunnelPortStatisticsPerNode))]
          public class InitializeTunnelPortStatisticsPerNode : System.Management.Automation.PSCmdlet  {
               

              /// <summary>
              /// Counter objects are optional. Null or omitted values leave the counters at the
              /// model's defaults.
              /// </summary>
              private global::EvteTo.Bindings.Nsx.Policy.Model.LogicalRouterPortCounters _Tx;

              private bool _TxSpecified;

              /// <summary> Tunnel port TX counts statistics </summary>
              [global::System.Management.Automation.Parameter(Mandatory=false)]
                  public global::EvteTo.Bindings.Nsx.Policy.Model.LogicalRouterPortCounters Tx { 
                      get {
                          return _Tx;
                      }
                      set {
                          _Tx = value;
                          _TxSpecified = true;
                      }
                  }

              private global::EvteTo.Bindings.Nsx.Policy.Model.LogicalRouterPortCounters _Rx;

              private bool _RxSpecified;

              /// <summary> Tunnel port RX counts statistics </summary>
              [global::System.Management.Automation.Parameter(Mandatory=false)]
                  public global::EvteTo.Bindings.Nsx.Policy.Model.LogicalRouterPortCounters Rx { 
                      get {
                          return _Rx;
                      }
                      set {
                          _Rx = value;
                          _RxSpecified = true;
                      }
                  }


                /// <summary>
                /// The object is built and validated per record. Output happens only when Validate
                /// reports nothing.
                /// </summary>
                protected override void ProcessRecord() {

                // set parameters for input object
                WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TunnelPortStatisticsPerNode");

                // Create Input Object
                global::EvteTo.Bindings.Nsx.Policy.Model.TunnelPortStatisticsPerNode inputObject = new global::EvteTo.Bindings.Nsx.Policy.Model.TunnelPortStatisticsPerNode();
                if(this._TxSpecified) {
                    inputObject.Tx = Tx;
                }
                if(this._RxSpecified) {
                    inputObject.Rx = Rx;
                }

                // Validate the Input Consistency
                IEnumerable<IValidationResult> validationErrors = inputObject.Validate(); 
                // Validation errors are each written with ErrorCategory.InvalidData, with the
                // result object attached as the target for inspection.
                if (validationErrors != null && validationErrors.Any()) {
                    foreach (IValidationResult validationError in validationErrors) {
                            WriteError(new ErrorRecord(new System.ArgumentException(validationError.ErrorMessage),"", ErrorCategory.InvalidData, validationError));
                        }
                        throw new System.ArgumentException();
                }

                // Return the object if no validation error
                WriteObject(inputObject);

              }
        }

}
