/*
 * Builds one cookie-condition model object each time a record is processed; Type, CookieName and
 * CookieValue are mandatory, while MatchType, CaseSensitive and Inverse are optional. Each setter
 * stores its value and raises a Specified flag. ProcessRecord creates a fresh object, copies
 * across only the flagged values, and then validates it. A valid object is written to the output,
 * while an invalid one produces one error record per validation case followed by an
 * ArgumentException that ends the command.
 */
namespace EvteTo.Sdk.Nsx.Policy.Initialize.Model
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using EvteTo.Bindings.Nsx.Policy.Model;

    /// <summary>LBHttpRequestCookieCondition Builder Function</summary>
    /// <remarks> 
    /// 
    /// LBHttpRequestCookieCondition is used to match the specified cookie name and value against
    /// the cookie specified in the HTTP request.
    /// 
    /// </remarks>
    [OutputType(typeof(global::EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestCookieCondition))]
    [Cmdlet(VerbsData.Initialize, "LBHttpRequestCookieCondition", ConfirmImpact=ConfirmImpact.None)]
    public class InitializeLBHttpRequestCookieCondition : global::System.Management.Automation.PSCmdlet
    {
        /// <summary>Defines the setter for the 'Type' field.</summary>
        [Parameter(Mandatory=true)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.LBRuleCondition.TypeEnum Type
        {
            get
            {
                return _Type;
            }

            // Type is mandatory, so under PowerShell binding this setter runs before ProcessRecord
            // and the flag is true there.
            set
            {
                _Type = value;
                _TypeSpecified = true;
            }
        }
        private global::EvteTo.Bindings.Nsx.Policy.Model.LBRuleCondition.TypeEnum _Type;
        /// <summary>Defines whether 'Type' is specified.</summary>
        private bool _TypeSpecified = false;

        /// <summary>Defines the setter for the 'CookieValue' field.</summary>
        [Parameter(Mandatory=true)]
        public string CookieValue
        {
            get
            {
                return _CookieValue;
            }

            set
            {
                _CookieValue = value;
                _CookieValueSpecified = true;
            }
        }
        private string _CookieValue;
        /// <summary>Defines whether 'CookieValue' is specified.</summary>
        private bool _CookieValueSpecified = false;

        /// <summary>Defines the setter for the 'MatchType' field.</summary>
        [Parameter(Mandatory=false)]
        public global::EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestCookieCondition.MatchTypeEnum MatchType
        {
            get
            {
                return _MatchType;
            }

            // MatchType is optional. When it is omitted, the flag stays false and the model
            // object's MatchType is left as its constructor set it.
            set
            {
                _MatchType = value;
                _MatchTypeSpecified = true;
            }
        }
        private global::EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestCookieCondition.MatchTypeEnum _MatchType;
        /// <summary>Defines whether 'MatchType' is specified.</summary>
        private bool _MatchTypeSpecified = false;

        /// <summary>Defines the setter for the 'CaseSensitive' field.</summary>
        [Parameter(Mandatory=false)]
        public bool CaseSensitive
        {
            get
            {
                return _CaseSensitive;
            }

            // The flag marks an explicit choice. Passing -CaseSensitive $false sets it, so false
            // is copied onto the model, whereas omitting the parameter copies nothing.
            set
            {
                _CaseSensitive = value;
                _CaseSensitiveSpecified = true;
            }
        }
        private bool _CaseSensitive;
        /// <summary>Defines whether 'CaseSensitive' is specified.</summary>
        private bool _CaseSensitiveSpecified = false;

        /// <summary>Defines the setter for the 'Inverse' field.</summary>
        [Parameter(Mandatory=false)]
        public bool Inverse
        {
            get
            {
                return _Inverse;
            }

            // This follows the same rule as CaseSensitive, so an explicit false for Inverse can be
            // told apart from leaving it out.
            set
            {
                _Inverse = value;
                _InverseSpecified = true;
            }
        }
        private bool _Inverse;
        /// <summary>Defines whether 'Inverse' is specified.</summary>
        private bool _InverseSpecified = false;

        /// <summary>Defines the setter for the 'CookieName' field.</summary>
        [Parameter(Mandatory=true)]
        public string CookieName
        {
            get
            {
                return _CookieName;
            }

            // CookieName is mandatory like CookieValue, so under PowerShell binding both values
            // are present when ProcessRecord runs.
            set
            {
                _CookieName = value;
                _CookieNameSpecified = true;
            }
        }
        private string _CookieName;
        /// <summary>Defines whether 'CookieName' is specified.</summary>
        private bool _CookieNameSpecified = false;

        /// <summary>Processes records from the input pipeline.</summary>
        protected override void ProcessRecord()
        {
            WriteDebug("Creating Object: EvteTo.Sdk.Nsx.Policy.Initialize => EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestCookieCondition");

            // Instantiate the object.
            global::EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestCookieCondition o = new global::EvteTo.Bindings.Nsx.Policy.Model.LBHttpRequestCookieCondition();

            // The copies run in a fixed order, each guarded only by its own flag. Omitted optional
            // values are never assigned, so the model's defaults stay intact.
            if (_InverseSpecified)
            {
                o.Inverse = this.Inverse;
            }

            if (_TypeSpecified)
            {
                o.Type = this.Type;
            }

            if (_CookieValueSpecified)
            {
                o.CookieValue = this.CookieValue;
            }

            if (_MatchTypeSpecified)
            {
                o.MatchType = this.MatchType;
            }

            if (_CaseSensitiveSpecified)
            {
                o.CaseSensitive = this.CaseSensitive;
            }

            if (_CookieNameSpecified)
            {
                o.CookieName = this.CookieName;
            }

            // Validate runs once on the finished object, after all supplied values are in place.
            var globalValidationResult = o.Validate();
            if (globalValidationResult != null && globalValidationResult.Any())
            {
                foreach (var errorCase in globalValidationResult)
                {
                    // Each record wraps the case's message in an ArgumentException, uses an empty
                    // error id and the InvalidArgument category, and attaches the case as its
                    // target object.
                    WriteError(
                        new	ErrorRecord(
                            new System.ArgumentException(errorCase.ErrorMessage),
                            string.Empty,
                            ErrorCategory.InvalidArgument,
                            errorCase
                        )
                    );
                }

                // This is thrown only after every case has been reported. The exception itself
                // carries no message, and WriteObject is skipped.
                throw new System.ArgumentException();
            }

            // This is reached when Validate returned null or no cases, and it emits exactly one
            // object each time a record is processed.
            WriteObject(o);
        }
    }
}
