/*
 * Builds a capacity threshold list model holding a required collection of CapacityThreshold
 * objects plus optional metadata. Each setter marks its parameter as supplied, ProcessRecord
 * copies only marked values to a new list model, and the model's Validate decides whether the
 * object is written or the run ends with per-failure error records and an exception.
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
    [Cmdlet(VerbsData.Initialize, "CapacityThresholdList", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.CapacityThresholdList))]
    public class InitializeCapacityThresholdList : PSCmdlet
    {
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

        /// <summary>
        /// Mandatory, so PowerShell refuses to run without it and, by default, refuses null or an
        /// empty list. The elements are CapacityThreshold models, the type
        /// Initialize-CapacityThreshold writes, so its output can be collected and passed here;
        /// nothing in this cmdlet checks the elements themselves.
        /// </summary>
        [Parameter(Mandatory = true)]
        public List<EvteTo.Bindings.Nsx.Policy.Model.CapacityThreshold> CapacityThresholds
        {
            get
            {
                return _CapacityThresholds;
            }
            set
            {
                _CapacityThresholds = value;
                _CapacityThresholdsSpecified = true;
            }
        }

        private List<EvteTo.Bindings.Nsx.Policy.Model.CapacityThreshold> _CapacityThresholds;
        private bool _CapacityThresholdsSpecified;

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
        /// Self is a SelfResourceLink object, not a string; the caller must supply an instance of
        /// that type or something PowerShell can convert to it.
        /// </summary>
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

        /// <summary>
        /// Same sequence as the other Initialize cmdlets in this namespace: new model, flagged
        /// copies, validation, then output or failure.
        /// </summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.CapacityThresholdList");

            EvteTo.Bindings.Nsx.Policy.Model.CapacityThresholdList varInitializeCapacityThresholdListResult = new EvteTo.Bindings.Nsx.Policy.Model.CapacityThresholdList();
            if (_DescriptionSpecified)
            {
                varInitializeCapacityThresholdListResult.Description = Description;
            }
            // The list is assigned to the model directly, after PowerShell has converted the
            // argument into a List of CapacityThreshold.
            if (_CapacityThresholdsSpecified)
            {
                varInitializeCapacityThresholdListResult.CapacityThresholds = CapacityThresholds;
            }
            if (_ResourceTypeSpecified)
            {
                varInitializeCapacityThresholdListResult.ResourceType = ResourceType;
            }
            if (_SelfSpecified)
            {
                varInitializeCapacityThresholdListResult.Self = Self;
            }
            // Revision is an int, so without the flag an omitted value would look like an explicit
            // 0; the guard keeps omission distinct.
            if (_RevisionSpecified)
            {
                varInitializeCapacityThresholdListResult.Revision = Revision;
            }
            if (_DisplayNameSpecified)
            {
                varInitializeCapacityThresholdListResult.DisplayName = DisplayName;
            }
            if (_IdSpecified)
            {
                varInitializeCapacityThresholdListResult.Id = Id;
            }
            if (_TagsSpecified)
            {
                varInitializeCapacityThresholdListResult.Tags = Tags;
            }
            
            // The number of error records written below equals the number of results Validate
            // returns; three results give three records followed by one exception.
            IEnumerable<IValidationResult> allValiations = varInitializeCapacityThresholdListResult.Validate();

            if (allValiations != null && allValiations.Any())
            {
                foreach (IValidationResult failedValidationResult in allValiations)
                {
                    // InvalidArgument is used for every failure, so filtering by category cannot
                    // tell individual validation rules apart; the result object in TargetObject is
                    // what distinguishes them.
                    WriteError(new ErrorRecord(
                        new ArgumentException(failedValidationResult.ErrorMessage),
                        "",
                        ErrorCategory.InvalidArgument,
                        failedValidationResult));
                }

                // Thrown only after the loop has written every failure; the model built above is
                // discarded.
                throw new System.ArgumentException();
            }

            // WriteObject with a single argument does not enumerate it, so the model arrives in
            // the pipeline as one object.
            WriteObject(varInitializeCapacityThresholdListResult);
        }
    }
}
