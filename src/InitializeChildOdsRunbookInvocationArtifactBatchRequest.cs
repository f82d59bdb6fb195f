/*
 * Builds a ChildOdsRunbookInvocationArtifactBatchRequest model object from PowerShell cmdlet
 * parameters and writes it out. Each setter stores its value and raises a Specified flag, and
 * ProcessRecord copies only flagged values onto a new object. The wrapped request is taken through
 * a parameter named OdsRunbookInvocation whose type is OdsRunbookInvocationArtifactBatchRequest.
 * After copying, the object's Validate method decides whether errors are reported and the record
 * stopped, or the object is emitted.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Linq;
using EvteTo.Binding.OpenApi.Model.Validation;

using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Makes the command available as Initialize-ChildOdsRunbookInvocationArtifactBatchRequest,
    /// with no confirmation impact and a declared output type.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildOdsRunbookInvocationArtifactBatchRequest",
        ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildOdsRunbookInvocationArtifactBatchRequest))]
    public class InitializeChildOdsRunbookInvocationArtifactBatchRequest : PSCmdlet
    {
        /// <summary>
        /// Each parameter keeps a value field plus a flag. The flag, not the value, decides whether
        /// ProcessRecord touches the matching property.
        /// </summary>
        private string _Description;
        private bool _DescriptionSpecified;

        private bool _MarkForOverride;
        private bool _MarkForOverrideSpecified;

        private PolicyRequestParameter _RequestParameter;
        private bool _RequestParameterSpecified;

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        private SelfResourceLink _Self;
        private bool _SelfSpecified;

        /// <summary>
        /// The field is named for the invocation but typed as
        /// OdsRunbookInvocationArtifactBatchRequest. The parameter and the built object's property
        /// use that same name.
        /// </summary>
        private OdsRunbookInvocationArtifactBatchRequest _OdsRunbookInvocation;
        private bool _OdsRunbookInvocationSpecified;

        private int _Revision;
        private bool _RevisionSpecified;

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        private string _Id;
        private bool _IdSpecified;

        private List<Tag> _Tags;
        private bool _TagsSpecified;

        /// <summary>
        /// Without its flag, a false here could not be told apart from a parameter that was never
        /// passed.
        /// </summary>
        private bool _MarkedForDelete;
        private bool _MarkedForDeleteSpecified;

        [Parameter(Mandatory = false)]
        public string Description
        {
            get { return _Description;}
            set { _Description = value; _DescriptionSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public bool MarkForOverride
        {
            get { return _MarkForOverride;}
            set { _MarkForOverride = value; _MarkForOverrideSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public PolicyRequestParameter RequestParameter
        {
            get { return _RequestParameter;}
            set { _RequestParameter = value; _RequestParameterSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string ResourceType
        {
            get { return _ResourceType;}
            set { _ResourceType = value; _ResourceTypeSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public SelfResourceLink Self
        {
            get { return _Self;}
            set { _Self = value; _SelfSpecified = true; }
        }

        /// <summary>
        /// The only mandatory parameter, so its flag is always set once ProcessRecord runs. Callers
        /// pass it as -OdsRunbookInvocation even though it carries a batch request.
        /// </summary>
        [Parameter(Mandatory = true)]
        public OdsRunbookInvocationArtifactBatchRequest OdsRunbookInvocation
        {
            get { return _OdsRunbookInvocation;}
            set { _OdsRunbookInvocation = value; _OdsRunbookInvocationSpecified = true; }
        }

        /// <summary>
        /// For example, leaving out -Revision means no assignment is made, while -Revision 5 sets
        /// the flag and copies 5.
        /// </summary>
        [Parameter(Mandatory = false)]
        public int Revision
        {
            get { return _Revision;}
            set { _Revision = value; _RevisionSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string DisplayName
        {
            get { return _DisplayName;}
            set { _DisplayName = value; _DisplayNameSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public string Id
        {
            get { return _Id;}
            set { _Id = value; _IdSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get { return _Tags;}
            set { _Tags = value; _TagsSpecified = true; }
        }

        [Parameter(Mandatory = false)]
        public bool MarkedForDelete
        {
            get { return _MarkedForDelete;}
            set { _MarkedForDelete = value; _MarkedForDeleteSpecified = true; }
        }

        /// <summary>
        /// Without pipeline input this runs once and builds one object. Its steps run in a fixed
        /// order: create, copy flagged values, validate, then emit or stop.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildOdsRunbookInvocationArtifactBatchRequest");
            var _builtChildOdsRunbookInvocationArtifactBatchRequest = new ChildOdsRunbookInvocationArtifactBatchRequest();
            // Only parameters the caller bound are copied, so properties left out keep the
            // defaults set when the object was constructed.
            if (_DescriptionSpecified)
            {
                _builtChildOdsRunbookInvocationArtifactBatchRequest.Description = Description;
            }
            if (_MarkForOverrideSpecified)
            {
                _builtChildOdsRunbookInvocationArtifactBatchRequest.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                _builtChildOdsRunbookInvocationArtifactBatchRequest.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
                _builtChildOdsRunbookInvocationArtifactBatchRequest.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                _builtChildOdsRunbookInvocationArtifactBatchRequest.Self = Self;
            }
            // Copies the required batch request into the built object's OdsRunbookInvocation
            // property.
            if (_OdsRunbookInvocationSpecified)
            {
                _builtChildOdsRunbookInvocationArtifactBatchRequest.OdsRunbookInvocation = OdsRunbookInvocation;
            }
            if (_RevisionSpecified)
            {
                _builtChildOdsRunbookInvocationArtifactBatchRequest.Revision = Revision;
            }
            if (_DisplayNameSpecified)
            {
                _builtChildOdsRunbookInvocationArtifactBatchRequest.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                _builtChildOdsRunbookInvocationArtifactBatchRequest.Id = Id;
            }
            if (_TagsSpecified)
            {
                _builtChildOdsRunbookInvocationArtifactBatchRequest.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                _builtChildOdsRunbookInvocationArtifactBatchRequest.MarkedForDelete = MarkedForDelete;
            }

            // Placed after every assignment so that validation checks the finished object, not a
            // partly filled one.
            var _validationResult = _builtChildOdsRunbookInvocationArtifactBatchRequest.Validate();
            // Treats null as no failures, so only a non-empty result counts as invalid.
            if (_validationResult != null && _validationResult.Any())
            {
                foreach (var result in _validationResult)
                {
                    // Writes one non-terminating error per failure, carrying its message, the
                    // InvalidArgument category, an empty error id and the result as target, so the
                    // caller sees all of them at once.
                    WriteError(
                        new ErrorRecord(
                            new ArgumentException(result.ErrorMessage),
                            "",
                            ErrorCategory.InvalidArgument,
                            result
                        )
                    );
                }

                // After the failures have been reported, this bare exception ends the record, and
                // nothing is written to the pipeline.
                throw new ArgumentException();
            }

            // Runs only on a clean validation and passes the object to the next pipeline stage.
            WriteObject(_builtChildOdsRunbookInvocationArtifactBatchRequest); 

        }
    }
}
