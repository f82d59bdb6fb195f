/*
 * Builds a TagAttachment model from up to ten optional PowerShell parameters, validates it and
 * emits it. Every property setter pairs its value with a flag. ProcessRecord copies onto a new
 * model only the flagged values, in a fixed order, and then asks the model to validate itself. Any
 * errors are each written as an error record, followed by an ArgumentException that stops the
 * call. A clean object is written to the pipeline.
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
    /// <para type="synopsis">InitializeTagAttachment-Create new EvteTo.Bindings.Nsx.Policy.Model.TagAttachment object.</para>
    /// <para type="description">InitializeTagAttachment-Returns a new EvteTo.Bindings.Nsx.Policy.Model.TagAttachment object.</para>
    /// </summary>
    [Cmdlet("Initialize", "TagAttachment")]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.TagAttachment))]
    public class InitializeTagAttachment : Cmdlet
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
        /// ApplyTo and RemoveFrom both hold ResourceInfo lists. Because neither is mandatory, an
        /// empty list can be bound: it sets the flag and is passed on, unlike a parameter left
        /// unbound.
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
        /// The elements are Tag models, the type InitializeTag emits, so output from that cmdlet
        /// can be gathered into a list and bound here.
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
        /// Revision is a value type, so an unbound field and an explicit -Revision 0 both hold 0.
        /// Only the flag keeps an unrequested 0 off the model.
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
        /// Builds a TagAttachment and validates it. The bound parameters are copied onto the
        /// object first, so Validate sees the values the caller gave.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.TagAttachment");
            // The new model starts with its own defaults; only parameters flagged below overwrite
            // them.
            var tmp = new EvteTo.Bindings.Nsx.Policy.Model.TagAttachment();
            // A parameter bound to $null still sets its flag, so null is copied onto the model
            // rather than skipped.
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
            // Validation runs on the object exactly as built above. A null or empty error
            // list lets it pass.
            var errors = tmp.Validate();
            if (errors != null && errors.Any())
            {
                foreach (var error in errors)
                {
                    // Each error is reported with an empty error id, the InvalidArgument category
                    // and the error object as target.
                    WriteError(new System.Management.Automation.ErrorRecord(new ArgumentException(error.ErrorMessage), string.Empty, System.Management.Automation.ErrorCategory.InvalidArgument, error));
                }
                // The exception has no message text; the reasons live only in the error records
                // written just before it.
                throw new ArgumentException();
            }
            // The object is emitted only when the loop above had nothing to report.
            WriteObject(tmp);
        }
    }
}
