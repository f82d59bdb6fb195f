/*
 * Builds a TimeRangeFilterInfo model from three optional parameters and writes it out once its own
 * Validate call reports no errors. Setters flag which values were supplied, and ProcessRecord
 * copies only those into a new model. On any validation error it writes one error record per
 * problem and throws instead of writing. A call with no parameters yields a model holding only
 * constructor defaults.
 */
using System;
using System.Linq;
using System.Management.Automation;
using EvteTo.Bindings.Nsx.Policy;
using EvteTo.Binding.OpenApi.Model;
using VSAPI = EvteTo.Sdk.Nsx.Policy;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>
    /// Exposed as Initialize-TimeRangeFilterInfo; its output type is the model taken by the
    /// TimeRangeFilterInfo parameter of Initialize-TimeRangeDropdownFilterWidgetConfiguration.
    /// </summary>
    [Cmdlet(VerbsData.Initialize, "TimeRangeFilterInfo", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(EvteTo.Bindings.Nsx.Policy.Model.TimeRangeFilterInfo))]
    public class InitializeTimeRangeFilterInfo : PSCmdlet
    {
        #region Private Members

        /// <summary>
        /// An enum field starts at its zero value, so the flag is what distinguishes an omitted
        /// -ValueType from one that names that zero member.
        /// </summary>
        private EvteTo.Bindings.Nsx.Policy.Model.TimeRangeFilterInfo.ValueTypeEnum _ValueType;
        private bool _ValueTypeSpecified;
        private string _ToParamName;
        private bool _ToParamNameSpecified;
        private string _FromParamName;
        private bool _FromParamNameSpecified;

        #endregion

        #region Public Members

        [Parameter(Mandatory = false)]
        public EvteTo.Bindings.Nsx.Policy.Model.TimeRangeFilterInfo.ValueTypeEnum ValueType
        {
            get { return _ValueType; }
            set
            {
                _ValueType = value;
                _ValueTypeSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public string ToParamName
        {
            get { return _ToParamName; }
            set
            {
                _ToParamName = value;
                _ToParamNameSpecified = true;
            }
        }
        
        [Parameter(Mandatory = false)]
        public string FromParamName
        {
            get { return _FromParamName; }
            set
            {
                _FromParamName = value;
                _FromParamNameSpecified = true;
            }
        }

        #endregion

        #region Protected Methods

        protected override void ProcessRecord()
        {
            base.WriteDebug(string.Format("Creating Object: {0} => {1}", "EvteTo.Sdk.Nsx.Policy.Initialize", "EvteTo.Bindings.Nsx.Policy.Model.TimeRangeFilterInfo"));

            var objToProcess = new EvteTo.Bindings.Nsx.Policy.Model.TimeRangeFilterInfo();
            if (_ValueTypeSpecified)
            {
                objToProcess.ValueType = ValueType;
            }

            // The from and to names are copied independently; giving only one is left to Validate
            // to accept or reject.
            if (_FromParamNameSpecified)
            {
                objToProcess.FromParamName = FromParamName;
            }

            if (_ToParamNameSpecified)
            {
                objToProcess.ToParamName = ToParamName;
            }

            var output = objToProcess.Validate();
            if (output != null && output.Any())
            {
                foreach (var error in output)
                {
                    base.WriteError(new ErrorRecord(new ArgumentException(error.ErrorMessage), string.Empty, ErrorCategory.InvalidArgument, error));
                }
                // Thrown after all error records are written, so no invalid model is output.
                throw new ArgumentException();
            }

            // Reached only when Validate returned null or nothing.
            base.WriteObject(objToProcess);
        }

        #endregion
    }
}
