/*
 * Builds a TagBulkOperation model from the shared resource parameters plus a required Tag,
 * validates it and emits it. Each setter records its value and sets a flag. ProcessRecord copies
 * onto a fresh model only the flagged values, ending with Tag. Validation errors are written one
 * record each before an ArgumentException ends the call. With no errors, the model is written to
 * the pipeline.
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
    /// <para type="synopsis">InitializeTagBulkOperation-Create new EvteTo.Bindings.Nsx.Policy.Model.TagBulkOperation object.</para>
    /// <para type="description">InitializeTagBulkOperation-Returns a new EvteTo.Bindings.Nsx.Policy.Model.TagBulkOperation object.</para>
    /// </summary>
    [Cmdlet("Initialize", "TagBulkOperation")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.TagBulkOperation))]
    public class InitializeTagBulkOperation : Cmdlet
    {
        [Parameter(Mandatory=false)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; _DescriptionSpecified = true;}
        }
        private string _Description;
        private bool _DescriptionSpecified;
        [Parameter(Mandatory=false)]
        public SelfResourceLink Self
        {
            get { return _Self; }
            set { _Self = value; _SelfSpecified = true;}
        }
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        [Parameter(Mandatory=false)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; _DisplayNameSpecified = true;}
        }
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        /// <summary>
        /// ApplyTo and RemoveFrom are separate ResourceInfo lists. A bound empty list sets its flag
        /// and reaches the model, whereas an unbound one does not.
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ResourceInfo> ApplyTo
        {
            get { return _ApplyTo; }
            set { _ApplyTo = value; _ApplyToSpecified = true;}
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.ResourceInfo> _ApplyTo;
        private bool _ApplyToSpecified;
        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get { return _Children; }
            set { _Children = value; _ChildrenSpecified = true;}
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        /// <summary>
        /// This list of Tag models is distinct from the single mandatory Tag further down. Both are
        /// copied when bound.
        /// </summary>
        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        {
            get { return _Tags; }
            set { _Tags = value; _TagsSpecified = true;}
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        [Parameter(Mandatory=false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ResourceInfo> RemoveFrom
        {
            get { return _RemoveFrom; }
            set { _RemoveFrom = value; _RemoveFromSpecified = true;}
        }
        private List<EvteTo.Bindings.Nsx.Policy.Model.ResourceInfo> _RemoveFrom;
        private bool _RemoveFromSpecified;
        [Parameter(Mandatory=false)]
        public string ResourceType
        {
            get { return _ResourceType; }
            set { _ResourceType = value; _ResourceTypeSpecified = true;}
        }
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// Revision is an int, so 0 is ambiguous without the flag. For example, an unbound Revision
        /// and -Revision 0 both hold 0, but only the second is copied.
        /// </summary>
        [Parameter(Mandatory=false)]
        public int Revision
        {
            get { return _Revision; }
            set { _Revision = value; _RevisionSpecified = true;}
        }
        private int _Revision;
        private bool _RevisionSpecified;
        [Parameter(Mandatory=false)]
        public string Id
        {
            get { return _Id; }
            set { _Id = value; _IdSpecified = true;}
        }
        private string _Id;
        private bool _IdSpecified;
        /// <summary>
        /// Tag is mandatory, so PowerShell refuses to run the cmdlet without it.
        /// </summary>
        [Parameter(Mandatory=true)]
        public EvteTo.Bindings.Nsx.Policy.Model.Tag Tag
        {
            get { return _Tag; }
            set { _Tag = value; _TagSpecified = true;}
        }
        /// <summary>
        /// Holds one Tag model, such as one produced by InitializeTag. Because the parameter is
        /// mandatory, binding rejects null here.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.Tag _Tag;
        /// <summary>
        /// This flag is set whenever ProcessRecord runs, because mandatory binding must succeed
        /// first.
        /// </summary>
        private bool _TagSpecified;

        /// <summary>
        /// Builds a TagBulkOperation and validates it. Each bound parameter is copied onto the
        /// object first.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TagBulkOperation");
            // The fresh model starts from its own defaults; only the flagged values below replace
            // them.
            var tmp = new EvteTo.Bindings.Nsx.Policy.Model.TagBulkOperation();
            if (_DescriptionSpecified)
            {
                tmp.Description = this.Description;
            }
            if (_SelfSpecified)
            {
                tmp.Self = this.Self;
            }
            if (_DisplayNameSpecified)
            {
                tmp.DisplayName = this.DisplayName;
            }
            if (_ApplyToSpecified)
            {
                tmp.ApplyTo = this.ApplyTo;
            }
            if (_ChildrenSpecified)
            {
                tmp.Children = this.Children;
            }
            if (_TagsSpecified)
            {
                tmp.Tags = this.Tags;
            }
            if (_RemoveFromSpecified)
            {
                tmp.RemoveFrom = this.RemoveFrom;
            }
            if (_ResourceTypeSpecified)
            {
                tmp.ResourceType = this.ResourceType;
            }
            if (_RevisionSpecified)
            {
                tmp.Revision = this.Revision;
            }
            if (_IdSpecified)
            {
                tmp.Id = this.Id;
            }
            // Tag is copied after every shared resource field, so Validate sees all of them
            // together.
            if (_TagSpecified)
            {
                tmp.Tag = this.Tag;
            }
            // A null result from Validate counts as no errors.
            var errors = tmp.Validate();
            if (errors != null && errors.Any())
            {
                foreach (var error in errors)
                {
                    // Each error is reported as InvalidArgument, with an empty error id and the
                    // error object attached as target.
                    WriteError(new System.Management.Automation.ErrorRecord(new ArgumentException(error.ErrorMessage), string.Empty, System.Management.Automation.ErrorCategory.InvalidArgument, error));
                }
                // All error records are written before this exception, which itself carries no
                // message.
                throw new ArgumentException();
            }
            // Only a TagBulkOperation that passed validation is emitted.
            WriteObject(tmp);
        }
    }
}
