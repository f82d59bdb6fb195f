using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Management.Automation;
using EvteTo.Binding.OpenApi.Model.Validation;
using EvteTo.Bindings.Nsx.Policy.Model;

namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    /// <summary>Create virtual server rule condition for HTTP response header. </summary>
    [Cmdlet(VerbsData.Initialize, "LBHttpResponseHeaderCondition", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(LBHttpResponseHeaderCondition))]
    public class InitializeLBHttpResponseHeaderCondition : PSCmdlet
    {
        /// <summary> Type of rule condition </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public LBRuleCondition.TypeEnum Type { get => _Type; set { _Type = value; _TypeSpecified = true; } }

        /// <summary> Header value. The value of this attribute has to be a pure header value without any white space. If MatchType=starts_with and CaseSensitive=false, HeaderValue must be all lower case. </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public string HeaderValue { get => _HeaderValue; set { _HeaderValue = value; _HeaderValueSpecified = true; } }

        /// <summary> Match type of the header. </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public LBHttpRequestHeaderCondition.MatchTypeEnum MatchType { get => _MatchType; set { _MatchType = value; _MatchTypeSpecified = true; } }

        /// <summary> Header name. If MatchType is contains, starts_with or ends_with, HeaderName must be all lower case. </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public string HeaderName { get => _HeaderName; set { _HeaderName = value; _HeaderNameSpecified = true; } }

        /// <summary> If true, header value comparison is case sensitive. This attribute is ignored and no matter what value it has, comparison is always case sensitive if MatchType is regex. </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public bool CaseSensitive { get => _CaseSensitive; set { _CaseSensitive = value; _CaseSensitiveSpecified = true; } }

        /// <summary> Match inverse or not </summary>
        [System.Management.Automation.Parameter(Mandatory = false)]
        public bool Inverse { get => _Inverse; set { _Inverse = value; _InverseSpecified = true; } }

        /// <summary>
        /// Runs once per pipeline input record, so each record yields its own new condition object;
        /// nothing is carried over between records.
        /// </summary>
        protected override void ProcessRecord()
        {
            // This debug message is shown only when debug output is enabled; it names the model
            // type being built.
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBHttpResponseHeaderCondition");
            // Properties are assigned only from parameters the user bound, so unbound ones keep
            // the model's own defaults.
            LBHttpResponseHeaderCondition resultValue = new LBHttpResponseHeaderCondition();

            // The Specified flag, not the value, decides the copy. A bound false and an unbound
            // parameter are both false, and only the flag tells them apart.
            if (this._InverseSpecified)
            {
                resultValue.Inverse = this.Inverse;
            }
            // Type is mandatory, so PowerShell binds it before this runs and this branch is always
            // taken here.
            if (this._TypeSpecified)
            {
                resultValue.Type = this.Type;
            }

            if (this._HeaderValueSpecified)
            {
                resultValue.HeaderValue = this.HeaderValue;
            }

            if (this._MatchTypeSpecified)
            {
                resultValue.MatchType = this.MatchType;
            }

            if (this._HeaderNameSpecified)
            {
                resultValue.HeaderName = this.HeaderName;
            }

            if (this._CaseSensitiveSpecified)
            {
                resultValue.CaseSensitive = this.CaseSensitive;
            }

            // Validation runs on the finished object, so the rules it reports include those that
            // span several properties. A null result is treated the same as no errors.
            IEnumerable<IValidationResult> validationErrors = resultValue.Validate();
            if (validationErrors != null && validationErrors.Any())
            {
                // Every error is written before the cmdlet stops, so the user sees the full list
                // rather than only the first failure.
                foreach (IValidationResult error in validationErrors)
                {
                    // The validation result itself is the error record's target object, so callers
                    // can inspect which rule failed.
                    WriteError(new ErrorRecord(new System.ArgumentException(error.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, error));
                }
                // Throwing after the errors stops this record from producing output. The exception
                // carries no message because the detail was already written as error records.
                throw new System.ArgumentException();
            }

            // An object is emitted only when validation returned nothing or an empty sequence.
            WriteObject(resultValue);
        }

        /// <summary>
        /// Each backing field has a Specified flag. The flag is set by the property setter and is
        /// never cleared, so it stays true once a parameter is bound.
        /// </summary>
        private LBRuleCondition.TypeEnum _Type;

        private bool _TypeSpecified;

        private string _HeaderValue;

        private bool _HeaderValueSpecified;

        private LBHttpRequestHeaderCondition.MatchTypeEnum _MatchType;

        private bool _MatchTypeSpecified;

        private string _HeaderName;

        private bool _HeaderNameSpecified;

        private bool _CaseSensitive;

        private bool _CaseSensitiveSpecified;

        private bool _Inverse;

        private bool _InverseSpecified;
    }
}
