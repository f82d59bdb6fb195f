/*
 * Builds an ICMP type service entry model object from the parameters of a PowerShell cmdlet and
 * writes it to the pipeline. Each parameter property has a backing field and a matching Specified
 * flag, and the setter raises that flag. ProcessRecord creates a fresh model, copies across only
 * the properties whose flag is set, and then runs the model's own Validate. If Validate reports
 * problems, each one is written as a separate error and the command then stops with an exception.
 * If it reports none, the populated model is the single object written out.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Authentication;
    using System.Net.Http;
    using System.Runtime.Serialization.Json;
    using System.Management.Automation;
    using System.Security.Cryptography.X509Certificates;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Initialize &lt;code&gt;ICMPTypeServiceEntry&lt;/code&gt; object.
    /// &lt;p&gt;&lt;code&gt;ICMPTypeServiceEntry&lt;/code&gt;&lt;/p&gt;&lt;p&gt;ICMP type NSService entry&lt;/p&gt;
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ICMPTypeServiceEntry", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ICMPTypeServiceEntry))]
    public class InitializeICMPTypeServiceEntry : PSCmdlet
    {
        private string _Description;

        /// <summary>
        /// Set only by the Description setter and never cleared. It tells ProcessRecord whether
        /// PowerShell bound the parameter, which is different from asking whether the field still
        /// holds its default null.
        /// </summary>
        private bool _DescriptionSpecified;

        /// <summary>
        /// &lt;code&gt;ICMPTypeServiceEntry#Description&lt;/code&gt; property.
        /// &lt;p&gt;Description.&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Description
        {
            get { return _Description;}
            // Raising the flag here, inside the setter, means any assignment counts as specified,
            // including an explicit null or an empty string.
            set { _Description = value; _DescriptionSpecified = true;}
        }

        private SelfResourceLink _Self;

        private bool _SelfSpecified;

        /// <summary>
        /// &lt;code&gt;ICMPTypeServiceEntry#Self&lt;/code&gt; property.
        /// &lt;p&gt;Link to this resource.&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public SelfResourceLink Self
        {
            get { return _Self;}
            set { _Self = value; _SelfSpecified = true;}
        }

        private string _DisplayName;

        private bool _DisplayNameSpecified;

        /// <summary>
        /// &lt;code&gt;ICMPTypeServiceEntry#DisplayName&lt;/code&gt; property.
        /// &lt;p&gt;Defines a display name&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public string DisplayName
        {
            get { return _DisplayName;}
            set { _DisplayName = value; _DisplayNameSpecified = true;}
        }

        private List<ChildPolicyConfigResource> _Children;

        private bool _ChildrenSpecified;

        /// <summary>
        /// &lt;code&gt;ICMPTypeServiceEntry#Children&lt;/code&gt; property.
        /// &lt;p&gt;Intent objects&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<ChildPolicyConfigResource> Children
        {
            get { return _Children;}
            set { _Children = value; _ChildrenSpecified = true;}
        }

        /// <summary>
        /// Protocol is the only mandatory parameter here. PowerShell binds it before ProcessRecord
        /// runs, so a typed name is converted to the enum, and an unknown name fails binding before
        /// any model is built.
        /// </summary>
        private ICMPTypeServiceEntry.ProtocolEnum _Protocol;

        private bool _ProtocolSpecified;

        /// <summary>
        /// &lt;code&gt;ICMPTypeServiceEntry#Protocol&lt;/code&gt; property.
        /// &lt;p&gt;Protocol.&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=true)]
        public ICMPTypeServiceEntry.ProtocolEnum Protocol
        {
            get { return _Protocol;}
            set { _Protocol = value; _ProtocolSpecified = true;}
        }

        private List<Tag> _Tags;

        private bool _TagsSpecified;

        /// <summary>
        /// &lt;code&gt;ICMPTypeServiceEntry#Tags&lt;/code&gt; property.
        /// &lt;p&gt;Opaque identifiers meaningful to the API user&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<Tag> Tags
        {
            get { return _Tags;}
            set { _Tags = value; _TagsSpecified = true;}
        }

        /// <summary>
        /// A ulong cannot hold a "not given" state, so the Specified flag beside it carries that
        /// information. Without the flag, an omitted code and an explicit 0 would look the same.
        /// </summary>
        private ulong _IcmpCode;

        private bool _IcmpCodeSpecified;

        /// <summary>
        /// &lt;code&gt;ICMPTypeServiceEntry#IcmpCode&lt;/code&gt; property.
        /// &lt;p&gt;ICMP code.&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public ulong IcmpCode
        {
            get { return _IcmpCode;}
            // For example, -IcmpCode 0 stores 0 and sets the flag, so the model receives 0. If the
            // parameter is omitted, the field is still 0 but the flag stays false, and the model's
            // IcmpCode is left unassigned.
            set { _IcmpCode = value; _IcmpCodeSpecified = true;}
        }

        private ulong _IcmpType;

        private bool _IcmpTypeSpecified;

        /// <summary>
        /// &lt;code&gt;ICMPTypeServiceEntry#IcmpType&lt;/code&gt; property.
        /// &lt;p&gt;ICMP type.&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public ulong IcmpType
        {
            get { return _IcmpType;}
            // IcmpType follows the same rule as IcmpCode: an explicit 0 is passed on, while an
            // omitted value leaves the model untouched.
            set { _IcmpType = value; _IcmpTypeSpecified = true;}
        }

        private string _ResourceType;

        private bool _ResourceTypeSpecified;

        /// <summary>
        /// &lt;code&gt;ICMPTypeServiceEntry#ResourceType&lt;/code&gt; property.
        /// &lt;p&gt;ICMP type NSService entry&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public string ResourceType
        {
            get { return _ResourceType;}
            set { _ResourceType = value; _ResourceTypeSpecified = true;}
        }

        /// <summary>
        /// Revision is an int, so it relies on its flag in the same way. Passing -Revision 0 sends
        /// 0 to the model, while leaving it out assigns nothing.
        /// </summary>
        private int _Revision;

        private bool _RevisionSpecified;

        /// <summary>
        /// &lt;code&gt;ICMPTypeServiceEntry#Revision&lt;/code&gt; property.
        /// &lt;p&gt;Indicates the current revision number of the object as seen by the client. This attribute is used for optimistic concurrency control.Go to OpenAPI Specification&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public int Revision
        {
            get { return _Revision;}
            set { _Revision = value; _RevisionSpecified = true;}
        }

        private string _Id;

        private bool _IdSpecified;

        /// <summary>
        /// &lt;code&gt;ICMPTypeServiceEntry#Id&lt;/code&gt; property.
        /// &lt;p&gt;Unique identifier of this resource.&lt;/p&gt;
        /// </summary>
        [Parameter(Mandatory=false)]
        public string Id
        {
            get { return _Id;}
            set { _Id = value; _IdSpecified = true;}
        }

        /// <summary>
        /// Processes records from the input pipeline.
        /// Create and return &lt;code&gt;ICMPTypeServiceEntry&lt;/code&gt; object.
        /// </summary>
        protected override void ProcessRecord()
        {
            // The message appears only when debug output is enabled, for example with -Debug. It
            // has no effect on the object that is built.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ICMPTypeServiceEntry");
            // A new model is created on every ProcessRecord call. Any property that is not
            // assigned below keeps whatever value the model's own constructor gives it.
            ICMPTypeServiceEntry _ICMPTypeServiceEntry = new ICMPTypeServiceEntry();
            if (_DescriptionSpecified)
            {
                _ICMPTypeServiceEntry.Description = Description;
            }
            if (_SelfSpecified)
            {
                _ICMPTypeServiceEntry.Self = Self;
            }
            if (_DisplayNameSpecified)
            {
                _ICMPTypeServiceEntry.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                _ICMPTypeServiceEntry.Children = Children;
            }
            // Protocol is mandatory, so this flag has already been set by parameter binding by the
            // time ProcessRecord runs.
            if (_ProtocolSpecified)
            {
                _ICMPTypeServiceEntry.Protocol = Protocol;
            }
            if (_TagsSpecified)
            {
                _ICMPTypeServiceEntry.Tags = Tags;
            }
            // This guard is what lets an explicit IcmpCode of 0 reach the model, while an omitted
            // IcmpCode never overwrites the model's value.
            if (_IcmpCodeSpecified)
            {
                _ICMPTypeServiceEntry.IcmpCode = IcmpCode;
            }
            if (_IcmpTypeSpecified)
            {
                _ICMPTypeServiceEntry.IcmpType = IcmpType;
            }
            if (_ResourceTypeSpecified)
            {
                _ICMPTypeServiceEntry.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                _ICMPTypeServiceEntry.Revision = Revision;
            }
            if (_IdSpecified)
            {
                _ICMPTypeServiceEntry.Id = Id;
            }

            // Validation runs only after every specified property has been copied, so it checks
            // the finished object rather than the raw parameters.
            var _validationResult = _ICMPTypeServiceEntry.Validate();

            // A null result and an empty result both count as valid, and both lead straight to
            // WriteObject.
            if (_validationResult != null && _validationResult.Any())
            {
                foreach (var _result in _validationResult)
                {
                    // Each validation result becomes its own InvalidArgument error, with the
                    // result itself as the target object. As a result, every message reaches the
                    // caller, not just the first one.
                    var _errorRecord = new ErrorRecord(
                        exception: new ArgumentException(_result.ErrorMessage),
                        errorId: "",
                        errorCategory: ErrorCategory.InvalidArgument,
                        targetObject: _result
                    );
                    WriteError(_errorRecord);
                }

                // This is thrown after all the errors have been written, and it ends the command.
                // Because of that, a model that failed validation is never written to the
                // pipeline.
                throw new ArgumentException();
            }

            // This is reached only when validation found nothing.
            WriteObject(_ICMPTypeServiceEntry);
        }
    }
}
