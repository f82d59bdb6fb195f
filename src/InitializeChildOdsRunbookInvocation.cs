/*
 * Builds a ChildOdsRunbookInvocation model object from PowerShell cmdlet parameters and emits it.
 * Each setter stores a value and raises a matching Specified flag. ProcessRecord then copies only
 * the flagged values onto a new object, validates it, and either reports every failure and stops
 * or writes the object to the pipeline.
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
    /// Exposes the command as Initialize-ChildOdsRunbookInvocation, declaring no confirmation
    /// impact and ChildOdsRunbookInvocation as its output type.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildOdsRunbookInvocation",
        ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildOdsRunbookInvocation))]
    public class InitializeChildOdsRunbookInvocation : PSCmdlet
    {
        /// <summary>
        /// Each value field has a companion flag so that an omitted parameter can be told apart
        /// from one passed with a default-looking value such as null, false or 0.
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
        /// Holds the invocation to be wrapped. It is the only parameter the caller must supply.
        /// </summary>
        private OdsRunbookInvocation _OdsRunbookInvocation;
        private bool _OdsRunbookInvocationSpecified;

        /// <summary>
        /// An int field starts at 0, so only _RevisionSpecified shows whether the caller actually
        /// passed a revision.
        /// </summary>
        private int _Revision;
        private bool _RevisionSpecified;

        private string _DisplayName;
        private bool _DisplayNameSpecified;

        private string _Id;
        private bool _IdSpecified;

        private List<Tag> _Tags;
        private bool _TagsSpecified;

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
        /// Mandatory, so PowerShell binds it, or prompts for it or fails, before ProcessRecord
        /// runs. By then _OdsRunbookInvocationSpecified is already true.
        /// </summary>
        [Parameter(Mandatory = true)]
        public OdsRunbookInvocation OdsRunbookInvocation
        {
            get { return _OdsRunbookInvocation;}
            set { _OdsRunbookInvocation = value; _OdsRunbookInvocationSpecified = true; }
        }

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

        /// <summary>
        /// A plain bool parameter rather than a switch: both -MarkedForDelete $true and
        /// -MarkedForDelete $false set the flag and are copied.
        /// </summary>
        [Parameter(Mandatory = false)]
        public bool MarkedForDelete
        {
            get { return _MarkedForDelete;}
            set { _MarkedForDelete = value; _MarkedForDeleteSpecified = true; }
        }

        /// <summary>
        /// This parameter does not read the pipeline. Without piped input, PowerShell calls this
        /// method once and it produces a single object.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildOdsRunbookInvocation");
            var _builtChildOdsRunbookInvocation = new ChildOdsRunbookInvocation();
            // Each guarded block copies exactly one parameter. A property whose flag is unset is
            // never assigned and keeps the constructor's value.
            if (_DescriptionSpecified)
            {
                _builtChildOdsRunbookInvocation.Description = Description;
            }
            if (_MarkForOverrideSpecified)
            {
                _builtChildOdsRunbookInvocation.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                _builtChildOdsRunbookInvocation.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
                _builtChildOdsRunbookInvocation.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                _builtChildOdsRunbookInvocation.Self = Self;
            }
            if (_OdsRunbookInvocationSpecified)
            {
                _builtChildOdsRunbookInvocation.OdsRunbookInvocation = OdsRunbookInvocation;
            }
            if (_RevisionSpecified)
            {
                _builtChildOdsRunbookInvocation.Revision = Revision;
            }
            if (_DisplayNameSpecified)
            {
                _builtChildOdsRunbookInvocation.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                _builtChildOdsRunbookInvocation.Id = Id;
            }
            if (_TagsSpecified)
            {
                _builtChildOdsRunbookInvocation.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                _builtChildOdsRunbookInvocation.MarkedForDelete = MarkedForDelete;
            }

            // Validation must follow every assignment so that it checks the object as the caller
            // described it.
            var _validationResult = _builtChildOdsRunbookInvocation.Validate();
            // Both a null result and an empty sequence mean the object passed.
            if (_validationResult != null && _validationResult.Any())
            {
                foreach (var result in _validationResult)
                {
                    // Reports all failures as separate non-terminating errors, each wrapping the
                    // failure message in an ArgumentException, with the result attached as the
                    // target object.
                    WriteError(
                        new ErrorRecord(
                            new ArgumentException(result.ErrorMessage),
                            "",
                            ErrorCategory.InvalidArgument,
                            result
                        )
                    );
                }

                // Throwing after the loop turns the failed validation into a terminating error, so
                // the invalid object never reaches WriteObject.
                throw new ArgumentException();
            }

            // Emits the validated object as one pipeline item.
            WriteObject(_builtChildOdsRunbookInvocation); 

        }
    }
}
