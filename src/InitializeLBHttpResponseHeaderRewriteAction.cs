/*
 * Builds an LBHttpResponseHeaderRewriteAction from the Type, HeaderName and HeaderValue parameters
 * and writes it to the pipeline. Each setter stores its value and marks a Specified flag.
 * ProcessRecord copies only the marked values onto a fresh model and runs the model's Validate. On
 * any validation result it reports each one and throws. Otherwise it outputs the single object.
 */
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
    /// <summary> Rewrite HTTP response header. </summary>
    [Cmdlet(VerbsData.Initialize, "LBHttpResponseHeaderRewriteAction", ConfirmImpact = ConfirmImpact.None)]
    [OutputType(typeof(LBHttpResponseHeaderRewriteAction))]
    public class InitializeLBHttpResponseHeaderRewriteAction : PSCmdlet
    {
        /// <summary> Type of application rule action. </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public LBRuleAction.TypeEnum Type { get => _Type; set { _Type = value; _TypeSpecified = true; } }

        /// <summary> Header value </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public string HeaderValue { get => _HeaderValue; set { _HeaderValue = value; _HeaderValueSpecified = true; } }

        /// <summary> Header name </summary>
        [System.Management.Automation.Parameter(Mandatory = true)]
        public string HeaderName { get => _HeaderName; set { _HeaderName = value; _HeaderNameSpecified = true; } }

        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBHttpResponseHeaderRewriteAction");
            LBHttpResponseHeaderRewriteAction resultValue = new LBHttpResponseHeaderRewriteAction();

            if (this._TypeSpecified)
            {
                resultValue.Type = this.Type;
            }
            // HeaderValue is copied as given. An empty string still sets the flag and reaches the
            // model, leaving Validate to decide whether it is acceptable.
            if (this._HeaderValueSpecified)
            {
                resultValue.HeaderValue = this.HeaderValue;
            }
            if (this._HeaderNameSpecified)
            {
                resultValue.HeaderName = this.HeaderName;
            }

            IEnumerable<IValidationResult> validationErrors = resultValue.Validate();
            // A null sequence is read as "no errors", the same as an empty one.
            if (validationErrors != null && validationErrors.Any())
            {
                foreach (IValidationResult error in validationErrors)
                {
                    // Each error carries the message inside an ArgumentException with category
                    // InvalidArgument. The validation result itself is the target object, so
                    // callers can see which check failed.
                    WriteError(new ErrorRecord(new System.ArgumentException(error.ErrorMessage), "", System.Management.Automation.ErrorCategory.InvalidArgument, error));
                }
                throw new System.ArgumentException();
            }

            // This is reached only when Validate returned null or nothing.
            WriteObject(resultValue);
        }

        private LBRuleAction.TypeEnum _Type;

        private bool _TypeSpecified;

        private string _HeaderValue;

        private bool _HeaderValueSpecified;

        private string _HeaderName;

        private bool _HeaderNameSpecified;
    }
}
