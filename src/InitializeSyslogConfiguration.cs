/*
 * Builds a SyslogConfiguration model from PowerShell parameters, validates it and writes it to the
 * pipeline. Each property setter stores its value and raises a matching flag. ProcessRecord then
 * copies onto a fresh model only the values whose flag is set, so unbound parameters leave the
 * model's own defaults alone. If Validate returns any errors, each one is written as an error
 * record and an ArgumentException ends the call. Otherwise the object is emitted.
 */
using System;

using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

using Cmdlet = System.Management.Automation.PSCmdlet;
using CmdletAttribute = System.Management.Automation.CmdletAttribute;
using OutputTypeAttribute = System.Management.Automation.OutputTypeAttribute;
using SwitchParameter = System.Management.Automation.SwitchParameter;
using VerbsCommon = System.Management.Automation.VerbsCommon;
using Parameter = System.Management.Automation.ParameterAttribute;

using System.Net.Http;

using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Linq;

using EvteTo.Bindings.Nsx.Policy;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// <para type="synopsis">InitializeSyslogConfiguration-Create new EvteTo.Bindings.Nsx.Policy.Model.SyslogConfiguration object.</para>
    /// <para type="description">InitializeSyslogConfiguration-Returns a new EvteTo.Bindings.Nsx.Policy.Model.SyslogConfiguration object.</para>
    /// </summary>
    [Cmdlet("Initialize", "SyslogConfiguration")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.SyslogConfiguration))]
    public class InitializeSyslogConfiguration : Cmdlet
    {
        /// <summary>
        /// Server is the only mandatory parameter here. PowerShell therefore prompts or fails
        /// during binding if it is missing, before ProcessRecord runs. It also rejects a null or
        /// empty string, because no AllowNull or AllowEmptyString attribute is present.
        /// </summary>
        [Parameter(Mandatory=true)]
        public string Server
        {
            get { return _Server; }
            // PowerShell runs a setter only for a parameter the caller binds, so the flag set here
            // is how ProcessRecord tells a bound value from an untouched field.
            set { _Server = value; _ServerSpecified = true;}
        }
        private string _Server;
        private bool _ServerSpecified;
        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.KeyValuePair> StructuredData
        {
            get { return _StructuredData; }
            set { _StructuredData = value; _StructuredDataSpecified = true;}
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.KeyValuePair> _StructuredData;
        private bool _StructuredDataSpecified;
        [Parameter(Mandatory=false)]
        public string Port
        {
            get { return _Port; }
            set { _Port = value; _PortSpecified = true;}
        }
        /// <summary>
        /// Port is kept as text; nothing in this class parses it or checks a range before it
        /// reaches the model.
        /// </summary>
        private string _Port;
        private bool _PortSpecified;
        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.SyslogConfiguration.FacilityEnum> Facility
        {
            get { return _Facility; }
            set { _Facility = value; _FacilitySpecified = true;}
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.SyslogConfiguration.FacilityEnum> _Facility;
        private bool _FacilitySpecified;
        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SyslogConfiguration.ProtocolEnum Protocol
        {
            get { return _Protocol; }
            set { _Protocol = value; _ProtocolSpecified = true;}
        }
        /// <summary>
        /// An unbound enum parameter leaves the enum's default value in this field. The flag, not
        /// the value, decides whether Protocol is copied.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.SyslogConfiguration.ProtocolEnum _Protocol;
        private bool _ProtocolSpecified;
        [Parameter(Mandatory=false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SyslogConfiguration.LogLevelEnum LogLevel
        {
            get { return _LogLevel; }
            set { _LogLevel = value; _LogLevelSpecified = true;}
        }
        private EvteTo.Bindings.Nsx.Policy.Model.SyslogConfiguration.LogLevelEnum _LogLevel;
        private bool _LogLevelSpecified;
        [Parameter(Mandatory=false)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; _NameSpecified = true;}
        }
        private string _Name;
        private bool _NameSpecified;
        [Parameter(Mandatory=false)]
        public List<string> MessageId
        {
            get { return _MessageId; }
            set { _MessageId = value; _MessageIdSpecified = true;}
        }
        private List<string> _MessageId;
        private bool _MessageIdSpecified;

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.SyslogConfiguration");
            var tmp = new EvteTo.Bindings.Nsx.Policy.Model.SyslogConfiguration();
            // Each copy is guarded separately, so any mix of bound parameters yields a model with
            // just those members set.
            if (_ProtocolSpecified)
            {
                tmp.Protocol = this.Protocol;
            }
            if (_StructuredDataSpecified)
            {
                tmp.StructuredData = this.StructuredData;
            }
            if (_FacilitySpecified)
            {
                tmp.Facility = this.Facility;
            }
            if (_LogLevelSpecified)
            {
                tmp.LogLevel = this.LogLevel;
            }
            if (_ServerSpecified)
            {
                tmp.Server = this.Server;
            }
            if (_NameSpecified)
            {
                tmp.Name = this.Name;
            }
            if (_MessageIdSpecified)
            {
                tmp.MessageId = this.MessageId;
            }
            if (_PortSpecified)
            {
                tmp.Port = this.Port;
            }
            // Validate runs after every copy, so it checks the combined object. A null result is
            // treated like an empty one and lets the object through.
            var errors = tmp.Validate();
            if (errors != null && errors.Any())
            {
                foreach (var error in errors)
                {
                    // Each error becomes its own record: its message is wrapped in an
                    // ArgumentException, the error id is empty, the category is InvalidArgument
                    // and the error object is the target.
                    WriteError(new System.Management.Automation.ErrorRecord(new ArgumentException(error.ErrorMessage), string.Empty, System.Management.Automation.ErrorCategory.InvalidArgument, error));
                }
                // The exception is thrown only after all messages are written, so the caller sees
                // every problem. The exception itself carries no text.
                throw new ArgumentException();
            }
            // This is reached only when validation found nothing.
            WriteObject(tmp);
        }
    }
}
