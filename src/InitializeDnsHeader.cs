using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <remarks>
    /// Initialize DnsHeader model object with property default values
    /// </remarks>
    [Cmdlet(VerbsData.Initialize, "DnsHeader", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(DnsHeader))]
    public class InitializeDnsHeader : PSCmdlet
    {
        ///Description - Address used for sending out LOOKUP Query. This field is not used<br/>yet. The implicit external DNS servers configured in the<br/>DnsClientConfig will be used for sending out the lookup requests<br/>for names that are not found in the local cache.<br/><br/>Most DNS recordtypes are still in experimental RFC state. If service specifies<br/><field-name>:<record>, its treated as a generic record.<br/><br/>If an experimental record later gets support in code then the<br/>necessary deserializers need to come into play and old code exercised<br/>by sending <field-name>:<record> shall be deprecated. <br/>Type - string <br/>Required - false 
        private string _Address;
        /// <summary>Address used for sending out LOOKUP Query. This field is not used<br/>yet. The implicit external DNS servers configured in the<br/>DnsClientConfig will be used for sending out the lookup requests<br/>for names that are not found in the local cache.<br/><br/>Most DNS recordtypes are still in experimental RFC state. If service specifies<br/>&lt;field-name&gt;:&lt;record&gt;, its treated as a generic record.<br/><br/>If an experimental record later gets support in code then the<br/>necessary deserializers need to come into play and old code exercised<br/>by sending &lt;field-name&gt;:&lt;record&gt; shall be deprecated.</summary>
        [Parameter(Mandatory = false)]
        public string Address { 
            get { return _Address; }
            set { 
                _Address = value;
                _AddressSpecified = true;
            }
        }
        /// <summary>
        /// Needed because a string parameter left at null cannot be told apart from one the caller
        /// set to null.
        /// </summary>
        private bool _AddressSpecified = false;

        ///Description - Type of address being sent over the wire <br/>If the type of the address is missing, ADDR_TYPE_HOSTNAME option is used as the deafault<br/>Choice of deserializer depend on record type being sent over. If the address type is a ADDR_TYPE_HOSTNAME, then depending on the record type, the deserializer is likewise invoked. <br/>Type - DnsHeader.AddressTypeEnum <br/>Required - false 
        private DnsHeader.AddressTypeEnum _AddressType;
        /// <summary>Type of address being sent over the wire<br/>If the type of the address is missing, ADDR_TYPE_HOSTNAME option is used as the deafault<br/>Choice of deserializer depend on record type being sent over. If the address type is a ADDR_TYPE_HOSTNAME, then depending on the record type, the deserializer is likewise invoked.</summary>
        [Parameter(Mandatory = false)]
        public DnsHeader.AddressTypeEnum AddressType { 
            get { return _AddressType; }
            set { 
                _AddressType = value;
                _AddressTypeSpecified = true;
            }
        }
        /// <summary>
        /// Needed for the enum because its default value is a real member, so an unbound
        /// AddressType would otherwise look like an explicit choice.
        /// </summary>
        private bool _AddressTypeSpecified = false;

        ///Description - Message Type. <br/>Type - DnsHeader.MessageTypeEnum <br/>Required - false 
        private DnsHeader.MessageTypeEnum _MessageType;
        /// <summary>Message Type.</summary>
        [Parameter(Mandatory = false)]
        public DnsHeader.MessageTypeEnum MessageType { 
            get { return _MessageType; }
            set { 
                _MessageType = value;
                _MessageTypeSpecified = true;
            }
        }
        /// <summary>
        /// Same reason as for AddressType: the default MessageType value is a valid member and
        /// cannot show whether the caller passed it.
        /// </summary>
        private bool _MessageTypeSpecified = false;

        protected override void ProcessRecord()
        {
            WriteDebug($"Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.DnsHeader");
            var localContent = new DnsHeader();
            // Each bound property is copied in its own step. Omitted ones keep whatever the
            // DnsHeader constructor set.
            if (_AddressSpecified) {
                localContent.Address = Address;
            }
            if (_AddressTypeSpecified) {
                localContent.AddressType = AddressType;
            }
            if (_MessageTypeSpecified) {
                localContent.MessageType = MessageType;
            }
            // Runs after all bound values are copied, so the rules are checked against the final
            // object.
            var validationResults = localContent.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var error in validationResults)
                {
                    // Every problem gets its own InvalidArgument error record, and the failing
                    // result is attached as the target object.
                    WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), "", ErrorCategory.InvalidArgument, error));
                }
                // Terminates only after all errors are written, so a DnsHeader that fails
                // validation is never sent down the pipeline.
                throw new ArgumentException();
            }
            else
            {
                WriteObject(localContent);
            }
        }
    }
}
