/*
 * Wraps a PolicyEdgeTransportNode, usually received from the pipeline, in a
 * ChildPolicyEdgeTransportNode model along with optional metadata parameters. Setters record which
 * parameters were bound, and ProcessRecord copies only those onto a new model. After the copy it
 * runs the model's Validate. If there are no failures, the object is written. Otherwise each
 * failure is written as an error and an exception ends processing. Because the main parameter
 * accepts pipeline input, ProcessRecord can run many times with the same optional values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Management.Automation;
using System.Net.Http;
using EvteTo.Sdk.Nsx.Policy.Types;
using EvteTo.Bindings.Nsx.Policy;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// ConfirmImpact None means no confirmation prompt is ever raised. OutputType declares
    /// ChildPolicyEdgeTransportNode as the emitted type.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildPolicyEdgeTransportNode", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildPolicyEdgeTransportNode))]
    public class InitializeChildPolicyEdgeTransportNode : PSCmdlet
    {

        /// <summary>
        /// Each field has a companion Specified flag. The flags let ProcessRecord skip parameters
        /// that were never bound, instead of copying false, 0 or null.
        /// </summary>
        private PolicyEdgeTransportNode _PolicyEdgeTransportNode;
        private bool _PolicyEdgeTransportNodeSpecified;
        private string _Description;
        private bool   _DescriptionSpecified;
        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;
        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;
        private string _ResourceType;
        private bool   _ResourceTypeSpecified;
        private SelfResourceLink _Self;
        private bool _SelfSpecified;
        private int _Revision;
        private bool _RevisionSpecified;
        private string _DisplayName;
        private bool   _DisplayNameSpecified;
        private string _Id;
        private bool   _IdSpecified;
        private List<Tag> _Tags;
        private bool _TagsSpecified;
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        /// <summary>
        /// ValueFromPipeline makes PowerShell bind each piped PolicyEdgeTransportNode here and call
        /// ProcessRecord once per item. For example, piping three nodes with -DisplayName x yields
        /// three models, each with DisplayName x.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true)]
        public PolicyEdgeTransportNode PolicyEdgeTransportNode
        {
            get
            {
                return _PolicyEdgeTransportNode;
            }
            set
            {
                _PolicyEdgeTransportNode = value;
                // Once raised, the flag stays true for later pipeline records, since nothing
                // resets it.
                _PolicyEdgeTransportNodeSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
                _DescriptionSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public bool MarkForOverride
        {
            get
            {
                return _MarkForOverride;
            }
            set
            {
                _MarkForOverride = value;
                _MarkForOverrideSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public PolicyRequestParameter RequestParameter
        {
            get
            {
                return _RequestParameter;
            }
            set
            {
                _RequestParameter = value;
                _RequestParameterSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public string ResourceType
        {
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
        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get
            {
                return _Self;
            }
            set
            {
                _Self = value;
                _SelfSpecified = true;
            }
        }
        /// <summary>
        /// Without a flag, 0 would be ambiguous. The flag ensures -Revision 0 is copied while an
        /// omitted Revision is not.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get
            {
                return _Revision;
            }
            set
            {
                _Revision = value;
                _RevisionSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get
            {
                return _DisplayName;
            }
            set
            {
                _DisplayName = value;
                _DisplayNameSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public string Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
                _IdSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get
            {
                return _Tags;
            }
            set
            {
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete
        {
            get
            {
                return _MarkedForDelete;
            }
            set
            {
                _MarkedForDelete = value;
                _MarkedForDeleteSpecified = true;
            }
        }

        /// <summary>
        /// Called per pipeline item. The optional parameter fields are bound once and reused for
        /// every item, while the pipeline field changes each time.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyEdgeTransportNode");
            // Built fresh per item, so models emitted for different pipeline items are separate
            // objects.
            ChildPolicyEdgeTransportNode newObject = new ChildPolicyEdgeTransportNode();
            // Because the parameter is mandatory and pipeline-bound, this flag is set before every
            // call that binding allows.
            if (_PolicyEdgeTransportNodeSpecified)
            {
                newObject.PolicyEdgeTransportNode = PolicyEdgeTransportNode;
            }
            if (_DescriptionSpecified)
            {
                newObject.Description = Description;
            }
            if (_MarkForOverrideSpecified)
            {
                newObject.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                newObject.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
                newObject.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                newObject.Self = Self;
            }
            if (_RevisionSpecified)
            {
                newObject.Revision = Revision;
            }
            if (_DisplayNameSpecified)
            {
                newObject.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                newObject.Id = Id;
            }
            if (_TagsSpecified)
            {
                newObject.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                newObject.MarkedForDelete = MarkedForDelete;
            }

            // Validate returns a list of failures.
            IEnumerable<IValidationResult> validationResults = newObject.Validate();
            // A null or empty result means the model passed validation.
            if (validationResults != null && validationResults.Any())
            {
                // All failures are reported before stopping, so a model with three broken rules
                // shows three errors, not one.
                foreach (IValidationResult validationResult in validationResults)
                {
                    // Non-terminating InvalidArgument errors, each carrying its validation result
                    // as the target object for later inspection.
                    this.WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "",ErrorCategory.InvalidArgument,validationResult));
                }
                // An exception from ProcessRecord stops the pipeline. If the second of three piped
                // nodes fails, the third is not processed and nothing is emitted for the second.
                throw new ArgumentException();
            }
            // Only models with no validation failures reach the output.
            WriteObject(newObject);
        }
    }
}
