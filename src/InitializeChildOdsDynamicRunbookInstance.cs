/*
 * Builds a ChildOdsDynamicRunbookInstance model object from PowerShell cmdlet parameters and
 * writes it to the pipeline. Each parameter is backed by a value field and a flag that its setter
 * raises. ProcessRecord copies onto a fresh object only the values whose flags are set, so
 * parameters the caller never bound leave the object's own defaults untouched. The object is then
 * checked with its Validate method. Any failures are reported as errors and stop the record;
 * otherwise the object is emitted.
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
    /// Registers the command as Initialize-ChildOdsDynamicRunbookInstance with no confirmation
    /// impact and declares the type it emits.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "ChildOdsDynamicRunbookInstance",
        ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(ChildOdsDynamicRunbookInstance))]
    public class InitializeChildOdsDynamicRunbookInstance : PSCmdlet
    {
        /// <summary>
        /// Every parameter pairs a value field with a Specified flag, because a bool or int field
        /// alone cannot tell an omitted parameter from one given its default value.
        /// </summary>
        private OdsDynamicRunbookInstance _OdsDynamicRunbookInstance;
        /// <summary>
        /// Only the property setter raises this flag, and nothing clears it, so once bound it stays
        /// true for every record this cmdlet instance processes.
        /// </summary>
        private bool _OdsDynamicRunbookInstanceSpecified;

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

        /// <summary>
        /// The one mandatory parameter and the only one fed from the pipeline. Piping several
        /// instances runs ProcessRecord once per item, rebinding this property each time.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true)]
        public OdsDynamicRunbookInstance OdsDynamicRunbookInstance
        {
            get { return _OdsDynamicRunbookInstance;}
            set { _OdsDynamicRunbookInstance = value; _OdsDynamicRunbookInstanceSpecified = true; }
        }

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
        /// For example, -Revision 0 sets _RevisionSpecified, so ProcessRecord assigns 0 explicitly.
        /// Omitting Revision skips the assignment even though the field also reads 0.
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
        /// Runs once per pipeline item and builds a new object each time. Parameters not taken from
        /// the pipeline keep the values bound at the start, so they are applied to every object.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.ChildOdsDynamicRunbookInstance");
            var _builtChildOdsDynamicRunbookInstance = new ChildOdsDynamicRunbookInstance();
            // Unbound parameters are skipped, so the object keeps whatever its constructor gave
            // those properties.
            if (_OdsDynamicRunbookInstanceSpecified)
            {
                _builtChildOdsDynamicRunbookInstance.OdsDynamicRunbookInstance = OdsDynamicRunbookInstance;
            }
            if (_DescriptionSpecified)
            {
                _builtChildOdsDynamicRunbookInstance.Description = Description;
            }
            if (_MarkForOverrideSpecified)
            {
                _builtChildOdsDynamicRunbookInstance.MarkForOverride = MarkForOverride;
            }
            if (_RequestParameterSpecified)
            {
                _builtChildOdsDynamicRunbookInstance.RequestParameter = RequestParameter;
            }
            if (_ResourceTypeSpecified)
            {
                _builtChildOdsDynamicRunbookInstance.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                _builtChildOdsDynamicRunbookInstance.Self = Self;
            }
            if (_RevisionSpecified)
            {
                _builtChildOdsDynamicRunbookInstance.Revision = Revision;
            }
            if (_DisplayNameSpecified)
            {
                _builtChildOdsDynamicRunbookInstance.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                _builtChildOdsDynamicRunbookInstance.Id = Id;
            }
            if (_TagsSpecified)
            {
                _builtChildOdsDynamicRunbookInstance.Tags = Tags;
            }
            if (_MarkedForDeleteSpecified)
            {
                _builtChildOdsDynamicRunbookInstance.MarkedForDelete = MarkedForDelete;
            }

            // This must come after all the assignments; run earlier, it would check an object that
            // lacks the caller's values.
            var _validationResult = _builtChildOdsDynamicRunbookInstance.Validate();
            // A null result counts the same as an empty one, meaning no failures.
            if (_validationResult != null && _validationResult.Any())
            {
                foreach (var result in _validationResult)
                {
                    // Each failure becomes its own non-terminating error carrying its message, the
                    // InvalidArgument category, an empty error id and the result as target, so
                    // every problem is shown.
                    WriteError(
                        new ErrorRecord(
                            new ArgumentException(result.ErrorMessage),
                            "",
                            ErrorCategory.InvalidArgument,
                            result
                        )
                    );
                }

                // The bare exception ends this record after the errors, so WriteObject is never
                // reached with an invalid object.
                throw new ArgumentException();
            }

            // Reached only when validation found nothing to report.
            WriteObject(_builtChildOdsDynamicRunbookInstance); 

        }
    }
}
