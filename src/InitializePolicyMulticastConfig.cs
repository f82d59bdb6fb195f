/*
 * Produces a PolicyMulticastConfig model from optional PowerShell parameters, checks it with the
 * model's own validation, and writes it to the pipeline. Each setter records both the value and a
 * Specified flag. ProcessRecord reads those flags to decide which properties to transfer, so an
 * omitted parameter leaves the model's default in place rather than overwriting it. Validation
 * findings are surfaced one by one as errors, followed by an exception that stops the command
 * before any output is written.
 */
#pragma warning disable CS1591
#pragma warning disable CS1571
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>
    /// Registered as Initialize-PolicyMulticastConfig. Every parameter is optional, so a call with
    /// none bound still builds a model, which then has only its own defaults and must pass
    /// Validate.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "PolicyMulticastConfig")]
    [OutputType(typeof(PolicyMulticastConfig))]
    public class InitializePolicyMulticastConfig : PSCmdlet
    { 
        #region private members

        /// <summary>
        /// The private fields hold bound values, and each bool Specified flag beside a field marks
        /// that the caller supplied it.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;
        private string _IgmpProfilePath;
        private bool _IgmpProfilePathSpecified;
        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;
        private string _DisplayName;
        private bool _DisplayNameSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;
        private System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;
        /// <summary>
        /// _Enabled alone cannot show whether the caller passed -Enabled:$false or skipped the
        /// parameter, since both leave false. _EnabledSpecified carries that difference.
        /// </summary>
        private bool _Enabled;
        private bool _EnabledSpecified;
        private string _ResourceType;
        private bool _ResourceTypeSpecified;
        /// <summary>
        /// As with Enabled, an int default of 0 is ambiguous; _RevisionSpecified separates an
        /// explicit -Revision 0 from an unbound Revision.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;
        private string _ReplicationMulticastRange;
        private bool _ReplicationMulticastRangeSpecified;
        private string _PimProfilePath;
        private bool _PimProfilePathSpecified;
        private string _Id;
        private bool _IdSpecified;

        #endregion

        #region Cmdlet Parameters

        [Parameter(Mandatory = false)]
        public string Description
        { 
            get => _Description;
            set { _Description = value; _DescriptionSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string IgmpProfilePath
        { 
            get => _IgmpProfilePath;
            // Assigning through the setter sets the flag even when the bound string is null or
            // empty, so such a value is still copied onto the model.
            set { _IgmpProfilePath = value; _IgmpProfilePathSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
        { 
            get => _Self;
            set { _Self = value; _SelfSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string DisplayName
        { 
            get => _DisplayName;
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        { 
            get => _Children;
            set { _Children = value; _ChildrenSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public System.Collections.Generic.List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
        { 
            get => _Tags;
            set { _Tags = value; _TagsSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public bool Enabled
        { 
            get => _Enabled;
            set { _Enabled = value; _EnabledSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string ResourceType
        { 
            get => _ResourceType;
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public int Revision
        { 
            get => _Revision;
            set { _Revision = value; _RevisionSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string ReplicationMulticastRange
        { 
            get => _ReplicationMulticastRange;
            set { _ReplicationMulticastRange = value; _ReplicationMulticastRangeSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string PimProfilePath
        { 
            get => _PimProfilePath;
            set { _PimProfilePath = value; _PimProfilePathSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string Id
        { 
            get => _Id;
            set { _Id = value; _IdSpecified = true; }
        }

        #endregion

        #region Cmdlet Processing

        /// <summary>
        /// Per-record processing: create the model, copy flagged values, validate, then either
        /// report errors and throw or emit the object.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Create output object
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.PolicyMulticastConfig");
            var output = new EvteTo.Bindings.Nsx.Policy.Model.PolicyMulticastConfig();
            // Each guarded copy runs only when its flag was raised. For example, binding just
            // -Enabled:$false and -Revision 0 sets output.Enabled to false and output.Revision to
            // 0, and every other property stays at the model default.
            if (_DescriptionSpecified) {
                output.Description = Description;
            }
            if (_IgmpProfilePathSpecified) {
                output.IgmpProfilePath = IgmpProfilePath;
            }
            if (_SelfSpecified) {
                output.Self = Self;
            }
            if (_DisplayNameSpecified) {
                output.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified) {
                output.Children = Children;
            }
            if (_TagsSpecified) {
                output.Tags = Tags;
            }
            if (_EnabledSpecified) {
                output.Enabled = Enabled;
            }
            if (_ResourceTypeSpecified) {
                output.ResourceType = ResourceType;
            }
            if (_RevisionSpecified) {
                output.Revision = Revision;
            }
            if (_ReplicationMulticastRangeSpecified) {
                output.ReplicationMulticastRange = ReplicationMulticastRange;
            }
            if (_PimProfilePathSpecified) {
                output.PimProfilePath = PimProfilePath;
            }
            if (_IdSpecified) {
                output.Id = Id;
            }

            // The model decides validity itself. A null or empty result counts as no problems.
            var validationResults = output.Validate();
            if (validationResults != null && validationResults.Any())
            {
                foreach (var validationResult in validationResults)
                {
                    // Every finding is written as a separate InvalidArgument error that carries
                    // the finding's message and the finding itself as the target object.
                    var errorRecord = new ErrorRecord(new System.ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult);
                    WriteError(errorRecord);
                }
        
                // The message-less throw turns the failure into a terminating error after all
                // findings have been written, and it prevents WriteObject from running.
                throw new System.ArgumentException();
            }
            
            // Only a model that passed validation reaches the pipeline.
            WriteObject(output);
        }
        #endregion
    }
}
