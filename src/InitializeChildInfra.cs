/*
 * Creates a ChildInfra model object from cmdlet parameters and emits it. Each parameter setter
 * stores its value and raises a companion flag. ProcessRecord reads those flags to decide which
 * values reach the new object, so properties the caller never named stay as the model initialised
 * them. Before output, the object's Validate results are checked. Any failure is written as an
 * error and ends the cmdlet with an exception, and only a fully valid object is written to the
 * pipeline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy.Model;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace  EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Registered as Initialize-ChildInfra. With ConfirmImpact.None and no ShouldProcess call, no
    /// confirmation is ever requested. The OutputType attribute is informational only.
    /// </summary>
    [Cmdlet("Initialize", "ChildInfra", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildInfra))]
    public class InitializeChildInfra : PSCmdlet
    {
        /// <summary>
        /// The field holds the value, and the flag beside it tells ProcessRecord whether the caller
        /// supplied it. All later parameters repeat this field-plus-flag shape.
        /// </summary>
        private string
            _Description;

        private bool
            _DescriptionSpecified;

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
                // Setting the flag inside the setter means binding alone decides copying; an
                // explicit null still counts as specified.
                _DescriptionSpecified = true;
            }
        }
        /// <summary>
        /// Here the flag separates an omitted parameter from an explicit false, which the bool
        /// value alone cannot do.
        /// </summary>
        private bool
            _MarkForOverride;

        private bool
            _MarkForOverrideSpecified;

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
        private PolicyRequestParameter
            _RequestParameter;

        private bool
            _RequestParameterSpecified;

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
        /// <summary>
        /// The partial path Bindings.Nsx.Policy.Model.Infra is resolved by C# against the enclosing
        /// EvteTo namespace, so it names the Infra type from the model namespace imported above.
        /// </summary>
        private Bindings.Nsx.Policy.Model.Infra
            _Infra;

        private bool
            _InfraSpecified;

        /// <summary>
        /// Mandatory, so PowerShell will not call ProcessRecord until Infra has been bound. The
        /// _InfraSpecified check below therefore always passes.
        /// </summary>
        [Parameter(Mandatory = true)]
        public Bindings.Nsx.Policy.Model.Infra Infra
        {
            get
            {
                return _Infra;
            }
            set
            {
                _Infra = value;
                _InfraSpecified = true;
            }
        }
        private string
            _ResourceType;

        private bool
            _ResourceTypeSpecified;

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
        private SelfResourceLink
            _Self;

        private bool
            _SelfSpecified;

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
        /// Example: passing -Revision 0 copies 0 explicitly, while omitting it skips the
        /// assignment, although the field holds 0 either way.
        /// </summary>
        private int
            _Revision;

        private bool
            _RevisionSpecified;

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
        private string
            _DisplayName;

        private bool
            _DisplayNameSpecified;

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
        private string
            _Id;

        private bool
            _IdSpecified;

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
        private List<Tag>
            _Tags;

        private bool
            _TagsSpecified;

        [Parameter(Mandatory = false)]
        public List<Tag> Tags
        {
            get
            {
                return _Tags;
            }
            set
            {
                // An empty list passed as -Tags is still copied, because only the flag is tested
                // and not the list's contents.
                _Tags = value;
                _TagsSpecified = true;
            }
        }
        private bool
            _MarkedForDelete;

        private bool
            _MarkedForDeleteSpecified;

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
        /// Called once per input record. With no pipeline-bound parameter, that is a single call
        /// and a single emitted object.
        /// </summary>
        protected override void ProcessRecord()
        {
            // Written only when debug output is turned on, such as with -Debug.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildInfra");

            // Starts from the model's own initial state; each block below overwrites one property
            // only if its flag is set.
            var result = new ChildInfra();
            if (_DescriptionSpecified)
            {
                result.Description = Description;
            }
            if (_MarkForOverrideSpecified)
            {
                result.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                result.RequestParameter = RequestParameter;
            }
            if (_InfraSpecified)
            {
                result.Infra = Infra;
            }
            if (_ResourceTypeSpecified)
            {
                result.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                result.Self = Self;
            }
            if (_RevisionSpecified)
            {
                result.Revision = Revision;
            }
            if (_DisplayNameSpecified)
            {
                result.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                result.Id = Id;
            }
            if (_TagsSpecified)
            {
                result.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                result.MarkedForDelete = MarkedForDelete;
            }

            // Checks the object after every chosen property has been copied.
            var results = result.Validate();
            // Null is handled like an empty collection, meaning no problems.
            if (results != null && results.Any())
            {
                foreach (IValidationResult validationResult in results) {
                    // One non-terminating InvalidArgument error per validation result, carrying
                    // the result's message and the result itself as target object, with an empty
                    // error id.
                    WriteError(new ErrorRecord(new ArgumentException(validationResult.ErrorMessage), "", ErrorCategory.InvalidArgument, validationResult));
                }
                // After reporting all failures, this exception without a message turns them into a
                // terminating error, so the invalid object is not written.
                throw new ArgumentException();
            }

            // Output happens only on a clean validation.
            WriteObject(result);
        }
    }
}
