/*
 * Creates a CA bundle model around a PEM-encoded string plus optional metadata, validates it and
 * writes it to the pipeline. Only parameters the caller bound are copied, tracked by a flag each
 * setter raises; a model that fails validation is reported failure by failure and then rejected
 * with an exception instead of being written.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.Binding.OpenApi;
using EvteTo.Binding.OpenApi.Model.Validation;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    [Cmdlet(VerbsData.Initialize, "CaBundle", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.CaBundle))]
    public class InitializeCaBundle : PSCmdlet
    {
        /// <summary>
        /// Every optional parameter below follows the same rule: leaving it out means the model
        /// property is left untouched, not set to null.
        /// </summary>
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

        private string _Description;
        private bool _DescriptionSpecified;

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink Self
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

        private EvteTo.Bindings.Nsx.Policy.Model.SelfResourceLink _Self;
        private bool _SelfSpecified;

        /// <summary>
        /// The one mandatory input. The text is passed through as given; this cmdlet does no
        /// parsing or certificate check, so any format check can only come from the model's
        /// Validate.
        /// </summary>
        [Parameter(Mandatory = true)]
        public System.String PemEncoded
        {
            get
            {
                return _PemEncoded;
            }
            set
            {
                _PemEncoded = value;
                _PemEncodedSpecified = true;
            }
        }

        private string _PemEncoded;
        private bool _PemEncodedSpecified;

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

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        /// <summary>
        /// A bound list, including an empty one, raises the flag just like a populated one and is
        /// assigned to the model as it arrives from binding.
        /// </summary>
        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> Children
        {
            get
            {
                return _Children;
            }
            set
            {
                _Children = value;
                _ChildrenSpecified = true;
            }
        }

        private List<EvteTo.Bindings.Nsx.Policy.Model.ChildPolicyConfigResource> _Children;
        private bool _ChildrenSpecified;

        [Parameter(Mandatory = false)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.Tag> Tags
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

        private List<EvteTo.Bindings.Nsx.Policy.Model.Tag> _Tags;
        private bool _TagsSpecified;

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

        private string _ResourceType;
        private bool _ResourceTypeSpecified;

        /// <summary>
        /// Int32, so binding rejects a value outside the Int32 range before the setter is reached.
        /// </summary>
        [Parameter(Mandatory = false)]
        public System.Int32 Revision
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

        private int _Revision;
        private bool _RevisionSpecified;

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

        private string _Id;
        private bool _IdSpecified;

        /// <summary>
        /// Steps run in a fixed order: construct, copy flagged values, validate, then either report
        /// and throw or write. Moving validation ahead of the copies would validate an empty model.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.CaBundle");

            EvteTo.Bindings.Nsx.Policy.Model.CaBundle varInitializeCaBundleResult = new EvteTo.Bindings.Nsx.Policy.Model.CaBundle();
            if (_DescriptionSpecified)
            {
                varInitializeCaBundleResult.Description = Description;
            }
            if (_SelfSpecified)
            {
                varInitializeCaBundleResult.Self = Self;
            }
            // Guarded by its flag like the rest; under normal binding this flag is always true
            // because the parameter is mandatory.
            if (_PemEncodedSpecified)
            {
                varInitializeCaBundleResult.PemEncoded = PemEncoded;
            }
            if (_DisplayNameSpecified)
            {
                varInitializeCaBundleResult.DisplayName = DisplayName;
            }
            if (_ChildrenSpecified)
            {
                varInitializeCaBundleResult.Children = Children;
            }
            if (_TagsSpecified)
            {
                varInitializeCaBundleResult.Tags = Tags;
            }
            if (_ResourceTypeSpecified)
            {
                varInitializeCaBundleResult.ResourceType = ResourceType;
            }
            if (_RevisionSpecified)
            {
                varInitializeCaBundleResult.Revision = Revision;
            }
            if (_IdSpecified)
            {
                varInitializeCaBundleResult.Id = Id;
            }
            
            // Validate's result may be null; the check below treats null and an empty sequence
            // alike as success.
            IEnumerable<IValidationResult> allValiations = varInitializeCaBundleResult.Validate();

            if (allValiations != null && allValiations.Any())
            {
                // Example: a bundle whose Validate returns two results produces two
                // InvalidArgument error records, then one terminating ArgumentException, and no
                // output object.
                foreach (IValidationResult failedValidationResult in allValiations)
                {
                    // Each error wraps the validation message in an ArgumentException, so hosts
                    // display that message as the error text.
                    WriteError(new ErrorRecord(
                        new ArgumentException(failedValidationResult.ErrorMessage),
                        "",
                        ErrorCategory.InvalidArgument,
                        failedValidationResult));
                }

                throw new System.ArgumentException();
            }

            // Written once per run; on the failure path this line is never reached.
            WriteObject(varInitializeCaBundleResult);
        }
    }
}
